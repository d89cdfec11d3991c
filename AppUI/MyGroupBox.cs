/*
 * Repaints the group box frame in BorderColor and draws the caption in a gap left in the top edge.
 */
using System;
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
            // The top edge runs through the middle of the caption: an 18 px caption gives y=9.
            int top = textSize.Height / 2;
            int right = this.Width - 1;
            int bottom = this.Height - 1;

            using (Pen pen = new Pen(this.BorderColor))
            {
                e.Graphics.DrawLine(pen, 0, top, 0, bottom);
                e.Graphics.DrawLine(pen, 0, bottom, right, bottom);
                e.Graphics.DrawLine(pen, right, top, right, bottom);
                e.Graphics.DrawLine(pen, 0, top, 4, top);
                // The top edge draws 0–4, skips to 6 plus the text width, then continues to the
                // right edge, with the restart capped at right. For example, 50 px of text in a
                // 200 px box draws 56 to 199.
                e.Graphics.DrawLine(pen, Math.Min(6 + textSize.Width, right), top, right, top);
            }
            // The caption is drawn at x=6, inside the gap.
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Point(6, 0), this.ForeColor);
        }
    }
}
