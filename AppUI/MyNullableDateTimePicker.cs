/*
 * Wraps a DateTimePicker so it can show "no date" while keeping its underlying date. The
 * constructor switches the base control to Custom format once and leaves it there. The shadowing
 * Format, CustomFormat and Value properties then drive the display by writing a pattern into the
 * base CustomFormat: a culture pattern, the caller's custom pattern, or a quoted label while
 * IsNull is set. The Delete or Backspace key or a null Value clears the date, and assigning a date
 * or closing the drop-down calendar brings the date display back.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// null入力が可能なDateTimePickerを拡張して実装するクラス
    /// </summary>
    public class MyNullableDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Format chosen through the shadowing Format property; the base Format stays Custom after
        /// construction.
        /// </summary>
        private DateTimePickerFormat format_;
        private string               formatAsString_;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyNullableDateTimePicker()
        {
            // InitializeComponent already sets Format to Short through the shadowing property,
            // which writes the short date pattern into base.CustomFormat before base.Format
            // becomes Custom.
            this.InitializeComponent();

            // Customで単純初期化した後
            base.Format = DateTimePickerFormat.Custom;

            // 未入力時に表示する文字列を指定
            this.NullDisplayLabel = "未設定";

            // Shortを再指定して、CustomFormat適用を制御可能な状態に戻す
            this.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// カレンダーのドロップダウンが閉じた時に発生するイベントをオーバーライドするメソッド。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCloseUp(EventArgs e)
        {
            // Acts only when Control.MouseButtons reports no button held as the calendar closes.
            if (Control.MouseButtons == 0)
            {
                // null表示中の場合、日時の表示に戻す
                if (IsNull)
                {
                    // Reapplies the stored pattern and raises ValueChanged, so closing the
                    // calendar on a cleared picker shows the kept base.Value again.
                    this.SetToDateTimeValue();
                    IsNull = false;
                }
            }

            base.OnCloseUp(e);
        }

        /// <summary>
        /// キーを押した時発生するイベントをオーバーライドするメソッド。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Clearing leaves base.Value unchanged, so the base control raises no ValueChanged
                // of its own; the event is raised by hand below.
                this.Value = null;
                this.OnValueChanged(EventArgs.Empty);
            }
        
            base.OnKeyUp(e);
        }

        /// <summary>
        /// null入力のフラグ
        /// </summary>
        public bool IsNull { get; private set; }
        /// <summary>
        /// 日付が未入力の場合に表示するテキスト
        /// </summary>
        public string NullDisplayLabel { get; set; }

        // ◆◆◆◆◆◆◆◆以下オーバーライド◆◆◆◆◆◆◆◆
        /// <summary>
        /// 現在選択されている日付を取得するプロパティ
        /// </summary>
        public new object Value
        {
            get
            {
                // Returns a boxed DateTime, or null while cleared, so callers must cast the
                // result.
                return this.IsNull ? null : base.Value;
            }
            set
            {
                // DBNull is treated like null, so a database field can be assigned directly.
                if (value == null || value == System.DBNull.Value)
                {
                    // null入力時はTextのみnullにして、valueは保持
                    this.SetToNullValue();
                }
                else
                {
                    this.SetToDateTimeValue();
                    // A non-null value that is not a boxed DateTime throws InvalidCastException on
                    // this unboxing, and a date below MinDate (1800-01-01, set in
                    // InitializeComponent) makes the base setter throw
                    // ArgumentOutOfRangeException.
                    base.Value = (DateTime)value;
                }
            }
        }

        /// <summary>
        /// DTPの表示形式を変更するプロパティ
        /// </summary>
        public new DateTimePickerFormat Format
        {
            get 
            {
                return format_;
            }
            set
            {
                format_ = value;
                // Rebuilds the base pattern for the new format, then raises FormatChanged by hand
                // because the base Format never changes.
                this.SetFormat();
                this.OnFormatChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 拡張した表示形式文字列を追加したプロパティ
        /// </summary>
        public new string CustomFormat
        {
            get { return this.customFormat_; }
            set
            {
                this.customFormat_ = value;
                // While the picker is cleared the pattern is only stored; SetFormat picks it up
                // when the date display returns.
                if (this.format_ == DateTimePickerFormat.Custom && !this.IsNull)
                {
                    this.SetFormat();
                }
            }
        }
        private string customFormat_;
        
        /// <summary>
        /// 表示形式を設定するメソッド
        /// </summary>
        private void SetFormat()
        {
            // Patterns come from the current thread's culture at call time; a later culture change
            // shows only after the next SetFormat call.
            CultureInfo     culture     = Thread.CurrentThread.CurrentCulture;
            DateTimeFormatInfo dtfmi    = culture.DateTimeFormat;

            // A value outside the four cases leaves the previous pattern in place.
            switch (this.format_)
            {
                case DateTimePickerFormat.Long:
                    this.FormatAsString = dtfmi.LongDatePattern;
                    break;

                case DateTimePickerFormat.Short:
                    this.FormatAsString = dtfmi.ShortDatePattern;
                    break;

                case DateTimePickerFormat.Time:
                    this.FormatAsString = dtfmi.ShortTimePattern;
                    break;

                case DateTimePickerFormat.Custom:
                    this.FormatAsString = this.CustomFormat;
                    break;
            }
        }

        /// <summary>
        /// 表示形式制御形式文字列を変更する
        /// </summary>
        private string FormatAsString
        {
            get { return this.formatAsString_; }
            set
            {
                this.formatAsString_ = value;
                // The base format is always Custom, so this assignment is what the control
                // actually renders.
                base.CustomFormat    = value;
            }
        }

        /// <summary>
        /// 表示を通常の日時表示に切り替えるメソッド
        /// </summary>
        private void SetToDateTimeValue()
        {
            // Does nothing when a date is already shown, so repeated calls raise no extra
            // ValueChanged.
            if (IsNull)
            {
                this.SetFormat();
                this.IsNull = false;
                OnValueChanged(new EventArgs());
            }
        }

        /// <summary>
        /// テキスト表示をnullの時のように、テキストを変更するメソッド
        /// </summary>
        private void SetToNullValue()
        {
            // Single quotes make the label literal text in the custom pattern, e.g. 未設定 becomes
            // '未設定'. A null or empty label becomes a single space, so the box looks blank.
            // base.Value is left unchanged.
            this.IsNull = true;

            //nullでない場合、"DisplayLabel"という表示をする
            base.CustomFormat = 
                this.NullDisplayLabel == null || this.NullDisplayLabel == string.Empty
                ? " " : "'" + this.NullDisplayLabel + "'";
        }

        /// <summary>
        /// リソース破棄
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            //MyNullableDateTimePicker
            //  
            this.CalendarForeColor      = Color.FromArgb(64, 64, 64);
            this.CalendarFont           = new Font("メイリオ", 9.75f, FontStyle.Bold);
            this.CalendarTitleForeColor = Color.Crimson;
            this.CalendarTitleBackColor = Color.LightPink;
            this.CalendarTrailingForeColor = Color.RoyalBlue;
            this.CalendarMonthBackground = Color.White;

            this.Size       = new Size(120, 25);
            this.MinDate    = new DateTime(1800, 1, 1);
            this.ImeMode    = ImeMode.Disable;

            this.Font       = new Font("メイリオ", 9f, FontStyle.Bold);

            this.Format     = DateTimePickerFormat.Short;

            this.ResumeLayout(false);
        }
    }
}
