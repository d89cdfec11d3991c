namespace AppUI
{
    partial class MySubForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// リソース破棄
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MySubForm));
            this.pnlBaseFooter = new AppUI.MyPanel();
            this.lblBaseMessage2 = new AppUI.MyLabel();
            this.lblBaseMessage1 = new AppUI.MyLabel();
            this.pnlBaseHeader = new AppUI.MyPanel();
            this.lblBaseFormName = new AppUI.MyLabel();
            this.pnlBaseFooter.SuspendLayout();
            this.pnlBaseHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBaseFooter
            // 
            this.pnlBaseFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBaseFooter.BackColor = System.Drawing.Color.LightGray;
            this.pnlBaseFooter.Controls.Add(this.lblBaseMessage2);
            this.pnlBaseFooter.Controls.Add(this.lblBaseMessage1);
            this.pnlBaseFooter.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlBaseFooter.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlBaseFooter.Location = new System.Drawing.Point(0, 380);
            this.pnlBaseFooter.Name = "pnlBaseFooter";
            this.pnlBaseFooter.Size = new System.Drawing.Size(640, 80);
            this.pnlBaseFooter.TabIndex = 0;
            // 
            // lblBaseMessage2
            // 
            this.lblBaseMessage2.AutoSize = true;
            this.lblBaseMessage2.BackColor = System.Drawing.Color.Transparent;
            this.lblBaseMessage2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaseMessage2.ForeColor = System.Drawing.Color.FromArgb(255, 80, 128);
            this.lblBaseMessage2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBaseMessage2.Location = new System.Drawing.Point(12, 37);
            this.lblBaseMessage2.Name = "lblBaseMessage2";
            this.lblBaseMessage2.Size = new System.Drawing.Size(165, 18);
            this.lblBaseMessage2.TabIndex = 3;
            this.lblBaseMessage2.Text = "lblBaseBottomMessage2";
            // 
            // lblBaseMessage1
            // 
            this.lblBaseMessage1.AutoSize = true;
            this.lblBaseMessage1.BackColor = System.Drawing.Color.Transparent;
            this.lblBaseMessage1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaseMessage1.ForeColor = System.Drawing.Color.FromArgb(255, 80, 128);
            this.lblBaseMessage1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBaseMessage1.Location = new System.Drawing.Point(12, 12);
            this.lblBaseMessage1.Name = "lblBaseMessage1";
            this.lblBaseMessage1.Size = new System.Drawing.Size(165, 18);
            this.lblBaseMessage1.TabIndex = 2;
            this.lblBaseMessage1.Text = "lblBaseBottomMessage1";
            // 
            // pnlBaseHeader
            // 
            this.pnlBaseHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnlBaseHeader.Controls.Add(this.lblBaseFormName);
            this.pnlBaseHeader.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlBaseHeader.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnlBaseHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseHeader.Name = "pnlBaseHeader";
            this.pnlBaseHeader.Size = new System.Drawing.Size(640, 35);
            this.pnlBaseHeader.TabIndex = 2;
            // 
            // lblBaseFormName
            // 
            this.lblBaseFormName.AutoSize = true;
            this.lblBaseFormName.BackColor = System.Drawing.Color.Transparent;
            this.lblBaseFormName.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaseFormName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblBaseFormName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBaseFormName.Location = new System.Drawing.Point(12, 8);
            this.lblBaseFormName.Name = "lblBaseFormName";
            this.lblBaseFormName.Size = new System.Drawing.Size(125, 18);
            this.lblBaseFormName.TabIndex = 1;
            this.lblBaseFormName.Text = "lblBaseFormName";
            // 
            // MySubForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 442);
            this.Controls.Add(this.pnlBaseHeader);
            this.Controls.Add(this.pnlBaseFooter);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MySubForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MySubForm";
            this.Shown += new System.EventHandler(this.MySubForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MySubForm_KeyDown);
            this.pnlBaseFooter.ResumeLayout(false);
            this.pnlBaseFooter.PerformLayout();
            this.pnlBaseHeader.ResumeLayout(false);
            this.pnlBaseHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        private MyPanel pnlBaseFooter;
        private MyLabel lblBaseMessage2;
        private MyLabel lblBaseMessage1;
        private MyPanel pnlBaseHeader;
        private MyLabel lblBaseFormName;
    }
}
