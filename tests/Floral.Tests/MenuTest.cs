/*
 * Logs in as the administrator and drives the menu. A management button opens its screen and the
 * menu comes back, a feature the demo lacks shows a message, double-clicking the icon rebuilds
 * demo data that was just deleted, and logout clears the session. A second login as demouser, a
 * non-manager, finds the management group hidden.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// メニュー画面（Menu）
    /// </summary>
    public class MenuTest
    {
        [Fact]
        public void ButtonsOpenTheirScreensAndManagerGroupIsForManagersOnly()
        {
            Ui.Run(() =>
            {
                var login = Ui.StartLogin();
                string opened = null;
                Ui.Click(login, "btnLogin", menu =>
                {
                    Assert.True(Ui.Get<Control>(menu, "grbKanri").Visible);
                    Ui.Click((Form)menu, "btnRyokin", sub => { opened = sub.GetType().FullName; sub.Close(); });
                    // The menu is still shown after the opened screen closes.
                    Assert.True(menu.Visible);
                    Ui.Click((Form)menu, "btnShiireNyuryoku");
                    Assert.Equal("この機能はデモ版では使えません。", Ui.Message(menu));

                    // 管理者がアイコンをダブルクリックすると、確認のうえデモデータを登録し直す
                    ComDB.SQL.Open();
                    ComDB.SQL.BeginTran();
                    AppDB.SQL.ZZZ_DEMO_DEL_ALL();
                    ComDB.SQL.Commit();
                    ComDB.SQL.Close();
                    // The double-click handler is private, so it is invoked by reflection, inside
                    // Ui.WhileModal because it asks for confirmation first.
                    Ui.WhileModal((Form)menu, null, () => menu.GetType().GetMethod("pnlIcon_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { null, EventArgs.Empty }));
                    Assert.Equal("デモデータを構築しました。", Ui.Message(menu));
                    Assert.Equal(11, AppDB.SQL.SEL_M_KOKYAKU(null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, true).Count);
                    // Logout brings control back to the login form and clears the session, which
                    // is checked after the callback.
                    Ui.Click((Form)menu, "btnLogout");
                });
                Assert.Equal("Kanri.FrmRyokinKanri", opened);
                Assert.Null(AppSession.LoginUserInfo.Data);

                // スタッフ（管理者でない）は管理グループが見えない
                Ui.Get<TextBox>(login, "txtLoginID").Text = "demouser";
                Ui.Get<TextBox>(login, "txtLoginPassword").Text = "demouser";
                bool kanriVisible = true;
                Ui.Click(login, "btnLogin", menu => { kanriVisible = Ui.Get<Control>(menu, "grbKanri").Visible; menu.Close(); });
                Assert.False(kanriVisible);
                Assert.False(AppSession.LoginUserInfo.Data.IsKanrisha);
                login.Close();
            });
        }
    }
}
