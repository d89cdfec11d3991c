/*
 * Maps a file-dialog filter choice to the text assigned to OpenFileDialog.Filter.
 */
namespace ComConst
{
    /// <summary>
    /// ファイル選択ダイアログのフィルタの定数
    /// </summary>
    public static class FILE_FILTER
    {
        /// <summary>
        /// フィルタの種類
        /// </summary>
        public enum TYPE
        {
            ALLFILE,
            CSV_FILE,
            画像ファイルOnly,
        }

        /// <summary>
        /// OpenFileDialog.Filterに設定するフィルタ文字列を取得する
        /// </summary>
        /// <param name="type">フィルタの種類</param>
        /// <returns>フィルタ文字列</returns>
        public static string LABEL(TYPE type)
        {
            // Each string is "description|pattern", and several patterns are joined by ";".
            switch (type)
            {
                case TYPE.CSV_FILE:
                    return "CSVファイル(*.csv)|*.csv";
                case TYPE.画像ファイルOnly:
                    return "画像ファイル(*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                // ALLFILE and any unlisted value take this all-files filter.
                default:
                    return "すべてのファイル(*.*)|*.*";
            }
        }
    }
}
