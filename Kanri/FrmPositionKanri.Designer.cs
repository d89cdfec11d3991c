namespace Kanri
{
    partial class FrmPositionKanri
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
            this.btnCSVShutsuryoku = new AppUI.MyButton();
            this.btnCSVTorikomi = new AppUI.MyButton();
            this.txtCSVFilePath = new AppUI.MyTextBox();
            this.btnClear = new AppUI.MyButton();
            this.lblTotalNum = new AppUI.MyLabel();
            this.lblSokensu = new AppUI.MyLabel();
            this.btnKensaku = new AppUI.MyButton();
            this.dgvList = new AppUI.MyDataGridView();
            this.ColMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTsusho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHyojiJun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanrishaFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKanrishaFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSakujoFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblHiraganaKatakana = new AppUI.MyLabel();
            this.lblMeishoTsusho = new AppUI.MyLabel();
            this.txtMeishoTsusho = new AppUI.MyTextBox();
            this.pnlEntry = new AppUI.MyPanel();
            this.lblEntry_Kanrisha = new AppUI.MyLabel();
            this.chbEntry_Kanrisha = new AppUI.MyCheckBox();
            this.txtEntry_PositionID = new AppUI.MyTextBox();
            this.lblEntry_PositionID = new AppUI.MyLabel();
            this.txtEntry_HyojiJun = new AppUI.MyTextBox();
            this.lblEntry_HyojiJun = new AppUI.MyLabel();
            this.lblEntry_Tsusho = new AppUI.MyLabel();
            this.txtEntry_Tsusho = new AppUI.MyTextBox();
            this.lblEntry_InputError = new AppUI.MyLabel();
            this.btnSakujo = new AppUI.MyButton();
            this.btnHozon = new AppUI.MyButton();
            this.txtEntry_Meisho = new AppUI.MyTextBox();
            this.lblEntry_Meisho = new AppUI.MyLabel();
            this.btnShinkiTuika = new AppUI.MyButton();
            this.lblKanrishaOnly = new AppUI.MyLabel();
            this.chbKanrishaOnly = new AppUI.MyCheckBox();
            this.btnModoru = new AppUI.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCSVShutsuryoku
            // 
            this.btnCSVShutsuryoku.BackColor = System.Drawing.Color.White;
            this.btnCSVShutsuryoku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnCSVShutsuryoku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnCSVShutsuryoku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnCSVShutsuryoku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSVShutsuryoku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCSVShutsuryoku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnCSVShutsuryoku.Location = new System.Drawing.Point(539, 503);
            this.btnCSVShutsuryoku.Name = "btnCSVShutsuryoku";
            this.btnCSVShutsuryoku.Size = new System.Drawing.Size(100, 26);
            this.btnCSVShutsuryoku.TabIndex = 16;
            this.btnCSVShutsuryoku.Text = "CSV出力";
            this.btnCSVShutsuryoku.UseVisualStyleBackColor = false;
            this.btnCSVShutsuryoku.Click += new System.EventHandler(this.btnCSVShutsuryoku_Click);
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
            this.btnCSVTorikomi.Location = new System.Drawing.Point(422, 504);
            this.btnCSVTorikomi.Name = "btnCSVTorikomi";
            this.btnCSVTorikomi.Size = new System.Drawing.Size(100, 26);
            this.btnCSVTorikomi.TabIndex = 15;
            this.btnCSVTorikomi.Text = "CSV取込";
            this.btnCSVTorikomi.UseVisualStyleBackColor = false;
            this.btnCSVTorikomi.Click += new System.EventHandler(this.btnCSVTorikomi_Click);
            // 
            // txtCSVFilePath
            // 
            this.txtCSVFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtCSVFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSVFilePath.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtCSVFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCSVFilePath.Location = new System.Drawing.Point(6, 505);
            this.txtCSVFilePath.Name = "txtCSVFilePath";
            this.txtCSVFilePath.ReadOnly = true;
            this.txtCSVFilePath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCSVFilePath.Size = new System.Drawing.Size(410, 25);
            this.txtCSVFilePath.TabIndex = 14;
            this.txtCSVFilePath.TabStop = false;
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
            this.btnClear.Location = new System.Drawing.Point(492, 118);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 26);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTotalNum.Location = new System.Drawing.Point(68, 126);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(50, 23);
            this.lblTotalNum.TabIndex = 61;
            this.lblTotalNum.Text = "lblTotalNum";
            this.lblTotalNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSokensu
            // 
            this.lblSokensu.AutoSize = true;
            this.lblSokensu.BackColor = System.Drawing.Color.Transparent;
            this.lblSokensu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSokensu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSokensu.Location = new System.Drawing.Point(9, 126);
            this.lblSokensu.Name = "lblSokensu";
            this.lblSokensu.Size = new System.Drawing.Size(56, 18);
            this.lblSokensu.TabIndex = 60;
            this.lblSokensu.Text = "総件数：";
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
            this.btnKensaku.Location = new System.Drawing.Point(358, 118);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(100, 26);
            this.btnKensaku.TabIndex = 3;
            this.btnKensaku.Text = "検索";
            this.btnKensaku.UseVisualStyleBackColor = false;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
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
            this.ColMeisho,
            this.ColTsusho,
            this.ColPositionID,
            this.ColHyojiJun,
            this.ColKanrishaFlag,
            this.ColDisplayKanrishaFlag,
            this.ColSakujoFlag,
            this.ColTorokuYMD,
            this.ColTorokuHMS,
            this.ColTorokuFFF,
            this.ColTorokuUserID,
            this.ColKoshinYMD,
            this.ColKoshinHMS,
            this.ColKoshinFFF,
            this.ColKoshinUserID});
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
            this.dgvList.Location = new System.Drawing.Point(6, 151);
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
            this.dgvList.Size = new System.Drawing.Size(633, 347);
            this.dgvList.TabIndex = 5;
            this.dgvList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_RowEnter);
            // 
            // ColMeisho
            // 
            this.ColMeisho.DataPropertyName = "Meisho";
            this.ColMeisho.HeaderText = "名称";
            this.ColMeisho.Name = "ColMeisho";
            this.ColMeisho.ReadOnly = true;
            this.ColMeisho.Width = 150;
            // 
            // ColTsusho
            // 
            this.ColTsusho.DataPropertyName = "Tsusho";
            this.ColTsusho.HeaderText = "通称";
            this.ColTsusho.Name = "ColTsusho";
            this.ColTsusho.ReadOnly = true;
            this.ColTsusho.Width = 150;
            // 
            // ColPositionID
            // 
            this.ColPositionID.DataPropertyName = "PositionID";
            this.ColPositionID.HeaderText = "PositionID";
            this.ColPositionID.Name = "ColPositionID";
            this.ColPositionID.ReadOnly = true;
            this.ColPositionID.Visible = false;
            // 
            // ColHyojiJun
            // 
            this.ColHyojiJun.DataPropertyName = "HyojiJun";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColHyojiJun.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColHyojiJun.HeaderText = "表示順";
            this.ColHyojiJun.Name = "ColHyojiJun";
            this.ColHyojiJun.ReadOnly = true;
            this.ColHyojiJun.Width = 80;
            // 
            // ColKanrishaFlag
            // 
            this.ColKanrishaFlag.DataPropertyName = "KanrishaFlag";
            this.ColKanrishaFlag.HeaderText = "KanrishaFlag";
            this.ColKanrishaFlag.Name = "ColKanrishaFlag";
            this.ColKanrishaFlag.ReadOnly = true;
            this.ColKanrishaFlag.Visible = false;
            // 
            // ColDisplayKanrishaFlag
            // 
            this.ColDisplayKanrishaFlag.DataPropertyName = "DisplayKanrishaFlag";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayKanrishaFlag.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDisplayKanrishaFlag.HeaderText = "管理者";
            this.ColDisplayKanrishaFlag.Name = "ColDisplayKanrishaFlag";
            this.ColDisplayKanrishaFlag.ReadOnly = true;
            this.ColDisplayKanrishaFlag.Width = 80;
            // 
            // ColSakujoFlag
            // 
            this.ColSakujoFlag.DataPropertyName = "SakujoFlag";
            this.ColSakujoFlag.HeaderText = "SakujoFlag";
            this.ColSakujoFlag.Name = "ColSakujoFlag";
            this.ColSakujoFlag.ReadOnly = true;
            this.ColSakujoFlag.Visible = false;
            // 
            // ColTorokuYMD
            // 
            this.ColTorokuYMD.DataPropertyName = "TorokuYMD";
            this.ColTorokuYMD.HeaderText = "TorokuYMD";
            this.ColTorokuYMD.Name = "ColTorokuYMD";
            this.ColTorokuYMD.ReadOnly = true;
            this.ColTorokuYMD.Visible = false;
            // 
            // ColTorokuHMS
            // 
            this.ColTorokuHMS.DataPropertyName = "TorokuHMS";
            this.ColTorokuHMS.HeaderText = "TorokuHMS";
            this.ColTorokuHMS.Name = "ColTorokuHMS";
            this.ColTorokuHMS.ReadOnly = true;
            this.ColTorokuHMS.Visible = false;
            // 
            // ColTorokuFFF
            // 
            this.ColTorokuFFF.DataPropertyName = "TorokuFFF";
            this.ColTorokuFFF.HeaderText = "TorokuFFF";
            this.ColTorokuFFF.Name = "ColTorokuFFF";
            this.ColTorokuFFF.ReadOnly = true;
            this.ColTorokuFFF.Visible = false;
            // 
            // ColTorokuUserID
            // 
            this.ColTorokuUserID.DataPropertyName = "TorokuUserID";
            this.ColTorokuUserID.HeaderText = "TorokuUserID";
            this.ColTorokuUserID.Name = "ColTorokuUserID";
            this.ColTorokuUserID.ReadOnly = true;
            this.ColTorokuUserID.Visible = false;
            // 
            // ColKoshinYMD
            // 
            this.ColKoshinYMD.DataPropertyName = "KoshinYMD";
            this.ColKoshinYMD.HeaderText = "KoshinYMD";
            this.ColKoshinYMD.Name = "ColKoshinYMD";
            this.ColKoshinYMD.ReadOnly = true;
            this.ColKoshinYMD.Visible = false;
            // 
            // ColKoshinHMS
            // 
            this.ColKoshinHMS.DataPropertyName = "KoshinHMS";
            this.ColKoshinHMS.HeaderText = "KoshinHMS";
            this.ColKoshinHMS.Name = "ColKoshinHMS";
            this.ColKoshinHMS.ReadOnly = true;
            this.ColKoshinHMS.Visible = false;
            // 
            // ColKoshinFFF
            // 
            this.ColKoshinFFF.DataPropertyName = "KoshinFFF";
            this.ColKoshinFFF.HeaderText = "KoshinFFF";
            this.ColKoshinFFF.Name = "ColKoshinFFF";
            this.ColKoshinFFF.ReadOnly = true;
            this.ColKoshinFFF.Visible = false;
            // 
            // ColKoshinUserID
            // 
            this.ColKoshinUserID.DataPropertyName = "KoshinUserID";
            this.ColKoshinUserID.HeaderText = "KoshinUserID";
            this.ColKoshinUserID.Name = "ColKoshinUserID";
            this.ColKoshinUserID.ReadOnly = true;
            this.ColKoshinUserID.Visible = false;
            // 
            // lblHiraganaKatakana
            // 
            this.lblHiraganaKatakana.AutoSize = true;
            this.lblHiraganaKatakana.BackColor = System.Drawing.Color.Transparent;
            this.lblHiraganaKatakana.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHiraganaKatakana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHiraganaKatakana.Location = new System.Drawing.Point(212, 50);
            this.lblHiraganaKatakana.Name = "lblHiraganaKatakana";
            this.lblHiraganaKatakana.Size = new System.Drawing.Size(236, 18);
            this.lblHiraganaKatakana.TabIndex = 64;
            this.lblHiraganaKatakana.Text = "（漢字／カタカナ／ひらがなで前方一致）";
            // 
            // lblMeishoTsusho
            // 
            this.lblMeishoTsusho.AutoSize = true;
            this.lblMeishoTsusho.BackColor = System.Drawing.Color.Transparent;
            this.lblMeishoTsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeishoTsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMeishoTsusho.Location = new System.Drawing.Point(12, 50);
            this.lblMeishoTsusho.Name = "lblMeishoTsusho";
            this.lblMeishoTsusho.Size = new System.Drawing.Size(68, 18);
            this.lblMeishoTsusho.TabIndex = 63;
            this.lblMeishoTsusho.Text = "名称／通称";
            // 
            // txtMeishoTsusho
            // 
            this.txtMeishoTsusho.BackColor = System.Drawing.Color.MistyRose;
            this.txtMeishoTsusho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMeishoTsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMeishoTsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtMeishoTsusho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtMeishoTsusho.Location = new System.Drawing.Point(86, 46);
            this.txtMeishoTsusho.MaxLength = 10;
            this.txtMeishoTsusho.Name = "txtMeishoTsusho";
            this.txtMeishoTsusho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMeishoTsusho.Size = new System.Drawing.Size(120, 25);
            this.txtMeishoTsusho.TabIndex = 1;
            // 
            // pnlEntry
            // 
            this.pnlEntry.BackColor = System.Drawing.Color.Transparent;
            this.pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEntry.Controls.Add(this.lblEntry_Kanrisha);
            this.pnlEntry.Controls.Add(this.chbEntry_Kanrisha);
            this.pnlEntry.Controls.Add(this.txtEntry_PositionID);
            this.pnlEntry.Controls.Add(this.lblEntry_PositionID);
            this.pnlEntry.Controls.Add(this.txtEntry_HyojiJun);
            this.pnlEntry.Controls.Add(this.lblEntry_HyojiJun);
            this.pnlEntry.Controls.Add(this.lblEntry_Tsusho);
            this.pnlEntry.Controls.Add(this.txtEntry_Tsusho);
            this.pnlEntry.Controls.Add(this.lblEntry_InputError);
            this.pnlEntry.Controls.Add(this.btnSakujo);
            this.pnlEntry.Controls.Add(this.btnHozon);
            this.pnlEntry.Controls.Add(this.txtEntry_Meisho);
            this.pnlEntry.Controls.Add(this.lblEntry_Meisho);
            this.pnlEntry.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlEntry.Location = new System.Drawing.Point(645, 73);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(359, 460);
            this.pnlEntry.TabIndex = 66;
            // 
            // lblEntry_Kanrisha
            // 
            this.lblEntry_Kanrisha.AutoSize = true;
            this.lblEntry_Kanrisha.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Kanrisha.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Kanrisha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Kanrisha.Location = new System.Drawing.Point(20, 164);
            this.lblEntry_Kanrisha.Name = "lblEntry_Kanrisha";
            this.lblEntry_Kanrisha.Size = new System.Drawing.Size(52, 18);
            this.lblEntry_Kanrisha.TabIndex = 69;
            this.lblEntry_Kanrisha.Text = "管 理 者";
            // 
            // chbEntry_Kanrisha
            // 
            this.chbEntry_Kanrisha.AutoSize = true;
            this.chbEntry_Kanrisha.BackColor = System.Drawing.Color.Transparent;
            this.chbEntry_Kanrisha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbEntry_Kanrisha.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbEntry_Kanrisha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbEntry_Kanrisha.Location = new System.Drawing.Point(78, 166);
            this.chbEntry_Kanrisha.Name = "chbEntry_Kanrisha";
            this.chbEntry_Kanrisha.Size = new System.Drawing.Size(12, 11);
            this.chbEntry_Kanrisha.TabIndex = 11;
            this.chbEntry_Kanrisha.UseVisualStyleBackColor = false;
            // 
            // txtEntry_PositionID
            // 
            this.txtEntry_PositionID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtEntry_PositionID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_PositionID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_PositionID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_PositionID.Location = new System.Drawing.Point(78, 4);
            this.txtEntry_PositionID.Name = "txtEntry_PositionID";
            this.txtEntry_PositionID.ReadOnly = true;
            this.txtEntry_PositionID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_PositionID.Size = new System.Drawing.Size(40, 25);
            this.txtEntry_PositionID.TabIndex = 7;
            this.txtEntry_PositionID.TabStop = false;
            this.txtEntry_PositionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEntry_PositionID
            // 
            this.lblEntry_PositionID.AutoSize = true;
            this.lblEntry_PositionID.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_PositionID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_PositionID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_PositionID.Location = new System.Drawing.Point(38, 6);
            this.lblEntry_PositionID.Name = "lblEntry_PositionID";
            this.lblEntry_PositionID.Size = new System.Drawing.Size(32, 18);
            this.lblEntry_PositionID.TabIndex = 67;
            this.lblEntry_PositionID.Text = "ＩＤ";
            // 
            // txtEntry_HyojiJun
            // 
            this.txtEntry_HyojiJun.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_HyojiJun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_HyojiJun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_HyojiJun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_HyojiJun.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_HyojiJun.Location = new System.Drawing.Point(78, 119);
            this.txtEntry_HyojiJun.MaxLength = 3;
            this.txtEntry_HyojiJun.Name = "txtEntry_HyojiJun";
            this.txtEntry_HyojiJun.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_HyojiJun.Size = new System.Drawing.Size(30, 25);
            this.txtEntry_HyojiJun.TabIndex = 10;
            // 
            // lblEntry_HyojiJun
            // 
            this.lblEntry_HyojiJun.AutoSize = true;
            this.lblEntry_HyojiJun.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_HyojiJun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_HyojiJun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_HyojiJun.Location = new System.Drawing.Point(8, 123);
            this.lblEntry_HyojiJun.Name = "lblEntry_HyojiJun";
            this.lblEntry_HyojiJun.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_HyojiJun.TabIndex = 57;
            this.lblEntry_HyojiJun.Text = "※表 示 順";
            // 
            // lblEntry_Tsusho
            // 
            this.lblEntry_Tsusho.AutoSize = true;
            this.lblEntry_Tsusho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Tsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Tsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_Tsusho.Location = new System.Drawing.Point(8, 81);
            this.lblEntry_Tsusho.Name = "lblEntry_Tsusho";
            this.lblEntry_Tsusho.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_Tsusho.TabIndex = 53;
            this.lblEntry_Tsusho.Text = "※通 \u3000 称";
            // 
            // txtEntry_Tsusho
            // 
            this.txtEntry_Tsusho.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Tsusho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Tsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Tsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Tsusho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Tsusho.Location = new System.Drawing.Point(78, 77);
            this.txtEntry_Tsusho.MaxLength = 10;
            this.txtEntry_Tsusho.Name = "txtEntry_Tsusho";
            this.txtEntry_Tsusho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Tsusho.Size = new System.Drawing.Size(120, 25);
            this.txtEntry_Tsusho.TabIndex = 9;
            // 
            // lblEntry_InputError
            // 
            this.lblEntry_InputError.AutoSize = true;
            this.lblEntry_InputError.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_InputError.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_InputError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_InputError.Location = new System.Drawing.Point(59, 433);
            this.lblEntry_InputError.Name = "lblEntry_InputError";
            this.lblEntry_InputError.Size = new System.Drawing.Size(80, 18);
            this.lblEntry_InputError.TabIndex = 47;
            this.lblEntry_InputError.Text = "入力エラー！";
            // 
            // btnSakujo
            // 
            this.btnSakujo.BackColor = System.Drawing.Color.White;
            this.btnSakujo.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSakujo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnSakujo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnSakujo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSakujo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSakujo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSakujo.Location = new System.Drawing.Point(300, 429);
            this.btnSakujo.Name = "btnSakujo";
            this.btnSakujo.Size = new System.Drawing.Size(50, 26);
            this.btnSakujo.TabIndex = 13;
            this.btnSakujo.Text = "削除";
            this.btnSakujo.UseVisualStyleBackColor = false;
            this.btnSakujo.Click += new System.EventHandler(this.btnSakujo_Click);
            // 
            // btnHozon
            // 
            this.btnHozon.BackColor = System.Drawing.Color.White;
            this.btnHozon.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnHozon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnHozon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnHozon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHozon.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHozon.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnHozon.Location = new System.Drawing.Point(145, 429);
            this.btnHozon.Name = "btnHozon";
            this.btnHozon.Size = new System.Drawing.Size(100, 26);
            this.btnHozon.TabIndex = 12;
            this.btnHozon.Text = "保存";
            this.btnHozon.UseVisualStyleBackColor = false;
            this.btnHozon.Click += new System.EventHandler(this.btnHozon_Click);
            // 
            // txtEntry_Meisho
            // 
            this.txtEntry_Meisho.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Meisho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Meisho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Meisho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Meisho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Meisho.Location = new System.Drawing.Point(78, 50);
            this.txtEntry_Meisho.MaxLength = 10;
            this.txtEntry_Meisho.Name = "txtEntry_Meisho";
            this.txtEntry_Meisho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Meisho.Size = new System.Drawing.Size(120, 25);
            this.txtEntry_Meisho.TabIndex = 8;
            this.txtEntry_Meisho.Leave += new System.EventHandler(this.txtEntry_Meisho_Leave);
            // 
            // lblEntry_Meisho
            // 
            this.lblEntry_Meisho.AutoSize = true;
            this.lblEntry_Meisho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Meisho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Meisho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_Meisho.Location = new System.Drawing.Point(8, 54);
            this.lblEntry_Meisho.Name = "lblEntry_Meisho";
            this.lblEntry_Meisho.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_Meisho.TabIndex = 22;
            this.lblEntry_Meisho.Text = "※名 \u3000 称";
            // 
            // btnShinkiTuika
            // 
            this.btnShinkiTuika.BackColor = System.Drawing.Color.White;
            this.btnShinkiTuika.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnShinkiTuika.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnShinkiTuika.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnShinkiTuika.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShinkiTuika.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShinkiTuika.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnShinkiTuika.Location = new System.Drawing.Point(645, 41);
            this.btnShinkiTuika.Name = "btnShinkiTuika";
            this.btnShinkiTuika.Size = new System.Drawing.Size(100, 26);
            this.btnShinkiTuika.TabIndex = 6;
            this.btnShinkiTuika.Text = "新規追加";
            this.btnShinkiTuika.UseVisualStyleBackColor = false;
            this.btnShinkiTuika.Click += new System.EventHandler(this.btnShinkiTuika_Click);
            // 
            // lblKanrishaOnly
            // 
            this.lblKanrishaOnly.AutoSize = true;
            this.lblKanrishaOnly.BackColor = System.Drawing.Color.Transparent;
            this.lblKanrishaOnly.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKanrishaOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKanrishaOnly.Location = new System.Drawing.Point(250, 122);
            this.lblKanrishaOnly.Name = "lblKanrishaOnly";
            this.lblKanrishaOnly.Size = new System.Drawing.Size(68, 18);
            this.lblKanrishaOnly.TabIndex = 71;
            this.lblKanrishaOnly.Text = "管理者のみ";
            // 
            // chbKanrishaOnly
            // 
            this.chbKanrishaOnly.AutoSize = true;
            this.chbKanrishaOnly.BackColor = System.Drawing.Color.Transparent;
            this.chbKanrishaOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbKanrishaOnly.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbKanrishaOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbKanrishaOnly.Location = new System.Drawing.Point(324, 125);
            this.chbKanrishaOnly.Name = "chbKanrishaOnly";
            this.chbKanrishaOnly.Size = new System.Drawing.Size(12, 11);
            this.chbKanrishaOnly.TabIndex = 2;
            this.chbKanrishaOnly.UseVisualStyleBackColor = false;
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
            this.btnModoru.TabIndex = 17;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // FrmPositionKanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.btnModoru);
            this.Controls.Add(this.lblKanrishaOnly);
            this.Controls.Add(this.chbKanrishaOnly);
            this.Controls.Add(this.pnlEntry);
            this.Controls.Add(this.btnShinkiTuika);
            this.Controls.Add(this.lblHiraganaKatakana);
            this.Controls.Add(this.lblMeishoTsusho);
            this.Controls.Add(this.txtMeishoTsusho);
            this.Controls.Add(this.btnCSVShutsuryoku);
            this.Controls.Add(this.btnCSVTorikomi);
            this.Controls.Add(this.txtCSVFilePath);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSokensu);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.dgvList);
            this.Name = "FrmPositionKanri";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmPositionKanri_Shown);
            this.Controls.SetChildIndex(this.dgvList, 0);
            this.Controls.SetChildIndex(this.btnKensaku, 0);
            this.Controls.SetChildIndex(this.lblSokensu, 0);
            this.Controls.SetChildIndex(this.lblTotalNum, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.txtCSVFilePath, 0);
            this.Controls.SetChildIndex(this.btnCSVTorikomi, 0);
            this.Controls.SetChildIndex(this.btnCSVShutsuryoku, 0);
            this.Controls.SetChildIndex(this.txtMeishoTsusho, 0);
            this.Controls.SetChildIndex(this.lblMeishoTsusho, 0);
            this.Controls.SetChildIndex(this.lblHiraganaKatakana, 0);
            this.Controls.SetChildIndex(this.btnShinkiTuika, 0);
            this.Controls.SetChildIndex(this.pnlEntry, 0);
            this.Controls.SetChildIndex(this.chbKanrishaOnly, 0);
            this.Controls.SetChildIndex(this.lblKanrishaOnly, 0);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyButton btnCSVShutsuryoku;
        private AppUI.MyButton btnCSVTorikomi;
        private AppUI.MyTextBox txtCSVFilePath;
        private AppUI.MyButton btnClear;
        private AppUI.MyLabel lblTotalNum;
        private AppUI.MyLabel lblSokensu;
        private AppUI.MyButton btnKensaku;
        private AppUI.MyDataGridView dgvList;
        private AppUI.MyLabel lblHiraganaKatakana;
        private AppUI.MyLabel lblMeishoTsusho;
        private AppUI.MyTextBox txtMeishoTsusho;
        private AppUI.MyPanel pnlEntry;
        private AppUI.MyTextBox txtEntry_PositionID;
        private AppUI.MyLabel lblEntry_PositionID;
        private AppUI.MyTextBox txtEntry_HyojiJun;
        private AppUI.MyLabel lblEntry_HyojiJun;
        private AppUI.MyLabel lblEntry_Tsusho;
        private AppUI.MyTextBox txtEntry_Tsusho;
        private AppUI.MyLabel lblEntry_InputError;
        private AppUI.MyButton btnSakujo;
        private AppUI.MyButton btnHozon;
        private AppUI.MyTextBox txtEntry_Meisho;
        private AppUI.MyLabel lblEntry_Meisho;
        private AppUI.MyButton btnShinkiTuika;
        private AppUI.MyLabel lblEntry_Kanrisha;
        private AppUI.MyCheckBox chbEntry_Kanrisha;
        private AppUI.MyLabel lblKanrishaOnly;
        private AppUI.MyCheckBox chbKanrishaOnly;
        private AppUI.MyButton btnModoru;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTsusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHyojiJun;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanrishaFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKanrishaFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSakujoFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinUserID;
    }
}
