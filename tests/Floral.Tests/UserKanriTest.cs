/*
 * Tests the user and staff management form against freshly created demo data. Each test logs in as
 * administrator in a new work folder and opens the form as the menu would. Rows are picked and
 * values typed through the Ui helpers. Results are checked on the form (footer message, grid row
 * count) and in the database through the M_USER select. The tests cover search and clear, kana
 * conversion when leaving a field, insert, update, logical delete with confirmation, CSV export,
 * input validation, and refusal when another form saved the same row first.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// ユーザー・スタッフ管理画面（Kanri.FrmUserKanri）：管理者でデモデータのユーザー（削除済みを除いて5人）を扱う
    /// </summary>
    public class UserKanriTest
    {
        /// <summary>
        /// Footer message expected when a save or delete finds the row already changed or deleted
        /// elsewhere.
        /// </summary>
        private const string LOCKED = "このデータは他のユーザーによって先に更新されているか既に削除されています。";

        private static TextBox Box(Form frm, string name) => Ui.Get<TextBox>(frm, name);

        /// <summary>
        /// Looks up one user by login ID, with every other filter null and the three flags false;
        /// [0] throws when nothing matches, so absence is checked with Count instead.
        /// </summary>
        private static AppDB.DsMaster.M_USERRow User(string loginID) => AppDB.SQL.SEL_M_USER(null, loginID, null, null, null, null, null, null, null, null, null, false, false, false)[0];

        private static void PickDemoUser(Form frm)
        {
            // Row 1 of the unfiltered list holds demouser; the assertion fails early if the list
            // order changes.
            Ui.Pick(frm, 1, "ColLoginID");
            Assert.Equal("demouser", Box(frm, "txtEntry_LoginID").Text);
        }

        [Fact]
        public void SearchBySeiInHiraganaAndByKanrishaThenClearShowsAll()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // Disposing the form at the end keeps it out of the open forms that later
                // WhileModal calls snapshot.
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    var list = Ui.Get<DataGridView>(frm, "dgvList");
                    // Five rows: the demo users without the one marked deleted.
                    Assert.Equal(5, list.RowCount);

                    // A hiragana fragment of the family name is enough to find exactly one user.
                    Box(frm, "txtSei").Text = "こば";
                    Ui.Click(frm, "btnKensaku");
                    Assert.Equal(1, list.RowCount);
                    Assert.Equal("kobayashi", list.Rows[0].Cells["ColLoginID"].Value);

                    // The name box is cleared first so that only the administrator filter narrows
                    // this search.
                    Box(frm, "txtSei").Text = "";
                    Ui.Get<CheckBox>(frm, "chbKanrishaOnly").Checked = true;
                    Ui.Click(frm, "btnKensaku");
                    Assert.Equal(1, list.RowCount);
                    Assert.Equal("tencho", list.Rows[0].Cells["ColLoginID"].Value);

                    // Clear resets both the list and the search conditions, as the unchecked box
                    // shows.
                    Ui.Click(frm, "btnClear");
                    Assert.Equal(5, list.RowCount);
                    Assert.False(Ui.Get<CheckBox>(frm, "chbKanrishaOnly").Checked);
                    Assert.Equal("一覧の行をクリックすると右側のエリアで編集できます。", Ui.Message(frm));
                }
            });
        }

        [Fact]
        public void KanaFieldsTurnIntoFullWidthKatakanaOnLeaving()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    Ui.Click(frm, "btnShinkiTuika");
                    var kanaSei = Box(frm, "txtEntry_KanaSei");
                    var kanaMei = Box(frm, "txtEntry_KanaMei");
                    // Each box gets focus before its text is set, so moving focus away afterwards
                    // fires its leave handling: hiragana and half-width kana both become
                    // full-width katakana.
                    kanaSei.Focus();
                    kanaSei.Text = "たなか";
                    kanaMei.Focus();
                    kanaMei.Text = "ﾊﾅｺ";
                    // Moving focus to an unrelated field converts the last kana box; Pump lets the
                    // focus events run before the assertions.
                    Box(frm, "txtEntry_Jusho1").Focus();
                    Ui.Pump();
                    Assert.Equal("タナカ", kanaSei.Text);
                    Assert.Equal("ハナコ", kanaMei.Text);
                }
            });
        }

        [Fact]
        public void NewUserIsSaved()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    Ui.Click(frm, "btnShinkiTuika");
                    Box(frm, "txtEntry_LoginID").Text = "tanaka";
                    Box(frm, "txtEntry_LoginPassword").Text = "pass";
                    Box(frm, "txtEntry_Sei").Text = "田中";
                    Box(frm, "txtEntry_Mei").Text = "花子";
                    Box(frm, "txtEntry_KanaSei").Text = "タナカ";
                    Box(frm, "txtEntry_KanaMei").Text = "ハナコ";
                    Ui.Get<ComboBox>(frm, "cmbEntry_Seibetsu").SelectedIndex = 2;      // 女性
                    Ui.Get<ComboBox>(frm, "cmbEntry_Position").SelectedIndex = 2;      // スタイリスト
                    Ui.Get<AppUI.MyNullableDateTimePicker>(frm, "dtpEntry_SeinenYMD").Value = new DateTime(2000, 5, 6);
                    Box(frm, "txtEntry_YubinBangoTop").Text = "154";
                    Box(frm, "txtEntry_YubinBangoBottom").Text = "0001";
                    Box(frm, "txtEntry_Jusho1").Text = "東京都世田谷区池尻1-1-1";
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    // Six rows: the five demo users plus the new one.
                    Assert.Equal(6, Ui.Get<DataGridView>(frm, "dgvList").RowCount);
                    var row = User("tanaka");
                    // The stored formats are a yyyyMMdd date, the two postcode halves joined with
                    // no separator, and the first kana character as KanaKashiramoji. The new entry
                    // also starts with TantoFlag "1" and SakujoFlag "0".
                    Assert.Equal(new[] { "pass", "田中", "花子", "タナカ", "ハナコ", "タ", "2", "2", "20000506", "1540001", "東京都世田谷区池尻1-1-1", "1", "0" },
                                 new[] { row.LoginPassword, row.Sei, row.Mei, row.KanaSei, row.KanaMei, row.KanaKashiramoji, row.SeibetsuID, row.PositionID,
                                         row.SeinenYMD, row.YubinBango, row.Jusho1, row.TantoFlag, row.SakujoFlag });
                }
            });
        }

        [Fact]
        public void PickedUserIsShownAndUpdated()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    PickDemoUser(frm);
                    // Picking a row fills the entry area, with the stored date and postcode turned
                    // back into display form.
                    Assert.Equal("0002", Box(frm, "txtEntry_UserID").Text);
                    Assert.Equal("モリタ", Box(frm, "txtEntry_KanaSei").Text);
                    Assert.Equal("2019/04/01", Ui.Get<Control>(frm, "dtpEntry_NyutenYMD").Text);
                    Assert.Equal("154", Box(frm, "txtEntry_YubinBangoTop").Text);
                    Assert.Equal("0023", Box(frm, "txtEntry_YubinBangoBottom").Text);

                    Box(frm, "txtEntry_Jusho2").Text = "コーポ若林201";
                    Ui.Get<CheckBox>(frm, "chbEntry_Tanto").Checked = false;
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    var row = User("demouser");
                    Assert.Equal("コーポ若林201", row.Jusho2);
                    Assert.Equal("0", row.TantoFlag);
                    // Fields not touched keep their stored values through the update, while
                    // KoshinYMD takes today's date.
                    Assert.Equal("20190401", row.NyutenYMD);
                    Assert.Equal("morita@floral-salon.example.jp", row.EMailAddress);
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), row.KoshinYMD);
                }
            });
        }

        [Fact]
        public void DeleteAsksFirstAndMarksTheUserDeleted()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    PickDemoUser(frm);
                    // Answering No to the confirmation leaves the flag unchanged; the second click
                    // relies on WhileModal's default Yes.
                    Ui.Click(frm, "btnSakujo", d => d.DialogResult = DialogResult.No);
                    Assert.Equal("0", User("demouser").SakujoFlag);

                    Ui.Click(frm, "btnSakujo");
                    Assert.Equal("削除しました。", Ui.Message(frm));
                    Assert.Equal("1", User("demouser").SakujoFlag);
                    // A deleted user is only flagged, not removed, and the list leaves it out:
                    // four rows remain.
                    Assert.Equal(4, Ui.Get<DataGridView>(frm, "dgvList").RowCount);
                }
            });
        }

        [Fact]
        public void CsvExportWritesTheListInShiftJisAndImportIsNotInTheDemo()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    Ui.Click(frm, "btnCSVShutsuryoku");
                    Assert.Equal("CSV出力しました。", Ui.Message(frm));
                    // The second footer line holds the path of the written CSV file.
                    string path = Ui.Get<Label>(frm, "lblBaseMessage2").Text;
                    // Reading as Shift_JIS checks the encoding too, since a different encoding
                    // would garble the Japanese header and fail the match.
                    var lines = File.ReadAllLines(path, Encoding.GetEncoding("shift_jis"));
                    // One header line plus one line per listed user: 1 + 5 = 6.
                    Assert.Equal(6, lines.Length);
                    Assert.Equal("\"ログインＩＤ\",\"姓名\",\"カナ姓名\",\"性別\",\"ポジション\",\"入店日\",\"生年月日\",\"住所１\",\"住所２\"", lines[0]);
                    // Contains checks the row without depending on row order; names are joined
                    // with a full-width space and dates are shown with slashes.
                    Assert.Contains("\"demouser\",\"森田　健太\",\"モリタ　ケンタ\",\"男性\",\"スタイリスト\",\"2019/04/01\",\"1993/09/10\",\"東京都世田谷区若林1-8-3\",\"コーポ若林102\"", lines);

                    Ui.Click(frm, "btnCSVTorikomi");
                    Assert.Equal("この機能はデモ版では使えません。", Ui.Message(frm));
                }
            });
        }

        [Fact]
        public void SaveRefusesBlankLoginIDTakenLoginIDAndHalfPostcode()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmUserKanri>())
                {
                    var message2 = Ui.Get<Label>(frm, "lblBaseMessage2");
                    Ui.Click(frm, "btnShinkiTuika");
                    // An empty new entry fails on the login ID first, and the second footer line
                    // names the field.
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("必須項目が未入力です。", Ui.Message(frm));
                    Assert.Equal("ログインＩＤは必ず入力してください。", message2.Text);

                    // This login ID is expected to belong to a demo user, so the duplicate check
                    // refuses it.
                    Box(frm, "txtEntry_LoginID").Text = "sato";
                    Box(frm, "txtEntry_LoginPassword").Text = "pass";
                    Box(frm, "txtEntry_Sei").Text = "田中";
                    Box(frm, "txtEntry_Mei").Text = "花子";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("このログインＩＤは既にシステムに登録されているため使えません。", Ui.Message(frm));

                    Box(frm, "txtEntry_LoginID").Text = "tanaka";
                    // Only the upper half of the postcode is filled, which is rejected.
                    Box(frm, "txtEntry_YubinBangoTop").Text = "154";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("郵便番号の入力が不正です。", Ui.Message(frm));

                    // None of the three attempts stored a row; Count is used here because User()
                    // would throw on no match.
                    Assert.Equal(0, AppDB.SQL.SEL_M_USER(null, "tanaka", null, null, null, null, null, null, null, null, null, false, false, false).Count);
                }
            });
        }

        [Fact]
        public void UpdateAndDeleteOfAUserChangedMeanwhileAreRefused()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // Two forms on the same user act as two sessions, and both load the row before
                // either saves.
                using (var mine = Ui.Open<Kanri.FrmUserKanri>())
                using (var other = Ui.Open<Kanri.FrmUserKanri>())
                {
                    PickDemoUser(mine);
                    PickDemoUser(other);
                    Box(other, "txtEntry_Jusho2").Text = "コーポ若林201";
                    Ui.Click(other, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(other));

                    Box(mine, "txtEntry_Jusho2").Text = "コーポ若林301";
                    // This form still holds the row as first loaded, so both its save and its
                    // delete are refused.
                    Ui.Click(mine, "btnHozon");
                    Assert.Equal(LOCKED, Ui.Message(mine));
                    Ui.Click(mine, "btnSakujo");
                    Assert.Equal(LOCKED, Ui.Message(mine));

                    // The database keeps the other form's change, and the row is not deleted.
                    var row = User("demouser");
                    Assert.Equal("コーポ若林201", row.Jusho2);
                    Assert.Equal("0", row.SakujoFlag);
                }
            });
        }
    }
}
