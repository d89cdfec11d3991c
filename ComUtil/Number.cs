using System;

namespace ComUtil
{
    /// <summary>
    /// 数値関連処理
    /// </summary>
    public static class Number
    {
        /// <summary>
        /// 桁数指定により、0の補間処理
        /// </summary>
        /// <param name="num">int</param>
        /// <param name="digit">桁数</param>
        public static string PaddingZero(Int32 num, Int32 digit)
        {
            // D sets a minimum width and never truncates. PaddingZero(7, 2) gives "07",
            // PaddingZero(12345, 4) gives "12345", and PaddingZero(-5, 3) gives "-005". digit must
            // not be negative.
            return string.Format("{0:D" + digit + "}", num);
        }
        /// <summary>
        /// 桁数指定により、0の補間処理
        /// </summary>
        /// <param name="num">long</param>
        /// <param name="digit">桁数</param>
        public static string PaddingZero(this Int64 num, Int32 digit)
        {
            return string.Format("{0:D" + digit + "}", num);
        }

        /// <summary>
        /// ３桁ごとにカンマを付ける
        /// </summary>
        /// <param name="num">対象数値</param>
        /// <returns>フォーマット済みString</returns>
        public static string FormatCamma(Int32 num)
        {
            // The group separator comes from the current culture. 1234567 gives "1,234,567", 0
            // gives "0", and -1234 gives "-1,234".
            return num.ToString("#,0");
        }

        /// <summary>
        /// ３桁ごとにカンマを付ける
        /// </summary>
        /// <param name="num">対象数値</param>
        /// <returns>フォーマット済みString</returns>
        public static string FormatCamma(Int64 num)
        {
            return num.ToString("#,0");
        }

    }
        


    

}
