namespace Menu
{
    partial class FrmMenu
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合 true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            this.btnLogout = new AppUI.MyButton();
            this.btnRaitenNyuryoku = new AppUI.MyButton();
            this.btnKokyaku = new AppUI.MyButton();
            this.btnUser = new AppUI.MyButton();
            this.btnPosition = new AppUI.MyButton();
            this.btnRyokin = new AppUI.MyButton();
            this.btnEnd = new AppUI.MyButton();
            this.btnThanksLetterShokai = new AppUI.MyButton();
            this.pnlIcon = new AppUI.MyPanel();
            this.btnShokiIko = new AppUI.MyButton();
            this.btnTenpo = new AppUI.MyButton();
            this.btnTantoRirekiShokai = new AppUI.MyButton();
            this.grbKanri = new AppUI.MyGroupBox();
            this.grbShokai = new AppUI.MyGroupBox();
            this.grbGyomu = new AppUI.MyGroupBox();
            this.btnShiireNyuryoku = new AppUI.MyButton();
            this.grbKanri.SuspendLayout();
            this.grbShokai.SuspendLayout();
            this.grbGyomu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLogout
            // 
            this.btnLogout.BackColor = System.Drawing.Color.White;
            this.btnLogout.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnLogout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnLogout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogout.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLogout.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnLogout.Location = new System.Drawing.Point(924, 5);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(80, 25);
            this.btnLogout.TabIndex = 11;
            this.btnLogout.Text = "ログアウト";
            this.btnLogout.UseVisualStyleBackColor = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // btnRaitenNyuryoku
            // 
            this.btnRaitenNyuryoku.BackColor = System.Drawing.Color.White;
            this.btnRaitenNyuryoku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnRaitenNyuryoku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnRaitenNyuryoku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnRaitenNyuryoku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaitenNyuryoku.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRaitenNyuryoku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnRaitenNyuryoku.Location = new System.Drawing.Point(6, 42);
            this.btnRaitenNyuryoku.Name = "btnRaitenNyuryoku";
            this.btnRaitenNyuryoku.Size = new System.Drawing.Size(200, 30);
            this.btnRaitenNyuryoku.TabIndex = 1;
            this.btnRaitenNyuryoku.Text = "来店入力";
            this.btnRaitenNyuryoku.UseVisualStyleBackColor = false;
            this.btnRaitenNyuryoku.Click += new System.EventHandler(this.btnRaitenNyuryoku_Click);
            // 
            // btnKokyaku
            // 
            this.btnKokyaku.BackColor = System.Drawing.Color.White;
            this.btnKokyaku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnKokyaku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnKokyaku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnKokyaku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKokyaku.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKokyaku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnKokyaku.Location = new System.Drawing.Point(6, 42);
            this.btnKokyaku.Name = "btnKokyaku";
            this.btnKokyaku.Size = new System.Drawing.Size(200, 30);
            this.btnKokyaku.TabIndex = 5;
            this.btnKokyaku.Text = "顧 \u3000 客";
            this.btnKokyaku.UseVisualStyleBackColor = false;
            this.btnKokyaku.Click += new System.EventHandler(this.btnKokyaku_Click);
            // 
            // btnUser
            // 
            this.btnUser.BackColor = System.Drawing.Color.White;
            this.btnUser.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUser.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUser.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUser.Location = new System.Drawing.Point(6, 137);
            this.btnUser.Name = "btnUser";
            this.btnUser.Size = new System.Drawing.Size(200, 30);
            this.btnUser.TabIndex = 7;
            this.btnUser.Text = "ユーザー・スタッフ";
            this.btnUser.UseVisualStyleBackColor = false;
            this.btnUser.Click += new System.EventHandler(this.btnUser_Click);
            // 
            // btnPosition
            // 
            this.btnPosition.BackColor = System.Drawing.Color.White;
            this.btnPosition.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPosition.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnPosition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPosition.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPosition.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnPosition.Location = new System.Drawing.Point(6, 182);
            this.btnPosition.Name = "btnPosition";
            this.btnPosition.Size = new System.Drawing.Size(200, 30);
            this.btnPosition.TabIndex = 8;
            this.btnPosition.Text = "ポジション";
            this.btnPosition.UseVisualStyleBackColor = false;
            this.btnPosition.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // btnRyokin
            // 
            this.btnRyokin.BackColor = System.Drawing.Color.White;
            this.btnRyokin.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnRyokin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnRyokin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnRyokin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRyokin.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRyokin.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnRyokin.Location = new System.Drawing.Point(6, 90);
            this.btnRyokin.Name = "btnRyokin";
            this.btnRyokin.Size = new System.Drawing.Size(200, 30);
            this.btnRyokin.TabIndex = 6;
            this.btnRyokin.Text = "料 \u3000 金";
            this.btnRyokin.UseVisualStyleBackColor = false;
            this.btnRyokin.Click += new System.EventHandler(this.btnRyokin_Click);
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
            this.btnEnd.Location = new System.Drawing.Point(839, 5);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(80, 25);
            this.btnEnd.TabIndex = 12;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = false;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnThanksLetterShokai
            // 
            this.btnThanksLetterShokai.BackColor = System.Drawing.Color.White;
            this.btnThanksLetterShokai.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnThanksLetterShokai.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnThanksLetterShokai.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnThanksLetterShokai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThanksLetterShokai.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnThanksLetterShokai.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnThanksLetterShokai.Location = new System.Drawing.Point(6, 42);
            this.btnThanksLetterShokai.Name = "btnThanksLetterShokai";
            this.btnThanksLetterShokai.Size = new System.Drawing.Size(200, 30);
            this.btnThanksLetterShokai.TabIndex = 3;
            this.btnThanksLetterShokai.Text = "サンクスレター照会";
            this.btnThanksLetterShokai.UseVisualStyleBackColor = false;
            this.btnThanksLetterShokai.Click += new System.EventHandler(this.btnThanksLetterShokai_Click);
            // 
            // pnlIcon
            // 
            this.pnlIcon.BackColor = System.Drawing.Color.Transparent;
            this.pnlIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlIcon.BackgroundImage")));
            this.pnlIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlIcon.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlIcon.Location = new System.Drawing.Point(924, 450);
            this.pnlIcon.Name = "pnlIcon";
            this.pnlIcon.Size = new System.Drawing.Size(64, 64);
            this.pnlIcon.TabIndex = 9;
            this.pnlIcon.DoubleClick += new System.EventHandler(this.pnlIcon_DoubleClick);
            // 
            // btnShokiIko
            // 
            this.btnShokiIko.BackColor = System.Drawing.Color.White;
            this.btnShokiIko.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnShokiIko.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnShokiIko.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnShokiIko.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShokiIko.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShokiIko.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnShokiIko.Location = new System.Drawing.Point(680, 450);
            this.btnShokiIko.Name = "btnShokiIko";
            this.btnShokiIko.Size = new System.Drawing.Size(200, 30);
            this.btnShokiIko.TabIndex = 10;
            this.btnShokiIko.Text = "初期移行・一括取込";
            this.btnShokiIko.UseVisualStyleBackColor = false;
            this.btnShokiIko.Click += new System.EventHandler(this.btnShokiIko_Click);
            // 
            // btnTenpo
            // 
            this.btnTenpo.BackColor = System.Drawing.Color.White;
            this.btnTenpo.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTenpo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnTenpo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnTenpo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTenpo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTenpo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnTenpo.Location = new System.Drawing.Point(6, 229);
            this.btnTenpo.Name = "btnTenpo";
            this.btnTenpo.Size = new System.Drawing.Size(200, 30);
            this.btnTenpo.TabIndex = 9;
            this.btnTenpo.Text = "店 \u3000 舗";
            this.btnTenpo.UseVisualStyleBackColor = false;
            this.btnTenpo.Click += new System.EventHandler(this.btnTenpo_Click);
            // 
            // btnTantoRirekiShokai
            // 
            this.btnTantoRirekiShokai.BackColor = System.Drawing.Color.White;
            this.btnTantoRirekiShokai.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTantoRirekiShokai.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnTantoRirekiShokai.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnTantoRirekiShokai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTantoRirekiShokai.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTantoRirekiShokai.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnTantoRirekiShokai.Location = new System.Drawing.Point(6, 90);
            this.btnTantoRirekiShokai.Name = "btnTantoRirekiShokai";
            this.btnTantoRirekiShokai.Size = new System.Drawing.Size(200, 30);
            this.btnTantoRirekiShokai.TabIndex = 4;
            this.btnTantoRirekiShokai.Text = "担当履歴照会";
            this.btnTantoRirekiShokai.UseVisualStyleBackColor = false;
            this.btnTantoRirekiShokai.Click += new System.EventHandler(this.btnTantoRirekiShokai_Click);
            // 
            // grbKanri
            // 
            this.grbKanri.BackColor = System.Drawing.Color.Transparent;
            this.grbKanri.BorderColor = System.Drawing.Color.DarkGray;
            this.grbKanri.Controls.Add(this.btnKokyaku);
            this.grbKanri.Controls.Add(this.btnUser);
            this.grbKanri.Controls.Add(this.btnTenpo);
            this.grbKanri.Controls.Add(this.btnPosition);
            this.grbKanri.Controls.Add(this.btnRyokin);
            this.grbKanri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grbKanri.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbKanri.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grbKanri.Location = new System.Drawing.Point(674, 121);
            this.grbKanri.Name = "grbKanri";
            this.grbKanri.Size = new System.Drawing.Size(212, 275);
            this.grbKanri.TabIndex = 5;
            this.grbKanri.TabStop = false;
            this.grbKanri.Text = "管理";
            // 
            // grbShokai
            // 
            this.grbShokai.BackColor = System.Drawing.Color.Transparent;
            this.grbShokai.BorderColor = System.Drawing.Color.DarkGray;
            this.grbShokai.Controls.Add(this.btnThanksLetterShokai);
            this.grbShokai.Controls.Add(this.btnTantoRirekiShokai);
            this.grbShokai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grbShokai.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbShokai.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grbShokai.Location = new System.Drawing.Point(396, 121);
            this.grbShokai.Name = "grbShokai";
            this.grbShokai.Size = new System.Drawing.Size(212, 138);
            this.grbShokai.TabIndex = 3;
            this.grbShokai.TabStop = false;
            this.grbShokai.Text = "照会";
            // 
            // grbGyomu
            // 
            this.grbGyomu.BackColor = System.Drawing.Color.Transparent;
            this.grbGyomu.BorderColor = System.Drawing.Color.DarkGray;
            this.grbGyomu.Controls.Add(this.btnShiireNyuryoku);
            this.grbGyomu.Controls.Add(this.btnRaitenNyuryoku);
            this.grbGyomu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grbGyomu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grbGyomu.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grbGyomu.Location = new System.Drawing.Point(118, 121);
            this.grbGyomu.Name = "grbGyomu";
            this.grbGyomu.Size = new System.Drawing.Size(212, 138);
            this.grbGyomu.TabIndex = 1;
            this.grbGyomu.TabStop = false;
            this.grbGyomu.Text = "業務";
            // 
            // btnShiireNyuryoku
            // 
            this.btnShiireNyuryoku.BackColor = System.Drawing.Color.White;
            this.btnShiireNyuryoku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnShiireNyuryoku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnShiireNyuryoku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnShiireNyuryoku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShiireNyuryoku.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShiireNyuryoku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnShiireNyuryoku.Location = new System.Drawing.Point(6, 90);
            this.btnShiireNyuryoku.Name = "btnShiireNyuryoku";
            this.btnShiireNyuryoku.Size = new System.Drawing.Size(200, 30);
            this.btnShiireNyuryoku.TabIndex = 2;
            this.btnShiireNyuryoku.Text = "仕入入力";
            this.btnShiireNyuryoku.UseVisualStyleBackColor = false;
            this.btnShiireNyuryoku.Click += new System.EventHandler(this.btnShiireNyuryoku_Click);
            // 
            // FrmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.grbGyomu);
            this.Controls.Add(this.btnShokiIko);
            this.Controls.Add(this.grbShokai);
            this.Controls.Add(this.grbKanri);
            this.Controls.Add(this.pnlIcon);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnLogout);
            this.Name = "FrmMenu";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmMenu_Shown);
            this.Controls.SetChildIndex(this.btnLogout, 0);
            this.Controls.SetChildIndex(this.btnEnd, 0);
            this.Controls.SetChildIndex(this.pnlIcon, 0);
            this.Controls.SetChildIndex(this.grbKanri, 0);
            this.Controls.SetChildIndex(this.grbShokai, 0);
            this.Controls.SetChildIndex(this.btnShokiIko, 0);
            this.Controls.SetChildIndex(this.grbGyomu, 0);
            this.grbKanri.ResumeLayout(false);
            this.grbShokai.ResumeLayout(false);
            this.grbGyomu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AppUI.MyButton btnLogout;
        private AppUI.MyButton btnRaitenNyuryoku;
        private AppUI.MyButton btnKokyaku;
        private AppUI.MyButton btnUser;
        private AppUI.MyButton btnPosition;
        private AppUI.MyButton btnRyokin;
        private AppUI.MyButton btnEnd;
        private AppUI.MyButton btnThanksLetterShokai;
        private AppUI.MyPanel pnlIcon;
        private AppUI.MyButton btnShokiIko;
        private AppUI.MyButton btnTenpo;
        private AppUI.MyButton btnTantoRirekiShokai;
        private AppUI.MyGroupBox grbKanri;
        private AppUI.MyGroupBox grbShokai;
        private AppUI.MyGroupBox grbGyomu;
        private AppUI.MyButton btnShiireNyuryoku;
    }
}
