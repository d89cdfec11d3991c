/*
 * Base form for sub-screens that provides a header title, a two-line footer message area,
 * Enter-key focus movement and database setup. When the form is first shown, the Shown handler
 * resets the title, caption and messages, reads the demo flag from the INI settings and passes the
 * connection settings to SQL.InitSetting; any exception goes to the fatal-error path. Derived
 * forms report through the SetBaseMessage overloads, which all end in one private method. That
 * method writes the footer labels on the UI thread and, on request, opens an error dialog and
 * writes a log. OutputFatalErrorMessage builds such a call from an exception.
 */
using ComDB;
using ComSetting;
using ComUtil;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AppUI
{
    /// <summary>
    /// サブフォーム基底画面クラス
    /// </summary>
    public partial class MySubForm : Form
    {
        /// <summary>
        /// 画面の準備が完了しているかどうか
        /// </summary>
        protected bool IsReady { get; set; }

        /// <summary>
        /// クラス名（エラーメッセージ出力用）
        /// </summary>
        protected string ClassName { get; set; }

        /// <summary>
        /// ヘッダー部に表示する画面名
        /// </summary>
        public string FormName
        {
            get
            {
                return this.lblBaseFormName.Text;
            }
            protected set
            {
                // Also copies the title to the window caption, so the header label and the title
                // bar show the same text.
                this.lblBaseFormName.Text = value;
                this.Text = this.lblBaseFormName.Text;
            }
        }

        /// <summary>
        /// デモモードかどうか
        /// </summary>
        protected bool IsDemoMode { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MySubForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面起動完了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MySubForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs when the form is first shown, after constructor code, so a FormName or
                // messages set before this point are cleared here.
                this.Text = "";
                this.IsReady = false;

                ClassName                   = "未定義";
                this.lblBaseMessage1.Text   = "";
                this.lblBaseMessage2.Text   = "";
                this.lblBaseFormName.Text   = "";

                // Must be read before InitDBConnection, which derives the server mode from it.
                this.IsDemoMode = Ini.GetBool("MODE", "Demo", false);

                this.InitDBConnection();
            }
            catch (Exception ex)
            {
                // Startup exceptions are shown and logged here rather than propagated to the
                // caller.
                OutputFatalErrorMessage("MySubForm_Shown", ex);
            }
        }

        /// <summary>
        /// Enter or Shift+Enter押下時時、カーソルを次の入力項目に移動する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MySubForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so this handler sees Enter before the focused
                // control does; other keys pass through untouched.
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }

                bool isEnabled = true;

                // Enter is left to the control when it is a button, a grid or a multiline text
                // box, where the key has a use of its own.
                if (this.ActiveControl is MyButton)
                {
                    isEnabled = false;
                }
                else if (this.ActiveControl is MyTextBox)
                {
                    if (((MyTextBox)this.ActiveControl).Multiline)
                    {
                        isEnabled = false;
                    }
                }
                else if (this.ActiveControl is MyDataGridView)
                {
                    isEnabled = false;
                }
                else if (this.ActiveControl is Button)
                {
                    isEnabled = false;
                }
                else if (this.ActiveControl is TextBox)
                {
                    if (((TextBox)this.ActiveControl).Multiline)
                    {
                        isEnabled = false;
                    }
                }
                else if (this.ActiveControl is DataGridView)
                {
                    isEnabled = false;
                }

                if (false == isEnabled)
                {
                    return;
                }

                // Only Shift alone moves backward; any other modifier set, Ctrl+Shift for example,
                // moves forward.
                bool isForward = !(e.Modifiers == Keys.Shift);

                // Visits only tab-stop controls, including those inside nested containers, and
                // wraps from the last control to the first; read-only MyTextBox boxes are skipped
                // because they clear TabStop.
                this.SelectNextControl(this.ActiveControl, isForward, true, true, true);
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("MySubForm_KeyDown", ex);
            }
        }

        /// <summary>
        /// データベースの初期化
        /// </summary>
        private void InitDBConnection()
        {
            // Demo mode turns server user mode off; every other setting is read either way.
            var isSQLServerUserMode = !IsDemoMode;
            var dataSource          = Ini.GetString("DATABASE", "DataSource", "");
            var initialCatalog      = Ini.GetString("DATABASE", "InitialCatalog", "");
            // The file name is the catalog name plus .db, e.g. an InitialCatalog of test gives
            // test.db.
            var dbFilePath          = $"{initialCatalog}.db"; // test.db や prod.db の形式
            var userID              = Ini.GetString("DATABASE", "UserID", "");
            var password            = Ini.GetString("DATABASE", "Password", "");
            // Both timeouts fall back to 15 seconds.
            var connectTimeoutSec   = Ini.GetInt("DATABASE", "ConnectTimeoutSec", 15);
            var sqlTimeoutSec       = Ini.GetInt("DATABASE", "SQLTimeoutSec", 15);

            SQL.InitSetting(isSQLServerUserMode, dataSource, initialCatalog, dbFilePath, userID, password, connectTimeoutSec, sqlTimeoutSec);
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルをクリアする
        /// </summary>
        protected void ClearBaseMessage()
        {
            // Invoke runs each assignment on the thread that owns the form, so this can be called
            // from worker threads, but the window handle must already exist.
            Invoke(new MethodInvoker(delegate () { this.lblBaseMessage1.Text = ""; }));
            Invoke(new MethodInvoker(delegate () { this.lblBaseMessage2.Text = ""; }));
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルの文字列が空かどうか
        /// </summary>
        /// <returns>true:空 / false:空の文字列以外</returns>
        protected bool CheckBaseMessageEmpty()
        {
            // Returns true only when both footer lines are blank.
            return ComUtil.String.IsBlank(this.lblBaseMessage1.Text) && ComUtil.String.IsBlank(this.lblBaseMessage2.Text);
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、致命的なエラーであることを知らせるメッセージを設定する。
        /// 設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="methodName">例外が発生したメソッド名</param>
        /// <param name="ex">発生した例外オブジェクト</param>
        protected void OutputFatalErrorMessage(string methodName, Exception ex)
        {
            // exがnullの場合は、ex.Messageにnullが混じらないように""で初期化する
            if (ex == null)
            {
                // A null exception goes to the string overload with an empty message, so
                // ex.Message and ex.StackTrace are never read from null.
                OutputFatalErrorMessage(methodName, "");
                return;
            }

            // ※日本語でもOK
            SetBaseMessage(
                  "予期せぬ例外が発生しました。管理者にお伝えください。"
                , ex.Message
                , "クラス名:" + this.ClassName
                , "メソッド名:" + methodName
                , "stack trace:"
                , ex.StackTrace
                , isOpenErrorDialogMode: true
                , isOutputLogMode: true
            );
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、致命的なエラーであることを知らせるメッセージを設定する。
        /// 設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="methodName">例外が発生したメソッド名</param>
        /// <param name="exMessage">発生した例外のメッセージ</param>
        protected void OutputFatalErrorMessage(string methodName, string exMessage)
        {
            // ※日本語でもOK
            SetBaseMessage(
                  "予期せぬ例外が発生しました。管理者にお伝えください。"
                , exMessage
                , "クラス名:" + this.ClassName
                , "メソッド名:" + methodName
                , ""
                , ""
                , isOpenErrorDialogMode: true
                , isOutputLogMode: true
            );
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、メッセージを設定する。
        /// ※設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="msg1">フォームボトムメッセージ（1行目）</param>
        protected void SetBaseMessage(string msg1)
        {
            // Passes false for both flags, so only the first label changes; the second label is
            // emptied.
            SetBaseMessage(msg1, "", "", "", "", "", false, false);
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、メッセージを設定する。
        /// ※設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="msg1">フォームボトムメッセージ（1行目）</param>
        /// <param name="isOpenErrorDialogMode">エラーダイアログを表示するかどうか</param>
        /// <param name="isOutputLogMode">ログを出力するかどうか</param>
        protected void SetBaseMessage(string msg1, bool isOpenErrorDialogMode, bool isOutputLogMode)
        {
            // Empties the second label and forwards both flags.
            SetBaseMessage(msg1, "", "", "", "", "", isOpenErrorDialogMode, isOutputLogMode);
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、メッセージを設定する。
        /// ※設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="msg1">メッセージ1行目</param>
        /// <param name="msg2">メッセージ2行目</param>
        protected void SetBaseMessage(string msg1, string msg2)
        {
            // Shows two lines with no dialog and no log.
            SetBaseMessage(msg1, msg2, "", "", "", "", false, false);
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、メッセージを設定する。
        /// ※設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="msg1">メッセージ1行目</param>
        /// <param name="msg2">メッセージ2行目</param>
        /// <param name="isOpenErrorDialogMode">エラーダイアログを表示するかどうか</param>
        /// <param name="isOutputLogMode">ログを出力するかどうか</param>
        protected void SetBaseMessage(string msg1, string msg2, bool isOpenErrorDialogMode, bool isOutputLogMode)
        {
            // Same as the two-line form, but the flags decide whether a dialog opens and a log is
            // written.
            SetBaseMessage(msg1, msg2, "", "", "", "", isOpenErrorDialogMode, isOutputLogMode);
        }

        /// <summary>
        /// ボトム部に表示しているメッセージラベルに、メッセージを設定する。
        /// ※設定されているログ出力フラグがtrueなら、logファイルにも書き込む。
        /// </summary>
        /// <param name="msg1">フォームボトムメッセージ（1行目）</param>
        /// <param name="msg2">フォームボトムメッセージ（2行目）</param>
        /// <param name="msg3">3行目に表示するメッセージ</param>
        /// <param name="msg4">4行目に表示するメッセージ</param>
        /// <param name="stackTraceTitle">エラーログに出力する追加情報（項目名）</param>
        /// <param name="stackTraceContents">エラーログに出力する追加情報</param>
        /// <param name="isOpenErrorDialogMode">エラーダイアログを表示するかどうか</param>
        /// <param name="isOutputLogMode">ログを出力するかどうか</param>
        private void SetBaseMessage(
              string msg1
            , string msg2 = ""
            , string msg3 = ""
            , string msg4 = ""
            , string stackTraceTitle = ""
            , string stackTraceContents = ""
            , bool isOpenErrorDialogMode = false
            , bool isOutputLogMode = false
            )
        {
            // Each update goes through Invoke, and Refresh repaints the label at once instead of
            // waiting for the next paint message.
            Invoke(new MethodInvoker(delegate () { this.lblBaseMessage1.Text = msg1; }));
            Invoke(new MethodInvoker(delegate () { this.lblBaseMessage1.Refresh(); }));
            // Only msg1 and msg2 reach the labels; msg3 and msg4 appear only in the dialog and the
            // log.
            Invoke(new MethodInvoker(delegate () { this.lblBaseMessage2.Text = msg2; }));
            Invoke(new MethodInvoker(delegate () { this.lblBaseMessage2.Refresh(); }));

            // エラーダイアログに渡す追加メッセージを決定する
            var appendMsgList = new List<string>(5);
            // Blank lines are dropped, so the list holds up to three entries here and up to five
            // once the stack trace lines are added.
            if (!ComUtil.String.IsBlank(msg2)) { appendMsgList.Add(msg2); }
            if (!ComUtil.String.IsBlank(msg3)) { appendMsgList.Add(msg3); }
            if (!ComUtil.String.IsBlank(msg4)) { appendMsgList.Add(msg4); }

            if (isOpenErrorDialogMode)
            {
                // With nothing to append, one call shows the dialog and passes the log flag on.
                if (appendMsgList.Count == 0)
                {
                    // 単純エラーダイアログ（エラー表示＋ログ出力）
                    Dialog.OpenError(msg1, isOutputLogMode);
                }
                else
                {
                    // The dialog gets false for logging so the entry is written once below,
                    // together with the stack trace lines that the dialog never shows. For
                    // example, OutputFatalErrorMessage with an exception shows the message, class
                    // and method lines, while the log also gets "stack trace:" and the trace.
                    Dialog.OpenError(msg1, appendMsgList, false);
                    if (isOutputLogMode)
                    {
                        // スタックトレースはログにのみ出力する
                        if (!ComUtil.String.IsBlank(stackTraceTitle)) { appendMsgList.Add(stackTraceTitle); }
                        if (!ComUtil.String.IsBlank(stackTraceContents)) { appendMsgList.Add(stackTraceContents); }
                        Log.OutputLog(msg1, appendMsgList);
                    }
                }
            }
            else
            {
                // エラーダイアログを開かないケースでログ出力したい場合
                if (isOutputLogMode)
                {
                    // Without a dialog the stack trace parameters go unused; only msg1 through
                    // msg4 are logged.
                    if (appendMsgList.Count == 0)
                    {
                        Log.OutputLog(msg1);
                    }
                    else
                    {
                        Log.OutputLog(msg1, appendMsgList);
                    }
                }
            }
        }
    }
}
