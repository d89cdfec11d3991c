/*
 * Exercises the shared ComUtil helpers that screens use for input checks and conversions: number
 * and flag parsing, kana and width conversion, CSV column splitting, postal codes, dates and ages,
 * number formatting, text files, images and DataTable comparison. The aliases S, D and ENC shorten
 * ComUtil.String, ComUtil.Date and ComConst.ENCODE.TYPE. Some facts wrap their assertions in
 * Ui.Run. The file tests get a folder from Ui.NewWorkDir to write into.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using S = ComUtil.String;
using D = ComUtil.Date;
using ENC = ComConst.ENCODE.TYPE;

namespace Floral.Tests
{
    /// <summary>
    /// 共通処理（ComUtil）：画面の入力チェック・変換・ファイル・画像が頼るルール
    /// </summary>
    public class ComUtilTest
    {
        /// <summary>
        /// Parsing helpers report bad input by returning false, null or a blank instead of
        /// throwing, and the range of the target type is part of the check.
        /// </summary>
        [Fact]
        public void StringNumberChecksAndConversions()
        {
            Ui.Run(() =>
            {
                Assert.True(S.IsInt("123"));
                Assert.False(S.IsInt("12a"));
                Assert.False(S.IsInt(""));
                Assert.False(S.IsInt(null));
                // This is one past Int32.MaxValue, so IsInt must reject it on range even though
                // every character is a digit; IsLong on the next line accepts the same text.
                Assert.False(S.IsInt("2147483648"));
                Assert.True(S.IsLong("2147483648"));
                Assert.Equal(-5L, S.ToLong("-5"));
                Assert.Equal(42L, S.ToNullableLong("42"));
                // Text that can't be parsed, and null, both give null rather than zero.
                Assert.Null(S.ToNullableLong("x"));
                Assert.Null(S.ToNullableLong(null));
                Assert.Null(S.BlankToNull(""));
                Assert.Equal("", S.NullToBlank(null));
                // Only "1" and "true" in these casings count as true; the next line shows that
                // "yes", empty and null all read as false.
                foreach (var t in new[] { "1", "true", "True", "TRUE" }) Assert.True(S.ToBool(t));
                foreach (var f in new[] { "0", "yes", "", null }) Assert.False(S.ToBool(f));
            });
        }

        [Fact]
        public void StringKanaChecksAndConversions()
        {
            // Only full-width katakana passes; hiragana and half-width katakana both fail.
            Assert.True(S.IsZenkakuKatakana("タナカ"));
            Assert.False(S.IsZenkakuKatakana("たなか"));
            Assert.False(S.IsZenkakuKatakana("ﾀﾅｶ"));
            Assert.True(S.IsZenkakuHiragana("たなか"));
            Assert.False(S.IsZenkakuHiragana("タナカ"));
            // Empty input fails the check rather than passing vacuously.
            Assert.False(S.IsZenkakuHiragana(""));

            // StrConv：半角→全角（濁点・半濁点は１文字に）、全角→半角、ひらがな⇔カタカナ
            Assert.Equal("ＡＢＣ１２３　ガパ", S.ToZenkaku("ABC123 ｶﾞﾊﾟ"));
            // In the reverse direction each voiced full-width kana becomes two half-width
            // characters, so the result can be longer than the input.
            Assert.Equal("ABC123 ｶﾞﾊﾟｰ", S.ToHankaku("ＡＢＣ１２３　ガパー"));
            Assert.Equal("タナカ", S.ToKatakana("たなか"));
            Assert.Equal("たなか", S.ToHiragana("タナカ"));

            // カナ欄の変換（管理画面で項目を抜けるとき・保存時）：カナ以外を除く／残す
            Assert.Equal("スズキタロウ", S.ToZenkakuKatakana("ｽｽﾞｷ たろう 1", true));
            // With false the non-kana characters stay but are still converted: hiragana becomes
            // katakana, and the space and digit become full-width. With true they are dropped.
            Assert.Equal("スズキ　タロウ　１", S.ToZenkakuKatakana("ｽｽﾞｷ たろう 1", false));
            // Null passes through as null, not as an empty string.
            Assert.Null(S.ToZenkakuKatakana(null, true));
        }

        /// <summary>
        /// SplitCsvColumns follows quoted-field rules: a comma inside quotes stays in the field, a
        /// doubled quote becomes one quote, nothing between two commas gives an empty column, and
        /// the trailing line break is dropped.
        /// </summary>
        [Fact]
        public void CsvColumnsAndYubinBango()
        {
            Assert.Equal(new[] { "1", "田中, 美穂", "He said \"hi\"", "", "x" },
                         S.SplitCsvColumns("1,\"田中, 美穂\",\"He said \"\"hi\"\"\",,x\r\n"));
            // Unquoted fields lose their surrounding spaces, and a trailing comma yields a final
            // empty column, so three columns come back.
            Assert.Equal(new[] { "a", "b", "" }, S.SplitCsvColumns(" a , b ,"));

            // The top part is the first three digits and the bottom part the last four, with or
            // without the hyphen, as the next three lines show.
            Assert.Equal("154", S.GetYubinBangoTop("154-0004"));
            Assert.Equal("0004", S.GetYubinBangoBottom("154-0004"));
            Assert.Equal("154", S.GetYubinBangoTop("1540004"));
            Assert.Equal("0004", S.GetYubinBangoBottom("1540004"));
            // Non-digit input gives null for the part, and so does empty input.
            Assert.Null(S.GetYubinBangoTop("abc-defg"));
            Assert.Null(S.GetYubinBangoBottom(""));
            Assert.Equal("154-0004", S.DecorateYubinBango("1540004"));
            Assert.Equal("154-0004", S.DecorateYubinBango("154-0004"));
            // Only a seven-digit value gets the hyphen; a value that already has one, or a shorter
            // value, is returned unchanged.
            Assert.Equal("15400", S.DecorateYubinBango("15400"));
        }

        [Fact]
        public void DateChecksDecorationAndAges()
        {
            Ui.Run(() =>
            {
                // IsYMD needs eight digits that form a real calendar date: a leap day passes only
                // in a leap year, and slashes or null fail.
                Assert.True(D.IsYMD("20240229"));
                Assert.False(D.IsYMD("20230229"));
                Assert.False(D.IsYMD("2024/02/29"));
                Assert.False(D.IsYMD(null));
                Assert.Equal(new DateTime(2024, 1, 5), D.YmdToDateTime("20240105"));
                // Seven digits can't be parsed, and the result is default(DateTime) rather than an
                // exception.
                Assert.Equal(new DateTime(), D.YmdToDateTime("2024015"));

                Assert.Equal("2024/01/05", D.DecorateYMD("20240105"));
                // Input that already has slashes comes back as is, without zero padding.
                Assert.Equal("2024/1/5", D.DecorateYMD("2024/1/5"));
                Assert.Equal("20240105", D.RemoveYMDDecorate("2024/01/05"));
                Assert.Equal("20240105", D.RemoveYMDDecorate("2024年01月05日"));
                // Null gives an empty string, not null.
                Assert.Equal("", D.RemoveYMDDecorate(null));
                // 初期移行のCSVの来店日（ゼロ補間）
                Assert.Equal("2024/01/05", D.PaddingZeroDecorateYMD("2024/1/5", true));
                // Month and day are padded to two digits; true keeps the slashes and false returns
                // the bare eight digits.
                Assert.Equal("20240105", D.PaddingZeroDecorateYMD("2024/01/5", false));
                // Null comes back for an impossible date, for input without slashes and for a
                // non-digit part.
                Assert.Null(D.PaddingZeroDecorateYMD("2024/2/30", true));
                Assert.Null(D.PaddingZeroDecorateYMD("20240105", true));
                Assert.Null(D.PaddingZeroDecorateYMD("2024/1/x", true));

                // 年齢：誕生日の前日まではひとつ下
                Assert.Equal(37, D.GetAgeByYMD("19880512", new DateTime(2026, 5, 11)));
                Assert.Equal(38, D.GetAgeByYMD("19880512", new DateTime(2026, 5, 12)));
                // For someone born on a leap day, the last day of February in a common year does
                // not yet count as the birthday, so the age stays one lower.
                Assert.Equal(22, D.GetAge(new DateTime(2000, 2, 29), new DateTime(2023, 2, 28)));
                // A blank birth date gives -1 instead of an age.
                Assert.Equal(-1, D.GetAgeByYMD("", DateTime.Now));
            });
        }

        [Fact]
        public void NumberPaddingAndCommas()
        {
            Ui.Run(() =>
            {
                // PaddingZero adds leading zeros up to the width, and the next line shows that a
                // longer number is not cut.
                Assert.Equal("0007", ComUtil.Number.PaddingZero(7L, 4));
                Assert.Equal("12345", ComUtil.Number.PaddingZero(12345, 4));
                // Thousands are grouped with commas, a minus sign is kept, and zero prints as "0".
                Assert.Equal("1,234,567", ComUtil.Number.FormatCamma(1234567));
                Assert.Equal("-1,000", ComUtil.Number.FormatCamma(-1000L));
                Assert.Equal("0", ComUtil.Number.FormatCamma(0));
            });
        }

        [Fact]
        public void TextSavedAndLoadedInShiftJisAndUtf8()
        {
            string dir = Ui.NewWorkDir();
            string path = Path.Combine(dir, "sjis.csv");
            var sjis = Encoding.GetEncoding("shift_jis");
            // The expected bytes end with a newline because SaveText ends every line with
            // Environment.NewLine, the last one included.
            var nl = Environment.NewLine;

            // The final argument picks overwrite or append. The file is written fresh here, and
            // its bytes must equal the Shift_JIS bytes exactly, so no preamble is written.
            Assert.True(ComUtil.File.SaveText(path, ENC.SHIFT_JIS, new List<string> { "ID,名前", "1,田中" }, true));
            Assert.Equal(sjis.GetBytes("ID,名前" + nl + "1,田中" + nl), File.ReadAllBytes(path));
            Assert.True(ComUtil.File.SaveText(path, ENC.SHIFT_JIS, new List<string> { "2,高橋" }, false)); // 追記
            var rows = new List<string>();
            Assert.True(ComUtil.File.LoadText(path, ENC.SHIFT_JIS, rows, true)); // 見出し行を飛ばす
            Assert.Equal(new[] { "1,田中", "2,高橋" }, rows);

            Assert.True(ComUtil.File.SaveText(path, ENC.UTF_8, new List<string> { "名前", "美穂" }, true)); // 上書き
            Assert.Equal("名前" + nl + "美穂" + nl, File.ReadAllText(path, Encoding.UTF8));
            rows.Clear();
            // Without the skip flag every line is read back.
            Assert.True(ComUtil.File.LoadText(path, ENC.UTF_8, rows));
            Assert.Equal(new[] { "名前", "美穂" }, rows);

            rows.Clear();
            // A missing file returns false and leaves the list untouched.
            Assert.False(ComUtil.File.LoadText(Path.Combine(dir, "none.csv"), ENC.UTF_8, rows));
            Assert.Empty(rows);
            // Null lines, and a folder given as the path, both make SaveText return false instead
            // of throwing.
            Assert.False(ComUtil.File.SaveText(path, ENC.UTF_8, null, true));
            Assert.False(ComUtil.File.SaveText(dir, ENC.UTF_8, new List<string> { "名前" }, true));          // 書けないパス（フォルダー）
        }

        [Fact]
        public void ImageFileToBytesToBitmapStaysEqual()
        {
            string path = Path.Combine(Ui.NewWorkDir(), "gazo.png");
            using (var bmp = new Bitmap(4, 3))
            {
                bmp.SetPixel(1, 1, Color.Red);
                bmp.SetPixel(3, 2, Color.Blue);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            // 店舗画像：ファイルから取り込み → DBに保存するbyte[] → 表示するBitmap
            using (var image = ComUtil.Image.FilePathToImage(path))
            using (var original = new Bitmap(image))
            {
                // ImageToBytes gives the form that is stored; the next line checks its first four
                // bytes against a fixed signature.
                byte[] bytes = ComUtil.Image.ImageToBytes(image);
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, bytes.Take(4).ToArray());
                using (var restored = new Bitmap(ComUtil.Image.BytesToBitmap(bytes)))
                using (var changed = new Bitmap(original))
                using (var other = new Bitmap(3, 4))
                {
                    // IsBitmapEquals needs the same size and the same pixels. The round-tripped
                    // copy matches; one changed pixel, swapped width and height, and null all
                    // fail.
                    Assert.True(ComUtil.Image.IsBitmapEquals(restored, original));
                    changed.SetPixel(0, 0, Color.Green);
                    Assert.False(ComUtil.Image.IsBitmapEquals(changed, original));
                    Assert.False(ComUtil.Image.IsBitmapEquals(other, original));
                    Assert.False(ComUtil.Image.IsBitmapEquals(null, original));
                }
            }
            // A null image gives null bytes, and an empty byte array gives a null bitmap, rather
            // than exceptions.
            Assert.Null(ComUtil.Image.ImageToBytes(null));
            Assert.Null(ComUtil.Image.BytesToBitmap(new byte[0]));
        }

        [Fact]
        public void DataTableContentsCompared()
        {
            // The local helper builds a long ID column numbered from 1 and a Name column, one row
            // per name.
            System.Data.DataTable Table(params string[] names)
            {
                var t = new System.Data.DataTable();
                t.Columns.Add("ID", typeof(long));
                t.Columns.Add("Name", typeof(string));
                for (int i = 0; i < names.Length; i++) t.Rows.Add(i + 1L, names[i]);
                return t;
            }
            // IsEquals compares contents, not references. Equal cells in separate tables match; a
            // differing cell, a different row count or one null side fails; two nulls count as
            // equal.
            Assert.True(ComUtil.DataTable.IsEquals(Table("田中", "高橋"), Table("田中", "高橋")));
            Assert.False(ComUtil.DataTable.IsEquals(Table("田中", "高橋"), Table("田中", "鈴木")));
            Assert.False(ComUtil.DataTable.IsEquals(Table("田中", "高橋"), Table("田中")));
            Assert.False(ComUtil.DataTable.IsEquals(Table("田中"), null));
            Assert.True(ComUtil.DataTable.IsEquals(null, null));
        }
    }
}
