/*
 * String helpers used across the library: blank and null handling, parse checks and conversions to
 * numbers and booleans, a one-record CSV splitter, Japanese width and kana conversion through
 * Microsoft.VisualBasic StrConv, and postal codes split 3-4. IsBlank is the guard most methods
 * call first, so null and empty strings are treated alike, while whitespace is not blank. The Is*
 * checks pair with the ToNullable* converters: each converter returns null when its check fails
 * and otherwise parses with the same type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
namespace ComUtil
{
    public static class String
    {
        #region 基本

        public static Boolean IsBlank(this string s)
        {
            // Only null and "" count as blank; " " does not.
            return (s == null || s.Equals(""));
        }

        #endregion 

        #region CSVファイルからのData

        public static string[] SplitCsvColumns(string csvLine)
        {
            var retList = new List<string[]>();
            // csvLine must not be null. Outer CR and LF are trimmed so a trailing newline does not
            // become part of the record.
            csvLine = csvLine.Trim('\r', '\n');
            // Each match is one line including its \n; Multiline lets ^ match after every newline.
            var matchRow = new Regex(@"^.*(?:\n|$)", RegexOptions.Multiline);
            // A column is either a quoted field, in which "" stands for one quote, or a run of
            // non-comma characters, and it must be followed by a comma.
            var matchColumn = new Regex(@"\s*(""(?:[^""]|"""")*""|[^,]*)\s*,", RegexOptions.None);
            for (Match m = matchRow.Match(csvLine); m.Success; m = m.NextMatch())
            {
                string rowS = m.Value;
                // Example: for a,"b\nc" the first line holds one quote, so the next line is
                // appended. That gives two quotes and ends the loop, keeping the embedded line
                // break in the field.
                while (ComUtil.String.CountString(rowS, "\x22") % 2 == 1)  //ダブルクオーテーションが奇数なら、行をまたがっているので、次の行と連結する
                {
                    m = m.NextMatch();
                    if (m.Success)
                        rowS += m.Value;
                    else
                        break;
                }
                rowS = rowS.TrimEnd('\r', '\n');
                // The appended comma lets the last column meet matchColumn's trailing comma. a,b,
                // becomes a,b,, and gives a, b and an empty third column.
                rowS = rowS + ',';
                var columns = new List<string>();
                for (Match mc = matchColumn.Match(rowS); mc.Success; mc = mc.NextMatch())
                {
                    string columnS = mc.Groups[1].Value;
                    columnS = columnS.Trim();
                    // A quoted column loses its outer quotes and each "" becomes a single quote,
                    // so "x""y" gives x"y. Every column is trimmed of whitespace first.
                    if (columnS.StartsWith("\"") && columnS.EndsWith("\""))
                    {
                        columnS = columnS.Substring(1, columnS.Length - 2);
                        columnS = columnS.Replace("\"\"", "\"");
                    }
                    columns.Add(columnS);
                }
                columns.TrimExcess();
                retList.Add(columns.ToArray());
                retList.TrimExcess();
                // The method returns inside the loop, so only the first record is parsed. Empty
                // input still yields one empty column.
                return retList[0];
            }
            return null;
        }

        #endregion 

        #region 文字列操作

        /// <summary>
        /// 前後でダブルクォートを囲む
        /// </summary>
        public static string SurroundDoubleQuote(string s)
        {
            // Null becomes an empty string, giving "" as the result. Quotes inside s are kept as
            // they are.
            return "\x22" + NullToBlank(s) + "\x22";
        }

        /// <summary>
        /// 文字列strInput内の文字列strFind出現回数をカウント
        /// </summary>
        /// <param name="strInput">入力の文字列</param>
        /// <param name="strFind">数えられる文字列</param>
        /// <returns>文字列strInput内の文字列strFind出現回数</returns>
        public static Int32 CountString(string strInput, string strFind)
        {
            Int32 count = 0;
            // strInput and strFind must not be null. The search restarts one character after each
            // hit, so overlapping matches count: "aa" occurs twice in "aaa".
            for (Int32 i = strInput.IndexOf(strFind); i > -1; i = strInput.IndexOf(strFind, i + 1))
            {
                count++;
            }
            return count;
        }



        /// <summary>
        /// 前方文字列判定
        /// </summary>
        public static Boolean IsStartWith(string targetS, string serchS)
        {
            if (IsBlank(targetS))
            {
                return false;
            }
            // serchS must not be null; StartsWith(string) compares using the current culture.
            return targetS.StartsWith(serchS);
        }

        /// <summary>
        /// 後方文字列判定
        /// </summary>
        public static Boolean IsEndWith(string targetS, string serchS)
        {
            if (IsBlank(targetS))
            {
                return false;
            }
            return targetS.EndsWith(serchS);
        }

        /// <summary>
        /// 指定の文字列がint型に変換可能かどうか
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>パースできるかどうか</returns>
        public static Boolean IsInt(this string s)
        {
            if ( IsBlank(s))
            {
                return false;
            }
            Int32 retInt;
            // Default integer parsing accepts surrounding spaces and a leading sign, so " -12 "
            // passes. Values outside the Int32 range fail.
            return Int32.TryParse(s, out retInt);
        }

        /// <summary>
        /// 指定の文字列がlong型に変換可能かどうか
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>パースできるかどうか</returns>
        public static Boolean IsLong(this string s)
        {
            if (IsBlank(s))
            {
                return false;
            }
            Int64 retInt;
            return Int64.TryParse(s, out retInt);
        }

        /// <summary>
        /// 指定の文字列がfloat型に変換可能かどうか
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>パースできるかどうか</returns>
        public static Boolean IsFloat(string s)
        {
            if (IsBlank(s))
            {
                return false;
            }
            float retFloat;
            // Float and double parsing uses the current culture's decimal and group separators,
            // and exponent forms such as 1e3 also pass.
            return float.TryParse(s, out retFloat);
        }

        /// <summary>
        /// 指定の文字列がdouble型に変換可能かどうか
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>パースできるかどうか</returns>
        public static Boolean IsDouble(string s)
        {
            if (IsBlank(s))
            {
                return false;
            }
            Double retDouble;
            return Double.TryParse(s, out retDouble);
        }
        /// <summary>
        /// 指定の文字列がNULLABLE int型に変換。変換できない場合はNULLを返す。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>NULLABLE int</returns>
        public static Int32? ToNullableInt(string s)
        {
            if ( ! IsInt(s))
            {
                return null;
            }
            // Parse cannot fail here because IsInt has just parsed the same string with the same
            // defaults.
            return Int32.Parse(s);
        }

        /// <summary>
        /// 指定の文字列がNULLABLE long型に変換。変換できない場合はNULLを返す。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>NULLABLE long</returns>
        public static Int64? ToNullableLong(this string s)
        {
            if (!IsLong(s))
            {
                return null;
            }
            return Int64.Parse(s);
        }


       /// <summary>
        /// 指定の文字列がNULLABLE float型に変換。変換できない場合はNULLを返す。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>NULLABLE float</returns>
        public static float? ToNullableFloat(string s)
        {
            if (!IsFloat(s))
            {
                return null;
            }
            return float.Parse(s);
        }


        /// <summary>
        /// 指定の文字列がNULLABLE double型に変換。変換できない場合はNULLを返す。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>NULLABLE double</returns>
        public static Double? ToNullableDouble(string s)
        {
            if (!IsDouble(s))
            {
                return null;
            }
            return Double.Parse(s);
        }

        /// <summary>
        /// 指定の文字列がint型に変換。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>int, 変換できない場合は例外</returns>
        public static Int32 ToInt(this string s)
        {
            // Unlike ToNullableInt, there is no check here. Null throws ArgumentNullException, and
            // bad or out-of-range text throws FormatException or OverflowException.
            return Int32.Parse(s);
        }

        /// <summary>
        /// 指定の文字列がlong型に変換。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>long, 変換できない場合は例外</returns>
        public static Int64 ToLong(this string s)
        {
            return Int64.Parse(s);
        }


        /// <summary>
        /// 指定の文字列がfloat型に変換。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>float, 変換できない場合は例外</returns>
        public static float ToFloat(string s)
        {
            return float.Parse(s);
        }

        /// <summary>
        /// 指定の文字列がdouble型に変換。
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>double, 変換できない場合は例外</returns>
        public static Double ToDouble(string s)
        {
            return Double.Parse(s);
        }

        /// <summary>
        /// 指定の文字列がbool型に変換。TRUE, True, true, 1はtrue, それ以外はすべてfalse
        /// </summary>
        /// <param name="s">String(NULL可)</param>
        /// <returns>bool</returns>
        public static Boolean ToBool(string s)
        {
            if (IsBlank(s))
            {
                return false;
            }
            // Only these four exact, case-sensitive strings give true; tRUE, yes and " true" give
            // false.
            return s.Equals("TRUE") || s.Equals("True") || s.Equals("true") || s.Equals("1");
        }


        /// <summary>
        /// 全角ひらがな判定
        /// 一文字でも非ひらがなあると、falseを返す
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>判定結果</returns>
        public static Boolean IsZenkakuHiragana(string s)
        {
            if (IsBlank(s))
            {
                return false;
            }
            // \p{IsHiragana} is the Unicode Hiragana block, which also contains marks such as ゝ
            // and ゞ. Blank input returns false above, so the * never accepts an empty string.
            return Regex.IsMatch(s, @"^\p{IsHiragana}*$");
        }

        /// <summary>
        /// 全角カタカナ判定
        /// 一文字でも非全角カタカナならfalseを返却
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>判定結果</returns>
        public static Boolean IsZenkakuKatakana(string s)
        {
            if (IsBlank(s))
            {
                return false;
            }
            // The Katakana block includes the long vowel mark ー, so カー passes. Half-width katakana
            // lie outside the block and fail.
            return Regex.IsMatch(s, @"^\p{IsKatakana}*$");
        }


        /// <summary>
        /// 半角文字列を全角文字列へ変換
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>変換後</returns>
        public static string ToZenkaku(string s)
        {
            if (IsBlank(s))
            {
                return s;
            }
            // StrConv Wide turns half-width letters, digits, symbols and katakana into full-width
            // forms, so ｱ1 becomes ア１.
            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
        }


        /// <summary>
        /// 全角文字列を半角文字列へ変換
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>変換後</returns>
        public static string ToHankaku(string s)
        {
            if (IsBlank(s))
            {
                return s;
            }

            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.Narrow, 1041);
        }

        /// <summary>
        /// ひらがなをカタカナへ変換
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>変換後</returns>
        public static string ToKatakana(string s)
        {
            if (IsBlank(s))
            {
                return s;
            }
            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.Katakana, 1041);
        }

        /// <summary>
        /// カタカナをひらがなへ変換
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>変換後</returns>
        public static string ToHiragana(string s)
        {
            if (IsBlank(s))
            {
                return s;
            }
            return Microsoft.VisualBasic.Strings.StrConv(s, Microsoft.VisualBasic.VbStrConv.Hiragana, 1041);
        }


        /// <summary>
        /// 半角、全角, ひらがなを全角カタカナ (カタカナ以外を除くかどうか) に変換
        /// </summary>
        /// <param name="text">変換対象文字列</param>
        /// <param name="isNotKatakanaNozokuMode">ひらがな・カタカナ以外の文字を除くかどうか</param>
        /// <returns>変換後</returns>
        public static string ToZenkakuKatakana(string text, Boolean isNotKatakanaNozokuMode)
        {
            if (IsBlank(text))
            {
                return text;
            }
            // Widening first turns half-width katakana into full-width ones before the kana checks
            // and the Katakana conversion.
            var tmpConvS = ToZenkaku(text);
            if (isNotKatakanaNozokuMode)
            {
                var retS = new StringBuilder();
                // In filter mode only characters that are hiragana or katakana after widening are
                // kept, each converted to katakana, so ｱいA1 gives アイ. Without filtering every
                // character is kept and only hiragana change.
                foreach (char c in tmpConvS)
                {
                    var tmpS = c.ToString();
                    if (IsZenkakuHiragana(tmpS) || IsZenkakuKatakana(tmpS))
                    {
                        retS.Append(ToKatakana(tmpS));
                    }
                }
                return retS.ToString();
            }

            return ToKatakana(tmpConvS);
        }


        /// <summary>
        /// 文字列がブランクのとき、NULLを返却。
        /// </summary>
        public static string BlankToNull(this string s)
        {
            if (IsBlank(s))
            {
                return null;
            }
            else
            {
                return s;
            }
        }


        /// <summary>
        /// NULL→""
        /// </summary>
        public static string NullToBlank(string s)
        {
            // Non-blank input is returned as it is, including whitespace-only strings.
            if (IsBlank(s))
            {
                return "";
            }
            else
            {
                return s;
            }
        }


        #endregion 文字列操作

        #region  郵便番号


        /// <summary>
        /// 文字列に文字列が含まれているかどうか、(NULL可)
        /// </summary>
        /// <param name="targetS">検索対象文字列</param>
        /// <param name="serchS">検索文字列</param>
        /// <returns>存在するかどうか</returns>
        public static Boolean HasString(string targetS, string serchS)
        {
            // Either argument blank gives false, so HasString(s, "") is false even though Contains
            // would return true.
            if (IsBlank(targetS) || IsBlank(serchS))
            {
                return false;
            }
            return targetS.Contains(serchS);
        }


        /// <summary>
        /// 郵便番号デコレート
        /// </summary>
        public static string DecorateYubinBango(string s)
        {
            if (IsBlank(s))
            {
                return s;
            }
            // 1234567 becomes 123-4567. Everything after the first three characters goes after the
            // hyphen, so 12345678 gives 123-45678. Short strings, strings already containing '-',
            // and strings that do not parse as Int32 come back unchanged.
            if (s.Length < 7)
            {
                return s; //桁数不足の場合は返却
            }
            if (String.HasString(s, "-"))
            {
                return s; //既にデコレートされている場合、返却
            }
            if (!IsInt(s))
            {
                return s; //不正な文字列の場合は無視 
            }
            string top = s.Substring(0, 3);
            string Bottom = s.Substring(3, s.Length - 3);
            return top + "-" + Bottom;
        }

        /// <summary>
        /// 郵便番号上３桁を取得(デコレートされていてもされていなくても良い)
        /// </summary>
        /// <param name="s">前３桁・後４桁 区切り"-"</param>
        public static string GetYubinBangoTop(this string s)
        {
            if (IsBlank(s))
            {
                return null;
            }
            // Input shorter than 7 characters is returned unchanged, not cut or nulled, so 123
            // returns 123.
            if (s.Length < 7)
            {
                return s;
            }
            // All hyphens are removed first, so 123-4567 and 1234567 both give 123. Text that then
            // fails IsInt returns null.
            string sTmp = s.Replace("-", "");
            if (!String.IsInt(sTmp))
            {
                return null;
            }
            string top = sTmp.Substring(0, 3);
            return top;
        }

        /// <summary>
        /// 郵便番号下４桁を取得(デコレートされていてもされていなくても良い)
        /// </summary>
        /// <param name="s">前３桁・後４桁 区切り"-"</param>
        public static string GetYubinBangoBottom(this string s)
        {
            if (IsBlank(s))
            {
                return null;
            }
            if (s.Length < 7)
            {
                return s;
            }
            string sTmp = s.Replace("-", "");
            if (!String.IsInt(sTmp))
            {
                return null;
            }
            // Everything after the first three characters is returned, so 123-4567 gives 4567 and
            // 12345678 gives 45678.
            string bottom = sTmp.Substring(3, sTmp.Length - 3);
            return bottom;
        }

        #endregion (郵便番号)
        
    }




}
