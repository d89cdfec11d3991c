namespace ThanksLetter
{
    partial class FrmThanksLetterShokai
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblRaitenYMD = new AppUI.MyLabel();
            this.dtpRaitenYMDFrom = new AppUI.MyNullableDateTimePicker();
            this.lblKara = new AppUI.MyLabel();
            this.dtpRaitenYMDTo = new AppUI.MyNullableDateTimePicker();
            this.btnKensaku = new AppUI.MyButton();
            this.btnClear = new AppUI.MyButton();
            this.lblSokensu = new AppUI.MyLabel();
            this.lblTotalNum = new AppUI.MyLabel();
            this.dgvList = new AppUI.MyDataGridView();
            this.ColRaitenRirekiID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKokyakuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKokyakuSeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKokyakuKanaSeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKokyakuJusho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMainTantoUserSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplaySeikyuGaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnInsatsuPreview = new AppUI.MyButton();
            this.btnModoru = new AppUI.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRaitenYMD
            // 
            this.lblRaitenYMD.AutoSize = true;
            this.lblRaitenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblRaitenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRaitenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRaitenYMD.Location = new System.Drawing.Point(9, 48);
            this.lblRaitenYMD.Name = "lblRaitenYMD";
            this.lblRaitenYMD.Size = new System.Drawing.Size(44, 18);
            this.lblRaitenYMD.TabIndex = 10;
            this.lblRaitenYMD.Text = "来店日";
            // 
            // dtpRaitenYMDFrom
            // 
            this.dtpRaitenYMDFrom.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpRaitenYMDFrom.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtpRaitenYMDFrom.CalendarMonthBackground = System.Drawing.Color.White;
            this.dtpRaitenYMDFrom.CalendarTitleBackColor = System.Drawing.Color.LightPink;
            this.dtpRaitenYMDFrom.CalendarTitleForeColor = System.Drawing.Color.Crimson;
            this.dtpRaitenYMDFrom.CalendarTrailingForeColor = System.Drawing.Color.RoyalBlue;
            this.dtpRaitenYMDFrom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.dtpRaitenYMDFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRaitenYMDFrom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtpRaitenYMDFrom.Location = new System.Drawing.Point(59, 44);
            this.dtpRaitenYMDFrom.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpRaitenYMDFrom.Name = "dtpRaitenYMDFrom";
            this.dtpRaitenYMDFrom.NullDisplayLabel = "未設定";
            this.dtpRaitenYMDFrom.Size = new System.Drawing.Size(120, 25);
            this.dtpRaitenYMDFrom.TabIndex = 1;
            // 
            // lblKara
            // 
            this.lblKara.AutoSize = true;
            this.lblKara.BackColor = System.Drawing.Color.Transparent;
            this.lblKara.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKara.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKara.Location = new System.Drawing.Point(183, 48);
            this.lblKara.Name = "lblKara";
            this.lblKara.Size = new System.Drawing.Size(20, 18);
            this.lblKara.TabIndex = 11;
            this.lblKara.Text = "～";
            // 
            // dtpRaitenYMDTo
            // 
            this.dtpRaitenYMDTo.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpRaitenYMDTo.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtpRaitenYMDTo.CalendarMonthBackground = System.Drawing.Color.White;
            this.dtpRaitenYMDTo.CalendarTitleBackColor = System.Drawing.Color.LightPink;
            this.dtpRaitenYMDTo.CalendarTitleForeColor = System.Drawing.Color.Crimson;
            this.dtpRaitenYMDTo.CalendarTrailingForeColor = System.Drawing.Color.RoyalBlue;
            this.dtpRaitenYMDTo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.dtpRaitenYMDTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRaitenYMDTo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtpRaitenYMDTo.Location = new System.Drawing.Point(207, 44);
            this.dtpRaitenYMDTo.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpRaitenYMDTo.Name = "dtpRaitenYMDTo";
            this.dtpRaitenYMDTo.NullDisplayLabel = "未設定";
            this.dtpRaitenYMDTo.Size = new System.Drawing.Size(120, 25);
            this.dtpRaitenYMDTo.TabIndex = 2;
            // 
            // btnKensaku
            // 
            this.btnKensaku.BackColor = System.Drawing.Color.White;
            this.btnKensaku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnKensaku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnKensaku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnKensaku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKensaku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnKensaku.Location = new System.Drawing.Point(345, 43);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(100, 26);
            this.btnKensaku.TabIndex = 3;
            this.btnKensaku.Text = "検索";
            this.btnKensaku.UseVisualStyleBackColor = false;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnClear.Location = new System.Drawing.Point(451, 43);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 26);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblSokensu
            // 
            this.lblSokensu.AutoSize = true;
            this.lblSokensu.BackColor = System.Drawing.Color.Transparent;
            this.lblSokensu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSokensu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSokensu.Location = new System.Drawing.Point(9, 80);
            this.lblSokensu.Name = "lblSokensu";
            this.lblSokensu.Size = new System.Drawing.Size(56, 18);
            this.lblSokensu.TabIndex = 12;
            this.lblSokensu.Text = "総件数：";
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTotalNum.Location = new System.Drawing.Point(68, 80);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(50, 23);
            this.lblTotalNum.TabIndex = 13;
            this.lblTotalNum.Text = "lblTotalNum";
            this.lblTotalNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeColumns = false;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Crimson;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRaitenRirekiID,
            this.ColKokyakuID,
            this.ColDisplayRaitenYMD,
            this.ColDisplayKokyakuSeiMei,
            this.ColDisplayKokyakuKanaSeiMei,
            this.ColDisplayKokyakuJusho,
            this.ColMainTantoUserSei,
            this.ColDisplaySeikyuGaku});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.RoyalBlue;
            this.dgvList.Location = new System.Drawing.Point(6, 105);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Crimson;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(996, 393);
            this.dgvList.TabIndex = 5;
            // 
            // ColRaitenRirekiID
            // 
            this.ColRaitenRirekiID.DataPropertyName = "RaitenRirekiID";
            this.ColRaitenRirekiID.HeaderText = "RaitenRirekiID";
            this.ColRaitenRirekiID.Name = "ColRaitenRirekiID";
            this.ColRaitenRirekiID.ReadOnly = true;
            this.ColRaitenRirekiID.Visible = false;
            // 
            // ColKokyakuID
            // 
            this.ColKokyakuID.DataPropertyName = "KokyakuID";
            this.ColKokyakuID.HeaderText = "KokyakuID";
            this.ColKokyakuID.Name = "ColKokyakuID";
            this.ColKokyakuID.ReadOnly = true;
            this.ColKokyakuID.Visible = false;
            // 
            // ColDisplayRaitenYMD
            // 
            this.ColDisplayRaitenYMD.DataPropertyName = "DisplayRaitenYMD";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayRaitenYMD.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDisplayRaitenYMD.HeaderText = "来店日";
            this.ColDisplayRaitenYMD.Name = "ColDisplayRaitenYMD";
            this.ColDisplayRaitenYMD.ReadOnly = true;
            this.ColDisplayRaitenYMD.Width = 100;
            // 
            // ColDisplayKokyakuSeiMei
            // 
            this.ColDisplayKokyakuSeiMei.DataPropertyName = "DisplayKokyakuSeiMei";
            this.ColDisplayKokyakuSeiMei.HeaderText = "顧客名";
            this.ColDisplayKokyakuSeiMei.Name = "ColDisplayKokyakuSeiMei";
            this.ColDisplayKokyakuSeiMei.ReadOnly = true;
            this.ColDisplayKokyakuSeiMei.Width = 150;
            // 
            // ColDisplayKokyakuKanaSeiMei
            // 
            this.ColDisplayKokyakuKanaSeiMei.DataPropertyName = "DisplayKokyakuKanaSeiMei";
            this.ColDisplayKokyakuKanaSeiMei.HeaderText = "フリガナ";
            this.ColDisplayKokyakuKanaSeiMei.Name = "ColDisplayKokyakuKanaSeiMei";
            this.ColDisplayKokyakuKanaSeiMei.ReadOnly = true;
            this.ColDisplayKokyakuKanaSeiMei.Width = 170;
            // 
            // ColDisplayKokyakuJusho
            // 
            this.ColDisplayKokyakuJusho.DataPropertyName = "DisplayKokyakuJusho";
            this.ColDisplayKokyakuJusho.HeaderText = "住所";
            this.ColDisplayKokyakuJusho.Name = "ColDisplayKokyakuJusho";
            this.ColDisplayKokyakuJusho.ReadOnly = true;
            this.ColDisplayKokyakuJusho.Width = 340;
            // 
            // ColMainTantoUserSei
            // 
            this.ColMainTantoUserSei.DataPropertyName = "MainTantoUserSei";
            this.ColMainTantoUserSei.HeaderText = "メイン担当";
            this.ColMainTantoUserSei.Name = "ColMainTantoUserSei";
            this.ColMainTantoUserSei.ReadOnly = true;
            this.ColMainTantoUserSei.Width = 110;
            // 
            // ColDisplaySeikyuGaku
            // 
            this.ColDisplaySeikyuGaku.DataPropertyName = "DisplaySeikyuGaku";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDisplaySeikyuGaku.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDisplaySeikyuGaku.HeaderText = "請求額";
            this.ColDisplaySeikyuGaku.Name = "ColDisplaySeikyuGaku";
            this.ColDisplaySeikyuGaku.ReadOnly = true;
            this.ColDisplaySeikyuGaku.Width = 100;
            // 
            // btnInsatsuPreview
            // 
            this.btnInsatsuPreview.BackColor = System.Drawing.Color.White;
            this.btnInsatsuPreview.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnInsatsuPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnInsatsuPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnInsatsuPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsatsuPreview.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnInsatsuPreview.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnInsatsuPreview.Location = new System.Drawing.Point(882, 504);
            this.btnInsatsuPreview.Name = "btnInsatsuPreview";
            this.btnInsatsuPreview.Size = new System.Drawing.Size(120, 26);
            this.btnInsatsuPreview.TabIndex = 6;
            this.btnInsatsuPreview.Text = "印刷プレビュー";
            this.btnInsatsuPreview.UseVisualStyleBackColor = false;
            this.btnInsatsuPreview.Click += new System.EventHandler(this.btnInsatsuPreview_Click);
            // 
            // btnModoru
            // 
            this.btnModoru.BackColor = System.Drawing.Color.White;
            this.btnModoru.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnModoru.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnModoru.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnModoru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModoru.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnModoru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModoru.Location = new System.Drawing.Point(884, 5);
            this.btnModoru.Name = "btnModoru";
            this.btnModoru.Size = new System.Drawing.Size(120, 25);
            this.btnModoru.TabIndex = 7;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // FrmThanksLetterShokai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.btnModoru);
            this.Controls.Add(this.btnInsatsuPreview);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSokensu);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.dtpRaitenYMDTo);
            this.Controls.Add(this.lblKara);
            this.Controls.Add(this.dtpRaitenYMDFrom);
            this.Controls.Add(this.lblRaitenYMD);
            this.Name = "FrmThanksLetterShokai";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmThanksLetterShokai_Shown);
            this.Controls.SetChildIndex(this.lblRaitenYMD, 0);
            this.Controls.SetChildIndex(this.dtpRaitenYMDFrom, 0);
            this.Controls.SetChildIndex(this.lblKara, 0);
            this.Controls.SetChildIndex(this.dtpRaitenYMDTo, 0);
            this.Controls.SetChildIndex(this.btnKensaku, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.lblSokensu, 0);
            this.Controls.SetChildIndex(this.lblTotalNum, 0);
            this.Controls.SetChildIndex(this.dgvList, 0);
            this.Controls.SetChildIndex(this.btnInsatsuPreview, 0);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyLabel lblRaitenYMD;
        private AppUI.MyNullableDateTimePicker dtpRaitenYMDFrom;
        private AppUI.MyLabel lblKara;
        private AppUI.MyNullableDateTimePicker dtpRaitenYMDTo;
        private AppUI.MyButton btnKensaku;
        private AppUI.MyButton btnClear;
        private AppUI.MyLabel lblSokensu;
        private AppUI.MyLabel lblTotalNum;
        private AppUI.MyDataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRaitenRirekiID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKokyakuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKokyakuSeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKokyakuKanaSeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKokyakuJusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMainTantoUserSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplaySeikyuGaku;
        private AppUI.MyButton btnInsatsuPreview;
        private AppUI.MyButton btnModoru;
    }
}
