/*
 * Shows the login screen and manages the login session. When the form is first shown, it checks
 * that the ini file exists and can write a boot log. In demo mode it fills in the administrator
 * fields, and if the SQLite file is missing it creates the tables and registers demo data. The
 * login button runs LoginCheck. LoginCheck clears AppSession.LoginUserInfo.Data, then fills it
 * from fixed constants or from the first user row whose ID and password match. On success this
 * form hides and shows the menu modally, and reappears when the menu closes. base.IsReady is set
 * only after startup succeeds, and the login button and password link ignore clicks until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Login
{
    public partial class FrmLogin : AppUI.MySubForm
    {
        #region 定数

        /// <summary>
        /// クラス名
        /// </summary>
        private const string CLASS_NAME = "FrmLogin";

        /// <summary>
        /// 画面名
        /// </summary>
        private const string FORM_NAME = "ログイン画面";

        /// <summary>
        /// 管理ユーザー用のデフォルト情報
        /// </summary>
        private static class ADMIN_USER
        {
            /// <summary>
            /// ユーザーＩＤ
            /// </summary>
            public const string USER_ID = "0";

            /// <summary>
            /// ログインＩＤ
            /// </summary>
            public const string LOGIN_ID = "floral001";

            /// <summary>
            /// ログインパスワード
            /// </summary>
            public const string LOGIN_PASSWORD = "floral001";

            /// <summary>
            /// 姓
            /// </summary>
            public const string SEI = "アドミン";

            /// <summary>
            /// 名
            /// </summary>
            public const string MEI = "ユーザー";

            /// <summary>
            /// 姓カナ
            /// </summary>
            public const string KANA_SEI = "アドミン";

            /// <summary>
            /// 名カナ
            /// </summary>
            public const string KANA_MEI = "ユーザー";

            /// <summary>
            /// 職位ＩＤ
            /// </summary>
            public const long POSITION_ID = 0;

            /// <summary>
            /// 職位名称
            /// </summary>
            public const string POSITION_MEISHO = "アドミニストレーター";

            /// <summary>
            /// 職位略称
            /// </summary>
            public const string POSITION_TSUSHO = "アドミン";
            
            /// <summary>
            /// 管理者フラグ
            /// </summary>
            public const bool IS_KANRISHA = true;
            
            /// <summary>
            /// 削除フラグ
            /// </summary>
            public const bool IS_SAKUJO = false;
        }

        /// <summary>
        /// デモ用のユーザーＩＤ
        /// </summary>
        private const string DEMO_USER_LOGIN_ID = "demouser";

        /// <summary>
        /// デモ用のパスワード
        /// </summary>
        private const string DEMO_USER_LOGIN_PASSWORD = "demouser";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmLogin() : base()
        {
            // Builds the controls and attaches the Shown, Click and LinkClicked handlers. All
            // startup work waits for the Shown event rather than running here.
            InitializeComponent();
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// Shownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            try
            {
                //============================================================
                // Shownの最初に１回だけ行う処理
                //============================================================
                base.ClassName = CLASS_NAME;
                base.FormName = FORM_NAME;

                // Both fields start empty; demo mode refills them below.
                this.txtLoginID.Text = "";
                this.txtLoginPassword.Text = "";

                //============================================================
                // iniファイル存在チェック
                //============================================================
                string iniFilePath = ComUtil.File.GetFullPath(ComSetting.Ini.GetIniFilePath());
                // Without the ini file, a fatal message is shown and the handler returns before
                // IsReady is set. The login button and the password link then ignore clicks, and
                // only the end button still works.
                if (!ComUtil.File.IsFileExists(iniFilePath))
                {
                    base.OutputFatalErrorMessage(".iniファイルがないため起動できません。", iniFilePath);
                    return;
                }

                ///////////////////
                //ブートログ出力
                ///////////////////
                bool createBootLog = ComSetting.Ini.GetBool("MODE", "CreateBootLog", false);
                // The boot log is written only when the ini key MODE/CreateBootLog is true; false
                // is the fallback value passed for the lookup.
                if (createBootLog)
                {
                    this.CreateBootLog(iniFilePath);
                }

                //============================================================
                // デモモードの場合は発行済みのIDをセットしてDBファイルを新規作成
                //============================================================
                if (base.IsDemoMode)
                {
                    // Demo mode fills in the administrator constants, which LoginCheck accepts
                    // without reading the database.
                    this.txtLoginID.Text = ADMIN_USER.LOGIN_ID;
                    this.txtLoginPassword.Text = ADMIN_USER.LOGIN_PASSWORD;

                    // Tables and demo data are built only when the database file does not exist
                    // yet, so an existing demo database keeps its contents.
                    if (!this.IsSQLiteDBFileExists())
                    {
                        // CreateSQLiteTables reports a failure by throwing, which lands in the
                        // catch below. A false return would simply stop startup.
                        if (!this.CreateSQLiteTables())
                        {
                            return;
                        }
                            
                        string errMsg = "";
                        string errMsg2 = "";
                        // Errors come back through the two ref strings and are shown as the base
                        // message. Startup then stops with IsReady still unset.
                        if (!AppUtil.DemoData.RegistDemoData(-1, ref errMsg, ref errMsg2))
                        {
                            base.SetBaseMessage(errMsg, errMsg2);
                            return;
                        }
                    }
                }

                this.txtLoginID.Focus();
            
                //============================================================
                // 初期化処理
                //============================================================
                if (!Init())
                {
                    return;
                }

                // The prompt and IsReady are set last, only after every earlier check has passed.
                base.SetBaseMessage("ログインしてください。");

                //============================================================
                // 画面表示完了正常
                //============================================================
                base.IsReady = true;
            }
            catch (Exception ex)
            {
                // Any exception during startup is reported as fatal. IsReady is not set on this
                // path, so the guarded handlers stay inactive.
                base.OutputFatalErrorMessage("FrmLogin_Shown", ex);
            }
        }

        #region btnLogin_Click
        /// <summary>
        /// ログインボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicks that arrive before Shown has finished its checks do nothing.
                if (!base.IsReady)
                {
                    return;
                }

                base.SetBaseMessage("しばらくお待ちください。");

                //============================================================
                // ログイン可否チェック
                //============================================================
                if (!this.LoginCheck())
                {
                    // LoginCheck has already set the reason message and focused the ID box, so
                    // this handler just returns.
                    return;
                }

                base.ClearBaseMessage();

                //============================================================
                // クリア処理
                //============================================================
                this.txtLoginID.Text = "";
                // The fields are cleared before the menu opens, so they are empty when this form
                // reappears after the menu closes.
                this.txtLoginPassword.Text = "";

                //============================================================
                // デモ版の場合は再度セットする
                //============================================================
                if (base.IsDemoMode)
                {
                    // In demo mode the fields are refilled with the demo user constants, not the
                    // administrator ones filled in at startup. These values are what the user sees
                    // after returning from the menu.
                    this.txtLoginID.Text = DEMO_USER_LOGIN_ID;
                    this.txtLoginPassword.Text = DEMO_USER_LOGIN_PASSWORD;
                }

                //============================================================
                // メニュー画面を表示
                //============================================================
                Menu.FrmMenu frmForm = new Menu.FrmMenu();
                // The handler is attached before ShowDialog, so closing the menu always brings
                // this form back.
                frmForm.FormClosed += new FormClosedEventHandler(this.frmMenu_FormClosed);
                base.Hide();
                // ShowDialog blocks this handler until the menu closes, and frmMenu_FormClosed
                // runs during that close. Any exception raised while the menu is open and left
                // unhandled there reaches the catch below.
                frmForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                base.OutputFatalErrorMessage("btnLogin_Click", ex);
            }
        }
        #endregion

        #region lnkPasswordHenko_LinkClicked
        /// <summary>
        /// パスワード変更リンクラベルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkPasswordHenko_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The same readiness gate as the login button.
                if (!base.IsReady)
                {
                    return;
                }

                base.SetBaseMessage("しばらくお待ちください。");

                // This text replaces the waiting message at once, so the link only shows a notice
                // that the feature is unavailable in the demo.
                base.SetBaseMessage("この機能はデモ版では使えません。");
            }
            catch (Exception ex)
            {
                base.OutputFatalErrorMessage("lnkPasswordHenko_LinkClicked", ex);
            }
            finally
            {
                // This runs on every path, including the early return, and always leaves the form
                // enabled.
                this.Enabled = true;
            }
        }
        #endregion

        #region btnEnd_Click
        /// <summary>
        /// 終了ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            try
            {
                base.ClearBaseMessage();

                // Application.Exit closes all open forms and ends the message loop started by
                // Application.Run in Main.
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception ex)
            {
                base.OutputFatalErrorMessage("btnEnd_Click", ex);
            }
        }
        #endregion

        #region frmMenu_FormClosed
        /// <summary>
        /// メニュー画面閉じるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Shows this hidden form again and restores the login prompt. The fields keep
                // whatever btnLogin_Click put in them before opening the menu.
                base.Show();

                base.SetBaseMessage("ログインしてください。");
            }
            catch (Exception ex)
            {
                base.OutputFatalErrorMessage("frmMenu_FormClosed", ex);
            }
        }
        #endregion

        #region 独自メソッド

        #region Init
        /// <summary>
        /// 初期化処理
        /// </summary>
        private bool Init()
        {
            // This always returns true. FrmLogin_Shown treats false as a reason to stop before
            // IsReady is set.
            return true;
        }
        #endregion

        #region LoginCheck
        /// <summary>
        /// ログイン可否チェック
        /// </summary>
        private bool LoginCheck()
        {
            // The session is cleared first so a failed check never leaves an earlier user logged
            // in. The null value also serves below as the "no match" signal.
            AppSession.LoginUserInfo.Data = null;

            string loginID = this.txtLoginID.Text.Trim();
            // Both inputs are trimmed, so leading and trailing spaces are ignored: " abc " is
            // compared as "abc".
            string loginPassword = this.txtLoginPassword.Text.Trim();

            //============================================================
            // ログインID、パスワードの必須入力チェック
            //============================================================
            if (ComUtil.String.IsBlank(loginID) || ComUtil.String.IsBlank(loginPassword))
            {
                // Invoke runs the focus call on the form's UI thread. The click handler already
                // runs there, so the call executes immediately.
                this.Invoke(new MethodInvoker(delegate { txtLoginID.Focus(); }));
                
                // The message is built from the label texts, so it follows whatever the labels
                // say.
                string msg = this.lblLoginID.Text + "と" + this.lblLoginPassword.Text + "を入力してください。";
                
                base.SetBaseMessage(msg);
                
                return false;
            }

            //============================================================
            // ユーザー情報を取得
            //============================================================
            bool isAdmin = loginID.Equals(ADMIN_USER.LOGIN_ID) && loginPassword.Equals(ADMIN_USER.LOGIN_PASSWORD);

            // string.Equals compares ordinally and case-sensitively. The administrator session
            // comes entirely from constants, with no database query, and it is the only path that
            // sets IsAdministrator to true.
            if (isAdmin)
            {
                AppSession.LoginUserInfo.Data = new AppSession.LoginUserInfo();
                AppSession.LoginUserInfo.Data.UserID           = ComUtil.String.ToLong(ADMIN_USER.USER_ID);
                AppSession.LoginUserInfo.Data.LoginID          = ADMIN_USER.LOGIN_ID;
                AppSession.LoginUserInfo.Data.LoginPassword    = ADMIN_USER.LOGIN_PASSWORD;
                AppSession.LoginUserInfo.Data.Sei              = ADMIN_USER.SEI;
                AppSession.LoginUserInfo.Data.Mei              = ADMIN_USER.MEI;
                AppSession.LoginUserInfo.Data.KanaSei          = ADMIN_USER.KANA_SEI;
                AppSession.LoginUserInfo.Data.KanaMei          = ADMIN_USER.KANA_MEI;
                AppSession.LoginUserInfo.Data.PositionID       = ADMIN_USER.POSITION_ID;
                AppSession.LoginUserInfo.Data.PositionMeisho   = ADMIN_USER.POSITION_MEISHO;
                AppSession.LoginUserInfo.Data.PositionTsusho   = ADMIN_USER.POSITION_TSUSHO;
                AppSession.LoginUserInfo.Data.IsKanrisha       = ADMIN_USER.IS_KANRISHA;
                AppSession.LoginUserInfo.Data.IsSakujo         = ADMIN_USER.IS_SAKUJO;
                AppSession.LoginUserInfo.Data.IsAdministrator  = true;
            }
            else
            {
                // Rows are fetched filtered by the login ID; the remaining arguments are passed
                // exactly as written.
                AppDB.DsMaster.M_USERDataTable dtUser = AppDB.SQL.SEL_M_USER(null, loginID, null, null, null, null, null, null, null, null, null, false, false, true);
                // Each row's ID and password are checked again with exact, case-sensitive matches.
                // The first matching row wins and the loop stops, and if no row matches, Data
                // stays null.
                foreach (AppDB.DsMaster.M_USERRow drUser in dtUser.Rows)
                {
                    //============================================================
                    // ログインIDとログインパスワードが一致する場合
                    //============================================================
                    if (drUser.LoginID.Equals(loginID) && drUser.LoginPassword.Equals(loginPassword))
                    {
                        AppSession.LoginUserInfo.Data = new AppSession.LoginUserInfo();
                        AppSession.LoginUserInfo.Data.UserID          = ComUtil.String.ToLong(drUser.UserID);
                        AppSession.LoginUserInfo.Data.LoginID         = drUser.LoginID;
                        AppSession.LoginUserInfo.Data.LoginPassword   = drUser.LoginPassword;
                        AppSession.LoginUserInfo.Data.Sei             = drUser.Sei;
                        AppSession.LoginUserInfo.Data.Mei             = drUser.Mei;
                        AppSession.LoginUserInfo.Data.KanaSei         = drUser.KanaSei;
                        AppSession.LoginUserInfo.Data.KanaMei         = drUser.KanaMei;
                        // The position ID is converted to a nullable long here, while the
                        // administrator always gets the constant 0.
                        AppSession.LoginUserInfo.Data.PositionID      = ComUtil.String.ToNullableLong(drUser.PositionID);
                        AppSession.LoginUserInfo.Data.PositionMeisho  = drUser.PositionMeisho;
                        AppSession.LoginUserInfo.Data.PositionTsusho  = drUser.PositionTsusho;
                        // The manager flag and the deleted flag come from row values converted
                        // with ComUtil.String.ToBool.
                        AppSession.LoginUserInfo.Data.IsKanrisha      = ComUtil.String.ToBool(drUser.PositionKanrishaFlag);
                        AppSession.LoginUserInfo.Data.IsSakujo        = ComUtil.String.ToBool(drUser.SakujoFlag);
                        AppSession.LoginUserInfo.Data.IsAdministrator = false;
                        break;
                    }
                }
            }

            //============================================================
            // ユーザー情報がない場合は、ログイン不可
            //============================================================
            if (AppSession.LoginUserInfo.Data == null)
            {
                // The same message is shown whether the ID or the password was wrong.
                this.Invoke(new MethodInvoker(delegate { txtLoginID.Focus(); }));

                string msg = this.lblLoginID.Text + "または" + this.lblLoginPassword.Text + "が不正です。";

                base.SetBaseMessage(msg);

                return false;
            }

            //============================================================
            // 削除済みならログイン不可（不整合はない前提）
            //============================================================
            if (AppSession.LoginUserInfo.Data.IsSakujo)
            {
                // A deleted user is refused. Data keeps that user's values even though false is
                // returned, and the caller acts only on the return value.
                this.Invoke(new MethodInvoker(delegate { txtLoginID.Focus(); }));

                string msg = "該当ユーザーは登録抹消されています。";

                base.SetBaseMessage(msg);

                return false;
            }

            // On success, Data holds the logged-in user for the rest of the session.
            return true;
        }
        #endregion

        #region CreateBootLog
        /// <summary>
        /// ブートログ出力処理
        /// </summary>
        private void CreateBootLog(string iniFilePath)
        {   
            // The log file is named boot.txt and sits in the current directory, not necessarily
            // next to the ini file.
            string saveFilePath = ComUtil.File.GetCurrentDirectoryPath() + "/boot.txt";

            // The capacity of 4 matches the four lines added below.
            List<string> lstLines = new List<string>(4);
            lstLines.Add("-------------------------------");
            lstLines.Add("[日時]" + ComUtil.Date.GetNowYMDHms(true));
            lstLines.Add("[iniファイルパス]" + iniFilePath);
            // The connection string is written into the log text as it is.
            lstLines.Add("[コネクションストリング]" + ComDB.SQL.ConnectionString);

            // Saved as UTF-8; the final false flag is passed exactly as written.
            ComUtil.File.SaveText(saveFilePath, ComConst.ENCODE.TYPE.UTF_8, lstLines, false);
        }
        #endregion

        #region CreateSQLite関連

        #region CreateSQLiteTables
        /// <summary>
        /// SQLiteテーブル作成
        /// </summary>
        private bool CreateSQLiteTables()
        {
            try
            {
                // The connection must be open before a transaction can begin. All tables are then
                // created inside that one transaction.
                ComDB.SQL.Open();
                ComDB.SQL.BeginTran();

                AppDB.SQL.CREATE_M_KEISHO();
                AppDB.SQL.CREATE_M_KOKYAKU();
                AppDB.SQL.CREATE_M_POSITION();
                AppDB.SQL.CREATE_M_RYOKIN();
                AppDB.SQL.CREATE_M_RYOKIN_BUNRUI();
                AppDB.SQL.CREATE_M_SEIBETSU();
                AppDB.SQL.CREATE_M_TENPO();
                AppDB.SQL.CREATE_M_USER();
                AppDB.SQL.CREATE_R_RAITEN();
                AppDB.SQL.CREATE_R_RAITEN_MEISAI();
                AppDB.SQL.CREATE_R_TANTO();

                // The commit is reached only if all eleven CREATE calls succeed.
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes any tables already created, and the exception is rethrown
                // for FrmLogin_Shown's catch to report.
                ComDB.SQL.Rollback();
                throw ex;
            }
            finally
            {
                // The connection is closed on every path, after either the commit or the rollback.
                ComDB.SQL.Close();
            }
            // True is returned only when no exception occurred; every failure leaves by throwing.
            return true;
        }
        #endregion

        #region IsSQLiteDBFileExists
        /// <summary>
        /// SQLiteDBファイルがあるかどうか
        /// </summary>
        private bool IsSQLiteDBFileExists()
        {
            string initialCatalog = ComSetting.Ini.GetString("DATABASE", "InitialCatalog", "");
            // The database file path is the InitialCatalog ini value with ".db" appended; for
            // example, "shop" becomes "shop.db", resolved against the current directory when
            // relative.
            string dbFilePath = initialCatalog + ".db";
                
            return ComUtil.File.IsFileExists(dbFilePath);
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
