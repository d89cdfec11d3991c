namespace SubForm
{
    partial class FrmKokyakuSentaku
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnTojiru = new AppUI.MyButton();
            this.txtKokyakuID = new AppUI.MyTextBox();
            this.txtMei = new AppUI.MyTextBox();
            this.txtSei = new AppUI.MyTextBox();
            this.dgvList = new AppUI.MyDataGridView();
            this.lblKokyakuID = new AppUI.MyLabel();
            this.lblSeiMei = new AppUI.MyLabel();
            this.cmbSeibetsu = new AppUI.MyComboBox();
            this.lblSeibetsu = new AppUI.MyLabel();
            this.lblHiraganaKatakana = new AppUI.MyLabel();
            this.btnKensaku = new AppUI.MyButton();
            this.lblNenrei = new AppUI.MyLabel();
            this.lblZenkaiRaiten = new AppUI.MyLabel();
            this.cmbZenkaiRaiten = new AppUI.MyComboBox();
            this.cmbNenrei = new AppUI.MyComboBox();
            this.cmbShokaiRaiten = new AppUI.MyComboBox();
            this.lblShokaiRaiten = new AppUI.MyLabel();
            this.btnClear = new AppUI.MyButton();
            this.btnSettei = new AppUI.MyButton();
            this.cmbSaishinTanto = new AppUI.MyComboBox();
            this.lblSaishinTanto = new AppUI.MyLabel();
            this.ColDisplayZenkaiRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayShokaiRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKokyakuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplaySeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayJuyoFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDisplayKanaSeiMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeibetsuMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKanaKashiramoji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSaishinTantoUserSei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKeishoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKeishoMeisho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSeibetsuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ColJuyoFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColZenkaiRaitenYMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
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
            this.btnTojiru.Location = new System.Drawing.Point(517, 5);
            this.btnTojiru.Name = "btnTojiru";
            this.btnTojiru.Size = new System.Drawing.Size(100, 26);
            this.btnTojiru.TabIndex = 13;
            this.btnTojiru.Text = "閉じる";
            this.btnTojiru.UseVisualStyleBackColor = false;
            this.btnTojiru.Click += new System.EventHandler(this.btnTojiru_Click);
            // 
            // txtKokyakuID
            // 
            this.txtKokyakuID.BackColor = System.Drawing.Color.MistyRose;
            this.txtKokyakuID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKokyakuID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtKokyakuID.Location = new System.Drawing.Point(73, 73);
            this.txtKokyakuID.Name = "txtKokyakuID";
            this.txtKokyakuID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKokyakuID.Size = new System.Drawing.Size(40, 25);
            this.txtKokyakuID.TabIndex = 3;
            // 
            // txtMei
            // 
            this.txtMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtMei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtMei.Location = new System.Drawing.Point(253, 73);
            this.txtMei.MaxLength = 10;
            this.txtMei.Name = "txtMei";
            this.txtMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMei.Size = new System.Drawing.Size(60, 25);
            this.txtMei.TabIndex = 5;
            // 
            // txtSei
            // 
            this.txtSei.BackColor = System.Drawing.Color.MistyRose;
            this.txtSei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSei.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtSei.Location = new System.Drawing.Point(190, 73);
            this.txtSei.MaxLength = 10;
            this.txtSei.Name = "txtSei";
            this.txtSei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSei.Size = new System.Drawing.Size(60, 25);
            this.txtSei.TabIndex = 4;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDisplayZenkaiRaitenYMD,
            this.ColDisplayShokaiRaitenYMD,
            this.ColKokyakuID,
            this.ColSei,
            this.ColMei,
            this.ColDisplaySeiMei,
            this.ColDisplayJuyoFlag,
            this.ColKanaSei,
            this.ColKanaMei,
            this.ColDisplayKanaSeiMei,
            this.ColSeibetsuMeisho,
            this.ColKanaKashiramoji,
            this.ColSaishinTantoUserSei,
            this.ColKeishoID,
            this.ColKeishoMeisho,
            this.ColSeibetsuID,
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
            this.ColJuyoFlag,
            this.ColZenkaiRaitenYMD});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = System.Drawing.Color.RoyalBlue;
            this.dgvList.Location = new System.Drawing.Point(8, 136);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            this.dgvList.Size = new System.Drawing.Size(609, 206);
            this.dgvList.TabIndex = 11;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // lblKokyakuID
            // 
            this.lblKokyakuID.AutoSize = true;
            this.lblKokyakuID.BackColor = System.Drawing.Color.Transparent;
            this.lblKokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKokyakuID.Location = new System.Drawing.Point(11, 76);
            this.lblKokyakuID.Name = "lblKokyakuID";
            this.lblKokyakuID.Size = new System.Drawing.Size(56, 18);
            this.lblKokyakuID.TabIndex = 12;
            this.lblKokyakuID.Text = "顧客ＩＤ";
            // 
            // lblSeiMei
            // 
            this.lblSeiMei.AutoSize = true;
            this.lblSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSeiMei.Location = new System.Drawing.Point(152, 76);
            this.lblSeiMei.Name = "lblSeiMei";
            this.lblSeiMei.Size = new System.Drawing.Size(32, 18);
            this.lblSeiMei.TabIndex = 13;
            this.lblSeiMei.Text = "姓名";
            // 
            // cmbSeibetsu
            // 
            this.cmbSeibetsu.BackColor = System.Drawing.Color.MistyRose;
            this.cmbSeibetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeibetsu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSeibetsu.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbSeibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbSeibetsu.FormattingEnabled = true;
            this.cmbSeibetsu.Location = new System.Drawing.Point(73, 104);
            this.cmbSeibetsu.Name = "cmbSeibetsu";
            this.cmbSeibetsu.SelectedKey = null;
            this.cmbSeibetsu.Size = new System.Drawing.Size(70, 26);
            this.cmbSeibetsu.TabIndex = 6;
            // 
            // lblSeibetsu
            // 
            this.lblSeibetsu.AutoSize = true;
            this.lblSeibetsu.BackColor = System.Drawing.Color.Transparent;
            this.lblSeibetsu.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeibetsu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSeibetsu.Location = new System.Drawing.Point(35, 109);
            this.lblSeibetsu.Name = "lblSeibetsu";
            this.lblSeibetsu.Size = new System.Drawing.Size(32, 18);
            this.lblSeibetsu.TabIndex = 15;
            this.lblSeibetsu.Text = "性別";
            // 
            // lblHiraganaKatakana
            // 
            this.lblHiraganaKatakana.AutoSize = true;
            this.lblHiraganaKatakana.BackColor = System.Drawing.Color.Transparent;
            this.lblHiraganaKatakana.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHiraganaKatakana.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHiraganaKatakana.Location = new System.Drawing.Point(314, 76);
            this.lblHiraganaKatakana.Name = "lblHiraganaKatakana";
            this.lblHiraganaKatakana.Size = new System.Drawing.Size(236, 18);
            this.lblHiraganaKatakana.TabIndex = 16;
            this.lblHiraganaKatakana.Text = "（漢字／カタカナ／ひらがなで前方一致）";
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
            this.btnKensaku.Location = new System.Drawing.Point(455, 104);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(100, 26);
            this.btnKensaku.TabIndex = 9;
            this.btnKensaku.Text = "検索";
            this.btnKensaku.UseVisualStyleBackColor = false;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // lblNenrei
            // 
            this.lblNenrei.AutoSize = true;
            this.lblNenrei.BackColor = System.Drawing.Color.Transparent;
            this.lblNenrei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNenrei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblNenrei.Location = new System.Drawing.Point(152, 108);
            this.lblNenrei.Name = "lblNenrei";
            this.lblNenrei.Size = new System.Drawing.Size(32, 18);
            this.lblNenrei.TabIndex = 19;
            this.lblNenrei.Text = "年齢";
            // 
            // lblZenkaiRaiten
            // 
            this.lblZenkaiRaiten.AutoSize = true;
            this.lblZenkaiRaiten.BackColor = System.Drawing.Color.Transparent;
            this.lblZenkaiRaiten.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZenkaiRaiten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblZenkaiRaiten.Location = new System.Drawing.Point(11, 46);
            this.lblZenkaiRaiten.Name = "lblZenkaiRaiten";
            this.lblZenkaiRaiten.Size = new System.Drawing.Size(56, 18);
            this.lblZenkaiRaiten.TabIndex = 23;
            this.lblZenkaiRaiten.Text = "前回来店";
            // 
            // cmbZenkaiRaiten
            // 
            this.cmbZenkaiRaiten.BackColor = System.Drawing.Color.MistyRose;
            this.cmbZenkaiRaiten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZenkaiRaiten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbZenkaiRaiten.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbZenkaiRaiten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbZenkaiRaiten.FormattingEnabled = true;
            this.cmbZenkaiRaiten.Location = new System.Drawing.Point(73, 41);
            this.cmbZenkaiRaiten.Name = "cmbZenkaiRaiten";
            this.cmbZenkaiRaiten.SelectedKey = null;
            this.cmbZenkaiRaiten.Size = new System.Drawing.Size(95, 26);
            this.cmbZenkaiRaiten.TabIndex = 1;
            // 
            // cmbNenrei
            // 
            this.cmbNenrei.BackColor = System.Drawing.Color.MistyRose;
            this.cmbNenrei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNenrei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbNenrei.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbNenrei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbNenrei.FormattingEnabled = true;
            this.cmbNenrei.Location = new System.Drawing.Point(190, 104);
            this.cmbNenrei.Name = "cmbNenrei";
            this.cmbNenrei.SelectedKey = null;
            this.cmbNenrei.Size = new System.Drawing.Size(80, 26);
            this.cmbNenrei.TabIndex = 7;
            // 
            // cmbShokaiRaiten
            // 
            this.cmbShokaiRaiten.BackColor = System.Drawing.Color.MistyRose;
            this.cmbShokaiRaiten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShokaiRaiten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbShokaiRaiten.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbShokaiRaiten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbShokaiRaiten.FormattingEnabled = true;
            this.cmbShokaiRaiten.Location = new System.Drawing.Point(253, 41);
            this.cmbShokaiRaiten.Name = "cmbShokaiRaiten";
            this.cmbShokaiRaiten.SelectedKey = null;
            this.cmbShokaiRaiten.Size = new System.Drawing.Size(95, 26);
            this.cmbShokaiRaiten.TabIndex = 2;
            // 
            // lblShokaiRaiten
            // 
            this.lblShokaiRaiten.AutoSize = true;
            this.lblShokaiRaiten.BackColor = System.Drawing.Color.Transparent;
            this.lblShokaiRaiten.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShokaiRaiten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblShokaiRaiten.Location = new System.Drawing.Point(191, 46);
            this.lblShokaiRaiten.Name = "lblShokaiRaiten";
            this.lblShokaiRaiten.Size = new System.Drawing.Size(56, 18);
            this.lblShokaiRaiten.TabIndex = 82;
            this.lblShokaiRaiten.Text = "初回来店";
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
            this.btnClear.Location = new System.Drawing.Point(561, 104);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 26);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSettei
            // 
            this.btnSettei.BackColor = System.Drawing.Color.White;
            this.btnSettei.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSettei.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnSettei.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnSettei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSettei.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSettei.Location = new System.Drawing.Point(253, 348);
            this.btnSettei.Name = "btnSettei";
            this.btnSettei.Size = new System.Drawing.Size(100, 26);
            this.btnSettei.TabIndex = 12;
            this.btnSettei.Text = "設定";
            this.btnSettei.UseVisualStyleBackColor = false;
            this.btnSettei.Click += new System.EventHandler(this.btnSettei_Click);
            // 
            // cmbSaishinTanto
            // 
            this.cmbSaishinTanto.BackColor = System.Drawing.Color.MistyRose;
            this.cmbSaishinTanto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaishinTanto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSaishinTanto.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbSaishinTanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbSaishinTanto.FormattingEnabled = true;
            this.cmbSaishinTanto.Location = new System.Drawing.Point(344, 104);
            this.cmbSaishinTanto.Name = "cmbSaishinTanto";
            this.cmbSaishinTanto.SelectedKey = null;
            this.cmbSaishinTanto.Size = new System.Drawing.Size(95, 26);
            this.cmbSaishinTanto.TabIndex = 8;
            // 
            // lblSaishinTanto
            // 
            this.lblSaishinTanto.AutoSize = true;
            this.lblSaishinTanto.BackColor = System.Drawing.Color.Transparent;
            this.lblSaishinTanto.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSaishinTanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSaishinTanto.Location = new System.Drawing.Point(282, 109);
            this.lblSaishinTanto.Name = "lblSaishinTanto";
            this.lblSaishinTanto.Size = new System.Drawing.Size(56, 18);
            this.lblSaishinTanto.TabIndex = 85;
            this.lblSaishinTanto.Text = "最新担当";
            // 
            // ColDisplayZenkaiRaitenYMD
            // 
            this.ColDisplayZenkaiRaitenYMD.DataPropertyName = "DisplayZenkaiRaitenYMD";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayZenkaiRaitenYMD.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDisplayZenkaiRaitenYMD.Frozen = true;
            this.ColDisplayZenkaiRaitenYMD.HeaderText = "前回来店";
            this.ColDisplayZenkaiRaitenYMD.Name = "ColDisplayZenkaiRaitenYMD";
            this.ColDisplayZenkaiRaitenYMD.ReadOnly = true;
            this.ColDisplayZenkaiRaitenYMD.Width = 80;
            // 
            // ColDisplayShokaiRaitenYMD
            // 
            this.ColDisplayShokaiRaitenYMD.DataPropertyName = "DisplayShokaiRaitenYMD";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayShokaiRaitenYMD.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColDisplayShokaiRaitenYMD.Frozen = true;
            this.ColDisplayShokaiRaitenYMD.HeaderText = "初回来店";
            this.ColDisplayShokaiRaitenYMD.Name = "ColDisplayShokaiRaitenYMD";
            this.ColDisplayShokaiRaitenYMD.ReadOnly = true;
            this.ColDisplayShokaiRaitenYMD.Width = 80;
            // 
            // ColKokyakuID
            // 
            this.ColKokyakuID.DataPropertyName = "KokyakuID";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColKokyakuID.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColKokyakuID.Frozen = true;
            this.ColKokyakuID.HeaderText = "顧客ID";
            this.ColKokyakuID.Name = "ColKokyakuID";
            this.ColKokyakuID.ReadOnly = true;
            this.ColKokyakuID.Width = 70;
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
            this.ColDisplaySeiMei.Width = 90;
            // 
            // ColDisplayJuyoFlag
            // 
            this.ColDisplayJuyoFlag.DataPropertyName = "DisplayJuyoFlag";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplayJuyoFlag.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColDisplayJuyoFlag.HeaderText = "重要";
            this.ColDisplayJuyoFlag.Name = "ColDisplayJuyoFlag";
            this.ColDisplayJuyoFlag.ReadOnly = true;
            this.ColDisplayJuyoFlag.Width = 60;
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
            // ColSeibetsuMeisho
            // 
            this.ColSeibetsuMeisho.DataPropertyName = "SeibetsuMeisho";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSeibetsuMeisho.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSeibetsuMeisho.HeaderText = "性別";
            this.ColSeibetsuMeisho.Name = "ColSeibetsuMeisho";
            this.ColSeibetsuMeisho.ReadOnly = true;
            this.ColSeibetsuMeisho.Width = 60;
            // 
            // ColKanaKashiramoji
            // 
            this.ColKanaKashiramoji.DataPropertyName = "KanaKashiramoji";
            this.ColKanaKashiramoji.HeaderText = "KanaKashiramoji";
            this.ColKanaKashiramoji.Name = "ColKanaKashiramoji";
            this.ColKanaKashiramoji.ReadOnly = true;
            this.ColKanaKashiramoji.Visible = false;
            // 
            // ColSaishinTantoUserSei
            // 
            this.ColSaishinTantoUserSei.DataPropertyName = "SaishinTantoUserSei";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSaishinTantoUserSei.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColSaishinTantoUserSei.HeaderText = "最新担当";
            this.ColSaishinTantoUserSei.Name = "ColSaishinTantoUserSei";
            this.ColSaishinTantoUserSei.ReadOnly = true;
            this.ColSaishinTantoUserSei.Width = 80;
            // 
            // ColKeishoID
            // 
            this.ColKeishoID.DataPropertyName = "KeishoID";
            this.ColKeishoID.HeaderText = "KeishoID";
            this.ColKeishoID.Name = "ColKeishoID";
            this.ColKeishoID.ReadOnly = true;
            this.ColKeishoID.Visible = false;
            // 
            // ColKeishoMeisho
            // 
            this.ColKeishoMeisho.DataPropertyName = "KeishoMeisho";
            this.ColKeishoMeisho.HeaderText = "KeishoMeisho";
            this.ColKeishoMeisho.Name = "ColKeishoMeisho";
            this.ColKeishoMeisho.ReadOnly = true;
            this.ColKeishoMeisho.Visible = false;
            // 
            // ColSeibetsuID
            // 
            this.ColSeibetsuID.DataPropertyName = "SeibetsuID";
            this.ColSeibetsuID.HeaderText = "SeibetsuID";
            this.ColSeibetsuID.Name = "ColSeibetsuID";
            this.ColSeibetsuID.ReadOnly = true;
            this.ColSeibetsuID.Visible = false;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColDisplaySeinenYMD.DefaultCellStyle = dataGridViewCellStyle12;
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
            // FrmKokyakuSentaku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.cmbSaishinTanto);
            this.Controls.Add(this.lblSaishinTanto);
            this.Controls.Add(this.btnSettei);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cmbShokaiRaiten);
            this.Controls.Add(this.lblShokaiRaiten);
            this.Controls.Add(this.cmbNenrei);
            this.Controls.Add(this.cmbZenkaiRaiten);
            this.Controls.Add(this.lblZenkaiRaiten);
            this.Controls.Add(this.lblNenrei);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.lblHiraganaKatakana);
            this.Controls.Add(this.lblSeibetsu);
            this.Controls.Add(this.cmbSeibetsu);
            this.Controls.Add(this.lblSeiMei);
            this.Controls.Add(this.lblKokyakuID);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.txtMei);
            this.Controls.Add(this.txtSei);
            this.Controls.Add(this.txtKokyakuID);
            this.Controls.Add(this.btnTojiru);
            this.Name = "FrmKokyakuSentaku";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmKokyakuSentaku_Shown);
            this.Controls.SetChildIndex(this.btnTojiru, 0);
            this.Controls.SetChildIndex(this.txtKokyakuID, 0);
            this.Controls.SetChildIndex(this.txtSei, 0);
            this.Controls.SetChildIndex(this.txtMei, 0);
            this.Controls.SetChildIndex(this.dgvList, 0);
            this.Controls.SetChildIndex(this.lblKokyakuID, 0);
            this.Controls.SetChildIndex(this.lblSeiMei, 0);
            this.Controls.SetChildIndex(this.cmbSeibetsu, 0);
            this.Controls.SetChildIndex(this.lblSeibetsu, 0);
            this.Controls.SetChildIndex(this.lblHiraganaKatakana, 0);
            this.Controls.SetChildIndex(this.btnKensaku, 0);
            this.Controls.SetChildIndex(this.lblNenrei, 0);
            this.Controls.SetChildIndex(this.lblZenkaiRaiten, 0);
            this.Controls.SetChildIndex(this.cmbZenkaiRaiten, 0);
            this.Controls.SetChildIndex(this.cmbNenrei, 0);
            this.Controls.SetChildIndex(this.lblShokaiRaiten, 0);
            this.Controls.SetChildIndex(this.cmbShokaiRaiten, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.btnSettei, 0);
            this.Controls.SetChildIndex(this.lblSaishinTanto, 0);
            this.Controls.SetChildIndex(this.cmbSaishinTanto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AppUI.MyButton btnTojiru;
        private AppUI.MyTextBox txtKokyakuID;
        private AppUI.MyTextBox txtMei;
        private AppUI.MyTextBox txtSei;
        private AppUI.MyDataGridView dgvList;
        private AppUI.MyLabel lblKokyakuID;
        private AppUI.MyLabel lblSeiMei;
        private AppUI.MyComboBox cmbSeibetsu;
        private AppUI.MyLabel lblSeibetsu;
        private AppUI.MyLabel lblHiraganaKatakana;
        private AppUI.MyButton btnKensaku;
        private AppUI.MyLabel lblNenrei;
        private AppUI.MyLabel lblZenkaiRaiten;
        private AppUI.MyComboBox cmbZenkaiRaiten;
        private AppUI.MyComboBox cmbNenrei;
        private AppUI.MyComboBox cmbShokaiRaiten;
        private AppUI.MyLabel lblShokaiRaiten;
        private AppUI.MyButton btnClear;
        private AppUI.MyButton btnSettei;
        private AppUI.MyComboBox cmbSaishinTanto;
        private AppUI.MyLabel lblSaishinTanto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayZenkaiRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayShokaiRaitenYMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKokyakuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplaySeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayJuyoFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDisplayKanaSeiMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeibetsuMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKanaKashiramoji;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSaishinTantoUserSei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKeishoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKeishoMeisho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSeibetsuID;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ColJuyoFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColZenkaiRaitenYMD;
    }
}
