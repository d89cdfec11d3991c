namespace Raiten
{
    partial class FrmRaitenNyuryoku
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
            this.btnModoru = new AppUI.MyButton();
            this.btnKokyakuSentaku = new AppUI.MyButton();
            this.lblKokyakuID = new AppUI.MyLabel();
            this.txtKokyakuID = new AppUI.MyTextBox();
            this.lblKokyakuSeiMei = new AppUI.MyLabel();
            this.txtKokyakuSeiMei = new AppUI.MyTextBox();
            this.lblKokyakuKanaSeiMei = new AppUI.MyLabel();
            this.txtKokyakuKanaSeiMei = new AppUI.MyTextBox();
            this.lblRaitenYMD = new AppUI.MyLabel();
            this.dtpRaitenYMD = new AppUI.MyNullableDateTimePicker();
            this.lblMainTanto = new AppUI.MyLabel();
            this.cmbMainTanto = new AppUI.MyComboBox();
            this.lblSubTanto = new AppUI.MyLabel();
            this.cmbSubTanto = new AppUI.MyComboBox();
            this.lblBiko = new AppUI.MyLabel();
            this.txtBiko = new AppUI.MyTextBox();
            this.btnSejutsuRyokin = new AppUI.MyButton();
            this.lblSeikyuGaku = new AppUI.MyLabel();
            this.txtSeikyuGaku = new AppUI.MyTextBox();
            this.dgvMeisai = new AppUI.MyDataGridView();
            this.ColRyokinTsusho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRyokin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEntry_InputError = new AppUI.MyLabel();
            this.btnToroku = new AppUI.MyButton();
            this.btnClear = new AppUI.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeisai)).BeginInit();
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
            this.btnModoru.Location = new System.Drawing.Point(500, 5);
            this.btnModoru.Name = "btnModoru";
            this.btnModoru.Size = new System.Drawing.Size(120, 25);
            this.btnModoru.TabIndex = 13;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // btnKokyakuSentaku
            // 
            this.btnKokyakuSentaku.BackColor = System.Drawing.Color.White;
            this.btnKokyakuSentaku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnKokyakuSentaku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnKokyakuSentaku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnKokyakuSentaku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKokyakuSentaku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKokyakuSentaku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnKokyakuSentaku.Location = new System.Drawing.Point(92, 45);
            this.btnKokyakuSentaku.Name = "btnKokyakuSentaku";
            this.btnKokyakuSentaku.Size = new System.Drawing.Size(100, 26);
            this.btnKokyakuSentaku.TabIndex = 0;
            this.btnKokyakuSentaku.Text = "顧客選択";
            this.btnKokyakuSentaku.UseVisualStyleBackColor = false;
            this.btnKokyakuSentaku.Click += new System.EventHandler(this.btnKokyakuSentaku_Click);
            // 
            // lblKokyakuID
            // 
            this.lblKokyakuID.AutoSize = true;
            this.lblKokyakuID.BackColor = System.Drawing.Color.Transparent;
            this.lblKokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKokyakuID.Location = new System.Drawing.Point(12, 80);
            this.lblKokyakuID.Name = "lblKokyakuID";
            this.lblKokyakuID.Size = new System.Drawing.Size(56, 18);
            this.lblKokyakuID.TabIndex = 14;
            this.lblKokyakuID.Text = "顧客ＩＤ";
            // 
            // txtKokyakuID
            // 
            this.txtKokyakuID.BackColor = System.Drawing.Color.MistyRose;
            this.txtKokyakuID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKokyakuID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKokyakuID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKokyakuID.Location = new System.Drawing.Point(92, 77);
            this.txtKokyakuID.Name = "txtKokyakuID";
            this.txtKokyakuID.ReadOnly = true;
            this.txtKokyakuID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKokyakuID.Size = new System.Drawing.Size(50, 25);
            this.txtKokyakuID.TabIndex = 15;
            this.txtKokyakuID.TabStop = false;
            this.txtKokyakuID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblKokyakuSeiMei
            // 
            this.lblKokyakuSeiMei.AutoSize = true;
            this.lblKokyakuSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblKokyakuSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKokyakuSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKokyakuSeiMei.Location = new System.Drawing.Point(156, 80);
            this.lblKokyakuSeiMei.Name = "lblKokyakuSeiMei";
            this.lblKokyakuSeiMei.Size = new System.Drawing.Size(32, 18);
            this.lblKokyakuSeiMei.TabIndex = 16;
            this.lblKokyakuSeiMei.Text = "姓名";
            // 
            // txtKokyakuSeiMei
            // 
            this.txtKokyakuSeiMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtKokyakuSeiMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKokyakuSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKokyakuSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKokyakuSeiMei.Location = new System.Drawing.Point(194, 77);
            this.txtKokyakuSeiMei.Name = "txtKokyakuSeiMei";
            this.txtKokyakuSeiMei.ReadOnly = true;
            this.txtKokyakuSeiMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKokyakuSeiMei.Size = new System.Drawing.Size(150, 25);
            this.txtKokyakuSeiMei.TabIndex = 17;
            this.txtKokyakuSeiMei.TabStop = false;
            // 
            // lblKokyakuKanaSeiMei
            // 
            this.lblKokyakuKanaSeiMei.AutoSize = true;
            this.lblKokyakuKanaSeiMei.BackColor = System.Drawing.Color.Transparent;
            this.lblKokyakuKanaSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKokyakuKanaSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblKokyakuKanaSeiMei.Location = new System.Drawing.Point(358, 80);
            this.lblKokyakuKanaSeiMei.Name = "lblKokyakuKanaSeiMei";
            this.lblKokyakuKanaSeiMei.Size = new System.Drawing.Size(56, 18);
            this.lblKokyakuKanaSeiMei.TabIndex = 18;
            this.lblKokyakuKanaSeiMei.Text = "カナ姓名";
            // 
            // txtKokyakuKanaSeiMei
            // 
            this.txtKokyakuKanaSeiMei.BackColor = System.Drawing.Color.MistyRose;
            this.txtKokyakuKanaSeiMei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKokyakuKanaSeiMei.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKokyakuKanaSeiMei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtKokyakuKanaSeiMei.Location = new System.Drawing.Point(420, 77);
            this.txtKokyakuKanaSeiMei.Name = "txtKokyakuKanaSeiMei";
            this.txtKokyakuKanaSeiMei.ReadOnly = true;
            this.txtKokyakuKanaSeiMei.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtKokyakuKanaSeiMei.Size = new System.Drawing.Size(196, 25);
            this.txtKokyakuKanaSeiMei.TabIndex = 19;
            this.txtKokyakuKanaSeiMei.TabStop = false;
            // 
            // lblRaitenYMD
            // 
            this.lblRaitenYMD.AutoSize = true;
            this.lblRaitenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblRaitenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRaitenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRaitenYMD.Location = new System.Drawing.Point(12, 112);
            this.lblRaitenYMD.Name = "lblRaitenYMD";
            this.lblRaitenYMD.Size = new System.Drawing.Size(44, 18);
            this.lblRaitenYMD.TabIndex = 20;
            this.lblRaitenYMD.Text = "来店日";
            // 
            // dtpRaitenYMD
            // 
            this.dtpRaitenYMD.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpRaitenYMD.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtpRaitenYMD.CalendarMonthBackground = System.Drawing.Color.White;
            this.dtpRaitenYMD.CalendarTitleBackColor = System.Drawing.Color.LightPink;
            this.dtpRaitenYMD.CalendarTitleForeColor = System.Drawing.Color.Crimson;
            this.dtpRaitenYMD.CalendarTrailingForeColor = System.Drawing.Color.RoyalBlue;
            this.dtpRaitenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.dtpRaitenYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRaitenYMD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtpRaitenYMD.Location = new System.Drawing.Point(92, 109);
            this.dtpRaitenYMD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpRaitenYMD.Name = "dtpRaitenYMD";
            this.dtpRaitenYMD.NullDisplayLabel = "未設定";
            this.dtpRaitenYMD.Size = new System.Drawing.Size(120, 25);
            this.dtpRaitenYMD.TabIndex = 1;
            // 
            // lblMainTanto
            // 
            this.lblMainTanto.AutoSize = true;
            this.lblMainTanto.BackColor = System.Drawing.Color.Transparent;
            this.lblMainTanto.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMainTanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMainTanto.Location = new System.Drawing.Point(12, 144);
            this.lblMainTanto.Name = "lblMainTanto";
            this.lblMainTanto.Size = new System.Drawing.Size(68, 18);
            this.lblMainTanto.TabIndex = 21;
            this.lblMainTanto.Text = "メイン担当";
            // 
            // cmbMainTanto
            // 
            this.cmbMainTanto.BackColor = System.Drawing.Color.MistyRose;
            this.cmbMainTanto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainTanto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMainTanto.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbMainTanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbMainTanto.FormattingEnabled = true;
            this.cmbMainTanto.Location = new System.Drawing.Point(92, 141);
            this.cmbMainTanto.Name = "cmbMainTanto";
            this.cmbMainTanto.SelectedKey = null;
            this.cmbMainTanto.Size = new System.Drawing.Size(121, 26);
            this.cmbMainTanto.TabIndex = 2;
            // 
            // lblSubTanto
            // 
            this.lblSubTanto.AutoSize = true;
            this.lblSubTanto.BackColor = System.Drawing.Color.Transparent;
            this.lblSubTanto.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSubTanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSubTanto.Location = new System.Drawing.Point(232, 144);
            this.lblSubTanto.Name = "lblSubTanto";
            this.lblSubTanto.Size = new System.Drawing.Size(56, 18);
            this.lblSubTanto.TabIndex = 22;
            this.lblSubTanto.Text = "サブ担当";
            // 
            // cmbSubTanto
            // 
            this.cmbSubTanto.BackColor = System.Drawing.Color.MistyRose;
            this.cmbSubTanto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubTanto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSubTanto.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbSubTanto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbSubTanto.FormattingEnabled = true;
            this.cmbSubTanto.Location = new System.Drawing.Point(294, 141);
            this.cmbSubTanto.Name = "cmbSubTanto";
            this.cmbSubTanto.SelectedKey = null;
            this.cmbSubTanto.Size = new System.Drawing.Size(121, 26);
            this.cmbSubTanto.TabIndex = 3;
            // 
            // lblBiko
            // 
            this.lblBiko.AutoSize = true;
            this.lblBiko.BackColor = System.Drawing.Color.Transparent;
            this.lblBiko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBiko.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBiko.Location = new System.Drawing.Point(12, 176);
            this.lblBiko.Name = "lblBiko";
            this.lblBiko.Size = new System.Drawing.Size(32, 18);
            this.lblBiko.TabIndex = 23;
            this.lblBiko.Text = "備考";
            // 
            // txtBiko
            // 
            this.txtBiko.BackColor = System.Drawing.Color.MistyRose;
            this.txtBiko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBiko.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBiko.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtBiko.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtBiko.Location = new System.Drawing.Point(92, 173);
            this.txtBiko.MaxLength = 200;
            this.txtBiko.Name = "txtBiko";
            this.txtBiko.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBiko.Size = new System.Drawing.Size(524, 25);
            this.txtBiko.TabIndex = 4;
            // 
            // btnSejutsuRyokin
            // 
            this.btnSejutsuRyokin.BackColor = System.Drawing.Color.White;
            this.btnSejutsuRyokin.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSejutsuRyokin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnSejutsuRyokin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnSejutsuRyokin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSejutsuRyokin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSejutsuRyokin.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSejutsuRyokin.Location = new System.Drawing.Point(92, 206);
            this.btnSejutsuRyokin.Name = "btnSejutsuRyokin";
            this.btnSejutsuRyokin.Size = new System.Drawing.Size(100, 26);
            this.btnSejutsuRyokin.TabIndex = 5;
            this.btnSejutsuRyokin.Text = "施術・料金";
            this.btnSejutsuRyokin.UseVisualStyleBackColor = false;
            this.btnSejutsuRyokin.Click += new System.EventHandler(this.btnSejutsuRyokin_Click);
            // 
            // lblSeikyuGaku
            // 
            this.lblSeikyuGaku.AutoSize = true;
            this.lblSeikyuGaku.BackColor = System.Drawing.Color.Transparent;
            this.lblSeikyuGaku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeikyuGaku.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSeikyuGaku.Location = new System.Drawing.Point(358, 242);
            this.lblSeikyuGaku.Name = "lblSeikyuGaku";
            this.lblSeikyuGaku.Size = new System.Drawing.Size(44, 18);
            this.lblSeikyuGaku.TabIndex = 24;
            this.lblSeikyuGaku.Text = "請求額";
            // 
            // txtSeikyuGaku
            // 
            this.txtSeikyuGaku.BackColor = System.Drawing.Color.MistyRose;
            this.txtSeikyuGaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeikyuGaku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSeikyuGaku.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtSeikyuGaku.Location = new System.Drawing.Point(420, 239);
            this.txtSeikyuGaku.Name = "txtSeikyuGaku";
            this.txtSeikyuGaku.ReadOnly = true;
            this.txtSeikyuGaku.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSeikyuGaku.Size = new System.Drawing.Size(120, 25);
            this.txtSeikyuGaku.TabIndex = 25;
            this.txtSeikyuGaku.TabStop = false;
            this.txtSeikyuGaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgvMeisai
            // 
            this.dgvMeisai.AllowUserToAddRows = false;
            this.dgvMeisai.AllowUserToDeleteRows = false;
            this.dgvMeisai.AllowUserToResizeColumns = false;
            this.dgvMeisai.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Crimson;
            this.dgvMeisai.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMeisai.BackgroundColor = System.Drawing.Color.DarkGray;
            this.dgvMeisai.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMeisai.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMeisai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeisai.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRyokinTsusho,
            this.ColRyokin});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Crimson;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMeisai.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMeisai.EnableHeadersVisualStyles = false;
            this.dgvMeisai.GridColor = System.Drawing.Color.RoyalBlue;
            this.dgvMeisai.Location = new System.Drawing.Point(92, 239);
            this.dgvMeisai.MultiSelect = false;
            this.dgvMeisai.Name = "dgvMeisai";
            this.dgvMeisai.ReadOnly = true;
            this.dgvMeisai.RowHeadersVisible = false;
            this.dgvMeisai.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Crimson;
            this.dgvMeisai.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMeisai.RowTemplate.Height = 21;
            this.dgvMeisai.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMeisai.Size = new System.Drawing.Size(252, 100);
            this.dgvMeisai.TabIndex = 6;
            this.dgvMeisai.TabStop = false;
            this.dgvMeisai.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMeisai_CellFormatting);
            // 
            // ColRyokinTsusho
            // 
            this.ColRyokinTsusho.DataPropertyName = "RyokinTsusho";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColRyokinTsusho.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColRyokinTsusho.HeaderText = "料金";
            this.ColRyokinTsusho.Name = "ColRyokinTsusho";
            this.ColRyokinTsusho.ReadOnly = true;
            this.ColRyokinTsusho.Width = 150;
            // 
            // ColRyokin
            // 
            this.ColRyokin.DataPropertyName = "Ryokin";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRyokin.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColRyokin.HeaderText = "金額";
            this.ColRyokin.Name = "ColRyokin";
            this.ColRyokin.ReadOnly = true;
            this.ColRyokin.Width = 80;
            // 
            // lblEntry_InputError
            // 
            this.lblEntry_InputError.AutoSize = true;
            this.lblEntry_InputError.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_InputError.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_InputError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_InputError.Location = new System.Drawing.Point(160, 352);
            this.lblEntry_InputError.Name = "lblEntry_InputError";
            this.lblEntry_InputError.Size = new System.Drawing.Size(80, 18);
            this.lblEntry_InputError.TabIndex = 26;
            this.lblEntry_InputError.Text = "入力エラー！";
            // 
            // btnToroku
            // 
            this.btnToroku.BackColor = System.Drawing.Color.White;
            this.btnToroku.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnToroku.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnToroku.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnToroku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToroku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnToroku.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnToroku.Location = new System.Drawing.Point(253, 348);
            this.btnToroku.Name = "btnToroku";
            this.btnToroku.Size = new System.Drawing.Size(100, 26);
            this.btnToroku.TabIndex = 7;
            this.btnToroku.Text = "登録";
            this.btnToroku.UseVisualStyleBackColor = false;
            this.btnToroku.Click += new System.EventHandler(this.btnToroku_Click);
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
            this.btnClear.Location = new System.Drawing.Point(359, 348);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(56, 26);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmRaitenNyuryoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnToroku);
            this.Controls.Add(this.lblEntry_InputError);
            this.Controls.Add(this.dgvMeisai);
            this.Controls.Add(this.txtSeikyuGaku);
            this.Controls.Add(this.lblSeikyuGaku);
            this.Controls.Add(this.btnSejutsuRyokin);
            this.Controls.Add(this.txtBiko);
            this.Controls.Add(this.lblBiko);
            this.Controls.Add(this.cmbSubTanto);
            this.Controls.Add(this.lblSubTanto);
            this.Controls.Add(this.cmbMainTanto);
            this.Controls.Add(this.lblMainTanto);
            this.Controls.Add(this.dtpRaitenYMD);
            this.Controls.Add(this.lblRaitenYMD);
            this.Controls.Add(this.txtKokyakuKanaSeiMei);
            this.Controls.Add(this.lblKokyakuKanaSeiMei);
            this.Controls.Add(this.txtKokyakuSeiMei);
            this.Controls.Add(this.lblKokyakuSeiMei);
            this.Controls.Add(this.txtKokyakuID);
            this.Controls.Add(this.lblKokyakuID);
            this.Controls.Add(this.btnKokyakuSentaku);
            this.Controls.Add(this.btnModoru);
            this.Name = "FrmRaitenNyuryoku";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmRaitenNyuryoku_Shown);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            this.Controls.SetChildIndex(this.btnKokyakuSentaku, 0);
            this.Controls.SetChildIndex(this.lblKokyakuID, 0);
            this.Controls.SetChildIndex(this.txtKokyakuID, 0);
            this.Controls.SetChildIndex(this.lblKokyakuSeiMei, 0);
            this.Controls.SetChildIndex(this.txtKokyakuSeiMei, 0);
            this.Controls.SetChildIndex(this.lblKokyakuKanaSeiMei, 0);
            this.Controls.SetChildIndex(this.txtKokyakuKanaSeiMei, 0);
            this.Controls.SetChildIndex(this.lblRaitenYMD, 0);
            this.Controls.SetChildIndex(this.dtpRaitenYMD, 0);
            this.Controls.SetChildIndex(this.lblMainTanto, 0);
            this.Controls.SetChildIndex(this.cmbMainTanto, 0);
            this.Controls.SetChildIndex(this.lblSubTanto, 0);
            this.Controls.SetChildIndex(this.cmbSubTanto, 0);
            this.Controls.SetChildIndex(this.lblBiko, 0);
            this.Controls.SetChildIndex(this.txtBiko, 0);
            this.Controls.SetChildIndex(this.btnSejutsuRyokin, 0);
            this.Controls.SetChildIndex(this.lblSeikyuGaku, 0);
            this.Controls.SetChildIndex(this.txtSeikyuGaku, 0);
            this.Controls.SetChildIndex(this.dgvMeisai, 0);
            this.Controls.SetChildIndex(this.lblEntry_InputError, 0);
            this.Controls.SetChildIndex(this.btnToroku, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeisai)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyButton btnModoru;
        private AppUI.MyButton btnKokyakuSentaku;
        private AppUI.MyLabel lblKokyakuID;
        private AppUI.MyTextBox txtKokyakuID;
        private AppUI.MyLabel lblKokyakuSeiMei;
        private AppUI.MyTextBox txtKokyakuSeiMei;
        private AppUI.MyLabel lblKokyakuKanaSeiMei;
        private AppUI.MyTextBox txtKokyakuKanaSeiMei;
        private AppUI.MyLabel lblRaitenYMD;
        private AppUI.MyNullableDateTimePicker dtpRaitenYMD;
        private AppUI.MyLabel lblMainTanto;
        private AppUI.MyComboBox cmbMainTanto;
        private AppUI.MyLabel lblSubTanto;
        private AppUI.MyComboBox cmbSubTanto;
        private AppUI.MyLabel lblBiko;
        private AppUI.MyTextBox txtBiko;
        private AppUI.MyButton btnSejutsuRyokin;
        private AppUI.MyLabel lblSeikyuGaku;
        private AppUI.MyTextBox txtSeikyuGaku;
        private AppUI.MyDataGridView dgvMeisai;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRyokinTsusho;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRyokin;
        private AppUI.MyLabel lblEntry_InputError;
        private AppUI.MyButton btnToroku;
        private AppUI.MyButton btnClear;
    }
}
