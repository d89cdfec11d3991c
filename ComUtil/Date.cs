/*
 * Formats DateTime values as fixed year, month, day and time strings, with or without separators,
 * and checks, parses and normalises yyyyMMdd strings. Each GetNow* method passes DateTime.Now to
 * the matching To* formatter. IsYMD is the gate that YmdToDateTime, DecorateYMD,
 * PaddingZeroDecorateYMD and GetAgeByYMD check first. The elapsed-time methods build on each
 * other: years come from months, and months from days.
 */
using System;

namespace ComUtil
{
    /// <summary>
    /// 日付処理
    /// </summary>
    public static class Date
    {

        /// <summary>
        /// YYYYMMDDHHmmSSfff型へ変換
        /// </summary>
        /// <param name="isDecorateMode">区切りを入れるかどうか、true:yyyy/MM/dd HH:mm:ss:fff</param>
        public static string ToYMDHmsf(DateTime date,Boolean isDecorateMode)
        {
            if ( isDecorateMode)
            {
                // In .NET custom format strings '/' and ':' are replaced by the current culture's
                // date and time separators, so these outputs follow the culture. The millisecond
                // part is joined with a colon, for example 2017/01/02 03:04:05:006.
                return date.ToString("yyyy/MM/dd HH:mm:ss:fff");
            }
            else
            {
                return date.ToString("yyyyMMddHHmmssfff");
            }
        }

        /// <summary>
        /// YYYYMMDDHHmmSS型へ変換
        /// </summary>
        /// <param name="isDecorateMode">区切りを入れるかどうか、true:yyyy/MM/dd HH:mm:ss</param>
        public static string ToYMDHms(DateTime date, Boolean isDecorateMode)
        {
            if (isDecorateMode)
            {
                return date.ToString("yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                return date.ToString("yyyyMMddHHmmss");
            }
        }


        /// <summary>
        /// YYYYMMDD型へ変換
        /// </summary>
        /// <param name="isDecorateMode">区切りを入れるかどうか、true:yyyy/MM/dd</param>
        public static string ToYMD(DateTime date, Boolean isDecorateMode)
        {
            if (isDecorateMode)
            {
                return date.ToString("yyyy/MM/dd");
            }
            else
            {
                return date.ToString("yyyyMMdd");
            }
        }


        /// <summary>
        /// YYYYMM型へ変換
        /// </summary>
        /// <param name="isDecorateMode">区切りを入れるかどうか、true:yyyy/MM</param>
        public static string ToYM(DateTime date, Boolean isDecorateMode)
        {
            if (isDecorateMode)
            {
                return date.ToString("yyyy/MM");
            }
            else
            {
                return date.ToString("yyyyMM");
            }
        }

        /// <summary>
        /// MMDD型へ変換
        /// </summary>
        /// <param name="isDecorateMode">区切りを入れるかどうか、true:MM/dd</param>
        public static string ToMD(DateTime date, Boolean isDecorateMode)
        {
            if (isDecorateMode)
            {
                return date.ToString("MM/dd");
            }
            else
            {
                return date.ToString("MMdd");
            }
        }

        /// <summary>
        /// Year変換
        /// </summary>
        public static string ToY(DateTime date)
        {
            // yyyy pads to at least four digits, so year 5 gives 0005.
            return date.ToString("yyyy");
        }


        /// <summary>
        /// Month変換
        /// </summary>
        public static string ToM(DateTime date)
        {
            return date.ToString("MM");
        }


        /// <summary>
        /// Day変換
        /// </summary>
        public static string ToD(DateTime date)
        {
            return date.ToString("dd");
        }


        /// <summary>
        /// HHmm
        /// </summary>
        public static string ToHm(DateTime date, Boolean isDecorateMode)
        {
            if (isDecorateMode)
            {
                return date.ToString("HH:mm");
            }
            else
            {
                return date.ToString("HHmm");
            }
        }

        /// <summary>
        /// 現在日時yyyyMMddHHmmssfff
        /// </summary>
        public static string GetNowYMDHmsfff(Boolean isDecorateMode)
        {
            // Each GetNow* call reads DateTime.Now once, so all fields in one result come from the
            // same instant. Two separate GetNow* calls may fall on either side of midnight.
            return ToYMDHmsf(DateTime.Now, isDecorateMode);
        }

        /// <summary>
        /// 現在日時yyyyMMddHHmmss
        /// </summary>
        public static string GetNowYMDHms(Boolean isDecorateMode)
        {
            return ToYMDHms(DateTime.Now, isDecorateMode);
        }

        /// <summary>
        /// 現在年月日yyyyMMdd
        /// </summary>
        public static string GetNowYMD(Boolean isDecorateMode)
        {
            return ToYMD(DateTime.Now, isDecorateMode);
        }

        /// <summary>
        /// 現在年月yyyyMM
        /// </summary>
        public static string GetNowYM(Boolean isDecorateMode)
        {
            return ToYM(DateTime.Now, isDecorateMode);
        }


        /// <summary>
        /// 現在月日MMdd
        /// </summary>
        public static string GetNowMD(Boolean isDecorateMode)
        {
            return ToMD(DateTime.Now, isDecorateMode);
        }

        /// <summary>
        /// 現在年yyyy
        /// </summary>
        public static string GetNowY()
        {
            return ToY(DateTime.Now);
        }

        /// <summary>
        /// 現在月MM
        /// </summary>
        public static string GetNowM()
        {
            return ToM(DateTime.Now);
        }


        /// <summary>
        /// 現在day dd
        /// </summary>
        public static string GetNowD()
        {
            return ToD(DateTime.Now);
        }


        /// <summary>
        /// 現在日時HHmm
        /// </summary>
        public static string GetNowHm(Boolean isDecorateMode)
        {
            return ToHm(DateTime.Now,isDecorateMode);
        }





        /// <summary>
        /// 年月日型かどうかを調べる
        /// </summary>
        /// <param name="ymd">文字列</param>
        /// <returns>年月日型かどうか</returns>
        public static Boolean IsYMD(this string ymd)
        {
            // Blank and wrong-length input is rejected before parsing. The length check alone
            // refuses decorated forms such as 2017/01/01.
            if (String.IsBlank(ymd))
            {
                return false;
            }
            if (ymd.Length != 8)
            {
                return false;
            }
            var rtnFlg = false;
            try
            {
                DateTime result;
                // A null provider means the current culture. An exact yyyyMMdd parse also rejects
                // impossible dates, so 20170230 gives false.
                rtnFlg = DateTime.TryParseExact(ymd, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out result);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return rtnFlg;
        }


        /// <summary>
        /// 年月日文字列をDateTimeへ変換
        /// </summary>
        /// <returns>型不正の場合はDateTimeの既定値</returns>
        public static DateTime YmdToDateTime(this string ymd)
        {
            // new DateTime() equals DateTime.MinValue (0001/01/01 00:00:00), which is returned for
            // any invalid input.
            var date = new DateTime();
            if (!IsYMD(ymd))
            {
                return date;
            }
            try
            {
                // The return value is not checked because IsYMD has just parsed the same string
                // with the same format. The result has its time at 00:00:00.
                DateTime.TryParseExact(ymd, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date);
               
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return date;
        }



        /// <summary>
        /// 年月日"/"区切りを付ける
        /// </summary>
        /// <param name="ymd">文字列</param>
        public static string DecorateYMD(string ymd)
        {
            // Invalid input is returned unchanged rather than null. A valid 20170102 becomes
            // 2017/01/02.
            if (!IsYMD(ymd))
            {
                return ymd;
            }
            var year = ymd.Substring(0, 4);
            var month = ymd.Substring(4, 2);
            var day = ymd.Substring(6, 2);
            return year + "/" + month + "/" + day;
        }


        /// <summary>
        /// 年月日の"/"等を消す
        /// </summary>
        /// <param name="ymd">文字列</param>
        public static string RemoveYMDDecorate(this string ymd)
        {
            if (String.IsBlank(ymd))
            {
                return "";
            }
            // Slashes, spaces, colons, full-width spaces and Japanese date and time unit words are
            // stripped. For example, 2017年1月2日 becomes 201712, which is not zero-padded. ミリ秒 is
            // removed before 秒 so no leftover ミリ remains.
            return ymd.Replace("/", "").Replace(" ", "").Replace(":", "").Replace("年", "").Replace("月", "").Replace("日", "").Replace("　", "").Replace("時", "").Replace("分", "").Replace("ミリ秒", "").Replace("秒", "");
        }


        /// <summary>
        /// デコレートされた日付の0補間 eg 2017/01/01 ,素の日付を入れても良い　2017/1/1　2017/01/1
        /// </summary>
        /// <param name="decorateYMD">"/"付き日付文字列</param>
        /// <param name="isDecorateMode">出力をデコレートするか</param>
        /// <returns>【処理不能：NULL】 指定の区切文字の文字列が見つからない,　分割後の配列数が３以外,　変換結果がIsYMD()に当てはまらない</returns>
        public static string PaddingZeroDecorateYMD(string decorateYMD, Boolean isDecorateMode)
        {
            //まず年月日に分解し、それぞれに0補間する
            if (!String.HasString(decorateYMD, "/"))
            {
                // HasString is false for blank input, so null and empty strings also end here with
                // null.
                return null;
            }
            Char[] delimiter = { '/' };
            // 2017/1/1 splits into 2017, 1 and 1. Input such as 2017/01/01/ gives four parts and
            // returns null below.
            string[] strs = decorateYMD.Split(delimiter); //区切マーカにより分割
            if (strs == null)
            {
                return null; //区切文字なしは強制的に無視
            }
            if (strs.Length != 3)
            {
                return null; //3分割以外は無視
            }
            var strYear = strs[0];
            var strMonth = strs[1];
            var strDay = strs[2];

            // Int32.TryParse accepts a sign and surrounding spaces, so a part such as -1 passes
            // here. The padded result -01 then fails the IsYMD check below.
            if (!String.IsInt(strYear))
            {
                return null;
            }
            if (!String.IsInt(strMonth))
            {
                return null;
            }
            if (!String.IsInt(strDay))
            {
                return null;
            }
            // Example: 2017/1/1 gives 2017, 01 and 01. PaddingZero only pads, so a five-digit year
            // stays five digits and the length check in IsYMD rejects it.
            var strYearPad = Number.PaddingZero(String.ToInt(strYear), 4);
            var strMonthPad = Number.PaddingZero(String.ToInt(strMonth), 2);
            var strDayPad = Number.PaddingZero(String.ToInt(strDay), 2);

            // 2017/2/30 pads to 20170230, which IsYMD rejects because the date does not exist.
            if (!IsYMD(strYearPad + strMonthPad + strDayPad))
            {
                //補間後の文字列の整合性があっていない場合は無視
                return null;
            }
            if (isDecorateMode)
            {
                return strYearPad + "/" + strMonthPad + "/" + strDayPad;
            }
            else
            {
                return strYearPad + strMonthPad + strDayPad;
            }


        }



        #region 年数換算



        /// <summary>
        /// 年齢を取得
        /// </summary>
        public static Int32 GetAge(DateTime birthDate, DateTime todayDate)
        {
            // Age is the year difference, minus one when the birthday has not yet come this year.
            // Born 2000/05/10, the age on 2017/05/09 is 17-1=16 and on 2017/05/10 is 17. A 29
            // February birthday counts from 1 March in non-leap years. Times of day are ignored.
            var age = todayDate.Year - birthDate.Year;
            if (todayDate.Month < birthDate.Month || (todayDate.Month == birthDate.Month && todayDate.Day < birthDate.Day))
            {
                age--;
            }
            return age;
        }


        /// <summary>
        /// 年齢を取得
        /// </summary>
        public static Int32 GetAgeByYMD(string birthYMD, DateTime todayDate)
        {
            // -1 marks an invalid birth string. GetAge itself also returns -1 for a birth date
            // within the year after todayDate.
            if (!Date.IsYMD(birthYMD))
            {
                return -1;
            }
            var birthDate = YmdToDateTime(birthYMD);
            return GetAge(birthDate, todayDate);
        }




        /// <summary>
        /// 年差を取得
        /// </summary>
        public static Int32 GetYearDiff(DateTime d1, DateTime d2)
        {
            // Years are whole 30-day months divided by 12. 365 days gives 12 months and so 1 year;
            // 359 days gives 11 months and 0 years. When d2 is before d1 both this and
            // GetMonthDiff return 0.
            var monthDiff = GetMonthDiff(d1, d2);
            if (monthDiff >= 12)
            {
                return (monthDiff / 12);
            }
            return 0;
        }


        /// <summary>
        /// 月差を取得
        /// </summary>
        public static Int32 GetMonthDiff(DateTime d1, DateTime d2)
        {
            // Months are whole 30-day blocks, not calendar months. 2017/01/01 to 2017/02/28 is 58
            // days and gives 1.
            var dayDiff = GetDayDiff(d1, d2);
            if (dayDiff >= 30)
            {
                return (dayDiff / 30);
            }
            return 0;
        }


        /// <summary>
        /// 日差を取得
        /// </summary>
        public static Int32 GetDayDiff(DateTime d1, DateTime d2)
        {
            // The span is d2 minus d1, and Ceiling rounds any part day up. One hour later gives 1;
            // one hour earlier gives 0, because the ceiling of about -0.04 is 0.
            var dManipulateSpan = d2 - d1;
            return (Int32)Math.Ceiling(dManipulateSpan.TotalDays);
        }
        #endregion 年数換算






    }



}
