namespace Login
{
    partial class FrmLogin
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.lblLoginID = new AppUI.MyLabel();
            this.txtLoginID = new AppUI.MyTextBox();
            this.txtLoginPassword = new AppUI.MyTextBox();
            this.lblLoginPassword = new AppUI.MyLabel();
            this.btnLogin = new AppUI.MyButton();
            this.pnlLogin = new AppUI.MyPanel();
            this.pnlLogoImage = new AppUI.MyPanel();
            this.btnEnd = new AppUI.MyButton();
            this.myPanel1 = new AppUI.MyPanel();
            this.lnkPasswordHenko = new AppUI.MyLinkLabel();
            this.pnlLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLoginID
            // 
            this.lblLoginID.AutoSize = true;
            this.lblLoginID.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLoginID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLoginID.Location = new System.Drawing.Point(49, 200);
            this.lblLoginID.Name = "lblLoginID";
            this.lblLoginID.Size = new System.Drawing.Size(80, 18);
            this.lblLoginID.TabIndex = 0;
            this.lblLoginID.Text = "ユーザーＩＤ";
            // 
            // txtLoginID
            // 
            this.txtLoginID.BackColor = System.Drawing.Color.MistyRose;
            this.txtLoginID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoginID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLoginID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtLoginID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLoginID.Location = new System.Drawing.Point(138, 198);
            this.txtLoginID.MaxLength = 10;
            this.txtLoginID.Name = "txtLoginID";
            this.txtLoginID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLoginID.Size = new System.Drawing.Size(225, 25);
            this.txtLoginID.TabIndex = 1;
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.BackColor = System.Drawing.Color.MistyRose;
            this.txtLoginPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoginPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLoginPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtLoginPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLoginPassword.Location = new System.Drawing.Point(138, 229);
            this.txtLoginPassword.MaxLength = 10;
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '*';
            this.txtLoginPassword.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLoginPassword.Size = new System.Drawing.Size(225, 25);
            this.txtLoginPassword.TabIndex = 2;
            // 
            // lblLoginPassword
            // 
            this.lblLoginPassword.AutoSize = true;
            this.lblLoginPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLoginPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLoginPassword.Location = new System.Drawing.Point(61, 231);
            this.lblLoginPassword.Name = "lblLoginPassword";
            this.lblLoginPassword.Size = new System.Drawing.Size(68, 18);
            this.lblLoginPassword.TabIndex = 2;
            this.lblLoginPassword.Text = "パスワード";
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.White;
            this.btnLogin.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.btnLogin.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnLogin.Location = new System.Drawing.Point(192, 270);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 28);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "ログイン";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // pnlLogin
            // 
            this.pnlLogin.BackColor = System.Drawing.Color.LightGray;
            this.pnlLogin.Controls.Add(this.pnlLogoImage);
            this.pnlLogin.Controls.Add(this.txtLoginID);
            this.pnlLogin.Controls.Add(this.btnLogin);
            this.pnlLogin.Controls.Add(this.lblLoginID);
            this.pnlLogin.Controls.Add(this.txtLoginPassword);
            this.pnlLogin.Controls.Add(this.lblLoginPassword);
            this.pnlLogin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlLogin.Location = new System.Drawing.Point(276, 100);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(480, 320);
            this.pnlLogin.TabIndex = 5;
            // 
            // pnlLogoImage
            // 
            this.pnlLogoImage.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogoImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLogoImage.BackgroundImage")));
            this.pnlLogoImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlLogoImage.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlLogoImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlLogoImage.Location = new System.Drawing.Point(71, 30);
            this.pnlLogoImage.Name = "pnlLogoImage";
            this.pnlLogoImage.Size = new System.Drawing.Size(320, 140);
            this.pnlLogoImage.TabIndex = 4;
            // 
            // btnEnd
            // 
            this.btnEnd.BackColor = System.Drawing.Color.White;
            this.btnEnd.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnEnd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnEnd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnd.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnEnd.Location = new System.Drawing.Point(924, 5);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(80, 25);
            this.btnEnd.TabIndex = 5;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = false;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.myPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myPanel1.Location = new System.Drawing.Point(570, 426);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(150, 18);
            this.myPanel1.TabIndex = 6;
            // 
            // lnkPasswordHenko
            // 
            this.lnkPasswordHenko.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lnkPasswordHenko.AutoSize = true;
            this.lnkPasswordHenko.BackColor = System.Drawing.Color.Transparent;
            this.lnkPasswordHenko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkPasswordHenko.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lnkPasswordHenko.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lnkPasswordHenko.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkPasswordHenko.Location = new System.Drawing.Point(436, 426);
            this.lnkPasswordHenko.Name = "lnkPasswordHenko";
            this.lnkPasswordHenko.Size = new System.Drawing.Size(92, 18);
            this.lnkPasswordHenko.TabIndex = 4;
            this.lnkPasswordHenko.TabStop = true;
            this.lnkPasswordHenko.Text = "パスワード変更";
            this.lnkPasswordHenko.VisitedLinkColor = System.Drawing.Color.DarkMagenta;
            this.lnkPasswordHenko.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPasswordHenko_LinkClicked);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.lnkPasswordHenko);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.pnlLogin);
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmLogin_Shown);
            this.Controls.SetChildIndex(this.pnlLogin, 0);
            this.Controls.SetChildIndex(this.btnEnd, 0);
            this.Controls.SetChildIndex(this.myPanel1, 0);
            this.Controls.SetChildIndex(this.lnkPasswordHenko, 0);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyLabel lblLoginID;
        private AppUI.MyTextBox txtLoginID;
        private AppUI.MyTextBox txtLoginPassword;
        private AppUI.MyLabel lblLoginPassword;
        private AppUI.MyButton btnLogin;
        private AppUI.MyPanel pnlLogin;
        private AppUI.MyButton btnEnd;
        private AppUI.MyPanel pnlLogoImage;
        private AppUI.MyPanel myPanel1;
        private AppUI.MyLinkLabel lnkPasswordHenko;
    }
}
