using System.Drawing;
using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したGroupBoxクラス
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color BorderColor { get; set; } = Color.DarkGray;

        /// <summary>
        /// OnPaintをオーバーライドして、枠線を指定の色で描画する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
            Rectangle rect = new Rectangle(0, textSize.Height / 2, this.Width - 1, this.Height - textSize.Height / 2 - 1);

            e.Graphics.Clear(this.BackColor);
            using (Pen pen = new Pen(this.BorderColor))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }
            using (Brush brush = new SolidBrush(this.ForeColor))
            using (Brush backBrush = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(backBrush, 6, 0, textSize.Width, textSize.Height);
                e.Graphics.DrawString(this.Text, this.Font, brush, 6, 0);
            }
        }
    }
}
