namespace Kanri
{
    partial class FrmRyokinKanri
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnModoru = new AppUI.MyButton();
            this.lblHiraganaKatakana = new AppUI.MyLabel();
            this.lblMeishoTsusho = new AppUI.MyLabel();
            this.txtMeishoTsusho = new AppUI.MyTextBox();
            this.btnCSVShutsuryoku = new AppUI.MyButton();
            this.btnCSVTorikomi = new AppUI.MyButton();
            this.txtCSVFilePath = new AppUI.MyTextBox();
            this.btnClear = new AppUI.MyButton();
            this.lblTotalNum = new AppUI.MyLabel();
            this.lblSokensu = new AppUI.MyLabel();
            this.btnKensaku = new AppUI.MyButton();
            this.dgvList = new AppUI.MyDataGridView();
            this.ColMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRyokinID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTsusho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRyokinBunruiMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRyokin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayRyokin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHyojiJun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSakujoFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEntry = new AppUI.MyPanel();
            this.cmbEntry_RyokinBunrui = new AppUI.MyComboBox();
            this.lblEntry_RyokinBunrui = new AppUI.MyLabel();
            this.txtEntry_Tsusho = new AppUI.MyTextBox();
            this.lblEntry_Tsusho = new AppUI.MyLabel();
            this.txtEntry_RyokinID = new AppUI.MyTextBox();
            this.lblEntry_RyokinID = new AppUI.MyLabel();
            this.txtEntry_HyojiJun = new AppUI.MyTextBox();
            this.lblEntry_HyojiJun = new AppUI.MyLabel();
            this.lblEntry_Ryokin = new AppUI.MyLabel();
            this.txtEntry_Ryokin = new AppUI.MyTextBox();
            this.lblEntry_InputError = new AppUI.MyLabel();
            this.btnSakujo = new AppUI.MyButton();
            this.btnHozon = new AppUI.MyButton();
            this.txtEntry_Meisho = new AppUI.MyTextBox();
            this.lblEntry_Meisho = new AppUI.MyLabel();
            this.btnShinkiTuika = new AppUI.MyButton();
            this.cmbRyokin = new AppUI.MyComboBox();
            this.lblRyokin = new AppUI.MyLabel();
            this.cmbRyokinBunrui = new AppUI.MyComboBox();
            this.lblRyokinBunrui = new AppUI.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlEntry.SuspendLayout();
            this.SuspendLayout();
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
            this.btnModoru.TabIndex = 19;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // lblHiraganaKatakana
            // 
            this.lblHiraganaKatakana.AutoSize = true;
            this.lblHiraganaKatakana.BackColor = System.Drawing.Color.Transparent;
            this.lblHiraganaKatakana.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHiraganaKatakana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHiraganaKatakana.Location = new System.Drawing.Point(222, 48);
            this.lblHiraganaKatakana.Name = "lblHiraganaKatakana";
            this.lblHiraganaKatakana.Size = new System.Drawing.Size(236, 18);
            this.lblHiraganaKatakana.TabIndex = 75;
            this.lblHiraganaKatakana.Text = "（漢字／カタカナ／ひらがなで前方一致）";
            // 
            // lblMeishoTsusho
            // 
            this.lblMeishoTsusho.AutoSize = true;
            this.lblMeishoTsusho.BackColor = System.Drawing.Color.Transparent;
            this.lblMeishoTsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMeishoTsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMeishoTsusho.Location = new System.Drawing.Point(12, 48);
            this.lblMeishoTsusho.Name = "lblMeishoTsusho";
            this.lblMeishoTsusho.Size = new System.Drawing.Size(68, 18);
            this.lblMeishoTsusho.TabIndex = 74;
            this.lblMeishoTsusho.Text = "名称／通称";
            // 
            // txtMeishoTsusho
            // 
            this.txtMeishoTsusho.BackColor = System.Drawing.Color.MistyRose;
            this.txtMeishoTsusho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMeishoTsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMeishoTsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtMeishoTsusho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtMeishoTsusho.Location = new System.Drawing.Point(86, 44);
            this.txtMeishoTsusho.MaxLength = 20;
            this.txtMeishoTsusho.Name = "txtMeishoTsusho";
            this.txtMeishoTsusho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMeishoTsusho.Size = new System.Drawing.Size(130, 25);
            this.txtMeishoTsusho.TabIndex = 1;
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
            this.btnCSVShutsuryoku.Location = new System.Drawing.Point(539, 504);
            this.btnCSVShutsuryoku.Name = "btnCSVShutsuryoku";
            this.btnCSVShutsuryoku.Size = new System.Drawing.Size(100, 26);
            this.btnCSVShutsuryoku.TabIndex = 18;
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
            this.btnCSVTorikomi.Location = new System.Drawing.Point(422, 505);
            this.btnCSVTorikomi.Name = "btnCSVTorikomi";
            this.btnCSVTorikomi.Size = new System.Drawing.Size(100, 26);
            this.btnCSVTorikomi.TabIndex = 17;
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
            this.txtCSVFilePath.TabIndex = 16;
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
            this.btnClear.TabIndex = 5;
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
            this.lblTotalNum.TabIndex = 73;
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
            this.lblSokensu.TabIndex = 72;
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
            this.btnKensaku.TabIndex = 4;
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
            this.ColRyokinID,
            this.ColTsusho,
            this.ColRyokinBunruiMeisho,
            this.ColRyokin,
            this.ColDisplayRyokin,
            this.ColHyojiJun,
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
            this.dgvList.Size = new System.Drawing.Size(633, 348);
            this.dgvList.TabIndex = 6;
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
            // ColRyokinID
            // 
            this.ColRyokinID.DataPropertyName = "RyokinID";
            this.ColRyokinID.HeaderText = "RyokinID";
            this.ColRyokinID.Name = "ColRyokinID";
            this.ColRyokinID.ReadOnly = true;
            this.ColRyokinID.Visible = false;
            // 
            // ColTsusho
            // 
            this.ColTsusho.DataPropertyName = "Tsusho";
            this.ColTsusho.HeaderText = "通称";
            this.ColTsusho.Name = "ColTsusho";
            this.ColTsusho.ReadOnly = true;
            // 
            // ColRyokinBunruiMeisho
            // 
            this.ColRyokinBunruiMeisho.DataPropertyName = "RyokinBunruiMeisho";
            this.ColRyokinBunruiMeisho.HeaderText = "料金分類";
            this.ColRyokinBunruiMeisho.Name = "ColRyokinBunruiMeisho";
            this.ColRyokinBunruiMeisho.ReadOnly = true;
            // 
            // ColRyokin
            // 
            this.ColRyokin.DataPropertyName = "Ryokin";
            this.ColRyokin.HeaderText = "Ryokin";
            this.ColRyokin.Name = "ColRyokin";
            this.ColRyokin.ReadOnly = true;
            this.ColRyokin.Visible = false;
            // 
            // ColDisplayRyokin
            // 
            this.ColDisplayRyokin.DataPropertyName = "DisplayRyokin";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDisplayRyokin.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDisplayRyokin.HeaderText = "料金";
            this.ColDisplayRyokin.Name = "ColDisplayRyokin";
            this.ColDisplayRyokin.ReadOnly = true;
            this.ColDisplayRyokin.Width = 120;
            // 
            // ColHyojiJun
            // 
            this.ColHyojiJun.DataPropertyName = "HyojiJun";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColHyojiJun.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColHyojiJun.HeaderText = "表示順";
            this.ColHyojiJun.Name = "ColHyojiJun";
            this.ColHyojiJun.ReadOnly = true;
            this.ColHyojiJun.Width = 80;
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
            // pnlEntry
            // 
            this.pnlEntry.BackColor = System.Drawing.Color.Transparent;
            this.pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEntry.Controls.Add(this.cmbEntry_RyokinBunrui);
            this.pnlEntry.Controls.Add(this.lblEntry_RyokinBunrui);
            this.pnlEntry.Controls.Add(this.txtEntry_Tsusho);
            this.pnlEntry.Controls.Add(this.lblEntry_Tsusho);
            this.pnlEntry.Controls.Add(this.txtEntry_RyokinID);
            this.pnlEntry.Controls.Add(this.lblEntry_RyokinID);
            this.pnlEntry.Controls.Add(this.txtEntry_HyojiJun);
            this.pnlEntry.Controls.Add(this.lblEntry_HyojiJun);
            this.pnlEntry.Controls.Add(this.lblEntry_Ryokin);
            this.pnlEntry.Controls.Add(this.txtEntry_Ryokin);
            this.pnlEntry.Controls.Add(this.lblEntry_InputError);
            this.pnlEntry.Controls.Add(this.btnSakujo);
            this.pnlEntry.Controls.Add(this.btnHozon);
            this.pnlEntry.Controls.Add(this.txtEntry_Meisho);
            this.pnlEntry.Controls.Add(this.lblEntry_Meisho);
            this.pnlEntry.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlEntry.Location = new System.Drawing.Point(645, 75);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(359, 459);
            this.pnlEntry.TabIndex = 77;
            // 
            // cmbEntry_RyokinBunrui
            // 
            this.cmbEntry_RyokinBunrui.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_RyokinBunrui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_RyokinBunrui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_RyokinBunrui.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_RyokinBunrui.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_RyokinBunrui.FormattingEnabled = true;
            this.cmbEntry_RyokinBunrui.Location = new System.Drawing.Point(78, 117);
            this.cmbEntry_RyokinBunrui.Name = "cmbEntry_RyokinBunrui";
            this.cmbEntry_RyokinBunrui.SelectedKey = null;
            this.cmbEntry_RyokinBunrui.Size = new System.Drawing.Size(80, 26);
            this.cmbEntry_RyokinBunrui.TabIndex = 11;
            // 
            // lblEntry_RyokinBunrui
            // 
            this.lblEntry_RyokinBunrui.AutoSize = true;
            this.lblEntry_RyokinBunrui.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_RyokinBunrui.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_RyokinBunrui.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_RyokinBunrui.Location = new System.Drawing.Point(16, 122);
            this.lblEntry_RyokinBunrui.Name = "lblEntry_RyokinBunrui";
            this.lblEntry_RyokinBunrui.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_RyokinBunrui.TabIndex = 81;
            this.lblEntry_RyokinBunrui.Text = "料金分類";
            // 
            // txtEntry_Tsusho
            // 
            this.txtEntry_Tsusho.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Tsusho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Tsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Tsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Tsusho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Tsusho.Location = new System.Drawing.Point(78, 84);
            this.txtEntry_Tsusho.MaxLength = 20;
            this.txtEntry_Tsusho.Name = "txtEntry_Tsusho";
            this.txtEntry_Tsusho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Tsusho.Size = new System.Drawing.Size(168, 25);
            this.txtEntry_Tsusho.TabIndex = 10;
            // 
            // lblEntry_Tsusho
            // 
            this.lblEntry_Tsusho.AutoSize = true;
            this.lblEntry_Tsusho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Tsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Tsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_Tsusho.Location = new System.Drawing.Point(8, 88);
            this.lblEntry_Tsusho.Name = "lblEntry_Tsusho";
            this.lblEntry_Tsusho.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_Tsusho.TabIndex = 69;
            this.lblEntry_Tsusho.Text = "※通 \u3000 称";
            // 
            // txtEntry_RyokinID
            // 
            this.txtEntry_RyokinID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtEntry_RyokinID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_RyokinID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_RyokinID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_RyokinID.Location = new System.Drawing.Point(78, 4);
            this.txtEntry_RyokinID.Name = "txtEntry_RyokinID";
            this.txtEntry_RyokinID.ReadOnly = true;
            this.txtEntry_RyokinID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_RyokinID.Size = new System.Drawing.Size(40, 25);
            this.txtEntry_RyokinID.TabIndex = 8;
            this.txtEntry_RyokinID.TabStop = false;
            this.txtEntry_RyokinID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEntry_RyokinID
            // 
            this.lblEntry_RyokinID.AutoSize = true;
            this.lblEntry_RyokinID.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_RyokinID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_RyokinID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_RyokinID.Location = new System.Drawing.Point(17, 7);
            this.lblEntry_RyokinID.Name = "lblEntry_RyokinID";
            this.lblEntry_RyokinID.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_RyokinID.TabIndex = 67;
            this.lblEntry_RyokinID.Text = "料金ＩＤ";
            // 
            // txtEntry_HyojiJun
            // 
            this.txtEntry_HyojiJun.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_HyojiJun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_HyojiJun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_HyojiJun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_HyojiJun.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_HyojiJun.Location = new System.Drawing.Point(78, 226);
            this.txtEntry_HyojiJun.MaxLength = 3;
            this.txtEntry_HyojiJun.Name = "txtEntry_HyojiJun";
            this.txtEntry_HyojiJun.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_HyojiJun.Size = new System.Drawing.Size(30, 25);
            this.txtEntry_HyojiJun.TabIndex = 13;
            // 
            // lblEntry_HyojiJun
            // 
            this.lblEntry_HyojiJun.AutoSize = true;
            this.lblEntry_HyojiJun.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_HyojiJun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_HyojiJun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_HyojiJun.Location = new System.Drawing.Point(8, 230);
            this.lblEntry_HyojiJun.Name = "lblEntry_HyojiJun";
            this.lblEntry_HyojiJun.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_HyojiJun.TabIndex = 57;
            this.lblEntry_HyojiJun.Text = "※表 示 順";
            // 
            // lblEntry_Ryokin
            // 
            this.lblEntry_Ryokin.AutoSize = true;
            this.lblEntry_Ryokin.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Ryokin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Ryokin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_Ryokin.Location = new System.Drawing.Point(8, 180);
            this.lblEntry_Ryokin.Name = "lblEntry_Ryokin";
            this.lblEntry_Ryokin.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_Ryokin.TabIndex = 53;
            this.lblEntry_Ryokin.Text = "※料 \u3000 金";
            // 
            // txtEntry_Ryokin
            // 
            this.txtEntry_Ryokin.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Ryokin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Ryokin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Ryokin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Ryokin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_Ryokin.Location = new System.Drawing.Point(78, 176);
            this.txtEntry_Ryokin.MaxLength = 6;
            this.txtEntry_Ryokin.Name = "txtEntry_Ryokin";
            this.txtEntry_Ryokin.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Ryokin.Size = new System.Drawing.Size(99, 25);
            this.txtEntry_Ryokin.TabIndex = 12;
            this.txtEntry_Ryokin.Enter += new System.EventHandler(this.txtEntry_Ryokin_Enter);
            this.txtEntry_Ryokin.Leave += new System.EventHandler(this.txtEntry_Ryokin_Leave);
            // 
            // lblEntry_InputError
            // 
            this.lblEntry_InputError.AutoSize = true;
            this.lblEntry_InputError.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_InputError.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_InputError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_InputError.Location = new System.Drawing.Point(59, 432);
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
            this.btnSakujo.Location = new System.Drawing.Point(300, 428);
            this.btnSakujo.Name = "btnSakujo";
            this.btnSakujo.Size = new System.Drawing.Size(50, 26);
            this.btnSakujo.TabIndex = 15;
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
            this.btnHozon.Location = new System.Drawing.Point(145, 428);
            this.btnHozon.Name = "btnHozon";
            this.btnHozon.Size = new System.Drawing.Size(100, 26);
            this.btnHozon.TabIndex = 14;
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
            this.txtEntry_Meisho.MaxLength = 20;
            this.txtEntry_Meisho.Name = "txtEntry_Meisho";
            this.txtEntry_Meisho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Meisho.Size = new System.Drawing.Size(168, 25);
            this.txtEntry_Meisho.TabIndex = 9;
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
            this.btnShinkiTuika.Location = new System.Drawing.Point(645, 43);
            this.btnShinkiTuika.Name = "btnShinkiTuika";
            this.btnShinkiTuika.Size = new System.Drawing.Size(100, 26);
            this.btnShinkiTuika.TabIndex = 7;
            this.btnShinkiTuika.Text = "新規追加";
            this.btnShinkiTuika.UseVisualStyleBackColor = false;
            this.btnShinkiTuika.Click += new System.EventHandler(this.btnShinkiTuika_Click);
            // 
            // cmbRyokin
            // 
            this.cmbRyokin.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokin.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokin.FormattingEnabled = true;
            this.cmbRyokin.Location = new System.Drawing.Point(269, 72);
            this.cmbRyokin.Name = "cmbRyokin";
            this.cmbRyokin.SelectedKey = null;
            this.cmbRyokin.Size = new System.Drawing.Size(130, 26);
            this.cmbRyokin.TabIndex = 3;
            // 
            // lblRyokin
            // 
            this.lblRyokin.AutoSize = true;
            this.lblRyokin.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokin.Location = new System.Drawing.Point(231, 77);
            this.lblRyokin.Name = "lblRyokin";
            this.lblRyokin.Size = new System.Drawing.Size(32, 18);
            this.lblRyokin.TabIndex = 79;
            this.lblRyokin.Text = "料金";
            // 
            // cmbRyokinBunrui
            // 
            this.cmbRyokinBunrui.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokinBunrui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokinBunrui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokinBunrui.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokinBunrui.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokinBunrui.FormattingEnabled = true;
            this.cmbRyokinBunrui.Location = new System.Drawing.Point(86, 75);
            this.cmbRyokinBunrui.Name = "cmbRyokinBunrui";
            this.cmbRyokinBunrui.SelectedKey = null;
            this.cmbRyokinBunrui.Size = new System.Drawing.Size(80, 26);
            this.cmbRyokinBunrui.TabIndex = 2;
            // 
            // lblRyokinBunrui
            // 
            this.lblRyokinBunrui.AutoSize = true;
            this.lblRyokinBunrui.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokinBunrui.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokinBunrui.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokinBunrui.Location = new System.Drawing.Point(24, 80);
            this.lblRyokinBunrui.Name = "lblRyokinBunrui";
            this.lblRyokinBunrui.Size = new System.Drawing.Size(56, 18);
            this.lblRyokinBunrui.TabIndex = 81;
            this.lblRyokinBunrui.Text = "料金分類";
            // 
            // FrmRyokinKanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.cmbRyokinBunrui);
            this.Controls.Add(this.lblRyokinBunrui);
            this.Controls.Add(this.cmbRyokin);
            this.Controls.Add(this.lblRyokin);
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
            this.Controls.Add(this.btnModoru);
            this.Name = "FrmRyokinKanri";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmRyokinKanri_Shown);
            this.Controls.SetChildIndex(this.btnModoru, 0);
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
            this.Controls.SetChildIndex(this.lblRyokin, 0);
            this.Controls.SetChildIndex(this.cmbRyokin, 0);
            this.Controls.SetChildIndex(this.lblRyokinBunrui, 0);
            this.Controls.SetChildIndex(this.cmbRyokinBunrui, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AppUI.MyButton btnModoru;
        private AppUI.MyLabel lblHiraganaKatakana;
        private AppUI.MyLabel lblMeishoTsusho;
        private AppUI.MyTextBox txtMeishoTsusho;
        private AppUI.MyButton btnCSVShutsuryoku;
        private AppUI.MyButton btnCSVTorikomi;
        private AppUI.MyTextBox txtCSVFilePath;
        private AppUI.MyButton btnClear;
        private AppUI.MyLabel lblTotalNum;
        private AppUI.MyLabel lblSokensu;
        private AppUI.MyButton btnKensaku;
        private AppUI.MyDataGridView dgvList;
        private AppUI.MyPanel pnlEntry;
        private AppUI.MyTextBox txtEntry_RyokinID;
        private AppUI.MyLabel lblEntry_RyokinID;
        private AppUI.MyTextBox txtEntry_HyojiJun;
        private AppUI.MyLabel lblEntry_HyojiJun;
        private AppUI.MyLabel lblEntry_Ryokin;
        private AppUI.MyTextBox txtEntry_Ryokin;
        private AppUI.MyLabel lblEntry_InputError;
        private AppUI.MyButton btnSakujo;
        private AppUI.MyButton btnHozon;
        private AppUI.MyTextBox txtEntry_Meisho;
        private AppUI.MyLabel lblEntry_Meisho;
        private AppUI.MyButton btnShinkiTuika;
        private AppUI.MyComboBox cmbRyokin;
        private AppUI.MyLabel lblRyokin;
        private AppUI.MyComboBox cmbEntry_RyokinBunrui;
        private AppUI.MyLabel lblEntry_RyokinBunrui;
        private AppUI.MyTextBox txtEntry_Tsusho;
        private AppUI.MyLabel lblEntry_Tsusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRyokinID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTsusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRyokinBunruiMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRyokin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayRyokin;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHyojiJun;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSakujoFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinUserID;
        private AppUI.MyComboBox cmbRyokinBunrui;
        private AppUI.MyLabel lblRyokinBunrui;
    }
}
