namespace Kanri
{
    partial class FrmUserKanri
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnModoru = new AppUI.MyButton();
            this.cmbPosition = new AppUI.MyComboBox();
            this.lblPosition = new AppUI.MyLabel();
            this.lblHiraganaKatakana = new AppUI.MyLabel();
            this.lblSeibetsu = new AppUI.MyLabel();
            this.cmbSeibetsu = new AppUI.MyComboBox();
            this.lblSeiMei = new AppUI.MyLabel();
            this.lblLoginID = new AppUI.MyLabel();
            this.txtMei = new AppUI.MyTextBox();
            this.txtSei = new AppUI.MyTextBox();
            this.txtLoginID = new AppUI.MyTextBox();
            this.btnClear = new AppUI.MyButton();
            this.lblTotalNum = new AppUI.MyLabel();
            this.lblSokensu = new AppUI.MyLabel();
            this.btnKensaku = new AppUI.MyButton();
            this.dgvList = new AppUI.MyDataGridView();
            this.ColLoginID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplaySeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKanaSeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaKashiramoji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeibetsuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeibetsuMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositionTsusho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayPositionKanrishaFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNyutenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayNyutenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeinenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplaySeinenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColYubinBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayYubinBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColJusho1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColJusho2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayJusho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKeitaiDenwaBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoteiDenwaBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmailAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositionKanrishaFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZenkaiRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSakujoFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTorokuUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCSVShutsuryoku = new AppUI.MyButton();
            this.btnCSVTorikomi = new AppUI.MyButton();
            this.txtCSVFilePath = new AppUI.MyTextBox();
            this.pnlEntry = new AppUI.MyPanel();
            this.lblEntry_TantoHosoku = new AppUI.MyLabel();
            this.lblEntry_Tanto = new AppUI.MyLabel();
            this.chbEntry_Tanto = new AppUI.MyCheckBox();
            this.lblEntry_Kanrisha = new AppUI.MyLabel();
            this.dtpEntry_SeinenYMD = new AppUI.MyNullableDateTimePicker();
            this.dtpEntry_NyutenYMD = new AppUI.MyNullableDateTimePicker();
            this.lblEntry_NyutenYMD = new AppUI.MyLabel();
            this.cmbEntry_Position = new AppUI.MyComboBox();
            this.lblEntry_Position = new AppUI.MyLabel();
            this.txtEntry_LoginPassword = new AppUI.MyTextBox();
            this.lblEntry_LoginPassword = new AppUI.MyLabel();
            this.txtEntry_UserID = new AppUI.MyTextBox();
            this.lblEntry_UserID = new AppUI.MyLabel();
            this.txtEntry_LoginID = new AppUI.MyTextBox();
            this.txtEntry_EMailAddress = new AppUI.MyTextBox();
            this.lblEntry_EMailAddress = new AppUI.MyLabel();
            this.txtEntry_KoteiDenwaBango = new AppUI.MyTextBox();
            this.lblEntry_KoteiDenwaBango = new AppUI.MyLabel();
            this.txtEntry_KeitaiDenwaBango = new AppUI.MyTextBox();
            this.lblEntry_KeitaiDenwaBango = new AppUI.MyLabel();
            this.lblEntry_Haifun = new AppUI.MyLabel();
            this.txtEntry_YubinBangoTop = new AppUI.MyTextBox();
            this.lblEntry_YubinBango = new AppUI.MyLabel();
            this.txtEntry_YubinBangoBottom = new AppUI.MyTextBox();
            this.lblEntry_KanaSeiMei = new AppUI.MyLabel();
            this.txtEntry_KanaMei = new AppUI.MyTextBox();
            this.txtEntry_KanaSei = new AppUI.MyTextBox();
            this.cmbEntry_Seibetsu = new AppUI.MyComboBox();
            this.txtEntry_Jusho2 = new AppUI.MyTextBox();
            this.txtEntry_Jusho1 = new AppUI.MyTextBox();
            this.lblEntry_InputError = new AppUI.MyLabel();
            this.lblEntry_Nenrei = new AppUI.MyLabel();
            this.lblEntry_KokyakuJusho = new AppUI.MyLabel();
            this.lblEntry_SeinenYMD = new AppUI.MyLabel();
            this.btnSakujo = new AppUI.MyButton();
            this.btnHozon = new AppUI.MyButton();
            this.lblEntry_Seibetsu = new AppUI.MyLabel();
            this.txtEntry_Mei = new AppUI.MyTextBox();
            this.txtEntry_Sei = new AppUI.MyTextBox();
            this.lblEntry_SeiMei = new AppUI.MyLabel();
            this.lblEntry_LoginID = new AppUI.MyLabel();
            this.btnShinkiTuika = new AppUI.MyButton();
            this.cmbNyutenYMD = new AppUI.MyComboBox();
            this.lblNyutenYMD = new AppUI.MyLabel();
            this.lblKanrishaOnly = new AppUI.MyLabel();
            this.chbKanrishaOnly = new AppUI.MyCheckBox();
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
            this.btnModoru.TabIndex = 35;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // cmbPosition
            // 
            this.cmbPosition.BackColor = System.Drawing.Color.MistyRose;
            this.cmbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPosition.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbPosition.FormattingEnabled = true;
            this.cmbPosition.Location = new System.Drawing.Point(91, 76);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.SelectedKey = null;
            this.cmbPosition.Size = new System.Drawing.Size(110, 26);
            this.cmbPosition.TabIndex = 4;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPosition.Location = new System.Drawing.Point(18, 79);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(68, 18);
            this.lblPosition.TabIndex = 48;
            this.lblPosition.Text = "ポジション";
            // 
            // lblHiraganaKatakana
            // 
            this.lblHiraganaKatakana.AutoSize = true;
            this.lblHiraganaKatakana.BackColor = System.Drawing.Color.Transparent;
            this.lblHiraganaKatakana.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHiraganaKatakana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHiraganaKatakana.Location = new System.Drawing.Point(343, 51);
            this.lblHiraganaKatakana.Name = "lblHiraganaKatakana";
            this.lblHiraganaKatakana.Size = new System.Drawing.Size(236, 18);
            this.lblHiraganaKatakana.TabIndex = 47;
            this.lblHiraganaKatakana.Text = "（漢字／カタカナ／ひらがなで前方一致）";
            // 
            // lblSeibetsu
            // 
            this.lblSeibetsu.AutoSize = true;
            this.lblSeibetsu.BackColor = System.Drawing.Color.Transparent;
            this.lblSeibetsu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSeibetsu.Location = new System.Drawing.Point(238, 81);
            this.lblSeibetsu.Name = "lblSeibetsu";
            this.lblSeibetsu.Size = new System.Drawing.Size(32, 18);
            this.lblSeibetsu.TabIndex = 46;
            this.lblSeibetsu.Text = "性別";
            // 
            // cmbSeibetsu
            // 
            this.cmbSeibetsu.BackColor = System.Drawing.Color.MistyRose;
            this.cmbSeibetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeibetsu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSeibetsu.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbSeibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbSeibetsu.FormattingEnabled = true;
            this.cmbSeibetsu.Location = new System.Drawing.Point(272, 76);
            this.cmbSeibetsu.Name = "cmbSeibetsu";
            this.cmbSeibetsu.SelectedKey = null;
            this.cmbSeibetsu.Size = new System.Drawing.Size(70, 26);
            this.cmbSeibetsu.TabIndex = 5;
            // 
            // lblSeiMei
            // 
            this.lblSeiMei.AutoSize = true;
            this.lblSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSeiMei.Location = new System.Drawing.Point(185, 51);
            this.lblSeiMei.Name = "lblSeiMei";
            this.lblSeiMei.Size = new System.Drawing.Size(32, 18);
            this.lblSeiMei.TabIndex = 45;
            this.lblSeiMei.Text = "姓名";
            // 
            // lblLoginID
            // 
            this.lblLoginID.AutoSize = true;
            this.lblLoginID.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLoginID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLoginID.Location = new System.Drawing.Point(9, 50);
            this.lblLoginID.Name = "lblLoginID";
            this.lblLoginID.Size = new System.Drawing.Size(80, 18);
            this.lblLoginID.TabIndex = 44;
            this.lblLoginID.Text = "ログインＩＤ";
            // 
            // txtMei
            // 
            this.txtMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtMei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtMei.Location = new System.Drawing.Point(282, 48);
            this.txtMei.MaxLength = 10;
            this.txtMei.Name = "txtMei";
            this.txtMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMei.Size = new System.Drawing.Size(60, 25);
            this.txtMei.TabIndex = 3;
            // 
            // txtSei
            // 
            this.txtSei.BackColor = System.Drawing.Color.MistyRose;
            this.txtSei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtSei.Location = new System.Drawing.Point(219, 48);
            this.txtSei.MaxLength = 10;
            this.txtSei.Name = "txtSei";
            this.txtSei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSei.Size = new System.Drawing.Size(60, 25);
            this.txtSei.TabIndex = 2;
            // 
            // txtLoginID
            // 
            this.txtLoginID.BackColor = System.Drawing.Color.MistyRose;
            this.txtLoginID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoginID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLoginID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtLoginID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLoginID.Location = new System.Drawing.Point(92, 48);
            this.txtLoginID.MaxLength = 10;
            this.txtLoginID.Name = "txtLoginID";
            this.txtLoginID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLoginID.Size = new System.Drawing.Size(78, 25);
            this.txtLoginID.TabIndex = 1;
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
            this.btnClear.Location = new System.Drawing.Point(492, 142);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 26);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTotalNum.Location = new System.Drawing.Point(68, 150);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(50, 23);
            this.lblTotalNum.TabIndex = 53;
            this.lblTotalNum.Text = "lblTotalNum";
            this.lblTotalNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSokensu
            // 
            this.lblSokensu.AutoSize = true;
            this.lblSokensu.BackColor = System.Drawing.Color.Transparent;
            this.lblSokensu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSokensu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSokensu.Location = new System.Drawing.Point(9, 150);
            this.lblSokensu.Name = "lblSokensu";
            this.lblSokensu.Size = new System.Drawing.Size(56, 18);
            this.lblSokensu.TabIndex = 52;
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
            this.btnKensaku.Location = new System.Drawing.Point(358, 142);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(100, 26);
            this.btnKensaku.TabIndex = 7;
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
            this.ColLoginID,
            this.ColSei,
            this.ColMei,
            this.ColDisplaySeiMei,
            this.ColUserID,
            this.ColKanaSei,
            this.ColKanaMei,
            this.ColDisplayKanaSeiMei,
            this.ColKanaKashiramoji,
            this.ColSeibetsuID,
            this.ColSeibetsuMeisho,
            this.ColPositionID,
            this.ColPositionTsusho,
            this.ColDisplayPositionKanrishaFlag,
            this.ColNyutenYMD,
            this.ColDisplayNyutenYMD,
            this.ColSeinenYMD,
            this.ColDisplaySeinenYMD,
            this.ColYubinBango,
            this.ColDisplayYubinBango,
            this.ColJusho1,
            this.ColJusho2,
            this.ColDisplayJusho,
            this.ColKeitaiDenwaBango,
            this.ColKoteiDenwaBango,
            this.ColEmailAddress,
            this.ColBiko,
            this.ColPositionKanrishaFlag,
            this.ColZenkaiRaitenYMD,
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
            this.dgvList.Location = new System.Drawing.Point(6, 175);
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
            this.dgvList.Size = new System.Drawing.Size(633, 319);
            this.dgvList.TabIndex = 9;
            this.dgvList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_RowEnter);
            // 
            // ColLoginID
            // 
            this.ColLoginID.DataPropertyName = "LoginID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColLoginID.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColLoginID.Frozen = true;
            this.ColLoginID.HeaderText = "ログインID";
            this.ColLoginID.Name = "ColLoginID";
            this.ColLoginID.ReadOnly = true;
            // 
            // ColSei
            // 
            this.ColSei.DataPropertyName = "Sei";
            this.ColSei.HeaderText = "Sei";
            this.ColSei.Name = "ColSei";
            this.ColSei.ReadOnly = true;
            this.ColSei.Visible = false;
            // 
            // ColMei
            // 
            this.ColMei.DataPropertyName = "Mei";
            this.ColMei.HeaderText = "Mei";
            this.ColMei.Name = "ColMei";
            this.ColMei.ReadOnly = true;
            this.ColMei.Visible = false;
            // 
            // ColDisplaySeiMei
            // 
            this.ColDisplaySeiMei.DataPropertyName = "DisplaySeiMei";
            this.ColDisplaySeiMei.Frozen = true;
            this.ColDisplaySeiMei.HeaderText = "姓名";
            this.ColDisplaySeiMei.Name = "ColDisplaySeiMei";
            this.ColDisplaySeiMei.ReadOnly = true;
            // 
            // ColUserID
            // 
            this.ColUserID.DataPropertyName = "UserID";
            this.ColUserID.HeaderText = "UserID";
            this.ColUserID.Name = "ColUserID";
            this.ColUserID.ReadOnly = true;
            this.ColUserID.Visible = false;
            // 
            // ColKanaSei
            // 
            this.ColKanaSei.DataPropertyName = "KanaSei";
            this.ColKanaSei.HeaderText = "KanaSei";
            this.ColKanaSei.Name = "ColKanaSei";
            this.ColKanaSei.ReadOnly = true;
            this.ColKanaSei.Visible = false;
            // 
            // ColKanaMei
            // 
            this.ColKanaMei.DataPropertyName = "KanaMei";
            this.ColKanaMei.HeaderText = "KanaMei";
            this.ColKanaMei.Name = "ColKanaMei";
            this.ColKanaMei.ReadOnly = true;
            this.ColKanaMei.Visible = false;
            // 
            // ColDisplayKanaSeiMei
            // 
            this.ColDisplayKanaSeiMei.DataPropertyName = "DisplayKanaSeiMei";
            this.ColDisplayKanaSeiMei.HeaderText = "カナ姓名";
            this.ColDisplayKanaSeiMei.Name = "ColDisplayKanaSeiMei";
            this.ColDisplayKanaSeiMei.ReadOnly = true;
            this.ColDisplayKanaSeiMei.Width = 120;
            // 
            // ColKanaKashiramoji
            // 
            this.ColKanaKashiramoji.DataPropertyName = "KanaKashiramoji";
            this.ColKanaKashiramoji.HeaderText = "KanaKashiramoji";
            this.ColKanaKashiramoji.Name = "ColKanaKashiramoji";
            this.ColKanaKashiramoji.ReadOnly = true;
            this.ColKanaKashiramoji.Visible = false;
            // 
            // ColSeibetsuID
            // 
            this.ColSeibetsuID.DataPropertyName = "SeibetsuID";
            this.ColSeibetsuID.HeaderText = "SeibetsuID";
            this.ColSeibetsuID.Name = "ColSeibetsuID";
            this.ColSeibetsuID.ReadOnly = true;
            this.ColSeibetsuID.Visible = false;
            // 
            // ColSeibetsuMeisho
            // 
            this.ColSeibetsuMeisho.DataPropertyName = "SeibetsuMeisho";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSeibetsuMeisho.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColSeibetsuMeisho.HeaderText = "性別";
            this.ColSeibetsuMeisho.Name = "ColSeibetsuMeisho";
            this.ColSeibetsuMeisho.ReadOnly = true;
            this.ColSeibetsuMeisho.Width = 60;
            // 
            // ColPositionID
            // 
            this.ColPositionID.DataPropertyName = "PositionID";
            this.ColPositionID.HeaderText = "PositionID";
            this.ColPositionID.Name = "ColPositionID";
            this.ColPositionID.ReadOnly = true;
            this.ColPositionID.Visible = false;
            // 
            // ColPositionTsusho
            // 
            this.ColPositionTsusho.DataPropertyName = "PositionTsusho";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColPositionTsusho.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColPositionTsusho.HeaderText = "ポジション";
            this.ColPositionTsusho.Name = "ColPositionTsusho";
            this.ColPositionTsusho.ReadOnly = true;
            // 
            // ColDisplayPositionKanrishaFlag
            // 
            this.ColDisplayPositionKanrishaFlag.DataPropertyName = "DisplayPositionKanrishaFlag";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayPositionKanrishaFlag.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColDisplayPositionKanrishaFlag.HeaderText = "管理者";
            this.ColDisplayPositionKanrishaFlag.Name = "ColDisplayPositionKanrishaFlag";
            this.ColDisplayPositionKanrishaFlag.ReadOnly = true;
            this.ColDisplayPositionKanrishaFlag.Width = 80;
            // 
            // ColNyutenYMD
            // 
            this.ColNyutenYMD.DataPropertyName = "NyutenYMD";
            this.ColNyutenYMD.HeaderText = "NyutenYMD";
            this.ColNyutenYMD.Name = "ColNyutenYMD";
            this.ColNyutenYMD.ReadOnly = true;
            this.ColNyutenYMD.Visible = false;
            // 
            // ColDisplayNyutenYMD
            // 
            this.ColDisplayNyutenYMD.DataPropertyName = "DisplayNyutenYMD";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayNyutenYMD.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColDisplayNyutenYMD.HeaderText = "入店日";
            this.ColDisplayNyutenYMD.Name = "ColDisplayNyutenYMD";
            this.ColDisplayNyutenYMD.ReadOnly = true;
            this.ColDisplayNyutenYMD.Width = 140;
            // 
            // ColSeinenYMD
            // 
            this.ColSeinenYMD.DataPropertyName = "SeinenYMD";
            this.ColSeinenYMD.HeaderText = "SeinenYMD";
            this.ColSeinenYMD.Name = "ColSeinenYMD";
            this.ColSeinenYMD.ReadOnly = true;
            this.ColSeinenYMD.Visible = false;
            // 
            // ColDisplaySeinenYMD
            // 
            this.ColDisplaySeinenYMD.DataPropertyName = "DisplaySeinenYMD";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplaySeinenYMD.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColDisplaySeinenYMD.HeaderText = "生年月日";
            this.ColDisplaySeinenYMD.Name = "ColDisplaySeinenYMD";
            this.ColDisplaySeinenYMD.ReadOnly = true;
            this.ColDisplaySeinenYMD.Width = 140;
            // 
            // ColYubinBango
            // 
            this.ColYubinBango.DataPropertyName = "YubinBango";
            this.ColYubinBango.HeaderText = "YubinBango";
            this.ColYubinBango.Name = "ColYubinBango";
            this.ColYubinBango.ReadOnly = true;
            this.ColYubinBango.Visible = false;
            // 
            // ColDisplayYubinBango
            // 
            this.ColDisplayYubinBango.DataPropertyName = "DisplayYubinBango";
            this.ColDisplayYubinBango.HeaderText = "DisplayYubinBango";
            this.ColDisplayYubinBango.Name = "ColDisplayYubinBango";
            this.ColDisplayYubinBango.ReadOnly = true;
            this.ColDisplayYubinBango.Visible = false;
            // 
            // ColJusho1
            // 
            this.ColJusho1.DataPropertyName = "Jusho1";
            this.ColJusho1.HeaderText = "Jusho1";
            this.ColJusho1.Name = "ColJusho1";
            this.ColJusho1.ReadOnly = true;
            this.ColJusho1.Visible = false;
            // 
            // ColJusho2
            // 
            this.ColJusho2.DataPropertyName = "Jusho2";
            this.ColJusho2.HeaderText = "Jusho2";
            this.ColJusho2.Name = "ColJusho2";
            this.ColJusho2.ReadOnly = true;
            this.ColJusho2.Visible = false;
            // 
            // ColDisplayJusho
            // 
            this.ColDisplayJusho.DataPropertyName = "DisplayJusho";
            this.ColDisplayJusho.HeaderText = "住所";
            this.ColDisplayJusho.Name = "ColDisplayJusho";
            this.ColDisplayJusho.ReadOnly = true;
            this.ColDisplayJusho.Width = 300;
            // 
            // ColKeitaiDenwaBango
            // 
            this.ColKeitaiDenwaBango.DataPropertyName = "KeitaiDenwaBango";
            this.ColKeitaiDenwaBango.HeaderText = "KeitaiDenwaBango";
            this.ColKeitaiDenwaBango.Name = "ColKeitaiDenwaBango";
            this.ColKeitaiDenwaBango.ReadOnly = true;
            this.ColKeitaiDenwaBango.Visible = false;
            // 
            // ColKoteiDenwaBango
            // 
            this.ColKoteiDenwaBango.DataPropertyName = "KoteiDenwaBango";
            this.ColKoteiDenwaBango.HeaderText = "KoteiDenwaBango";
            this.ColKoteiDenwaBango.Name = "ColKoteiDenwaBango";
            this.ColKoteiDenwaBango.ReadOnly = true;
            this.ColKoteiDenwaBango.Visible = false;
            // 
            // ColEmailAddress
            // 
            this.ColEmailAddress.DataPropertyName = "EmailAddress";
            this.ColEmailAddress.HeaderText = "EmailAddress";
            this.ColEmailAddress.Name = "ColEmailAddress";
            this.ColEmailAddress.ReadOnly = true;
            this.ColEmailAddress.Visible = false;
            // 
            // ColBiko
            // 
            this.ColBiko.DataPropertyName = "Biko";
            this.ColBiko.HeaderText = "Biko";
            this.ColBiko.Name = "ColBiko";
            this.ColBiko.ReadOnly = true;
            this.ColBiko.Visible = false;
            // 
            // ColPositionKanrishaFlag
            // 
            this.ColPositionKanrishaFlag.DataPropertyName = "PositionKanrishaFlag";
            this.ColPositionKanrishaFlag.HeaderText = "PositionKanrishaFlag";
            this.ColPositionKanrishaFlag.Name = "ColPositionKanrishaFlag";
            this.ColPositionKanrishaFlag.ReadOnly = true;
            this.ColPositionKanrishaFlag.Visible = false;
            // 
            // ColZenkaiRaitenYMD
            // 
            this.ColZenkaiRaitenYMD.DataPropertyName = "ZenkaiRaitenYMD";
            this.ColZenkaiRaitenYMD.HeaderText = "ZenkaiRaitenYMD";
            this.ColZenkaiRaitenYMD.Name = "ColZenkaiRaitenYMD";
            this.ColZenkaiRaitenYMD.ReadOnly = true;
            this.ColZenkaiRaitenYMD.Visible = false;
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
            this.btnCSVShutsuryoku.TabIndex = 34;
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
            this.btnCSVTorikomi.TabIndex = 33;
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
            this.txtCSVFilePath.TabIndex = 32;
            this.txtCSVFilePath.TabStop = false;
            // 
            // pnlEntry
            // 
            this.pnlEntry.BackColor = System.Drawing.Color.Transparent;
            this.pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEntry.Controls.Add(this.lblEntry_TantoHosoku);
            this.pnlEntry.Controls.Add(this.lblEntry_Tanto);
            this.pnlEntry.Controls.Add(this.chbEntry_Tanto);
            this.pnlEntry.Controls.Add(this.lblEntry_Kanrisha);
            this.pnlEntry.Controls.Add(this.dtpEntry_SeinenYMD);
            this.pnlEntry.Controls.Add(this.dtpEntry_NyutenYMD);
            this.pnlEntry.Controls.Add(this.lblEntry_NyutenYMD);
            this.pnlEntry.Controls.Add(this.cmbEntry_Position);
            this.pnlEntry.Controls.Add(this.lblEntry_Position);
            this.pnlEntry.Controls.Add(this.txtEntry_LoginPassword);
            this.pnlEntry.Controls.Add(this.lblEntry_LoginPassword);
            this.pnlEntry.Controls.Add(this.txtEntry_UserID);
            this.pnlEntry.Controls.Add(this.lblEntry_UserID);
            this.pnlEntry.Controls.Add(this.txtEntry_LoginID);
            this.pnlEntry.Controls.Add(this.txtEntry_EMailAddress);
            this.pnlEntry.Controls.Add(this.lblEntry_EMailAddress);
            this.pnlEntry.Controls.Add(this.txtEntry_KoteiDenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_KoteiDenwaBango);
            this.pnlEntry.Controls.Add(this.txtEntry_KeitaiDenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_KeitaiDenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_Haifun);
            this.pnlEntry.Controls.Add(this.txtEntry_YubinBangoTop);
            this.pnlEntry.Controls.Add(this.lblEntry_YubinBango);
            this.pnlEntry.Controls.Add(this.txtEntry_YubinBangoBottom);
            this.pnlEntry.Controls.Add(this.lblEntry_KanaSeiMei);
            this.pnlEntry.Controls.Add(this.txtEntry_KanaMei);
            this.pnlEntry.Controls.Add(this.txtEntry_KanaSei);
            this.pnlEntry.Controls.Add(this.cmbEntry_Seibetsu);
            this.pnlEntry.Controls.Add(this.txtEntry_Jusho2);
            this.pnlEntry.Controls.Add(this.txtEntry_Jusho1);
            this.pnlEntry.Controls.Add(this.lblEntry_InputError);
            this.pnlEntry.Controls.Add(this.lblEntry_Nenrei);
            this.pnlEntry.Controls.Add(this.lblEntry_KokyakuJusho);
            this.pnlEntry.Controls.Add(this.lblEntry_SeinenYMD);
            this.pnlEntry.Controls.Add(this.btnSakujo);
            this.pnlEntry.Controls.Add(this.btnHozon);
            this.pnlEntry.Controls.Add(this.lblEntry_Seibetsu);
            this.pnlEntry.Controls.Add(this.txtEntry_Mei);
            this.pnlEntry.Controls.Add(this.txtEntry_Sei);
            this.pnlEntry.Controls.Add(this.lblEntry_SeiMei);
            this.pnlEntry.Controls.Add(this.lblEntry_LoginID);
            this.pnlEntry.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlEntry.Location = new System.Drawing.Point(645, 74);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(359, 460);
            this.pnlEntry.TabIndex = 58;
            // 
            // lblEntry_TantoHosoku
            // 
            this.lblEntry_TantoHosoku.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_TantoHosoku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_TantoHosoku.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_TantoHosoku.Location = new System.Drawing.Point(97, 152);
            this.lblEntry_TantoHosoku.Name = "lblEntry_TantoHosoku";
            this.lblEntry_TantoHosoku.Size = new System.Drawing.Size(241, 18);
            this.lblEntry_TantoHosoku.TabIndex = 76;
            this.lblEntry_TantoHosoku.Text = "※チェックを外すと担当者になりません";
            // 
            // lblEntry_Tanto
            // 
            this.lblEntry_Tanto.AutoSize = true;
            this.lblEntry_Tanto.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Tanto.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Tanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Tanto.Location = new System.Drawing.Point(10, 152);
            this.lblEntry_Tanto.Name = "lblEntry_Tanto";
            this.lblEntry_Tanto.Size = new System.Drawing.Size(68, 18);
            this.lblEntry_Tanto.TabIndex = 75;
            this.lblEntry_Tanto.Text = "担当にする";
            // 
            // chbEntry_Tanto
            // 
            this.chbEntry_Tanto.AutoSize = true;
            this.chbEntry_Tanto.BackColor = System.Drawing.Color.Transparent;
            this.chbEntry_Tanto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbEntry_Tanto.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbEntry_Tanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbEntry_Tanto.Location = new System.Drawing.Point(80, 155);
            this.chbEntry_Tanto.Name = "chbEntry_Tanto";
            this.chbEntry_Tanto.Size = new System.Drawing.Size(12, 11);
            this.chbEntry_Tanto.TabIndex = 20;
            this.chbEntry_Tanto.UseVisualStyleBackColor = false;
            // 
            // lblEntry_Kanrisha
            // 
            this.lblEntry_Kanrisha.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Kanrisha.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Kanrisha.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Kanrisha.Location = new System.Drawing.Point(200, 127);
            this.lblEntry_Kanrisha.Name = "lblEntry_Kanrisha";
            this.lblEntry_Kanrisha.Size = new System.Drawing.Size(96, 18);
            this.lblEntry_Kanrisha.TabIndex = 74;
            this.lblEntry_Kanrisha.Text = "（☆管理者）";
            // 
            // dtpEntry_SeinenYMD
            // 
            this.dtpEntry_SeinenYMD.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpEntry_SeinenYMD.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtpEntry_SeinenYMD.CalendarMonthBackground = System.Drawing.Color.White;
            this.dtpEntry_SeinenYMD.CalendarTitleBackColor = System.Drawing.Color.LightPink;
            this.dtpEntry_SeinenYMD.CalendarTitleForeColor = System.Drawing.Color.Crimson;
            this.dtpEntry_SeinenYMD.CalendarTrailingForeColor = System.Drawing.Color.RoyalBlue;
            this.dtpEntry_SeinenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.dtpEntry_SeinenYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntry_SeinenYMD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtpEntry_SeinenYMD.Location = new System.Drawing.Point(78, 220);
            this.dtpEntry_SeinenYMD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpEntry_SeinenYMD.Name = "dtpEntry_SeinenYMD";
            this.dtpEntry_SeinenYMD.NullDisplayLabel = "未設定";
            this.dtpEntry_SeinenYMD.Size = new System.Drawing.Size(120, 25);
            this.dtpEntry_SeinenYMD.TabIndex = 22;
            this.dtpEntry_SeinenYMD.Value = new System.DateTime(2016, 9, 6, 14, 48, 37, 800);
            this.dtpEntry_SeinenYMD.ValueChanged += new System.EventHandler(this.dtpEntry_SeinenYMD_ValueChanged);
            // 
            // dtpEntry_NyutenYMD
            // 
            this.dtpEntry_NyutenYMD.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpEntry_NyutenYMD.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtpEntry_NyutenYMD.CalendarMonthBackground = System.Drawing.Color.White;
            this.dtpEntry_NyutenYMD.CalendarTitleBackColor = System.Drawing.Color.LightPink;
            this.dtpEntry_NyutenYMD.CalendarTitleForeColor = System.Drawing.Color.Crimson;
            this.dtpEntry_NyutenYMD.CalendarTrailingForeColor = System.Drawing.Color.RoyalBlue;
            this.dtpEntry_NyutenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.dtpEntry_NyutenYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntry_NyutenYMD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtpEntry_NyutenYMD.Location = new System.Drawing.Point(78, 175);
            this.dtpEntry_NyutenYMD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpEntry_NyutenYMD.Name = "dtpEntry_NyutenYMD";
            this.dtpEntry_NyutenYMD.NullDisplayLabel = "未設定";
            this.dtpEntry_NyutenYMD.Size = new System.Drawing.Size(120, 25);
            this.dtpEntry_NyutenYMD.TabIndex = 21;
            this.dtpEntry_NyutenYMD.Value = new System.DateTime(2016, 9, 6, 14, 48, 37, 800);
            // 
            // lblEntry_NyutenYMD
            // 
            this.lblEntry_NyutenYMD.AutoSize = true;
            this.lblEntry_NyutenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_NyutenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_NyutenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_NyutenYMD.Location = new System.Drawing.Point(18, 179);
            this.lblEntry_NyutenYMD.Name = "lblEntry_NyutenYMD";
            this.lblEntry_NyutenYMD.Size = new System.Drawing.Size(52, 18);
            this.lblEntry_NyutenYMD.TabIndex = 73;
            this.lblEntry_NyutenYMD.Text = "入 店 日";
            // 
            // cmbEntry_Position
            // 
            this.cmbEntry_Position.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_Position.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_Position.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_Position.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_Position.FormattingEnabled = true;
            this.cmbEntry_Position.Location = new System.Drawing.Point(79, 122);
            this.cmbEntry_Position.Name = "cmbEntry_Position";
            this.cmbEntry_Position.SelectedKey = null;
            this.cmbEntry_Position.Size = new System.Drawing.Size(110, 26);
            this.cmbEntry_Position.TabIndex = 19;
            this.cmbEntry_Position.SelectedIndexChanged += new System.EventHandler(this.cmbEntry_Position_SelectedIndexChanged);
            // 
            // lblEntry_Position
            // 
            this.lblEntry_Position.AutoSize = true;
            this.lblEntry_Position.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Position.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Position.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Position.Location = new System.Drawing.Point(10, 127);
            this.lblEntry_Position.Name = "lblEntry_Position";
            this.lblEntry_Position.Size = new System.Drawing.Size(68, 18);
            this.lblEntry_Position.TabIndex = 70;
            this.lblEntry_Position.Text = "ポジション";
            // 
            // txtEntry_LoginPassword
            // 
            this.txtEntry_LoginPassword.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_LoginPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_LoginPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_LoginPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_LoginPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_LoginPassword.Location = new System.Drawing.Point(273, 33);
            this.txtEntry_LoginPassword.MaxLength = 10;
            this.txtEntry_LoginPassword.Name = "txtEntry_LoginPassword";
            this.txtEntry_LoginPassword.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_LoginPassword.Size = new System.Drawing.Size(78, 25);
            this.txtEntry_LoginPassword.TabIndex = 13;
            // 
            // lblEntry_LoginPassword
            // 
            this.lblEntry_LoginPassword.AutoSize = true;
            this.lblEntry_LoginPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_LoginPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_LoginPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_LoginPassword.Location = new System.Drawing.Point(182, 36);
            this.lblEntry_LoginPassword.Name = "lblEntry_LoginPassword";
            this.lblEntry_LoginPassword.Size = new System.Drawing.Size(80, 18);
            this.lblEntry_LoginPassword.TabIndex = 68;
            this.lblEntry_LoginPassword.Text = "※パスワード";
            // 
            // txtEntry_UserID
            // 
            this.txtEntry_UserID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtEntry_UserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_UserID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_UserID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_UserID.Location = new System.Drawing.Point(79, 4);
            this.txtEntry_UserID.Name = "txtEntry_UserID";
            this.txtEntry_UserID.ReadOnly = true;
            this.txtEntry_UserID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_UserID.Size = new System.Drawing.Size(40, 25);
            this.txtEntry_UserID.TabIndex = 11;
            this.txtEntry_UserID.TabStop = false;
            this.txtEntry_UserID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEntry_UserID
            // 
            this.lblEntry_UserID.AutoSize = true;
            this.lblEntry_UserID.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_UserID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_UserID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_UserID.Location = new System.Drawing.Point(16, 8);
            this.lblEntry_UserID.Name = "lblEntry_UserID";
            this.lblEntry_UserID.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_UserID.TabIndex = 67;
            this.lblEntry_UserID.Text = "管理ＩＤ";
            // 
            // txtEntry_LoginID
            // 
            this.txtEntry_LoginID.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_LoginID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_LoginID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_LoginID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_LoginID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_LoginID.Location = new System.Drawing.Point(273, 4);
            this.txtEntry_LoginID.MaxLength = 10;
            this.txtEntry_LoginID.Name = "txtEntry_LoginID";
            this.txtEntry_LoginID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_LoginID.Size = new System.Drawing.Size(78, 25);
            this.txtEntry_LoginID.TabIndex = 12;
            // 
            // txtEntry_EMailAddress
            // 
            this.txtEntry_EMailAddress.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_EMailAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_EMailAddress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_EMailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_EMailAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_EMailAddress.Location = new System.Drawing.Point(79, 398);
            this.txtEntry_EMailAddress.MaxLength = 50;
            this.txtEntry_EMailAddress.Name = "txtEntry_EMailAddress";
            this.txtEntry_EMailAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_EMailAddress.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_EMailAddress.TabIndex = 29;
            // 
            // lblEntry_EMailAddress
            // 
            this.lblEntry_EMailAddress.AutoSize = true;
            this.lblEntry_EMailAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_EMailAddress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_EMailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_EMailAddress.Location = new System.Drawing.Point(16, 401);
            this.lblEntry_EMailAddress.Name = "lblEntry_EMailAddress";
            this.lblEntry_EMailAddress.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_EMailAddress.TabIndex = 64;
            this.lblEntry_EMailAddress.Text = "Ｅメール";
            // 
            // txtEntry_KoteiDenwaBango
            // 
            this.txtEntry_KoteiDenwaBango.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KoteiDenwaBango.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KoteiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KoteiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KoteiDenwaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_KoteiDenwaBango.Location = new System.Drawing.Point(250, 367);
            this.txtEntry_KoteiDenwaBango.MaxLength = 20;
            this.txtEntry_KoteiDenwaBango.Name = "txtEntry_KoteiDenwaBango";
            this.txtEntry_KoteiDenwaBango.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KoteiDenwaBango.Size = new System.Drawing.Size(100, 25);
            this.txtEntry_KoteiDenwaBango.TabIndex = 28;
            // 
            // lblEntry_KoteiDenwaBango
            // 
            this.lblEntry_KoteiDenwaBango.AutoSize = true;
            this.lblEntry_KoteiDenwaBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KoteiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KoteiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KoteiDenwaBango.Location = new System.Drawing.Point(188, 370);
            this.lblEntry_KoteiDenwaBango.Name = "lblEntry_KoteiDenwaBango";
            this.lblEntry_KoteiDenwaBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KoteiDenwaBango.TabIndex = 62;
            this.lblEntry_KoteiDenwaBango.Text = "自宅番号";
            // 
            // txtEntry_KeitaiDenwaBango
            // 
            this.txtEntry_KeitaiDenwaBango.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KeitaiDenwaBango.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KeitaiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KeitaiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KeitaiDenwaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_KeitaiDenwaBango.Location = new System.Drawing.Point(79, 367);
            this.txtEntry_KeitaiDenwaBango.MaxLength = 20;
            this.txtEntry_KeitaiDenwaBango.Name = "txtEntry_KeitaiDenwaBango";
            this.txtEntry_KeitaiDenwaBango.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KeitaiDenwaBango.Size = new System.Drawing.Size(100, 25);
            this.txtEntry_KeitaiDenwaBango.TabIndex = 27;
            // 
            // lblEntry_KeitaiDenwaBango
            // 
            this.lblEntry_KeitaiDenwaBango.AutoSize = true;
            this.lblEntry_KeitaiDenwaBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KeitaiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KeitaiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KeitaiDenwaBango.Location = new System.Drawing.Point(17, 370);
            this.lblEntry_KeitaiDenwaBango.Name = "lblEntry_KeitaiDenwaBango";
            this.lblEntry_KeitaiDenwaBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KeitaiDenwaBango.TabIndex = 60;
            this.lblEntry_KeitaiDenwaBango.Text = "携帯番号";
            // 
            // lblEntry_Haifun
            // 
            this.lblEntry_Haifun.AutoSize = true;
            this.lblEntry_Haifun.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Haifun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Haifun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Haifun.Location = new System.Drawing.Point(111, 269);
            this.lblEntry_Haifun.Name = "lblEntry_Haifun";
            this.lblEntry_Haifun.Size = new System.Drawing.Size(14, 18);
            this.lblEntry_Haifun.TabIndex = 59;
            this.lblEntry_Haifun.Text = "-";
            // 
            // txtEntry_YubinBangoTop
            // 
            this.txtEntry_YubinBangoTop.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_YubinBangoTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_YubinBangoTop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_YubinBangoTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_YubinBangoTop.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_YubinBangoTop.Location = new System.Drawing.Point(79, 266);
            this.txtEntry_YubinBangoTop.MaxLength = 3;
            this.txtEntry_YubinBangoTop.Name = "txtEntry_YubinBangoTop";
            this.txtEntry_YubinBangoTop.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_YubinBangoTop.Size = new System.Drawing.Size(30, 25);
            this.txtEntry_YubinBangoTop.TabIndex = 23;
            // 
            // lblEntry_YubinBango
            // 
            this.lblEntry_YubinBango.AutoSize = true;
            this.lblEntry_YubinBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_YubinBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_YubinBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_YubinBango.Location = new System.Drawing.Point(17, 270);
            this.lblEntry_YubinBango.Name = "lblEntry_YubinBango";
            this.lblEntry_YubinBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_YubinBango.TabIndex = 57;
            this.lblEntry_YubinBango.Text = "郵便番号";
            // 
            // txtEntry_YubinBangoBottom
            // 
            this.txtEntry_YubinBangoBottom.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_YubinBangoBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_YubinBangoBottom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_YubinBangoBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_YubinBangoBottom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_YubinBangoBottom.Location = new System.Drawing.Point(128, 266);
            this.txtEntry_YubinBangoBottom.MaxLength = 4;
            this.txtEntry_YubinBangoBottom.Name = "txtEntry_YubinBangoBottom";
            this.txtEntry_YubinBangoBottom.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_YubinBangoBottom.Size = new System.Drawing.Size(50, 25);
            this.txtEntry_YubinBangoBottom.TabIndex = 24;
            // 
            // lblEntry_KanaSeiMei
            // 
            this.lblEntry_KanaSeiMei.AutoSize = true;
            this.lblEntry_KanaSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KanaSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KanaSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KanaSeiMei.Location = new System.Drawing.Point(17, 94);
            this.lblEntry_KanaSeiMei.Name = "lblEntry_KanaSeiMei";
            this.lblEntry_KanaSeiMei.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KanaSeiMei.TabIndex = 53;
            this.lblEntry_KanaSeiMei.Text = "カタカナ";
            // 
            // txtEntry_KanaMei
            // 
            this.txtEntry_KanaMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KanaMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KanaMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KanaMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KanaMei.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtEntry_KanaMei.Location = new System.Drawing.Point(142, 91);
            this.txtEntry_KanaMei.MaxLength = 20;
            this.txtEntry_KanaMei.Name = "txtEntry_KanaMei";
            this.txtEntry_KanaMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KanaMei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_KanaMei.TabIndex = 18;
            this.txtEntry_KanaMei.Leave += new System.EventHandler(this.txtEntry_KanaMei_Leave);
            // 
            // txtEntry_KanaSei
            // 
            this.txtEntry_KanaSei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KanaSei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KanaSei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KanaSei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KanaSei.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtEntry_KanaSei.Location = new System.Drawing.Point(79, 91);
            this.txtEntry_KanaSei.MaxLength = 20;
            this.txtEntry_KanaSei.Name = "txtEntry_KanaSei";
            this.txtEntry_KanaSei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KanaSei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_KanaSei.TabIndex = 17;
            this.txtEntry_KanaSei.Leave += new System.EventHandler(this.txtEntry_KanaSei_Leave);
            // 
            // cmbEntry_Seibetsu
            // 
            this.cmbEntry_Seibetsu.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_Seibetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_Seibetsu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_Seibetsu.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_Seibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_Seibetsu.FormattingEnabled = true;
            this.cmbEntry_Seibetsu.Location = new System.Drawing.Point(273, 61);
            this.cmbEntry_Seibetsu.Name = "cmbEntry_Seibetsu";
            this.cmbEntry_Seibetsu.SelectedKey = null;
            this.cmbEntry_Seibetsu.Size = new System.Drawing.Size(70, 26);
            this.cmbEntry_Seibetsu.TabIndex = 16;
            // 
            // txtEntry_Jusho2
            // 
            this.txtEntry_Jusho2.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Jusho2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Jusho2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Jusho2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Jusho2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Jusho2.Location = new System.Drawing.Point(79, 322);
            this.txtEntry_Jusho2.MaxLength = 100;
            this.txtEntry_Jusho2.Name = "txtEntry_Jusho2";
            this.txtEntry_Jusho2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Jusho2.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_Jusho2.TabIndex = 26;
            // 
            // txtEntry_Jusho1
            // 
            this.txtEntry_Jusho1.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Jusho1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Jusho1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Jusho1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Jusho1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Jusho1.Location = new System.Drawing.Point(79, 294);
            this.txtEntry_Jusho1.MaxLength = 100;
            this.txtEntry_Jusho1.Name = "txtEntry_Jusho1";
            this.txtEntry_Jusho1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Jusho1.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_Jusho1.TabIndex = 25;
            // 
            // lblEntry_InputError
            // 
            this.lblEntry_InputError.AutoSize = true;
            this.lblEntry_InputError.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_InputError.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_InputError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_InputError.Location = new System.Drawing.Point(60, 433);
            this.lblEntry_InputError.Name = "lblEntry_InputError";
            this.lblEntry_InputError.Size = new System.Drawing.Size(80, 18);
            this.lblEntry_InputError.TabIndex = 47;
            this.lblEntry_InputError.Text = "入力エラー！";
            // 
            // lblEntry_Nenrei
            // 
            this.lblEntry_Nenrei.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Nenrei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Nenrei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Nenrei.Location = new System.Drawing.Point(199, 225);
            this.lblEntry_Nenrei.Name = "lblEntry_Nenrei";
            this.lblEntry_Nenrei.Size = new System.Drawing.Size(96, 18);
            this.lblEntry_Nenrei.TabIndex = 44;
            this.lblEntry_Nenrei.Text = "（NNN歳）";
            // 
            // lblEntry_KokyakuJusho
            // 
            this.lblEntry_KokyakuJusho.AutoSize = true;
            this.lblEntry_KokyakuJusho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KokyakuJusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KokyakuJusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KokyakuJusho.Location = new System.Drawing.Point(17, 297);
            this.lblEntry_KokyakuJusho.Name = "lblEntry_KokyakuJusho";
            this.lblEntry_KokyakuJusho.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KokyakuJusho.TabIndex = 42;
            this.lblEntry_KokyakuJusho.Text = "住\u3000\u3000所";
            // 
            // lblEntry_SeinenYMD
            // 
            this.lblEntry_SeinenYMD.AutoSize = true;
            this.lblEntry_SeinenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_SeinenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_SeinenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_SeinenYMD.Location = new System.Drawing.Point(17, 225);
            this.lblEntry_SeinenYMD.Name = "lblEntry_SeinenYMD";
            this.lblEntry_SeinenYMD.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_SeinenYMD.TabIndex = 41;
            this.lblEntry_SeinenYMD.Text = "生年月日";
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
            this.btnSakujo.Location = new System.Drawing.Point(301, 429);
            this.btnSakujo.Name = "btnSakujo";
            this.btnSakujo.Size = new System.Drawing.Size(50, 26);
            this.btnSakujo.TabIndex = 31;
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
            this.btnHozon.Location = new System.Drawing.Point(146, 429);
            this.btnHozon.Name = "btnHozon";
            this.btnHozon.Size = new System.Drawing.Size(100, 26);
            this.btnHozon.TabIndex = 30;
            this.btnHozon.Text = "保存";
            this.btnHozon.UseVisualStyleBackColor = false;
            this.btnHozon.Click += new System.EventHandler(this.btnHozon_Click);
            // 
            // lblEntry_Seibetsu
            // 
            this.lblEntry_Seibetsu.AutoSize = true;
            this.lblEntry_Seibetsu.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Seibetsu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Seibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Seibetsu.Location = new System.Drawing.Point(238, 66);
            this.lblEntry_Seibetsu.Name = "lblEntry_Seibetsu";
            this.lblEntry_Seibetsu.Size = new System.Drawing.Size(32, 18);
            this.lblEntry_Seibetsu.TabIndex = 28;
            this.lblEntry_Seibetsu.Text = "性別";
            // 
            // txtEntry_Mei
            // 
            this.txtEntry_Mei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Mei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Mei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Mei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Mei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Mei.Location = new System.Drawing.Point(142, 64);
            this.txtEntry_Mei.MaxLength = 10;
            this.txtEntry_Mei.Name = "txtEntry_Mei";
            this.txtEntry_Mei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Mei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_Mei.TabIndex = 15;
            // 
            // txtEntry_Sei
            // 
            this.txtEntry_Sei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Sei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Sei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Sei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Sei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Sei.Location = new System.Drawing.Point(79, 64);
            this.txtEntry_Sei.MaxLength = 10;
            this.txtEntry_Sei.Name = "txtEntry_Sei";
            this.txtEntry_Sei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Sei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_Sei.TabIndex = 14;
            // 
            // lblEntry_SeiMei
            // 
            this.lblEntry_SeiMei.AutoSize = true;
            this.lblEntry_SeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_SeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_SeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_SeiMei.Location = new System.Drawing.Point(9, 68);
            this.lblEntry_SeiMei.Name = "lblEntry_SeiMei";
            this.lblEntry_SeiMei.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_SeiMei.TabIndex = 22;
            this.lblEntry_SeiMei.Text = "※姓 \u3000 名";
            // 
            // lblEntry_LoginID
            // 
            this.lblEntry_LoginID.AutoSize = true;
            this.lblEntry_LoginID.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_LoginID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_LoginID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_LoginID.Location = new System.Drawing.Point(181, 8);
            this.lblEntry_LoginID.Name = "lblEntry_LoginID";
            this.lblEntry_LoginID.Size = new System.Drawing.Size(92, 18);
            this.lblEntry_LoginID.TabIndex = 20;
            this.lblEntry_LoginID.Text = "※ログインＩＤ";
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
            this.btnShinkiTuika.Location = new System.Drawing.Point(645, 42);
            this.btnShinkiTuika.Name = "btnShinkiTuika";
            this.btnShinkiTuika.Size = new System.Drawing.Size(100, 26);
            this.btnShinkiTuika.TabIndex = 10;
            this.btnShinkiTuika.Text = "新規追加";
            this.btnShinkiTuika.UseVisualStyleBackColor = false;
            this.btnShinkiTuika.Click += new System.EventHandler(this.btnShinkiTuika_Click);
            // 
            // cmbNyutenYMD
            // 
            this.cmbNyutenYMD.BackColor = System.Drawing.Color.MistyRose;
            this.cmbNyutenYMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNyutenYMD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNyutenYMD.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbNyutenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbNyutenYMD.FormattingEnabled = true;
            this.cmbNyutenYMD.Location = new System.Drawing.Point(92, 106);
            this.cmbNyutenYMD.Name = "cmbNyutenYMD";
            this.cmbNyutenYMD.SelectedKey = null;
            this.cmbNyutenYMD.Size = new System.Drawing.Size(95, 26);
            this.cmbNyutenYMD.TabIndex = 6;
            // 
            // lblNyutenYMD
            // 
            this.lblNyutenYMD.AutoSize = true;
            this.lblNyutenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblNyutenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNyutenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblNyutenYMD.Location = new System.Drawing.Point(42, 111);
            this.lblNyutenYMD.Name = "lblNyutenYMD";
            this.lblNyutenYMD.Size = new System.Drawing.Size(44, 18);
            this.lblNyutenYMD.TabIndex = 60;
            this.lblNyutenYMD.Text = "入店日";
            // 
            // lblKanrishaOnly
            // 
            this.lblKanrishaOnly.AutoSize = true;
            this.lblKanrishaOnly.BackColor = System.Drawing.Color.Transparent;
            this.lblKanrishaOnly.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKanrishaOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKanrishaOnly.Location = new System.Drawing.Point(260, 147);
            this.lblKanrishaOnly.Name = "lblKanrishaOnly";
            this.lblKanrishaOnly.Size = new System.Drawing.Size(68, 18);
            this.lblKanrishaOnly.TabIndex = 73;
            this.lblKanrishaOnly.Text = "管理者のみ";
            // 
            // chbKanrishaOnly
            // 
            this.chbKanrishaOnly.AutoSize = true;
            this.chbKanrishaOnly.BackColor = System.Drawing.Color.Transparent;
            this.chbKanrishaOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbKanrishaOnly.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbKanrishaOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbKanrishaOnly.Location = new System.Drawing.Point(334, 150);
            this.chbKanrishaOnly.Name = "chbKanrishaOnly";
            this.chbKanrishaOnly.Size = new System.Drawing.Size(12, 11);
            this.chbKanrishaOnly.TabIndex = 72;
            this.chbKanrishaOnly.UseVisualStyleBackColor = false;
            // 
            // FrmUserKanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.lblKanrishaOnly);
            this.Controls.Add(this.chbKanrishaOnly);
            this.Controls.Add(this.cmbNyutenYMD);
            this.Controls.Add(this.lblNyutenYMD);
            this.Controls.Add(this.pnlEntry);
            this.Controls.Add(this.btnShinkiTuika);
            this.Controls.Add(this.btnCSVShutsuryoku);
            this.Controls.Add(this.btnCSVTorikomi);
            this.Controls.Add(this.txtCSVFilePath);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSokensu);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.cmbPosition);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblHiraganaKatakana);
            this.Controls.Add(this.lblSeibetsu);
            this.Controls.Add(this.cmbSeibetsu);
            this.Controls.Add(this.lblSeiMei);
            this.Controls.Add(this.lblLoginID);
            this.Controls.Add(this.txtMei);
            this.Controls.Add(this.txtSei);
            this.Controls.Add(this.txtLoginID);
            this.Controls.Add(this.btnModoru);
            this.Name = "FrmUserKanri";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmUserKanri_Shown);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            this.Controls.SetChildIndex(this.txtLoginID, 0);
            this.Controls.SetChildIndex(this.txtSei, 0);
            this.Controls.SetChildIndex(this.txtMei, 0);
            this.Controls.SetChildIndex(this.lblLoginID, 0);
            this.Controls.SetChildIndex(this.lblSeiMei, 0);
            this.Controls.SetChildIndex(this.cmbSeibetsu, 0);
            this.Controls.SetChildIndex(this.lblSeibetsu, 0);
            this.Controls.SetChildIndex(this.lblHiraganaKatakana, 0);
            this.Controls.SetChildIndex(this.lblPosition, 0);
            this.Controls.SetChildIndex(this.cmbPosition, 0);
            this.Controls.SetChildIndex(this.dgvList, 0);
            this.Controls.SetChildIndex(this.btnKensaku, 0);
            this.Controls.SetChildIndex(this.lblSokensu, 0);
            this.Controls.SetChildIndex(this.lblTotalNum, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.txtCSVFilePath, 0);
            this.Controls.SetChildIndex(this.btnCSVTorikomi, 0);
            this.Controls.SetChildIndex(this.btnCSVShutsuryoku, 0);
            this.Controls.SetChildIndex(this.btnShinkiTuika, 0);
            this.Controls.SetChildIndex(this.pnlEntry, 0);
            this.Controls.SetChildIndex(this.lblNyutenYMD, 0);
            this.Controls.SetChildIndex(this.cmbNyutenYMD, 0);
            this.Controls.SetChildIndex(this.chbKanrishaOnly, 0);
            this.Controls.SetChildIndex(this.lblKanrishaOnly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyButton btnModoru;
        private AppUI.MyComboBox cmbPosition;
        private AppUI.MyLabel lblPosition;
        private AppUI.MyLabel lblHiraganaKatakana;
        private AppUI.MyLabel lblSeibetsu;
        private AppUI.MyComboBox cmbSeibetsu;
        private AppUI.MyLabel lblSeiMei;
        private AppUI.MyLabel lblLoginID;
        private AppUI.MyTextBox txtMei;
        private AppUI.MyTextBox txtSei;
        private AppUI.MyTextBox txtLoginID;
        private AppUI.MyButton btnClear;
        private AppUI.MyLabel lblTotalNum;
        private AppUI.MyLabel lblSokensu;
        private AppUI.MyButton btnKensaku;
        private AppUI.MyDataGridView dgvList;
        private AppUI.MyButton btnCSVShutsuryoku;
        private AppUI.MyButton btnCSVTorikomi;
        private AppUI.MyTextBox txtCSVFilePath;
        private AppUI.MyPanel pnlEntry;
        private AppUI.MyTextBox txtEntry_EMailAddress;
        private AppUI.MyLabel lblEntry_EMailAddress;
        private AppUI.MyTextBox txtEntry_KoteiDenwaBango;
        private AppUI.MyLabel lblEntry_KoteiDenwaBango;
        private AppUI.MyTextBox txtEntry_KeitaiDenwaBango;
        private AppUI.MyLabel lblEntry_KeitaiDenwaBango;
        private AppUI.MyLabel lblEntry_Haifun;
        private AppUI.MyTextBox txtEntry_YubinBangoTop;
        private AppUI.MyLabel lblEntry_YubinBango;
        private AppUI.MyTextBox txtEntry_YubinBangoBottom;
        private AppUI.MyLabel lblEntry_KanaSeiMei;
        private AppUI.MyTextBox txtEntry_KanaMei;
        private AppUI.MyTextBox txtEntry_KanaSei;
        private AppUI.MyComboBox cmbEntry_Seibetsu;
        private AppUI.MyTextBox txtEntry_Jusho2;
        private AppUI.MyTextBox txtEntry_Jusho1;
        private AppUI.MyLabel lblEntry_InputError;
        private AppUI.MyLabel lblEntry_Nenrei;
        private AppUI.MyLabel lblEntry_KokyakuJusho;
        private AppUI.MyLabel lblEntry_SeinenYMD;
        private AppUI.MyButton btnSakujo;
        private AppUI.MyButton btnHozon;
        private AppUI.MyLabel lblEntry_Seibetsu;
        private AppUI.MyTextBox txtEntry_Mei;
        private AppUI.MyTextBox txtEntry_Sei;
        private AppUI.MyLabel lblEntry_SeiMei;
        private AppUI.MyLabel lblEntry_LoginID;
        private AppUI.MyButton btnShinkiTuika;
        private AppUI.MyTextBox txtEntry_LoginID;
        private AppUI.MyLabel lblEntry_NyutenYMD;
        private AppUI.MyComboBox cmbEntry_Position;
        private AppUI.MyLabel lblEntry_Position;
        private AppUI.MyTextBox txtEntry_LoginPassword;
        private AppUI.MyLabel lblEntry_LoginPassword;
        private AppUI.MyTextBox txtEntry_UserID;
        private AppUI.MyLabel lblEntry_UserID;
        private AppUI.MyNullableDateTimePicker dtpEntry_NyutenYMD;
        private AppUI.MyComboBox cmbNyutenYMD;
        private AppUI.MyLabel lblNyutenYMD;
        private AppUI.MyLabel lblKanrishaOnly;
        private AppUI.MyCheckBox chbKanrishaOnly;
        private AppUI.MyNullableDateTimePicker dtpEntry_SeinenYMD;
        private AppUI.MyLabel lblEntry_Kanrisha;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLoginID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplaySeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKanaSeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaKashiramoji;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeibetsuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeibetsuMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositionTsusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayPositionKanrishaFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNyutenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayNyutenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeinenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplaySeinenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColYubinBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayYubinBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJusho1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJusho2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayJusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKeitaiDenwaBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoteiDenwaBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmailAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBiko;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositionKanrishaFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZenkaiRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSakujoFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTorokuUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinUserID;
        private AppUI.MyLabel lblEntry_Tanto;
        private AppUI.MyCheckBox chbEntry_Tanto;
        private AppUI.MyLabel lblEntry_TantoHosoku;
    }
}
