// Stand-in for Microsoft.VisualBasic.Strings.StrConv, because Debian's Mono has no
// Microsoft.VisualBasic.dll at run time. Only the conversions ComUtil.String uses
// (全角/半角, カタカナ/ひらがな) are here, done the way Windows does them for Japanese (1041).
using System;
using System.Text;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// StrConvの変換種別（Windowsと同じ値。組み合わせ可）
    /// </summary>
    [Flags]
    public enum VbStrConv
    {
        None = 0,
        /// <summary>半角→全角</summary>
        Wide = 4,
        /// <summary>全角→半角</summary>
        Narrow = 8,
        /// <summary>ひらがな→カタカナ</summary>
        Katakana = 16,
        /// <summary>カタカナ→ひらがな</summary>
        Hiragana = 32,
    }

    /// <summary>
    /// 文字列変換（StrConvのみ）
    /// </summary>
    public static class Strings
    {
        /// <summary>半角カナ U+FF61～U+FF9F に対応する全角文字</summary>
        private const string KANA =
            "。「」、・ヲァィゥェォャュョッーアイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワン゛゜";
        /// <summary>濁点の付く全角カナ（濁音は+1）</summary>
        private const string DAKU = "カキクケコサシスセソタチツテトハヒフヘホ";
        /// <summary>半濁点の付く全角カナ（半濁音は+2）</summary>
        private const string HANDAKU = "ハヒフヘホ";

        /// <summary>
        /// 文字列を指定の種別で変換
        /// </summary>
        /// <param name="str">変換する文字列</param>
        /// <param name="conversion">変換種別（組み合わせ可）</param>
        /// <param name="localeID">ロケールID（使わない。日本語として変換）</param>
        /// <returns>変換後の文字列（nullはnullのまま）</returns>
        public static string StrConv(string str, VbStrConv conversion, int localeID = 0)
        {
            // localeID is never read here, though VB's StrConv uses it. Conflicting flags (Wide
            // with Narrow, Katakana with Hiragana) are applied one after the other here, where
            // VB's StrConv throws ArgumentException.
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            // 半角カナ→全角→ひらがな、ひらがな→カタカナ→半角、の順になるように
            if ((conversion & VbStrConv.Wide) != 0)
            {
                str = ToWide(str);
            }
            if ((conversion & VbStrConv.Katakana) != 0)
            {
                str = Shift(str, '\u3041', '\u3096', 0x60);
            }
            if ((conversion & VbStrConv.Hiragana) != 0)
            {
                str = Shift(str, '\u30A1', '\u30F6', -0x60);
            }
            if ((conversion & VbStrConv.Narrow) != 0)
            {
                str = ToNarrow(str);
            }
            return str;
        }

        /// <summary>
        /// 範囲内の文字をずらす（ひらがな⇔カタカナ）
        /// </summary>
        private static string Shift(string s, char from, char to, int delta)
        {
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                sb.Append(c >= from && c <= to ? (char)(c + delta) : c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 半角→全角（濁点・半濁点は前のカナと1文字にする）
        /// </summary>
        private static string ToWide(string s)
        {
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == ' ')
                {
                    sb.Append('\u3000');
                }
                else if (c >= '!' && c <= '~')
                {
                    sb.Append((char)(c - '!' + '\uFF01'));
                }
                else if (c >= '\uFF61' && c <= '\uFF9F')
                {
                    char w = KANA[c - '\uFF61'];
                    char next = i + 1 < s.Length ? s[i + 1] : '\0';
                    if (next == '\uFF9E' && w == 'ウ')
                    {
                        w = 'ヴ';
                        i++;
                    }
                    else if (next == '\uFF9E' && DAKU.IndexOf(w) >= 0)
                    {
                        w++;
                        i++;
                    }
                    else if (next == '\uFF9F' && HANDAKU.IndexOf(w) >= 0)
                    {
                        w += (char)2;
                        i++;
                    }
                    sb.Append(w);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 全角→半角（濁音・半濁音は半角カナ＋ﾞ/ﾟに分ける。ひらがな等、半角の無い文字はそのまま）
        /// </summary>
        private static string ToNarrow(string s)
        {
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                int k = KANA.IndexOf(c);
                if (c == '\u3000')
                {
                    sb.Append(' ');
                }
                else if (c >= '\uFF01' && c <= '\uFF5E')
                {
                    sb.Append((char)(c - '\uFF01' + '!'));
                }
                else if (k >= 0)
                {
                    sb.Append((char)('\uFF61' + k));
                }
                else if (c == 'ヴ')
                {
                    sb.Append("\uFF73\uFF9E");
                }
                else if (DAKU.IndexOf((char)(c - 1)) >= 0)
                {
                    sb.Append((char)('\uFF61' + KANA.IndexOf((char)(c - 1)))).Append('\uFF9E');
                }
                else if (HANDAKU.IndexOf((char)(c - 2)) >= 0)
                {
                    sb.Append((char)('\uFF61' + KANA.IndexOf((char)(c - 2)))).Append('\uFF9F');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
