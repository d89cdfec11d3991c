namespace SubForm
{
    partial class FrmRaitenMeisaiNyuryoku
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
            this.btnTojiru = new AppUI.MyButton();
            this.cmbRyokin01 = new AppUI.MyComboBox();
            this.lblRyokin01 = new AppUI.MyLabel();
            this.txtRyokin01 = new AppUI.MyTextBox();
            this.txtRyokin02 = new AppUI.MyTextBox();
            this.lblRyokin02 = new AppUI.MyLabel();
            this.cmbRyokin02 = new AppUI.MyComboBox();
            this.txtRyokin03 = new AppUI.MyTextBox();
            this.lblRyokin03 = new AppUI.MyLabel();
            this.cmbRyokin03 = new AppUI.MyComboBox();
            this.txtRyokin04 = new AppUI.MyTextBox();
            this.lblRyokin04 = new AppUI.MyLabel();
            this.cmbRyokin04 = new AppUI.MyComboBox();
            this.txtRyokin05 = new AppUI.MyTextBox();
            this.lblRyokin05 = new AppUI.MyLabel();
            this.cmbRyokin05 = new AppUI.MyComboBox();
            this.txtGokeiGaku = new AppUI.MyTextBox();
            this.lblGokeiGaku = new AppUI.MyLabel();
            this.btnSettei = new AppUI.MyButton();
            this.lblAttention = new AppUI.MyLabel();
            this.lblEntry_InputError = new AppUI.MyLabel();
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
            this.btnTojiru.Location = new System.Drawing.Point(300, 5);
            this.btnTojiru.Name = "btnTojiru";
            this.btnTojiru.Size = new System.Drawing.Size(100, 26);
            this.btnTojiru.TabIndex = 13;
            this.btnTojiru.Text = "閉じる";
            this.btnTojiru.UseVisualStyleBackColor = false;
            this.btnTojiru.Click += new System.EventHandler(this.btnTojiru_Click);
            // 
            // cmbRyokin01
            // 
            this.cmbRyokin01.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokin01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokin01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokin01.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokin01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokin01.FormattingEnabled = true;
            this.cmbRyokin01.Location = new System.Drawing.Point(94, 50);
            this.cmbRyokin01.Name = "cmbRyokin01";
            this.cmbRyokin01.SelectedKey = null;
            this.cmbRyokin01.Size = new System.Drawing.Size(121, 26);
            this.cmbRyokin01.TabIndex = 1;
            this.cmbRyokin01.SelectedIndexChanged += new System.EventHandler(this.cmbRyokin01_SelectedIndexChanged);
            // 
            // lblRyokin01
            // 
            this.lblRyokin01.AutoSize = true;
            this.lblRyokin01.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokin01.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokin01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokin01.Location = new System.Drawing.Point(44, 53);
            this.lblRyokin01.Name = "lblRyokin01";
            this.lblRyokin01.Size = new System.Drawing.Size(44, 18);
            this.lblRyokin01.TabIndex = 14;
            this.lblRyokin01.Text = "内容１";
            // 
            // txtRyokin01
            // 
            this.txtRyokin01.BackColor = System.Drawing.Color.MistyRose;
            this.txtRyokin01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRyokin01.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRyokin01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRyokin01.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRyokin01.Location = new System.Drawing.Point(221, 51);
            this.txtRyokin01.MaxLength = 6;
            this.txtRyokin01.Name = "txtRyokin01";
            this.txtRyokin01.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRyokin01.Size = new System.Drawing.Size(100, 25);
            this.txtRyokin01.TabIndex = 2;
            this.txtRyokin01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRyokin01.TextChanged += new System.EventHandler(this.txtRyokin01_TextChanged);
            this.txtRyokin01.Enter += new System.EventHandler(this.txtRyokin01_Enter);
            this.txtRyokin01.Leave += new System.EventHandler(this.txtRyokin01_Leave);
            // 
            // txtRyokin02
            // 
            this.txtRyokin02.BackColor = System.Drawing.Color.MistyRose;
            this.txtRyokin02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRyokin02.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRyokin02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRyokin02.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRyokin02.Location = new System.Drawing.Point(221, 83);
            this.txtRyokin02.MaxLength = 6;
            this.txtRyokin02.Name = "txtRyokin02";
            this.txtRyokin02.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRyokin02.Size = new System.Drawing.Size(100, 25);
            this.txtRyokin02.TabIndex = 4;
            this.txtRyokin02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRyokin02.TextChanged += new System.EventHandler(this.txtRyokin02_TextChanged);
            this.txtRyokin02.Enter += new System.EventHandler(this.txtRyokin02_Enter);
            this.txtRyokin02.Leave += new System.EventHandler(this.txtRyokin02_Leave);
            // 
            // lblRyokin02
            // 
            this.lblRyokin02.AutoSize = true;
            this.lblRyokin02.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokin02.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokin02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokin02.Location = new System.Drawing.Point(44, 85);
            this.lblRyokin02.Name = "lblRyokin02";
            this.lblRyokin02.Size = new System.Drawing.Size(44, 18);
            this.lblRyokin02.TabIndex = 17;
            this.lblRyokin02.Text = "内容２";
            // 
            // cmbRyokin02
            // 
            this.cmbRyokin02.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokin02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokin02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokin02.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokin02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokin02.FormattingEnabled = true;
            this.cmbRyokin02.Location = new System.Drawing.Point(94, 82);
            this.cmbRyokin02.Name = "cmbRyokin02";
            this.cmbRyokin02.SelectedKey = null;
            this.cmbRyokin02.Size = new System.Drawing.Size(121, 26);
            this.cmbRyokin02.TabIndex = 3;
            this.cmbRyokin02.SelectedIndexChanged += new System.EventHandler(this.cmbRyokin02_SelectedIndexChanged);
            // 
            // txtRyokin03
            // 
            this.txtRyokin03.BackColor = System.Drawing.Color.MistyRose;
            this.txtRyokin03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRyokin03.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRyokin03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRyokin03.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRyokin03.Location = new System.Drawing.Point(221, 114);
            this.txtRyokin03.MaxLength = 6;
            this.txtRyokin03.Name = "txtRyokin03";
            this.txtRyokin03.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRyokin03.Size = new System.Drawing.Size(100, 25);
            this.txtRyokin03.TabIndex = 6;
            this.txtRyokin03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRyokin03.TextChanged += new System.EventHandler(this.txtRyokin03_TextChanged);
            this.txtRyokin03.Enter += new System.EventHandler(this.txtRyokin03_Enter);
            this.txtRyokin03.Leave += new System.EventHandler(this.txtRyokin03_Leave);
            // 
            // lblRyokin03
            // 
            this.lblRyokin03.AutoSize = true;
            this.lblRyokin03.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokin03.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokin03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokin03.Location = new System.Drawing.Point(44, 116);
            this.lblRyokin03.Name = "lblRyokin03";
            this.lblRyokin03.Size = new System.Drawing.Size(44, 18);
            this.lblRyokin03.TabIndex = 20;
            this.lblRyokin03.Text = "内容３";
            // 
            // cmbRyokin03
            // 
            this.cmbRyokin03.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokin03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokin03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokin03.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokin03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokin03.FormattingEnabled = true;
            this.cmbRyokin03.Location = new System.Drawing.Point(94, 113);
            this.cmbRyokin03.Name = "cmbRyokin03";
            this.cmbRyokin03.SelectedKey = null;
            this.cmbRyokin03.Size = new System.Drawing.Size(121, 26);
            this.cmbRyokin03.TabIndex = 5;
            this.cmbRyokin03.SelectedIndexChanged += new System.EventHandler(this.cmbRyokin03_SelectedIndexChanged);
            // 
            // txtRyokin04
            // 
            this.txtRyokin04.BackColor = System.Drawing.Color.MistyRose;
            this.txtRyokin04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRyokin04.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRyokin04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRyokin04.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRyokin04.Location = new System.Drawing.Point(221, 145);
            this.txtRyokin04.MaxLength = 6;
            this.txtRyokin04.Name = "txtRyokin04";
            this.txtRyokin04.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRyokin04.Size = new System.Drawing.Size(100, 25);
            this.txtRyokin04.TabIndex = 8;
            this.txtRyokin04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRyokin04.TextChanged += new System.EventHandler(this.txtRyokin04_TextChanged);
            this.txtRyokin04.Enter += new System.EventHandler(this.txtRyokin04_Enter);
            this.txtRyokin04.Leave += new System.EventHandler(this.txtRyokin04_Leave);
            // 
            // lblRyokin04
            // 
            this.lblRyokin04.AutoSize = true;
            this.lblRyokin04.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokin04.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokin04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokin04.Location = new System.Drawing.Point(44, 147);
            this.lblRyokin04.Name = "lblRyokin04";
            this.lblRyokin04.Size = new System.Drawing.Size(44, 18);
            this.lblRyokin04.TabIndex = 23;
            this.lblRyokin04.Text = "内容４";
            // 
            // cmbRyokin04
            // 
            this.cmbRyokin04.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokin04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokin04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokin04.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokin04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokin04.FormattingEnabled = true;
            this.cmbRyokin04.Location = new System.Drawing.Point(94, 144);
            this.cmbRyokin04.Name = "cmbRyokin04";
            this.cmbRyokin04.SelectedKey = null;
            this.cmbRyokin04.Size = new System.Drawing.Size(121, 26);
            this.cmbRyokin04.TabIndex = 7;
            this.cmbRyokin04.SelectedIndexChanged += new System.EventHandler(this.cmbRyokin04_SelectedIndexChanged);
            // 
            // txtRyokin05
            // 
            this.txtRyokin05.BackColor = System.Drawing.Color.MistyRose;
            this.txtRyokin05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRyokin05.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtRyokin05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRyokin05.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRyokin05.Location = new System.Drawing.Point(221, 176);
            this.txtRyokin05.MaxLength = 6;
            this.txtRyokin05.Name = "txtRyokin05";
            this.txtRyokin05.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRyokin05.Size = new System.Drawing.Size(100, 25);
            this.txtRyokin05.TabIndex = 10;
            this.txtRyokin05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRyokin05.TextChanged += new System.EventHandler(this.txtRyokin05_TextChanged);
            this.txtRyokin05.Enter += new System.EventHandler(this.txtRyokin05_Enter);
            this.txtRyokin05.Leave += new System.EventHandler(this.txtRyokin05_Leave);
            // 
            // lblRyokin05
            // 
            this.lblRyokin05.AutoSize = true;
            this.lblRyokin05.BackColor = System.Drawing.Color.Transparent;
            this.lblRyokin05.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRyokin05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblRyokin05.Location = new System.Drawing.Point(44, 178);
            this.lblRyokin05.Name = "lblRyokin05";
            this.lblRyokin05.Size = new System.Drawing.Size(44, 18);
            this.lblRyokin05.TabIndex = 26;
            this.lblRyokin05.Text = "内容５";
            // 
            // cmbRyokin05
            // 
            this.cmbRyokin05.BackColor = System.Drawing.Color.MistyRose;
            this.cmbRyokin05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRyokin05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbRyokin05.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbRyokin05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbRyokin05.FormattingEnabled = true;
            this.cmbRyokin05.Location = new System.Drawing.Point(94, 175);
            this.cmbRyokin05.Name = "cmbRyokin05";
            this.cmbRyokin05.SelectedKey = null;
            this.cmbRyokin05.Size = new System.Drawing.Size(121, 26);
            this.cmbRyokin05.TabIndex = 9;
            this.cmbRyokin05.SelectedIndexChanged += new System.EventHandler(this.cmbRyokin05_SelectedIndexChanged);
            // 
            // txtGokeiGaku
            // 
            this.txtGokeiGaku.BackColor = System.Drawing.Color.MistyRose;
            this.txtGokeiGaku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGokeiGaku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtGokeiGaku.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtGokeiGaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGokeiGaku.Location = new System.Drawing.Point(94, 256);
            this.txtGokeiGaku.MaxLength = 9;
            this.txtGokeiGaku.Name = "txtGokeiGaku";
            this.txtGokeiGaku.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGokeiGaku.Size = new System.Drawing.Size(227, 25);
            this.txtGokeiGaku.TabIndex = 11;
            this.txtGokeiGaku.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGokeiGaku.Enter += new System.EventHandler(this.txtGokeiGaku_Enter);
            this.txtGokeiGaku.Leave += new System.EventHandler(this.txtGokeiGaku_Leave);
            // 
            // lblGokeiGaku
            // 
            this.lblGokeiGaku.AutoSize = true;
            this.lblGokeiGaku.BackColor = System.Drawing.Color.Transparent;
            this.lblGokeiGaku.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGokeiGaku.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGokeiGaku.Location = new System.Drawing.Point(44, 259);
            this.lblGokeiGaku.Name = "lblGokeiGaku";
            this.lblGokeiGaku.Size = new System.Drawing.Size(44, 18);
            this.lblGokeiGaku.TabIndex = 29;
            this.lblGokeiGaku.Text = "合計額";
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
            this.btnSettei.Location = new System.Drawing.Point(163, 302);
            this.btnSettei.Name = "btnSettei";
            this.btnSettei.Size = new System.Drawing.Size(100, 26);
            this.btnSettei.TabIndex = 12;
            this.btnSettei.Text = "設定";
            this.btnSettei.UseVisualStyleBackColor = false;
            this.btnSettei.Click += new System.EventHandler(this.btnSettei_Click);
            // 
            // lblAttention
            // 
            this.lblAttention.AutoSize = true;
            this.lblAttention.BackColor = System.Drawing.Color.Transparent;
            this.lblAttention.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAttention.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblAttention.Location = new System.Drawing.Point(45, 331);
            this.lblAttention.Name = "lblAttention";
            this.lblAttention.Size = new System.Drawing.Size(320, 18);
            this.lblAttention.TabIndex = 31;
            this.lblAttention.Text = "※元の画面で保存ボタンを押さなければ記録されません。";
            // 
            // lblEntry_InputError
            // 
            this.lblEntry_InputError.AutoSize = true;
            this.lblEntry_InputError.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_InputError.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_InputError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_InputError.Location = new System.Drawing.Point(77, 306);
            this.lblEntry_InputError.Name = "lblEntry_InputError";
            this.lblEntry_InputError.Size = new System.Drawing.Size(80, 18);
            this.lblEntry_InputError.TabIndex = 48;
            this.lblEntry_InputError.Text = "入力エラー！";
            // 
            // FrmRaitenMeisaiNyuryoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 442);
            this.Controls.Add(this.lblEntry_InputError);
            this.Controls.Add(this.lblAttention);
            this.Controls.Add(this.btnSettei);
            this.Controls.Add(this.lblGokeiGaku);
            this.Controls.Add(this.txtGokeiGaku);
            this.Controls.Add(this.txtRyokin05);
            this.Controls.Add(this.lblRyokin05);
            this.Controls.Add(this.cmbRyokin05);
            this.Controls.Add(this.txtRyokin04);
            this.Controls.Add(this.lblRyokin04);
            this.Controls.Add(this.cmbRyokin04);
            this.Controls.Add(this.txtRyokin03);
            this.Controls.Add(this.lblRyokin03);
            this.Controls.Add(this.cmbRyokin03);
            this.Controls.Add(this.txtRyokin02);
            this.Controls.Add(this.lblRyokin02);
            this.Controls.Add(this.cmbRyokin02);
            this.Controls.Add(this.txtRyokin01);
            this.Controls.Add(this.lblRyokin01);
            this.Controls.Add(this.cmbRyokin01);
            this.Controls.Add(this.btnTojiru);
            this.Name = "FrmRaitenMeisaiNyuryoku";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FrmRaitenMeisaiNyuryoku_Shown);
            this.Controls.SetChildIndex(this.btnTojiru, 0);
            this.Controls.SetChildIndex(this.cmbRyokin01, 0);
            this.Controls.SetChildIndex(this.lblRyokin01, 0);
            this.Controls.SetChildIndex(this.txtRyokin01, 0);
            this.Controls.SetChildIndex(this.cmbRyokin02, 0);
            this.Controls.SetChildIndex(this.lblRyokin02, 0);
            this.Controls.SetChildIndex(this.txtRyokin02, 0);
            this.Controls.SetChildIndex(this.cmbRyokin03, 0);
            this.Controls.SetChildIndex(this.lblRyokin03, 0);
            this.Controls.SetChildIndex(this.txtRyokin03, 0);
            this.Controls.SetChildIndex(this.cmbRyokin04, 0);
            this.Controls.SetChildIndex(this.lblRyokin04, 0);
            this.Controls.SetChildIndex(this.txtRyokin04, 0);
            this.Controls.SetChildIndex(this.cmbRyokin05, 0);
            this.Controls.SetChildIndex(this.lblRyokin05, 0);
            this.Controls.SetChildIndex(this.txtRyokin05, 0);
            this.Controls.SetChildIndex(this.txtGokeiGaku, 0);
            this.Controls.SetChildIndex(this.lblGokeiGaku, 0);
            this.Controls.SetChildIndex(this.btnSettei, 0);
            this.Controls.SetChildIndex(this.lblAttention, 0);
            this.Controls.SetChildIndex(this.lblEntry_InputError, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppUI.MyButton btnTojiru;
        private AppUI.MyComboBox cmbRyokin01;
        private AppUI.MyLabel lblRyokin01;
        private AppUI.MyTextBox txtRyokin01;
        private AppUI.MyTextBox txtRyokin02;
        private AppUI.MyLabel lblRyokin02;
        private AppUI.MyComboBox cmbRyokin02;
        private AppUI.MyTextBox txtRyokin03;
        private AppUI.MyLabel lblRyokin03;
        private AppUI.MyComboBox cmbRyokin03;
        private AppUI.MyTextBox txtRyokin04;
        private AppUI.MyLabel lblRyokin04;
        private AppUI.MyComboBox cmbRyokin04;
        private AppUI.MyTextBox txtRyokin05;
        private AppUI.MyLabel lblRyokin05;
        private AppUI.MyComboBox cmbRyokin05;
        private AppUI.MyTextBox txtGokeiGaku;
        private AppUI.MyLabel lblGokeiGaku;
        private AppUI.MyButton btnSettei;
        private AppUI.MyLabel lblAttention;
        private AppUI.MyLabel lblEntry_InputError;
    }
}
