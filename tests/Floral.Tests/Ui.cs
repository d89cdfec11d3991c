/*
 * Provides the harness all the UI tests share. One background STA thread with Japanese culture
 * runs all form code from a queue; Run hands an action to it, waits, and rethrows any failure on
 * the test thread. Helpers build a temporary work folder, log in, read private control fields by
 * reflection and press buttons. Show and Click go through WhileModal, whose timer catches forms
 * opened during the action and passes them to a callback or answers them with Yes. Test
 * parallelization is off because the work folder is set as the process-wide current directory.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Floral.Tests
{
    /// <summary>
    /// テスト用：画面を１本のUIスレッド（日本語カルチャ）で動かし、プログラムと同じフォルダ構成（system.ini、デモデータ）を用意する
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Queue feeding the single UI thread; actions run one at a time in the order they were
        /// added.
        /// </summary>
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            // The loop never ends because the collection is never completed; as a background
            // thread it does not keep the test process alive.
            var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
            // Windows Forms controls and dialogs expect a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // Japanese culture makes date and number formatting in the forms match what the tests
            // compare against.
            thread.CurrentCulture = new CultureInfo("ja-JP");
            thread.CurrentUICulture = new CultureInfo("ja-JP");
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// UIスレッドで処理を実行する（例外はテスト側に投げ直す）
        /// </summary>
        public static void Run(Action action)
        {
            // Monoではフォントの後始末（libgdiplus）をファイナライザが画面処理と同時に行うとヒープが壊れることがあるため、
            // UIスレッドが空いている今のうちに済ませる（画面処理中にGCが起きないよう、test.runsettingsでナーサリーを大きくしている）
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // The exception is captured rather than let out, since an unhandled one would end
                // the UI thread's loop and every later Run would time out.
                queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                // Two minutes is the limit for one action, so a form stuck waiting for input fails
                // the test instead of hanging it.
                if (!done.Wait(TimeSpan.FromSeconds(120))) throw new TimeoutException("UI action did not finish");
            }
            // A new exception is thrown here on the test thread, with the original kept as
            // InnerException.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// 新しい作業フォルダを作り、system.iniとデモデータを置いてカレントにする（DBファイルはまだない）
        /// </summary>
        public static string NewWorkDir()
        {
            // A GUID in "N" form gives a unique, hyphen-free folder name, so each test gets its
            // own database.
            string dir = Path.Combine(Path.GetTempPath(), "floral-test-" + Guid.NewGuid().ToString("N"));
            string demo = Path.Combine(dir, "デモデータ");
            Directory.CreateDirectory(demo);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "system.ini"), Path.Combine(dir, "system.ini"));
            foreach (var f in Directory.GetFiles(Path.Combine(bin, "デモデータ")))
            {
                File.Copy(f, Path.Combine(demo, Path.GetFileName(f)));
            }
            // The program looks for system.ini and its DB relative to the current directory; this
            // setting is process-wide.
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        /// <summary>
        /// 新しい作業フォルダでログイン画面を起動する（初回起動でテーブル作成とデモデータ登録が行われる）
        /// </summary>
        public static Login.FrmLogin StartLogin()
        {
            NewWorkDir();
            var frm = new Login.FrmLogin();
            Show(frm);
            return frm;
        }

        /// <summary>
        /// 画面を表示してShownイベントまで処理する
        /// </summary>
        public static void Show(Form frm)
        {
            // A modeless Show returns right away; WhileModal's final Pump lets Load and Shown
            // finish, and its timer answers any modal those handlers open.
            WhileModal(frm, null, () => frm.Show());
        }

        /// <summary>
        /// メニューと同じように画面を作って表示する
        /// </summary>
        public static T Open<T>() where T : Form, new()
        {
            var frm = new T();
            Show(frm);
            return frm;
        }

        /// <summary>
        /// 一覧の行をクリックしたときと同じように、その行を選ぶ
        /// </summary>
        public static void Pick(Form frm, int rowIndex, string columnName)
        {
            var list = Get<DataGridView>(frm, "dgvList");
            // Setting CurrentCell raises the grid's cell and selection events the way a click
            // does; Pump then runs any posted follow-up messages.
            list.CurrentCell = list.Rows[rowIndex].Cells[columnName];
            Pump();
        }

        /// <summary>
        /// 溜まっているメッセージを処理する
        /// </summary>
        public static void Pump()
        {
            // Ten rounds of DoEvents with 10 ms sleeps give about 100 ms for queued and posted
            // messages to be handled.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 管理者でログインした状態にする（FrmLoginと同じ値）
        /// </summary>
        public static void LoginAsAdmin()
        {
            Run(() =>
            {
                var frm = StartLogin();
                // The callback closes whatever form opens during the login click; the login form
                // itself stays open.
                Click(frm, "btnLogin", f => f.Close());
            });
        }

        /// <summary>
        /// 非公開フィールド（画面のコントロール）を取得する
        /// </summary>
        public static T Get<T>(object obj, string name)
        {
            // Walks up the base types because GetField with Instance does not return private
            // fields declared on a base class, such as controls on a shared base form.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        /// <summary>
        /// フッターに表示されているメッセージ（１行目）
        /// </summary>
        public static string Message(Form frm)
        {
            return Get<Label>(frm, "lblBaseMessage1").Text;
        }

        /// <summary>
        /// ボタンを押す。押している間に開いたモーダル画面（ダイアログ、メッセージボックス）はonDialogに渡す
        /// </summary>
        public static void Click(Form frm, string buttonName, Action<Form> onDialog = null)
        {
            // Reading the field as IButtonControl lets any control with PerformClick be pressed,
            // not only Button.
            var button = Get<IButtonControl>(frm, buttonName);
            WhileModal(frm, onDialog, () => button.PerformClick());
        }

        /// <summary>
        /// Monoのファイル選択ダイアログ（Formとして開く）のファイル名欄にパスを入れて「開く」を押す
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            // Takes the first editable drop-down whose type is exactly ComboBox, skipping derived
            // combo types elsewhere in the dialog.
            var fileName = AllControls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            fileName.Text = path;
            dialog.AcceptButton.PerformClick();
        }

        /// <summary>
        /// Depth-first walk yielding each control before its children, across all nesting levels.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in AllControls(c)) yield return child;
            }
        }

        /// <summary>
        /// 処理中に開いたモーダル画面をonDialogに渡す（何もしなければOK/はいで閉じる）
        /// </summary>
        public static void WhileModal(Form owner, Action<Form> onDialog, Action action)
        {
            // Forms already open before the action are never treated as dialogs.
            var known = Application.OpenForms.Cast<Form>().ToList();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // The tick still fires while action is blocked in ShowDialog, because the modal loop
            // pumps messages on this same thread.
            timer.Tick += (s, e) =>
            {
                var opened = Application.OpenForms.Cast<Form>().Where(f => !known.Contains(f) && f.Visible).ToList();
                foreach (var dialog in opened)
                {
                    // Added to known before handling, so a later tick, which may fire during Pump
                    // or the callback, does not handle the same dialog twice.
                    known.Add(dialog);
                    Pump();
                    if (onDialog != null) onDialog(dialog);
                    else dialog.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Lets messages posted by the action or by a closed dialog run before the caller
            // checks results.
            Pump();
        }
    }
}
