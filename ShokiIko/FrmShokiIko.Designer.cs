namespace ShokiIko
{
    partial class FrmShokiIko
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCSVTorikomi = new AppUI.MyButton();
            this.txtCSVFilePath = new AppUI.MyTextBox();
            this.btnModoru = new AppUI.MyButton();
            this.dgvList = new AppUI.MyDataGridView();
            this.ColRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKariKokyakuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeikyuGaku = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColErrorMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalNum = new AppUI.MyLabel();
            this.lblSokensu = new AppUI.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCSVTorikomi
            // 
            this.btnCSVTorikomi.BackColor = System.Drawing.Color.White;
            this.btnCSVTorikomi.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnCSVTorikomi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnCSVTorikomi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnCSVTorikomi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSVTorikomi.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCSVTorikomi.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnCSVTorikomi.Location = new System.Drawing.Point(656, 52);
            this.btnCSVTorikomi.Name = "btnCSVTorikomi";
            this.btnCSVTorikomi.Size = new System.Drawing.Size(100, 26);
            this.btnCSVTorikomi.TabIndex = 2;
            this.btnCSVTorikomi.Text = "CSV取込";
            this.btnCSVTorikomi.UseVisualStyleBackColor = false;
            this.btnCSVTorikomi.Click += new System.EventHandler(this.btnCSVTorikomi_Click);
            // 
            // txtCSVFilePath
            // 
            this.txtCSVFilePath.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.txtCSVFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSVFilePath.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCSVFilePath.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtCSVFilePath.Location = new System.Drawing.Point(12, 52);
            this.txtCSVFilePath.Name = "txtCSVFilePath";
            this.txtCSVFilePath.ReadOnly = true;
            this.txtCSVFilePath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCSVFilePath.Size = new System.Drawing.Size(638, 25);
            this.txtCSVFilePath.TabIndex = 1;
            this.txtCSVFilePath.TabStop = false;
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
            this.btnModoru.TabIndex = 4;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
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
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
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
            this.ColRaitenYMD,
            this.ColKariKokyakuID,
            this.ColSei,
            this.ColMei,
            this.ColSeikyuGaku,
            this.ColCheck,
            this.ColErrorMessage});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.RoyalBlue;
            this.dgvList.Location = new System.Drawing.Point(10, 111);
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
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Crimson;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(994, 423);
            this.dgvList.TabIndex = 3;
            // 
            // ColRaitenYMD
            // 
            this.ColRaitenYMD.DataPropertyName = "RaitenYMD";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColRaitenYMD.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColRaitenYMD.Frozen = true;
            this.ColRaitenYMD.HeaderText = "来店日";
            this.ColRaitenYMD.Name = "ColRaitenYMD";
            this.ColRaitenYMD.ReadOnly = true;
            this.ColRaitenYMD.Width = 80;
            // 
            // ColKariKokyakuID
            // 
            this.ColKariKokyakuID.DataPropertyName = "KariKokyakuID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColKariKokyakuID.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColKariKokyakuID.Frozen = true;
            this.ColKariKokyakuID.HeaderText = "仮顧客ＩＤ";
            this.ColKariKokyakuID.Name = "ColKariKokyakuID";
            this.ColKariKokyakuID.ReadOnly = true;
            // 
            // ColSei
            // 
            this.ColSei.DataPropertyName = "Sei";
            this.ColSei.Frozen = true;
            this.ColSei.HeaderText = "姓";
            this.ColSei.Name = "ColSei";
            this.ColSei.ReadOnly = true;
            // 
            // ColMei
            // 
            this.ColMei.DataPropertyName = "Mei";
            this.ColMei.Frozen = true;
            this.ColMei.HeaderText = "名";
            this.ColMei.Name = "ColMei";
            this.ColMei.ReadOnly = true;
            // 
            // ColSeikyuGaku
            // 
            this.ColSeikyuGaku.DataPropertyName = "SeikyuGaku";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSeikyuGaku.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColSeikyuGaku.Frozen = true;
            this.ColSeikyuGaku.HeaderText = "請求額";
            this.ColSeikyuGaku.Name = "ColSeikyuGaku";
            this.ColSeikyuGaku.ReadOnly = true;
            // 
            // ColCheck
            // 
            this.ColCheck.DataPropertyName = "Check";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColCheck.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColCheck.HeaderText = "チェック";
            this.ColCheck.Name = "ColCheck";
            this.ColCheck.ReadOnly = true;
            this.ColCheck.Width = 80;
            // 
            // ColErrorMessage
            // 
            this.ColErrorMessage.DataPropertyName = "ErrorMessage";
            this.ColErrorMessage.HeaderText = "エラーメッセージ";
            this.ColErrorMessage.Name = "ColErrorMessage";
            this.ColErrorMessage.ReadOnly = true;
            this.ColErrorMessage.Width = 1000;
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalNum.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblTotalNum.Location = new System.Drawing.Point(71, 88);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(50, 23);
            this.lblTotalNum.TabIndex = 66;
            this.lblTotalNum.Text = "lblTotalNum";
            this.lblTotalNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSokensu
            // 
            this.lblSokensu.AutoSize = true;
            this.lblSokensu.BackColor = System.Drawing.Color.Transparent;
            this.lblSokensu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSokensu.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblSokensu.Location = new System.Drawing.Point(12, 88);
            this.lblSokensu.Name = "lblSokensu";
            this.lblSokensu.Size = new System.Drawing.Size(56, 18);
            this.lblSokensu.TabIndex = 65;
            this.lblSokensu.Text = "総件数：";
            // 
            // FrmShokiIko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSokensu);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnModoru);
            this.Controls.Add(this.btnCSVTorikomi);
            this.Controls.Add(this.txtCSVFilePath);
            this.Name = "FrmShokiIko";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmShokiIko_Shown);
            this.Controls.SetChildIndex(this.txtCSVFilePath, 0);
            this.Controls.SetChildIndex(this.btnCSVTorikomi, 0);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            this.Controls.SetChildIndex(this.dgvList, 0);
            this.Controls.SetChildIndex(this.lblSokensu, 0);
            this.Controls.SetChildIndex(this.lblTotalNum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyButton btnCSVTorikomi;
        private AppUI.MyTextBox txtCSVFilePath;
        private AppUI.MyButton btnModoru;
        private AppUI.MyDataGridView dgvList;
        private AppUI.MyLabel lblTotalNum;
        private AppUI.MyLabel lblSokensu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKariKokyakuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeikyuGaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColErrorMessage;
    }
}
