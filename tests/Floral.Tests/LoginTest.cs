/*
 * Covers the login form. The first start creates floral.db and fills in the login ID, and an
 * administrator login opens the menu. Blank, wrong and deleted logins show a message and leave no
 * session. Without system.ini the form shows the expected path and creates no database, and with
 * CreateBootLog on it writes the ini path into boot.txt.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// ログイン画面（Login）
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
                // The callback gets the form the click opens and closes it at once, so control
                // returns to the login form.
                Ui.Click(frm, "btnLogin", f => { menu = f; f.Close(); });
                Assert.Equal("Menu.FrmMenu", menu.GetType().FullName);
                Assert.True(AppSession.LoginUserInfo.Data.IsAdministrator);
                Assert.Equal("demouser", Ui.Get<TextBox>(frm, "txtLoginID").Text);
                frm.Close();
            });
        }

        [Fact]
        public void BlankWrongAndDeletedLoginsStayOnTheLoginScreen()
        {
            Ui.Run(() =>
            {
                var frm = Ui.StartLogin();
                var id = Ui.Get<TextBox>(frm, "txtLoginID");
                var password = Ui.Get<TextBox>(frm, "txtLoginPassword");
                // Each entry is an ID, a password and the expected message. A deleted user gets
                // the same message as a wrong password.
                foreach (var login in new[] { new[] { "", "floral001", "ユーザーＩＤとパスワードを入力してください。" },
                                              new[] { "demouser", "wrong", "ユーザーＩＤまたはパスワードが不正です。" },
                                              new[] { "deleted", "deleted", "ユーザーＩＤまたはパスワードが不正です。" } })
                {
                    id.Text = login[0];
                    password.Text = login[1];
                    Form opened = null;
                    Ui.Click(frm, "btnLogin", f => { opened = f; f.Close(); });
                    Assert.Null(opened);
                    Assert.Equal(login[2], Ui.Message(frm));
                    Assert.Null(AppSession.LoginUserInfo.Data);
                }
                frm.Close();
            });
        }

        [Fact]
        public void MissingIniIsFatalAndBootLogIsWrittenWhenAsked()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewWorkDir();
                // The ini is removed from the fresh folder before the form is created, so the form
                // starts without one.
                File.Delete("system.ini");
                var frm = new Login.FrmLogin();
                Ui.Show(frm);
                Assert.Equal(Path.Combine(dir, "system.ini"), Ui.Get<Label>(frm, "lblBaseMessage2").Text);
                Assert.False(File.Exists("floral.db"));
                frm.Close();

                dir = Ui.NewWorkDir();
                // A second fresh folder, with CreateBootLog turned on before the form is created.
                ComSetting.Ini.SetValue("MODE", "CreateBootLog", "true");
                frm = new Login.FrmLogin();
                Ui.Show(frm);
                Assert.Contains("[iniファイルパス]" + Path.Combine(dir, "system.ini"), File.ReadAllText(Path.Combine(dir, "boot.txt")));
                frm.Close();
            });
        }
    }
}
