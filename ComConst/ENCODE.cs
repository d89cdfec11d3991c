/*
 * Maps a character-encoding choice to the name passed to Encoding.GetEncoding.
 */
namespace ComConst
{
    /// <summary>
    /// 文字コードの定数
    /// </summary>
    public static class ENCODE
    {
        /// <summary>
        /// 文字コードの種類
        /// </summary>
        public enum TYPE
        {
            SHIFT_JIS,
            UTF_8,
            UTF8_BOM,
        }

        /// <summary>
        /// Encoding.GetEncodingに渡す文字コード名を取得する
        /// </summary>
        /// <param name="type">文字コードの種類</param>
        /// <returns>文字コード名</returns>
        public static string LABEL(TYPE type)
        {
            // Only SHIFT_JIS has its own case. UTF_8, UTF8_BOM and any other value fall to the
            // default and return "utf-8".
            switch (type)
            {
                case TYPE.SHIFT_JIS:
                    return "shift_jis";
                default:
                    return "utf-8";
            }
        }
    }
}
