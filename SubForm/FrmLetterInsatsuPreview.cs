/*
 * A dialog with a bordered panel and a close button that, once first shown, sets the class and
 * form names the base form uses, moves focus to the close button, runs Init, posts a base message
 * that the feature is unavailable in the demo, and then marks itself ready. Closing clears that
 * message before the form closes. Both handlers send any exception to OutputFatalErrorMessage,
 * tagged with the handler's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AppUI;
using AppDB;
using ComUtil;
using AppUtil;
using AppSession;

namespace SubForm
{
    public class FrmLetterInsatsuPreview : AppUI.MySubForm
    {
        // クラス名
        private const string CLASS_NAME = "FrmLetterInsatsuPreview";

        // フォーム名
        private const string FORM_NAME = "レター印刷プレビューダイアログ";

        #region 画面設計初期化対象

        private System.ComponentModel.IContainer components;

        private AppUI.MyPanel pnlHagaki;

        private AppUI.MyButton btnTojiru;

        #endregion

        public FrmLetterInsatsuPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォーム初回表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLetterInsatsuPreview_Shown(System.Object sender, System.EventArgs e)
        {
            // An exception here, including one from Init, skips the rest of this block, so IsReady
            // is never set.
            try
            {
                // 自クラス名／自フォーム名の生成
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // 閉じるボタンにフォーカスを移します。
                btnTojiru.Focus();

                // 初期データ取得
                // ---初期化処理に失敗した場合ここで中断
                if (!this.Init()) return;

                this.SetBaseMessage("この機能はデモ版では使えません。");

                // Set last, so IsReady stays unset if Init returns false or any earlier step
                // throws.
                this.IsReady = true;    // ここまできたらロード完了
            }
            catch (Exception ex)
            {
                // 致命的なエラー発生
                this.OutputFatalErrorMessage("FrmLetterInsatsuPreview_Shown", ex);

            }
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTojiru_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Removes the message posted in the Shown handler before the form closes.
                this.ClearBaseMessage();

                // 閉じる
                Close();
            }
            catch (Exception ex)
            {
                // 致命的なエラー発生
                this.OutputFatalErrorMessage("btnTojiru_Click", ex);
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns></returns>
        private bool Init()
        {
            // Init has no checks, so the Shown handler always continues past its early return.
            return true;
        }




        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization, while
            // the base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHagaki = new AppUI.MyPanel();
            this.btnTojiru = new AppUI.MyButton();
            this.SuspendLayout();
            // 
            // pnlHagaki
            // 
            this.pnlHagaki.BackColor = System.Drawing.Color.Transparent;
            this.pnlHagaki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHagaki.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlHagaki.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlHagaki.Location = new System.Drawing.Point(15, 41);
            this.pnlHagaki.Name = "pnlHagaki";
            this.pnlHagaki.Size = new System.Drawing.Size(394, 586);
            this.pnlHagaki.TabIndex = 3;
            // 
            // btnTojiru
            // 
            this.btnTojiru.BackColor = System.Drawing.Color.White;
            this.btnTojiru.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTojiru.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnTojiru.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnTojiru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTojiru.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTojiru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnTojiru.Location = new System.Drawing.Point(320, 5);
            this.btnTojiru.Name = "btnTojiru";
            this.btnTojiru.Size = new System.Drawing.Size(100, 26);
            this.btnTojiru.TabIndex = 1;
            this.btnTojiru.Text = "閉じる";
            this.btnTojiru.UseVisualStyleBackColor = false;
            this.btnTojiru.Click += new System.EventHandler(this.btnTojiru_Click);
            // 
            // FrmLetterInsatsuPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 701);
            this.Controls.Add(this.btnTojiru);
            this.Controls.Add(this.pnlHagaki);
            this.Name = CLASS_NAME;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmLetterInsatsuPreview_Shown);
            this.Controls.SetChildIndex(this.pnlHagaki, 0);
            this.Controls.SetChildIndex(this.btnTojiru, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
