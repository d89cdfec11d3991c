using System.Drawing;

namespace ComConst
{
    /// <summary>
    /// 画面の色の定数
    /// </summary>
    public static class COLOR
    {
        /// <summary>
        /// 入力可能な項目の背景色
        /// </summary>
        public static readonly Color EDITABLE = Color.MistyRose;

        /// <summary>
        /// 入力不可の項目の背景色
        /// </summary>
        public static readonly Color NOT_EDITABLE = Color.WhiteSmoke;
    }
}
