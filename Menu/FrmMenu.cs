/*
 * Menu screen that sends the logged-in user to other screens. When the form is shown,
 * FrmMenu_Shown hides the management group and the bulk-import button from users who are not
 * IsKanrisha, then sets IsReady. Each screen-opening click handler returns early until IsReady is
 * true, then hides the menu and opens its screen modally. frmSub_FormClosed, attached to each
 * opened screen, shows the menu again. Logout clears the shared LoginUserInfo.Data before closing
 * the menu. Administrators can also double-click the icon panel to rebuild the stored data from
 * demo data.
 */
using System;
using System.Windows.Forms;
using AppSession;
using ComUtil;

namespace Menu
{
    /// <summary>
    /// メニュー機能クラスです。
    /// </summary>
    public partial class FrmMenu : AppUI.MySubForm
    {
        #region 定数

        /// <summary>
        /// クラス名
        /// </summary>
        private const string CLASS_NAME = "FrmMenu";

        /// <summary>
        /// 画面名
        /// </summary>
        private const string FORM_NAME = "メニュー画面";

        #endregion 定数

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        public FrmMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メニュー画面のForm Shownイベントです。
        /// </summary>
        private void FrmMenu_Shown(object sender, EventArgs e)
        {
            // ClassName and FormName are set here on every Shown, not in the constructor, and
            // before anything that can throw, so they are already set when the catch below reports
            // an error.
            try {
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // 管理者以外非表示
                this.grbKanri.Visible = LoginUserInfo.Data.IsKanrisha;
                // The bulk-import button follows the same IsKanrisha rule as the management group.
                // A hidden control gets no clicks, so these handlers cannot run for other users.
                this.btnShokiIko.Visible = LoginUserInfo.Data.IsKanrisha;

                // 最初のフォーカスを自分に合わせて、他コントロールの誤動作を防ぐ。
                this.btnRaitenNyuryoku.Focus();

                // 初期化
                if (!this.Init()) return;
                // Init returns true unconditionally in the shown code, so this line runs unless an
                // earlier line throws.
                this.SetBaseMessage("メニューを選んでください。");
                // In the shown code IsReady is set only here. All screen-opening handlers and the
                // icon double-click test it first, so clicks that arrive before this point do
                // nothing.
                this.IsReady = true;

            } catch(Exception e1) {
                // The method name is passed as text so the error report can say which handler
                // failed; every handler below follows this pattern.
                this.OutputFatalErrorMessage("FrmMenu_Shown",e1);
            }
        }
        #region イベント
        /// <summary>
        /// 来店入力ボタン のクリックイベントです。
        /// </summary>
        private void btnRaitenNyuryoku_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                Raiten.FrmRaitenNyuryoku frmSub = new Raiten.FrmRaitenNyuryoku();
                // The handler is attached before ShowDialog because ShowDialog does not return
                // until the screen closes. Without it the hidden menu would never be shown again.
                frmSub.FormClosed += frmSub_FormClosed;
                // The menu is hidden before the modal screen opens, so only that screen is
                // visible. frmSub_FormClosed reverses this.
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnRaitenNyuryoku_Click",ee);
            }
        }

        /// <summary>
        /// 仕入入力ボタン のクリックイベントです。
        /// </summary>
        private void btnShiireNyuryoku_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                // Only shows a message and opens no screen, so the menu stays visible and no
                // FormClosed handler is needed.
                this.SetBaseMessage("この機能はデモ版では使えません。");

            } catch (Exception ee) {
                this.OutputFatalErrorMessage("btnShiireNyuryoku_Click", ee);
            }
        }
        /// <summary>
        /// サンクスレター照会ボタン のクリックイベントです。
        /// </summary>
        private void btnThanksLetterShokai_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                ThanksLetter.FrmThanksLetterShokai frmSub = new ThanksLetter.FrmThanksLetterShokai();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnThanksLetterShokai_Click",ee);
            }
        }
        
        /// <summary>
        /// 担当履歴照会ボタン のクリックイベントです。
        /// </summary>
        private void btnTantoRirekiShokai_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                // Same handling as btnShiireNyuryoku_Click: a message only, no screen.
                this.SetBaseMessage("この機能はデモ版では使えません。");

            } catch (Exception ee) {
                this.OutputFatalErrorMessage("btnTantoRirekiShokai_Click", ee);
            }
        }

        /// <summary>
        /// 顧客ボタン のクリックイベントです。
        /// </summary>
        private void btnKokyaku_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                Kanri.FrmKokyakuKanri frmSub = new Kanri.FrmKokyakuKanri();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnKokyaku_Click",ee);
            }
        }

        /// <summary>
        /// 料金ボタン のクリックイベントです。
        /// </summary>
        private void btnRyokin_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                Kanri.FrmRyokinKanri frmSub = new Kanri.FrmRyokinKanri();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnRyokin_Click",ee);
            }
        }

        /// <summary>
        /// ユーザーボタン のクリックイベントです。
        /// </summary>
        private void btnUser_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                Kanri.FrmUserKanri frmSub = new Kanri.FrmUserKanri();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnUser_Click",ee);
            }
        }

        /// <summary>
        /// ポジションボタン のクリックイベントです。
        /// </summary>
        private void btnPosition_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                Kanri.FrmPositionKanri frmSub = new Kanri.FrmPositionKanri();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnPosition_Click",ee);
            }
        }

        /// <summary>
        /// 店舗ボタン のクリックイベントです。
        /// </summary>
        private void btnTenpo_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                Kanri.FrmTenpoKanri frmSub = new Kanri.FrmTenpoKanri();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch (Exception ee) {
                this.OutputFatalErrorMessage("btnTenpo_Click", ee);
            }
        }
        
        /// <summary>
        /// 初期移行ボタン のクリックイベントです。
        /// </summary>
        private void btnShokiIko_Click(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                this.ClearBaseMessage();
                ShokiIko.FrmShokiIko frmSub = new ShokiIko.FrmShokiIko();
                frmSub.FormClosed += frmSub_FormClosed;
                this.Hide();
                frmSub.ShowDialog(this);

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("btnShokiIko_Click",ee);
            }
        }

        /// <summary>
        /// パネル アイコンのダブルクリックイベントです。
        /// </summary>
        private void pnlIcon_DoubleClick(object sender, EventArgs e) {
            try {
                if (!this.IsReady) return;
                // The gate here is IsAdministrator, a separate flag from the IsKanrisha check that
                // hides the management controls. Users who fail it get no message at all.
                if (!LoginUserInfo.Data.IsAdministrator) return;
                this.ClearBaseMessage();
                // Any answer other than Yes stops here and nothing is deleted.
                if (Dialog.OpenYesNo("既存データを完全に削除してデモデータを登録してよろしいですか？") != DialogResult.Yes) return;
                this.SetBaseMessage("しばらくお待ちください。");
                string errMsg = "";
                string errMsg2 = "";
                // RegistDemoData gets the current UserID. On failure it returns false and fills
                // the two ref strings, which are then shown together as one message.
                if (!AppUtil.DemoData.RegistDemoData(LoginUserInfo.Data.UserID, ref errMsg, ref errMsg2)) {
                    this.SetBaseMessage(errMsg, errMsg2);
                    return;
                }
                // Shown only when RegistDemoData returned true.
                this.SetBaseMessage("デモデータを構築しました。");

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("pnlIcon_DoubleClick",ee);
            }
        }

        /// <summary>
        /// ログアウトボタン のクリックイベントです。
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e) {
            try {
                this.ClearBaseMessage();
                // Logout always returns true in the shown code, so Close is always reached after
                // the session data is cleared.
                if (!this.Logout()) return;
                this.Close();

            } catch (Exception ee) {
                this.OutputFatalErrorMessage("btnLogout_Click", ee);
            }
        }

        /// <summary>
        /// 終了ボタン のクリックイベントです。
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e) {
            try {
                this.ClearBaseMessage();
                // Unlike logout, this exits straight away without calling Logout, so
                // LoginUserInfo.Data is not cleared here.
                Application.Exit();

            } catch (Exception ee) {
                this.OutputFatalErrorMessage("btnEnd_Click", ee);
            }
        }

        /// <summary>
        /// サブFormを閉じた時のイベント。サブFormの「FormClosed」に指定する。
        /// </summary>
        private void frmSub_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                // Runs when any screen opened from the menu closes. The menu is shown again and
                // gets the same prompt that FrmMenu_Shown sets, replacing whatever message was
                // there before.
                this.Show();
                this.SetBaseMessage("メニューを選んでください。");

            } catch(Exception ee) {
                this.OutputFatalErrorMessage("frmSub_FormClosed",ee);
            }
        }

        #endregion イベント

        #region メソッド
        /// <summary>
        /// 初期化処理
        /// </summary>
        private bool Init() {
            return true;
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        private bool Logout() {
            // Clearing the shared login data here means any later code that reads
            // LoginUserInfo.Data sees null until a new login sets it again.
            LoginUserInfo.Data = null;
            return true;
        }
        #endregion メソッド

    }
}
