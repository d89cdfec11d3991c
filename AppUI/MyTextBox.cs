/*
 * TextBox with a fixed look and set focus behaviour. The handlers wired in InitializeComponent
 * select all text on entry, swallow Return and Escape characters unless Multiline is set, and tie
 * the background colour and TabStop to ReadOnly. On losing focus it uses the Imm32 imports: it
 * takes the input context for the window handle, notifies the IME when it is open, and releases
 * the context again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// 独自拡張したTextBoxクラス
    /// </summary>
    public class MyTextBox : TextBox
    {
        private IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 読み取り専用を変更した時に、発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            // Read-only boxes leave the tab order, so the Enter navigation in MySubForm, which
            // visits tab stops only, skips them too; the colours come from ComConst.COLOR.
            if (this.ReadOnly == true)
            {
                this.BackColor  = ComConst.COLOR.NOT_EDITABLE;
                this.TabStop    = false;
            }
            else
            {
                this.BackColor  = ComConst.COLOR.EDITABLE;
                this.TabStop    = true;
            }
        }

        /// <summary>
        /// テキストボックスにフォーカスが入ったときに、発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_Enter(object sender, EventArgs e)
        {
            // Entering the box selects the whole text, so typing replaces it.
            this.SelectAll();
        }

        /// <summary>
        /// マウスクリックをした時発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Return、Escキー押下時に、文字を入力させないイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Multiline boxes keep Return so it can insert a line break.
            if (this.Multiline == true)
            {
                return;
            }

            if (e.KeyChar == (char)Keys.Return || e.KeyChar == (char)Keys.Escape)
            {
                // Marking the key press handled keeps the character from reaching the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// OnLostFocusをオーバーライド
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            // Reading Handle creates the window handle if needed; a zero context means no IME is
            // associated, and nothing is done.
            IntPtr hIMC = ImmGetContext(this.Handle);
            if (hIMC != IntPtr.Zero)
            {
                //変換候補一覧ウィンドウ非表示
                if (ImmGetOpenStatus(hIMC))
                {
                    // These two values are passed to ImmNotifyIME as the action and the index,
                    // with 0 as the value.
                    const int NI_SELECTCANDIDATESTR = 0x0015;
                    const int CPS_COMPLETE = 0x0001;
                    ImmNotifyIME(hIMC, NI_SELECTCANDIDATESTR, CPS_COMPLETE, 0);
                }
                // Each context obtained from ImmGetContext is released here, whether or not the
                // IME was open.
                ImmReleaseContext(this.Handle, hIMC);
            }

            // The base call comes last, so LostFocus handlers run after the IME has been notified.
            base.OnLostFocus(e);
        }

        /// <summary>
        /// リソース破棄
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IMEを抑制するのに必要なDLLインポート

        /// <summary>
        /// ウィンドウのIMEの情報を取得
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("Imm32.dll")]
        static extern IntPtr ImmGetContext(IntPtr hWnd);

        /// <summary>
        /// IMEの情報を取得
        /// </summary>
        /// <param name="hIMC"></param>
        /// <returns></returns>
        [DllImport("Imm32.dll")]
        static extern bool ImmGetOpenStatus(IntPtr hIMC);

        /// <summary>
        /// action値によって処理を行う
        /// </summary>
        /// <param name="hIMC"></param>
        /// <param name="dwAction"></param>
        /// <param name="dwIndex"></param>
        /// <param name="dwValue"></param>
        /// <returns></returns>
        [DllImport("Imm32.dll")]
        static extern bool ImmNotifyIME(IntPtr hIMC, int dwAction,
            int dwIndex, int dwValue);

        /// <summary>
        /// ウィンドウとIMEの情報を解除する
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="hIMC"></param>
        /// <returns></returns>
        [DllImport("Imm32.dll")]
        static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr hIMC);
        #endregion

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            //MyTextBox
            // 
            this.BackColor      = Color.MistyRose;
            this.BorderStyle    = BorderStyle.FixedSingle;

            // ◆◆◆コントロールの文字フォント、文字列の表示色、スクロールを指定◆◆◆
            this.Font           = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.ForeColor      = Color.FromArgb(64, 64, 64);
            this.ScrollBars     = System.Windows.Forms.ScrollBars.Both;

            // ◆◆◆イベントの発生源を指定◆◆◆
            this.MouseClick += this.MyTextBox_MouseClick;
            this.ReadOnlyChanged += this.MyTextBox_ReadOnlyChanged;
            this.Enter += this.MyTextBox_Enter;
            this.KeyPress += this.MyTextBox_KeyPress;
            this.ResumeLayout(false);
        }
    }
}
