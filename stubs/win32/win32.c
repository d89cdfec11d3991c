/*
 * Stand-in for kernel32.dll's INI functions and Imm32.dll, because those Win32 DLLs
 * can't be had on Mono/Linux. ComSetting.Ini and AppUI.MyTextBox P/Invoke them; the
 * program's App.config maps both DLL names to this library with Mono <dllmap> entries.
 *
 * Strings arrive from Mono as UTF-8 char*; the INI file's bytes are used as they are.
 * Build: gcc -shared -fPIC -O2 -Wall -o libwin32stub.so win32.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* one line of the file: [b, e) is its text without surrounding white space */
typedef struct { const char *start, *b, *e, *next; } line_t;

/* where a section and a key were found (offsets -1 / kb NULL = not found) */
typedef struct {
    long sec_start;   /* start of the [section] line */
    long sec_end;     /* just after the section's last non-blank line */
    long blk_end;     /* start of the next section (or end of file) */
    long ls, ln;      /* the key's line: its start and the start of the next line */
    const char *kb, *ke, *vb, *ve;  /* key=value line text, and its value */
} hit_t;

static int is_ws(char c) { return c == ' ' || (c >= '\t' && c <= '\r'); }

static void trim(const char **b, const char **e)
{
    while (*b < *e && is_ws(**b)) (*b)++;
    while (*e > *b && is_ws((*e)[-1])) (*e)--;
}

static const char *read_line(const char *p, const char *end, line_t *l)
{
    const char *nl = memchr(p, '\n', end - p);
    l->start = l->b = p;
    l->e = nl ? nl : end;
    l->next = nl ? nl + 1 : end;
    trim(&l->b, &l->e);
    return l->next;
}

/* "[name]" -> name (trimmed); 0 if the line is not a section header */
static int section_name(const line_t *l, const char **nb, const char **ne)
{
    const char *close;
    if (l->b == l->e || *l->b != '[' || !(close = memchr(l->b, ']', l->e - l->b))) return 0;
    *nb = l->b + 1; *ne = close;
    trim(nb, ne);
    return 1;
}

/* "key=value" -> key and value (trimmed); 0 for blank, comment or no '=' */
static int key_value(const line_t *l, const char **kb, const char **ke, const char **vb, const char **ve)
{
    const char *eq;
    if (l->b == l->e || *l->b == ';' || *l->b == '#' || !(eq = memchr(l->b, '=', l->e - l->b))) return 0;
    *kb = l->b; *ke = eq; *vb = eq + 1; *ve = l->e;
    trim(kb, ke); trim(vb, ve);
    return 1;
}

static int same(const char *b, const char *e, const char *s)
{
    return s && (size_t)(e - b) == strlen(s) && strncasecmp(b, s, e - b) == 0;
}

/* reads the whole file (NUL-terminated); a missing file reads as empty; NULL only if out of memory */
static char *read_file(const char *path, size_t *len)
{
    FILE *f = path ? fopen(path, "rb") : NULL;
    char *buf = NULL;
    long n = 0;
    *len = 0;
    if (f && fseek(f, 0, SEEK_END) == 0 && (n = ftell(f)) >= 0) fseek(f, 0, SEEK_SET);
    if ((buf = malloc(n > 0 ? n + 1 : 1)) != NULL) {
        *len = (f && n > 0) ? fread(buf, 1, n, f) : 0;
        buf[*len] = '\0';
    }
    if (f) fclose(f);
    return buf;
}

/* the text after a UTF-8 BOM */
static const char *body(const char *buf, size_t len) { return buf + (len >= 3 && !memcmp(buf, "\xEF\xBB\xBF", 3) ? 3 : 0); }

static void scan(const char *buf, size_t len, const char *sec, const char *key, hit_t *h)
{
    const char *p = body(buf, len), *end = buf + len, *nb, *ne, *kb, *ke, *vb, *ve;
    int in = 0;
    line_t l;
    memset(h, 0, sizeof *h);
    h->sec_start = h->sec_end = h->blk_end = -1;
    while (p < end) {
        p = read_line(p, end, &l);
        if (section_name(&l, &nb, &ne)) {
            if (in) { h->blk_end = l.start - buf; in = 0; }
            if (h->sec_start < 0 && (in = same(nb, ne, sec))) { h->sec_start = l.start - buf; h->sec_end = l.next - buf; }
            continue;
        }
        if (!in || l.b == l.e) continue;
        h->sec_end = l.next - buf;
        if (!h->kb && key_value(&l, &kb, &ke, &vb, &ve) && same(kb, ke, key)) {
            h->ls = l.start - buf; h->ln = l.next - buf;
            h->kb = l.b; h->ke = l.e; h->vb = vb; h->ve = ve;
        }
    }
    if (in) h->blk_end = len;
}

/* copies n bytes plus NUL into dst[size], cutting at a UTF-8 character boundary */
static int copy_out(char *dst, int size, const char *src, size_t n)
{
    if (!dst || size <= 0) return 0;
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80) n--;
    }
    memcpy(dst, src, n);
    dst[n] = '\0';
    return (int)n;
}

/* NUL-separated list with a double NUL at the end (Windows returns size-2 when it is cut) */
typedef struct { char *buf; int size, pos, full; } list_t;

static void list_add(list_t *o, const char *a, size_t an, const char *b, size_t bn)
{
    size_t n = an + (b ? bn + 1 : 0);
    if (o->full || o->pos + (long)n + 2 > o->size) { o->full = 1; return; }
    memcpy(o->buf + o->pos, a, an);
    if (b) { o->buf[o->pos + an] = '='; memcpy(o->buf + o->pos + an + 1, b, bn); }
    o->pos += n;
    o->buf[o->pos++] = '\0';
}

/* the section's key=value lines (sec given) or the section names (sec NULL) */
static int list_file(const char *sec, char *out, int size, const char *file)
{
    size_t len;
    char *buf = read_file(file, &len);
    const char *p, *nb, *ne, *kb, *ke, *vb, *ve;
    list_t o = { out, size, 0, 0 };
    line_t l;
    int in = 0;
    if (!out || size < 2 || !buf) { free(buf); if (out && size == 1) *out = '\0'; return 0; }
    for (p = body(buf, len); p < buf + len; ) {
        p = read_line(p, buf + len, &l);
        if (section_name(&l, &nb, &ne)) {
            in = sec && same(nb, ne, sec);
            if (!sec) list_add(&o, nb, ne - nb, NULL, 0);
        } else if (in && key_value(&l, &kb, &ke, &vb, &ve)) {
            list_add(&o, kb, ke - kb, vb, ve - vb);
        }
    }
    free(buf);
    out[o.pos] = '\0';
    if (o.pos == 0) out[1] = '\0';
    return o.full ? size - 2 : o.pos;
}

int GetPrivateProfileString(const char *sec, const char *key, const char *def,
                            char *out, int size, const char *file)
{
    size_t len;
    char *buf = read_file(file, &len);
    hit_t h = { 0 };
    int n;
    if (buf) scan(buf, len, sec, key, &h);
    if (!h.kb) {
        n = copy_out(out, size, def ? def : "", def ? strlen(def) : 0);
    } else {
        /* like Windows, drop one pair of quotes around the value */
        if (h.ve - h.vb >= 2 && (*h.vb == '"' || *h.vb == '\'') && h.ve[-1] == *h.vb) { h.vb++; h.ve--; }
        n = copy_out(out, size, h.vb, h.ve - h.vb);
    }
    free(buf);
    return n;
}

int GetPrivateProfileSection(const char *sec, char *out, int size, const char *file)
{
    return sec ? list_file(sec, out, size, file) : 0;
}

int GetPrivateProfileSectionNames(char *out, int size, const char *file)
{
    return list_file(NULL, out, size, file);
}

/* value NULL deletes the key; key NULL deletes the whole section */
int WritePrivateProfileString(const char *sec, const char *key, const char *val, const char *file)
{
    size_t len;
    char *buf = read_file(file, &len), *ins;
    const char *nl;
    long from, to;
    hit_t h;
    FILE *f;
    int ok;
    if (!sec || !file || !buf) { free(buf); return 0; }
    nl = memchr(buf, '\r', len) ? "\r\n" : "\n";
    scan(buf, len, sec, key, &h);
    ins = malloc(strlen(sec) + (key ? strlen(key) : 0) + (val ? strlen(val) : 0) + 16);
    if (!ins) { free(buf); return 0; }
    ins[0] = '\0';
    if (!key) {                                   /* delete the section */
        from = h.sec_start; to = h.blk_end;
    } else if (!val) {                            /* delete the key line */
        from = h.kb ? h.ls : -1; to = h.ln;
    } else if (h.kb) {                            /* replace the value, keep the line's layout */
        from = h.vb - buf; to = h.ve - buf;
        strcpy(ins, val);
    } else if (h.sec_start >= 0) {                /* add the key at the end of its section */
        from = to = h.sec_end;
        sprintf(ins, "%s%s=%s%s", buf[from - 1] == '\n' ? "" : nl, key, val, nl);
    } else {                                      /* add the section at the end of the file */
        from = to = len;
        sprintf(ins, "%s[%s]%s%s=%s%s", (len && buf[len - 1] != '\n') ? nl : "", sec, nl, key, val, nl);
    }
    ok = from < 0;                                /* nothing to delete is success */
    if (from >= 0 && (f = fopen(file, "wb")) != NULL) {
        fwrite(buf, 1, from, f);
        fwrite(ins, 1, strlen(ins), f);
        fwrite(buf + to, 1, len - to, f);
        ok = fclose(f) == 0;
    }
    free(ins); free(buf);
    return ok;
}

/* Imm32: there is no IME context on Mono/Linux, so MyTextBox skips its IME work. */
void *ImmGetContext(void *hwnd) { return NULL; }
int ImmGetOpenStatus(void *himc) { return 0; }
int ImmNotifyIME(void *himc, int action, int index, int value) { return 0; }
int ImmReleaseContext(void *hwnd, void *himc) { return 0; }
