using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// メニュー画面（011_Menu）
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
                    Assert.True(menu.Visible);
                    Ui.Click((Form)menu, "btnShiireNyuryoku");
                    Assert.Equal("この機能はデモ版では使えません。", Ui.Message(menu));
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
