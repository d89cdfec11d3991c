namespace Kanri
{
    partial class FrmKokyakuKanri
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
            this.btnModoru = new AppUI.MyButton();
            this.lblKokyakuID = new AppUI.MyLabel();
            this.txtKokyakuID = new AppUI.MyTextBox();
            this.lblSeiMei = new AppUI.MyLabel();
            this.txtSei = new AppUI.MyTextBox();
            this.txtMei = new AppUI.MyTextBox();
            this.lblHiraganaKatakana = new AppUI.MyLabel();
            this.lblJuyoOnly = new AppUI.MyLabel();
            this.chbJuyoOnly = new AppUI.MyCheckBox();
            this.lblSokensu = new AppUI.MyLabel();
            this.lblTotalNum = new AppUI.MyLabel();
            this.btnKensaku = new AppUI.MyButton();
            this.btnClear = new AppUI.MyButton();
            this.btnShinkiTuika = new AppUI.MyButton();
            this.dgvList = new AppUI.MyDataGridView();
            this.ColKokyakuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplaySeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKanaSeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKeishoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeibetsuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeibetsuMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeinenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplaySeinenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColYubinBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColJusho1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColJusho2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKeitaiDenwaBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoteiDenwaBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayDenwaBango = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEMailAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBiko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColJuyoFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZenkaiRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayZenkaiRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinHMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinFFF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKoshinUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEntry = new AppUI.MyPanel();
            this.lblEntry_KokyakuID = new AppUI.MyLabel();
            this.txtEntry_KokyakuID = new AppUI.MyTextBox();
            this.lblEntry_Juyo = new AppUI.MyLabel();
            this.chbEntry_Juyo = new AppUI.MyCheckBox();
            this.lblEntry_SeiMei = new AppUI.MyLabel();
            this.txtEntry_Sei = new AppUI.MyTextBox();
            this.txtEntry_Mei = new AppUI.MyTextBox();
            this.lblEntry_Keisho = new AppUI.MyLabel();
            this.cmbEntry_Keisho = new AppUI.MyComboBox();
            this.lblEntry_KanaSeiMei = new AppUI.MyLabel();
            this.txtEntry_KanaSei = new AppUI.MyTextBox();
            this.txtEntry_KanaMei = new AppUI.MyTextBox();
            this.lblEntry_Seibetsu = new AppUI.MyLabel();
            this.cmbEntry_Seibetsu = new AppUI.MyComboBox();
            this.lblEntry_SeinenYMD = new AppUI.MyLabel();
            this.dtpEntry_SeinenYMD = new AppUI.MyNullableDateTimePicker();
            this.lblEntry_Nenrei = new AppUI.MyLabel();
            this.lblEntry_YubinBango = new AppUI.MyLabel();
            this.txtEntry_YubinBangoTop = new AppUI.MyTextBox();
            this.lblEntry_Haifun = new AppUI.MyLabel();
            this.txtEntry_YubinBangoBottom = new AppUI.MyTextBox();
            this.lblEntry_KokyakuJusho = new AppUI.MyLabel();
            this.txtEntry_Jusho1 = new AppUI.MyTextBox();
            this.txtEntry_Jusho2 = new AppUI.MyTextBox();
            this.lblEntry_KeitaiDenwaBango = new AppUI.MyLabel();
            this.txtEntry_KeitaiDenwaBango = new AppUI.MyTextBox();
            this.lblEntry_KoteiDenwaBango = new AppUI.MyLabel();
            this.txtEntry_KoteiDenwaBango = new AppUI.MyTextBox();
            this.lblEntry_EMailAddress = new AppUI.MyLabel();
            this.txtEntry_EMailAddress = new AppUI.MyTextBox();
            this.lblEntry_Biko = new AppUI.MyLabel();
            this.txtEntry_Biko = new AppUI.MyTextBox();
            this.lblEntry_InputError = new AppUI.MyLabel();
            this.btnHozon = new AppUI.MyButton();
            this.btnSakujo = new AppUI.MyButton();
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
            this.btnModoru.TabIndex = 30;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // lblKokyakuID
            // 
            this.lblKokyakuID.AutoSize = true;
            this.lblKokyakuID.BackColor = System.Drawing.Color.Transparent;
            this.lblKokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKokyakuID.Location = new System.Drawing.Point(9, 50);
            this.lblKokyakuID.Name = "lblKokyakuID";
            this.lblKokyakuID.Size = new System.Drawing.Size(56, 18);
            this.lblKokyakuID.TabIndex = 40;
            this.lblKokyakuID.Text = "顧客ＩＤ";
            // 
            // txtKokyakuID
            // 
            this.txtKokyakuID.BackColor = System.Drawing.Color.MistyRose;
            this.txtKokyakuID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKokyakuID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtKokyakuID.Location = new System.Drawing.Point(70, 47);
            this.txtKokyakuID.MaxLength = 10;
            this.txtKokyakuID.Name = "txtKokyakuID";
            this.txtKokyakuID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKokyakuID.Size = new System.Drawing.Size(50, 25);
            this.txtKokyakuID.TabIndex = 1;
            // 
            // lblSeiMei
            // 
            this.lblSeiMei.AutoSize = true;
            this.lblSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSeiMei.Location = new System.Drawing.Point(130, 50);
            this.lblSeiMei.Name = "lblSeiMei";
            this.lblSeiMei.Size = new System.Drawing.Size(32, 18);
            this.lblSeiMei.TabIndex = 41;
            this.lblSeiMei.Text = "姓名";
            // 
            // txtSei
            // 
            this.txtSei.BackColor = System.Drawing.Color.MistyRose;
            this.txtSei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtSei.Location = new System.Drawing.Point(166, 47);
            this.txtSei.MaxLength = 10;
            this.txtSei.Name = "txtSei";
            this.txtSei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSei.Size = new System.Drawing.Size(60, 25);
            this.txtSei.TabIndex = 2;
            // 
            // txtMei
            // 
            this.txtMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtMei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtMei.Location = new System.Drawing.Point(229, 47);
            this.txtMei.MaxLength = 10;
            this.txtMei.Name = "txtMei";
            this.txtMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMei.Size = new System.Drawing.Size(60, 25);
            this.txtMei.TabIndex = 3;
            // 
            // lblHiraganaKatakana
            // 
            this.lblHiraganaKatakana.AutoSize = true;
            this.lblHiraganaKatakana.BackColor = System.Drawing.Color.Transparent;
            this.lblHiraganaKatakana.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHiraganaKatakana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHiraganaKatakana.Location = new System.Drawing.Point(292, 50);
            this.lblHiraganaKatakana.Name = "lblHiraganaKatakana";
            this.lblHiraganaKatakana.Size = new System.Drawing.Size(236, 18);
            this.lblHiraganaKatakana.TabIndex = 42;
            this.lblHiraganaKatakana.Text = "（漢字／カタカナ／ひらがなで前方一致）";
            // 
            // lblJuyoOnly
            // 
            this.lblJuyoOnly.AutoSize = true;
            this.lblJuyoOnly.BackColor = System.Drawing.Color.Transparent;
            this.lblJuyoOnly.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJuyoOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblJuyoOnly.Location = new System.Drawing.Point(9, 81);
            this.lblJuyoOnly.Name = "lblJuyoOnly";
            this.lblJuyoOnly.Size = new System.Drawing.Size(56, 18);
            this.lblJuyoOnly.TabIndex = 43;
            this.lblJuyoOnly.Text = "重要のみ";
            // 
            // chbJuyoOnly
            // 
            this.chbJuyoOnly.AutoSize = true;
            this.chbJuyoOnly.BackColor = System.Drawing.Color.Transparent;
            this.chbJuyoOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbJuyoOnly.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbJuyoOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbJuyoOnly.Location = new System.Drawing.Point(70, 84);
            this.chbJuyoOnly.Name = "chbJuyoOnly";
            this.chbJuyoOnly.Size = new System.Drawing.Size(12, 11);
            this.chbJuyoOnly.TabIndex = 4;
            this.chbJuyoOnly.UseVisualStyleBackColor = false;
            // 
            // lblSokensu
            // 
            this.lblSokensu.AutoSize = true;
            this.lblSokensu.BackColor = System.Drawing.Color.Transparent;
            this.lblSokensu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSokensu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSokensu.Location = new System.Drawing.Point(9, 116);
            this.lblSokensu.Name = "lblSokensu";
            this.lblSokensu.Size = new System.Drawing.Size(56, 18);
            this.lblSokensu.TabIndex = 44;
            this.lblSokensu.Text = "総件数：";
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalNum.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotalNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTotalNum.Location = new System.Drawing.Point(68, 116);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(50, 23);
            this.lblTotalNum.TabIndex = 45;
            this.lblTotalNum.Text = "lblTotalNum";
            this.lblTotalNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.btnKensaku.Location = new System.Drawing.Point(358, 108);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(100, 26);
            this.btnKensaku.TabIndex = 5;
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
            this.btnClear.Location = new System.Drawing.Point(492, 108);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 26);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.btnShinkiTuika.TabIndex = 8;
            this.btnShinkiTuika.Text = "新規追加";
            this.btnShinkiTuika.UseVisualStyleBackColor = false;
            this.btnShinkiTuika.Click += new System.EventHandler(this.btnShinkiTuika_Click);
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
            this.ColKokyakuID,
            this.ColSei,
            this.ColMei,
            this.ColDisplaySeiMei,
            this.ColKanaSei,
            this.ColKanaMei,
            this.ColDisplayKanaSeiMei,
            this.ColKeishoID,
            this.ColSeibetsuID,
            this.ColSeibetsuMeisho,
            this.ColSeinenYMD,
            this.ColDisplaySeinenYMD,
            this.ColYubinBango,
            this.ColJusho1,
            this.ColJusho2,
            this.ColKeitaiDenwaBango,
            this.ColKoteiDenwaBango,
            this.ColDisplayDenwaBango,
            this.ColEMailAddress,
            this.ColBiko,
            this.ColJuyoFlag,
            this.ColZenkaiRaitenYMD,
            this.ColDisplayZenkaiRaitenYMD,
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
            this.dgvList.Location = new System.Drawing.Point(6, 141);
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
            this.dgvList.Size = new System.Drawing.Size(633, 393);
            this.dgvList.TabIndex = 7;
            this.dgvList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_RowEnter);
            // 
            // ColKokyakuID
            // 
            this.ColKokyakuID.DataPropertyName = "KokyakuID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColKokyakuID.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColKokyakuID.Frozen = true;
            this.ColKokyakuID.HeaderText = "顧客ID";
            this.ColKokyakuID.Name = "ColKokyakuID";
            this.ColKokyakuID.ReadOnly = true;
            this.ColKokyakuID.Width = 55;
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
            this.ColDisplaySeiMei.Width = 95;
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
            this.ColDisplayKanaSeiMei.Width = 110;
            // 
            // ColKeishoID
            // 
            this.ColKeishoID.DataPropertyName = "KeishoID";
            this.ColKeishoID.HeaderText = "KeishoID";
            this.ColKeishoID.Name = "ColKeishoID";
            this.ColKeishoID.ReadOnly = true;
            this.ColKeishoID.Visible = false;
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
            this.ColSeibetsuMeisho.Width = 50;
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplaySeinenYMD.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColDisplaySeinenYMD.HeaderText = "生年月日";
            this.ColDisplaySeinenYMD.Name = "ColDisplaySeinenYMD";
            this.ColDisplaySeinenYMD.ReadOnly = true;
            this.ColDisplaySeinenYMD.Width = 125;
            // 
            // ColYubinBango
            // 
            this.ColYubinBango.DataPropertyName = "YubinBango";
            this.ColYubinBango.HeaderText = "YubinBango";
            this.ColYubinBango.Name = "ColYubinBango";
            this.ColYubinBango.ReadOnly = true;
            this.ColYubinBango.Visible = false;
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
            // ColDisplayDenwaBango
            // 
            this.ColDisplayDenwaBango.DataPropertyName = "DisplayDenwaBango";
            this.ColDisplayDenwaBango.HeaderText = "電話番号";
            this.ColDisplayDenwaBango.Name = "ColDisplayDenwaBango";
            this.ColDisplayDenwaBango.ReadOnly = true;
            this.ColDisplayDenwaBango.Width = 105;
            // 
            // ColEMailAddress
            // 
            this.ColEMailAddress.DataPropertyName = "EMailAddress";
            this.ColEMailAddress.HeaderText = "EMailAddress";
            this.ColEMailAddress.Name = "ColEMailAddress";
            this.ColEMailAddress.ReadOnly = true;
            this.ColEMailAddress.Visible = false;
            // 
            // ColBiko
            // 
            this.ColBiko.DataPropertyName = "Biko";
            this.ColBiko.HeaderText = "Biko";
            this.ColBiko.Name = "ColBiko";
            this.ColBiko.ReadOnly = true;
            this.ColBiko.Visible = false;
            // 
            // ColJuyoFlag
            // 
            this.ColJuyoFlag.DataPropertyName = "JuyoFlag";
            this.ColJuyoFlag.HeaderText = "JuyoFlag";
            this.ColJuyoFlag.Name = "ColJuyoFlag";
            this.ColJuyoFlag.ReadOnly = true;
            this.ColJuyoFlag.Visible = false;
            // 
            // ColZenkaiRaitenYMD
            // 
            this.ColZenkaiRaitenYMD.DataPropertyName = "ZenkaiRaitenYMD";
            this.ColZenkaiRaitenYMD.HeaderText = "ZenkaiRaitenYMD";
            this.ColZenkaiRaitenYMD.Name = "ColZenkaiRaitenYMD";
            this.ColZenkaiRaitenYMD.ReadOnly = true;
            this.ColZenkaiRaitenYMD.Visible = false;
            // 
            // ColDisplayZenkaiRaitenYMD
            // 
            this.ColDisplayZenkaiRaitenYMD.DataPropertyName = "DisplayZenkaiRaitenYMD";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayZenkaiRaitenYMD.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColDisplayZenkaiRaitenYMD.HeaderText = "前回来店";
            this.ColDisplayZenkaiRaitenYMD.Name = "ColDisplayZenkaiRaitenYMD";
            this.ColDisplayZenkaiRaitenYMD.ReadOnly = true;
            this.ColDisplayZenkaiRaitenYMD.Width = 85;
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
            this.pnlEntry.Controls.Add(this.btnSakujo);
            this.pnlEntry.Controls.Add(this.btnHozon);
            this.pnlEntry.Controls.Add(this.lblEntry_InputError);
            this.pnlEntry.Controls.Add(this.txtEntry_Biko);
            this.pnlEntry.Controls.Add(this.lblEntry_Biko);
            this.pnlEntry.Controls.Add(this.txtEntry_EMailAddress);
            this.pnlEntry.Controls.Add(this.lblEntry_EMailAddress);
            this.pnlEntry.Controls.Add(this.txtEntry_KoteiDenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_KoteiDenwaBango);
            this.pnlEntry.Controls.Add(this.txtEntry_KeitaiDenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_KeitaiDenwaBango);
            this.pnlEntry.Controls.Add(this.txtEntry_Jusho2);
            this.pnlEntry.Controls.Add(this.txtEntry_Jusho1);
            this.pnlEntry.Controls.Add(this.lblEntry_KokyakuJusho);
            this.pnlEntry.Controls.Add(this.txtEntry_YubinBangoBottom);
            this.pnlEntry.Controls.Add(this.lblEntry_Haifun);
            this.pnlEntry.Controls.Add(this.txtEntry_YubinBangoTop);
            this.pnlEntry.Controls.Add(this.lblEntry_YubinBango);
            this.pnlEntry.Controls.Add(this.lblEntry_Nenrei);
            this.pnlEntry.Controls.Add(this.dtpEntry_SeinenYMD);
            this.pnlEntry.Controls.Add(this.lblEntry_SeinenYMD);
            this.pnlEntry.Controls.Add(this.cmbEntry_Seibetsu);
            this.pnlEntry.Controls.Add(this.lblEntry_Seibetsu);
            this.pnlEntry.Controls.Add(this.txtEntry_KanaMei);
            this.pnlEntry.Controls.Add(this.txtEntry_KanaSei);
            this.pnlEntry.Controls.Add(this.lblEntry_KanaSeiMei);
            this.pnlEntry.Controls.Add(this.cmbEntry_Keisho);
            this.pnlEntry.Controls.Add(this.lblEntry_Keisho);
            this.pnlEntry.Controls.Add(this.txtEntry_Mei);
            this.pnlEntry.Controls.Add(this.txtEntry_Sei);
            this.pnlEntry.Controls.Add(this.lblEntry_SeiMei);
            this.pnlEntry.Controls.Add(this.chbEntry_Juyo);
            this.pnlEntry.Controls.Add(this.lblEntry_Juyo);
            this.pnlEntry.Controls.Add(this.txtEntry_KokyakuID);
            this.pnlEntry.Controls.Add(this.lblEntry_KokyakuID);
            this.pnlEntry.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlEntry.Location = new System.Drawing.Point(645, 74);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(359, 460);
            this.pnlEntry.TabIndex = 9;
            // 
            // lblEntry_KokyakuID
            // 
            this.lblEntry_KokyakuID.AutoSize = true;
            this.lblEntry_KokyakuID.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KokyakuID.Location = new System.Drawing.Point(16, 8);
            this.lblEntry_KokyakuID.Name = "lblEntry_KokyakuID";
            this.lblEntry_KokyakuID.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KokyakuID.TabIndex = 46;
            this.lblEntry_KokyakuID.Text = "顧客ＩＤ";
            // 
            // txtEntry_KokyakuID
            // 
            this.txtEntry_KokyakuID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtEntry_KokyakuID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KokyakuID.Location = new System.Drawing.Point(79, 4);
            this.txtEntry_KokyakuID.Name = "txtEntry_KokyakuID";
            this.txtEntry_KokyakuID.ReadOnly = true;
            this.txtEntry_KokyakuID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KokyakuID.Size = new System.Drawing.Size(40, 25);
            this.txtEntry_KokyakuID.TabIndex = 10;
            this.txtEntry_KokyakuID.TabStop = false;
            this.txtEntry_KokyakuID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEntry_Juyo
            // 
            this.lblEntry_Juyo.AutoSize = true;
            this.lblEntry_Juyo.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Juyo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Juyo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Juyo.Location = new System.Drawing.Point(238, 8);
            this.lblEntry_Juyo.Name = "lblEntry_Juyo";
            this.lblEntry_Juyo.Size = new System.Drawing.Size(32, 18);
            this.lblEntry_Juyo.TabIndex = 47;
            this.lblEntry_Juyo.Text = "重要";
            // 
            // chbEntry_Juyo
            // 
            this.chbEntry_Juyo.AutoSize = true;
            this.chbEntry_Juyo.BackColor = System.Drawing.Color.Transparent;
            this.chbEntry_Juyo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbEntry_Juyo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chbEntry_Juyo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chbEntry_Juyo.Location = new System.Drawing.Point(273, 11);
            this.chbEntry_Juyo.Name = "chbEntry_Juyo";
            this.chbEntry_Juyo.Size = new System.Drawing.Size(12, 11);
            this.chbEntry_Juyo.TabIndex = 27;
            this.chbEntry_Juyo.UseVisualStyleBackColor = false;
            // 
            // lblEntry_SeiMei
            // 
            this.lblEntry_SeiMei.AutoSize = true;
            this.lblEntry_SeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_SeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_SeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_SeiMei.Location = new System.Drawing.Point(9, 39);
            this.lblEntry_SeiMei.Name = "lblEntry_SeiMei";
            this.lblEntry_SeiMei.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_SeiMei.TabIndex = 48;
            this.lblEntry_SeiMei.Text = "※姓 \u3000 名";
            // 
            // txtEntry_Sei
            // 
            this.txtEntry_Sei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Sei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Sei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Sei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Sei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Sei.Location = new System.Drawing.Point(79, 35);
            this.txtEntry_Sei.MaxLength = 10;
            this.txtEntry_Sei.Name = "txtEntry_Sei";
            this.txtEntry_Sei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Sei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_Sei.TabIndex = 11;
            // 
            // txtEntry_Mei
            // 
            this.txtEntry_Mei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Mei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Mei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Mei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Mei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Mei.Location = new System.Drawing.Point(142, 35);
            this.txtEntry_Mei.MaxLength = 10;
            this.txtEntry_Mei.Name = "txtEntry_Mei";
            this.txtEntry_Mei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Mei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_Mei.TabIndex = 12;
            // 
            // lblEntry_Keisho
            // 
            this.lblEntry_Keisho.AutoSize = true;
            this.lblEntry_Keisho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Keisho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Keisho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Keisho.Location = new System.Drawing.Point(238, 39);
            this.lblEntry_Keisho.Name = "lblEntry_Keisho";
            this.lblEntry_Keisho.Size = new System.Drawing.Size(32, 18);
            this.lblEntry_Keisho.TabIndex = 49;
            this.lblEntry_Keisho.Text = "敬称";
            // 
            // cmbEntry_Keisho
            // 
            this.cmbEntry_Keisho.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_Keisho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_Keisho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_Keisho.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_Keisho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_Keisho.FormattingEnabled = true;
            this.cmbEntry_Keisho.Location = new System.Drawing.Point(273, 32);
            this.cmbEntry_Keisho.Name = "cmbEntry_Keisho";
            this.cmbEntry_Keisho.SelectedKey = null;
            this.cmbEntry_Keisho.Size = new System.Drawing.Size(70, 26);
            this.cmbEntry_Keisho.TabIndex = 13;
            // 
            // lblEntry_KanaSeiMei
            // 
            this.lblEntry_KanaSeiMei.AutoSize = true;
            this.lblEntry_KanaSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KanaSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KanaSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KanaSeiMei.Location = new System.Drawing.Point(17, 67);
            this.lblEntry_KanaSeiMei.Name = "lblEntry_KanaSeiMei";
            this.lblEntry_KanaSeiMei.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KanaSeiMei.TabIndex = 50;
            this.lblEntry_KanaSeiMei.Text = "カタカナ";
            // 
            // txtEntry_KanaSei
            // 
            this.txtEntry_KanaSei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KanaSei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KanaSei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KanaSei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KanaSei.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtEntry_KanaSei.Location = new System.Drawing.Point(79, 63);
            this.txtEntry_KanaSei.MaxLength = 20;
            this.txtEntry_KanaSei.Name = "txtEntry_KanaSei";
            this.txtEntry_KanaSei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KanaSei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_KanaSei.TabIndex = 14;
            this.txtEntry_KanaSei.Leave += new System.EventHandler(this.txtEntry_KanaSei_Leave);
            // 
            // txtEntry_KanaMei
            // 
            this.txtEntry_KanaMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KanaMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KanaMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KanaMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KanaMei.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtEntry_KanaMei.Location = new System.Drawing.Point(142, 63);
            this.txtEntry_KanaMei.MaxLength = 20;
            this.txtEntry_KanaMei.Name = "txtEntry_KanaMei";
            this.txtEntry_KanaMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KanaMei.Size = new System.Drawing.Size(60, 25);
            this.txtEntry_KanaMei.TabIndex = 15;
            this.txtEntry_KanaMei.Leave += new System.EventHandler(this.txtEntry_KanaMei_Leave);
            // 
            // lblEntry_Seibetsu
            // 
            this.lblEntry_Seibetsu.AutoSize = true;
            this.lblEntry_Seibetsu.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Seibetsu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Seibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Seibetsu.Location = new System.Drawing.Point(238, 67);
            this.lblEntry_Seibetsu.Name = "lblEntry_Seibetsu";
            this.lblEntry_Seibetsu.Size = new System.Drawing.Size(32, 18);
            this.lblEntry_Seibetsu.TabIndex = 51;
            this.lblEntry_Seibetsu.Text = "性別";
            // 
            // cmbEntry_Seibetsu
            // 
            this.cmbEntry_Seibetsu.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_Seibetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_Seibetsu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_Seibetsu.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_Seibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_Seibetsu.FormattingEnabled = true;
            this.cmbEntry_Seibetsu.Location = new System.Drawing.Point(273, 60);
            this.cmbEntry_Seibetsu.Name = "cmbEntry_Seibetsu";
            this.cmbEntry_Seibetsu.SelectedKey = null;
            this.cmbEntry_Seibetsu.Size = new System.Drawing.Size(70, 26);
            this.cmbEntry_Seibetsu.TabIndex = 16;
            // 
            // lblEntry_SeinenYMD
            // 
            this.lblEntry_SeinenYMD.AutoSize = true;
            this.lblEntry_SeinenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_SeinenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_SeinenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_SeinenYMD.Location = new System.Drawing.Point(17, 98);
            this.lblEntry_SeinenYMD.Name = "lblEntry_SeinenYMD";
            this.lblEntry_SeinenYMD.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_SeinenYMD.TabIndex = 52;
            this.lblEntry_SeinenYMD.Text = "生年月日";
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
            this.dtpEntry_SeinenYMD.Location = new System.Drawing.Point(78, 94);
            this.dtpEntry_SeinenYMD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpEntry_SeinenYMD.Name = "dtpEntry_SeinenYMD";
            this.dtpEntry_SeinenYMD.NullDisplayLabel = "未設定";
            this.dtpEntry_SeinenYMD.Size = new System.Drawing.Size(120, 25);
            this.dtpEntry_SeinenYMD.TabIndex = 17;
            this.dtpEntry_SeinenYMD.ValueChanged += new System.EventHandler(this.dtpEntry_SeinenYMD_ValueChanged);
            // 
            // lblEntry_Nenrei
            // 
            this.lblEntry_Nenrei.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Nenrei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Nenrei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Nenrei.Location = new System.Drawing.Point(199, 98);
            this.lblEntry_Nenrei.Name = "lblEntry_Nenrei";
            this.lblEntry_Nenrei.Size = new System.Drawing.Size(96, 18);
            this.lblEntry_Nenrei.TabIndex = 53;
            this.lblEntry_Nenrei.Text = "（NNN歳）";
            // 
            // lblEntry_YubinBango
            // 
            this.lblEntry_YubinBango.AutoSize = true;
            this.lblEntry_YubinBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_YubinBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_YubinBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_YubinBango.Location = new System.Drawing.Point(17, 128);
            this.lblEntry_YubinBango.Name = "lblEntry_YubinBango";
            this.lblEntry_YubinBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_YubinBango.TabIndex = 54;
            this.lblEntry_YubinBango.Text = "郵便番号";
            // 
            // txtEntry_YubinBangoTop
            // 
            this.txtEntry_YubinBangoTop.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_YubinBangoTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_YubinBangoTop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_YubinBangoTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_YubinBangoTop.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_YubinBangoTop.Location = new System.Drawing.Point(79, 124);
            this.txtEntry_YubinBangoTop.MaxLength = 3;
            this.txtEntry_YubinBangoTop.Name = "txtEntry_YubinBangoTop";
            this.txtEntry_YubinBangoTop.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_YubinBangoTop.Size = new System.Drawing.Size(30, 25);
            this.txtEntry_YubinBangoTop.TabIndex = 18;
            // 
            // lblEntry_Haifun
            // 
            this.lblEntry_Haifun.AutoSize = true;
            this.lblEntry_Haifun.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Haifun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Haifun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Haifun.Location = new System.Drawing.Point(111, 127);
            this.lblEntry_Haifun.Name = "lblEntry_Haifun";
            this.lblEntry_Haifun.Size = new System.Drawing.Size(14, 18);
            this.lblEntry_Haifun.TabIndex = 55;
            this.lblEntry_Haifun.Text = "-";
            // 
            // txtEntry_YubinBangoBottom
            // 
            this.txtEntry_YubinBangoBottom.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_YubinBangoBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_YubinBangoBottom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_YubinBangoBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_YubinBangoBottom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_YubinBangoBottom.Location = new System.Drawing.Point(128, 124);
            this.txtEntry_YubinBangoBottom.MaxLength = 4;
            this.txtEntry_YubinBangoBottom.Name = "txtEntry_YubinBangoBottom";
            this.txtEntry_YubinBangoBottom.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_YubinBangoBottom.Size = new System.Drawing.Size(50, 25);
            this.txtEntry_YubinBangoBottom.TabIndex = 19;
            // 
            // lblEntry_KokyakuJusho
            // 
            this.lblEntry_KokyakuJusho.AutoSize = true;
            this.lblEntry_KokyakuJusho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KokyakuJusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KokyakuJusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KokyakuJusho.Location = new System.Drawing.Point(17, 156);
            this.lblEntry_KokyakuJusho.Name = "lblEntry_KokyakuJusho";
            this.lblEntry_KokyakuJusho.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KokyakuJusho.TabIndex = 56;
            this.lblEntry_KokyakuJusho.Text = "住\u3000\u3000所";
            // 
            // txtEntry_Jusho1
            // 
            this.txtEntry_Jusho1.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Jusho1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Jusho1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Jusho1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Jusho1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Jusho1.Location = new System.Drawing.Point(79, 152);
            this.txtEntry_Jusho1.MaxLength = 100;
            this.txtEntry_Jusho1.Name = "txtEntry_Jusho1";
            this.txtEntry_Jusho1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Jusho1.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_Jusho1.TabIndex = 20;
            // 
            // txtEntry_Jusho2
            // 
            this.txtEntry_Jusho2.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Jusho2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Jusho2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Jusho2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Jusho2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Jusho2.Location = new System.Drawing.Point(79, 180);
            this.txtEntry_Jusho2.MaxLength = 100;
            this.txtEntry_Jusho2.Name = "txtEntry_Jusho2";
            this.txtEntry_Jusho2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Jusho2.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_Jusho2.TabIndex = 21;
            // 
            // lblEntry_KeitaiDenwaBango
            // 
            this.lblEntry_KeitaiDenwaBango.AutoSize = true;
            this.lblEntry_KeitaiDenwaBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KeitaiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KeitaiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KeitaiDenwaBango.Location = new System.Drawing.Point(17, 214);
            this.lblEntry_KeitaiDenwaBango.Name = "lblEntry_KeitaiDenwaBango";
            this.lblEntry_KeitaiDenwaBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KeitaiDenwaBango.TabIndex = 57;
            this.lblEntry_KeitaiDenwaBango.Text = "携帯番号";
            // 
            // txtEntry_KeitaiDenwaBango
            // 
            this.txtEntry_KeitaiDenwaBango.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KeitaiDenwaBango.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KeitaiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KeitaiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KeitaiDenwaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_KeitaiDenwaBango.Location = new System.Drawing.Point(79, 210);
            this.txtEntry_KeitaiDenwaBango.MaxLength = 20;
            this.txtEntry_KeitaiDenwaBango.Name = "txtEntry_KeitaiDenwaBango";
            this.txtEntry_KeitaiDenwaBango.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KeitaiDenwaBango.Size = new System.Drawing.Size(100, 25);
            this.txtEntry_KeitaiDenwaBango.TabIndex = 22;
            // 
            // lblEntry_KoteiDenwaBango
            // 
            this.lblEntry_KoteiDenwaBango.AutoSize = true;
            this.lblEntry_KoteiDenwaBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KoteiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KoteiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KoteiDenwaBango.Location = new System.Drawing.Point(188, 214);
            this.lblEntry_KoteiDenwaBango.Name = "lblEntry_KoteiDenwaBango";
            this.lblEntry_KoteiDenwaBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KoteiDenwaBango.TabIndex = 58;
            this.lblEntry_KoteiDenwaBango.Text = "自宅番号";
            // 
            // txtEntry_KoteiDenwaBango
            // 
            this.txtEntry_KoteiDenwaBango.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_KoteiDenwaBango.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_KoteiDenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_KoteiDenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_KoteiDenwaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_KoteiDenwaBango.Location = new System.Drawing.Point(250, 210);
            this.txtEntry_KoteiDenwaBango.MaxLength = 20;
            this.txtEntry_KoteiDenwaBango.Name = "txtEntry_KoteiDenwaBango";
            this.txtEntry_KoteiDenwaBango.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_KoteiDenwaBango.Size = new System.Drawing.Size(100, 25);
            this.txtEntry_KoteiDenwaBango.TabIndex = 23;
            // 
            // lblEntry_EMailAddress
            // 
            this.lblEntry_EMailAddress.AutoSize = true;
            this.lblEntry_EMailAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_EMailAddress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_EMailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_EMailAddress.Location = new System.Drawing.Point(16, 244);
            this.lblEntry_EMailAddress.Name = "lblEntry_EMailAddress";
            this.lblEntry_EMailAddress.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_EMailAddress.TabIndex = 59;
            this.lblEntry_EMailAddress.Text = "Ｅメール";
            // 
            // txtEntry_EMailAddress
            // 
            this.txtEntry_EMailAddress.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_EMailAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_EMailAddress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_EMailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_EMailAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_EMailAddress.Location = new System.Drawing.Point(79, 240);
            this.txtEntry_EMailAddress.MaxLength = 50;
            this.txtEntry_EMailAddress.Name = "txtEntry_EMailAddress";
            this.txtEntry_EMailAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_EMailAddress.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_EMailAddress.TabIndex = 24;
            // 
            // lblEntry_Biko
            // 
            this.lblEntry_Biko.AutoSize = true;
            this.lblEntry_Biko.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Biko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Biko.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Biko.Location = new System.Drawing.Point(17, 274);
            this.lblEntry_Biko.Name = "lblEntry_Biko";
            this.lblEntry_Biko.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_Biko.TabIndex = 60;
            this.lblEntry_Biko.Text = "備\u3000\u3000考";
            // 
            // txtEntry_Biko
            // 
            this.txtEntry_Biko.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Biko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Biko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Biko.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Biko.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Biko.Location = new System.Drawing.Point(79, 270);
            this.txtEntry_Biko.MaxLength = 200;
            this.txtEntry_Biko.Multiline = true;
            this.txtEntry_Biko.Name = "txtEntry_Biko";
            this.txtEntry_Biko.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEntry_Biko.Size = new System.Drawing.Size(272, 150);
            this.txtEntry_Biko.TabIndex = 25;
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
            this.lblEntry_InputError.TabIndex = 61;
            this.lblEntry_InputError.Text = "入力エラー！";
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
            this.btnHozon.TabIndex = 28;
            this.btnHozon.Text = "保存";
            this.btnHozon.UseVisualStyleBackColor = false;
            this.btnHozon.Click += new System.EventHandler(this.btnHozon_Click);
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
            this.btnSakujo.TabIndex = 29;
            this.btnSakujo.Text = "削除";
            this.btnSakujo.UseVisualStyleBackColor = false;
            this.btnSakujo.Click += new System.EventHandler(this.btnSakujo_Click);
            // 
            // FrmKokyakuKanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.pnlEntry);
            this.Controls.Add(this.btnShinkiTuika);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSokensu);
            this.Controls.Add(this.chbJuyoOnly);
            this.Controls.Add(this.lblJuyoOnly);
            this.Controls.Add(this.lblHiraganaKatakana);
            this.Controls.Add(this.txtMei);
            this.Controls.Add(this.txtSei);
            this.Controls.Add(this.lblSeiMei);
            this.Controls.Add(this.txtKokyakuID);
            this.Controls.Add(this.lblKokyakuID);
            this.Controls.Add(this.btnModoru);
            this.Name = "FrmKokyakuKanri";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmKokyakuKanri_Shown);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            this.Controls.SetChildIndex(this.lblKokyakuID, 0);
            this.Controls.SetChildIndex(this.txtKokyakuID, 0);
            this.Controls.SetChildIndex(this.lblSeiMei, 0);
            this.Controls.SetChildIndex(this.txtSei, 0);
            this.Controls.SetChildIndex(this.txtMei, 0);
            this.Controls.SetChildIndex(this.lblHiraganaKatakana, 0);
            this.Controls.SetChildIndex(this.lblJuyoOnly, 0);
            this.Controls.SetChildIndex(this.chbJuyoOnly, 0);
            this.Controls.SetChildIndex(this.lblSokensu, 0);
            this.Controls.SetChildIndex(this.lblTotalNum, 0);
            this.Controls.SetChildIndex(this.btnKensaku, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.dgvList, 0);
            this.Controls.SetChildIndex(this.btnShinkiTuika, 0);
            this.Controls.SetChildIndex(this.pnlEntry, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyButton btnModoru;
        private AppUI.MyLabel lblKokyakuID;
        private AppUI.MyTextBox txtKokyakuID;
        private AppUI.MyLabel lblSeiMei;
        private AppUI.MyTextBox txtSei;
        private AppUI.MyTextBox txtMei;
        private AppUI.MyLabel lblHiraganaKatakana;
        private AppUI.MyLabel lblJuyoOnly;
        private AppUI.MyCheckBox chbJuyoOnly;
        private AppUI.MyLabel lblSokensu;
        private AppUI.MyLabel lblTotalNum;
        private AppUI.MyButton btnKensaku;
        private AppUI.MyButton btnClear;
        private AppUI.MyDataGridView dgvList;
        private AppUI.MyButton btnShinkiTuika;
        private AppUI.MyPanel pnlEntry;
        private AppUI.MyLabel lblEntry_KokyakuID;
        private AppUI.MyTextBox txtEntry_KokyakuID;
        private AppUI.MyLabel lblEntry_Juyo;
        private AppUI.MyCheckBox chbEntry_Juyo;
        private AppUI.MyLabel lblEntry_SeiMei;
        private AppUI.MyTextBox txtEntry_Sei;
        private AppUI.MyTextBox txtEntry_Mei;
        private AppUI.MyLabel lblEntry_Keisho;
        private AppUI.MyComboBox cmbEntry_Keisho;
        private AppUI.MyLabel lblEntry_KanaSeiMei;
        private AppUI.MyTextBox txtEntry_KanaSei;
        private AppUI.MyTextBox txtEntry_KanaMei;
        private AppUI.MyLabel lblEntry_Seibetsu;
        private AppUI.MyComboBox cmbEntry_Seibetsu;
        private AppUI.MyLabel lblEntry_SeinenYMD;
        private AppUI.MyNullableDateTimePicker dtpEntry_SeinenYMD;
        private AppUI.MyLabel lblEntry_Nenrei;
        private AppUI.MyLabel lblEntry_YubinBango;
        private AppUI.MyTextBox txtEntry_YubinBangoTop;
        private AppUI.MyLabel lblEntry_Haifun;
        private AppUI.MyTextBox txtEntry_YubinBangoBottom;
        private AppUI.MyLabel lblEntry_KokyakuJusho;
        private AppUI.MyTextBox txtEntry_Jusho1;
        private AppUI.MyTextBox txtEntry_Jusho2;
        private AppUI.MyLabel lblEntry_KeitaiDenwaBango;
        private AppUI.MyTextBox txtEntry_KeitaiDenwaBango;
        private AppUI.MyLabel lblEntry_KoteiDenwaBango;
        private AppUI.MyTextBox txtEntry_KoteiDenwaBango;
        private AppUI.MyLabel lblEntry_EMailAddress;
        private AppUI.MyTextBox txtEntry_EMailAddress;
        private AppUI.MyLabel lblEntry_Biko;
        private AppUI.MyTextBox txtEntry_Biko;
        private AppUI.MyLabel lblEntry_InputError;
        private AppUI.MyButton btnHozon;
        private AppUI.MyButton btnSakujo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKokyakuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplaySeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKanaSeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKeishoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeibetsuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeibetsuMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeinenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplaySeinenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColYubinBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJusho1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJusho2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKeitaiDenwaBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoteiDenwaBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayDenwaBango;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEMailAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBiko;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJuyoFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZenkaiRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayZenkaiRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinHMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinFFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKoshinUserID;
    }
}
