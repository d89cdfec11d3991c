using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// ログイン画面（009_Login）
    /// </summary>
    public class LoginTest
    {
        [Fact]
        public void FirstStartRegistersDemoDataAndAdministratorOpensMenu()
        {
            Ui.Run(() =>
            {
                var frm = Ui.StartLogin();
                Assert.True(File.Exists("floral.db"));
                Assert.Equal("floral001", Ui.Get<TextBox>(frm, "txtLoginID").Text);

                Form menu = null;
                Ui.Click(frm, "btnLogin", f => { menu = f; f.Close(); });
                Assert.Equal("Menu.FrmMenu", menu.GetType().FullName);
                Assert.True(AppSession.LoginUserInfo.Data.IsAdministrator);
                Assert.Equal("demouser", Ui.Get<TextBox>(frm, "txtLoginID").Text);
                frm.Close();
            });
        }
    }
}
