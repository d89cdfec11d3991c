/*
 * Drives the position management form as an administrator over the four demo positions: search and
 * clear, adding, picking and updating, logical deletion, CSV export and refused input. The last
 * case opens two copies of the form on the same row: once one saves, the other's update and delete
 * are refused with LOCKED. Results are read from the database through Position.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// ポジション管理画面（Kanri.FrmPositionKanri）：管理者でデモデータのポジション（店長、スタイリスト、アシスタント、受付）を扱う
    /// </summary>
    public class PositionKanriTest
    {
        /// <summary>
        /// Message that the last test expects when a form saves or deletes a row that was changed
        /// after the form loaded it.
        /// </summary>
        private const string LOCKED = "このデータは他のユーザーによって先に更新されているか既に削除されています。";

        private static TextBox Box(Form frm, string name) => Ui.Get<TextBox>(frm, name);

        /// <summary>
        /// Reads the position with that ID straight from the database; the [0] index throws if no
        /// row comes back.
        /// </summary>
        private static AppDB.DsMaster.M_POSITIONRow Position(long positionID) => AppDB.SQL.SEL_M_POSITION(positionID, null, null, null, null, false, false)[0];


        [Fact]
        public void SearchByKanaAndKanrishaThenClearShowsAll()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    var list = Ui.Get<DataGridView>(frm, "dgvList");
                    Assert.Equal(4, list.RowCount);

                    // A hiragana fragment matches the katakana name.
                    Box(frm, "txtMeishoTsusho").Text = "すた";
                    Ui.Click(frm, "btnKensaku");
                    Assert.Equal(1, list.RowCount);
                    Assert.Equal("スタイリスト", list.Rows[0].Cells["ColMeisho"].Value);

                    Box(frm, "txtMeishoTsusho").Text = "";
                    // With the name filter cleared, the managers-only box leaves just one
                    // position.
                    Ui.Get<CheckBox>(frm, "chbKanrishaOnly").Checked = true;
                    Ui.Click(frm, "btnKensaku");
                    Assert.Equal(1, list.RowCount);
                    Assert.Equal("店長", list.Rows[0].Cells["ColMeisho"].Value);

                    // Clear resets both the filters and the list, and shows the guidance message
                    // again.
                    Ui.Click(frm, "btnClear");
                    Assert.Equal(4, list.RowCount);
                    Assert.False(Ui.Get<CheckBox>(frm, "chbKanrishaOnly").Checked);
                    Assert.Equal("一覧の行をクリックすると右側のエリアで編集できます。", Ui.Message(frm));
                }
            });
        }

        [Fact]
        public void NewPositionIsSavedWithTsushoTakenFromMeisho()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    Ui.Click(frm, "btnShinkiTuika");
                    Assert.Equal("右側のエリアを編集して保存してください。", Ui.Message(frm));
                    var meisho = Box(frm, "txtEntry_Meisho");
                    meisho.Focus();
                    meisho.Text = "トップスタイリスト";
                    // Leaving the name box while the short name is empty copies the name into it;
                    // Ui.Pump lets that leave handling run.
                    Box(frm, "txtEntry_HyojiJun").Focus();
                    Ui.Pump();
                    Assert.Equal("トップスタイリスト", Box(frm, "txtEntry_Tsusho").Text);
                    Box(frm, "txtEntry_HyojiJun").Text = "5";
                    Ui.Get<CheckBox>(frm, "chbEntry_Kanrisha").Checked = true;
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    Assert.Equal(5, Ui.Get<DataGridView>(frm, "dgvList").RowCount);
                    var row = Position(5);
                    // The new position gets ID 5, the next after the demo's four. Flags are stored
                    // as strings: "1" for manager and "0" for not deleted.
                    Assert.Equal(new[] { "トップスタイリスト", "トップスタイリスト", "1", "5", "0" },
                                 new[] { row.Meisho, row.Tsusho, row.KanrishaFlag, row.HyojiJun, row.SakujoFlag });
                }
            });
        }

        [Fact]
        public void PickedRowIsShownAndUpdated()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    // Row index 3 is the fourth row. The ID is shown padded to four digits, and
                    // the name and short name differ for this row.
                    Ui.Pick(frm, 3, "ColMeisho");
                    Assert.Equal("0004", Box(frm, "txtEntry_PositionID").Text);
                    Assert.Equal("レセプション", Box(frm, "txtEntry_Meisho").Text);
                    Assert.Equal("受付", Box(frm, "txtEntry_Tsusho").Text);
                    // The delete button is shown for an existing row.
                    Assert.True(Ui.Get<Button>(frm, "btnSakujo").Visible);

                    Box(frm, "txtEntry_Tsusho").Text = "フロント";
                    Box(frm, "txtEntry_HyojiJun").Text = "9";
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    var row = Position(4);
                    Assert.Equal("フロント", row.Tsusho);
                    Assert.Equal("9", row.HyojiJun);
                    // Saving stamps the update date with today as yyyyMMdd.
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), row.KoshinYMD);
                }
            });
        }

        [Fact]
        public void DeleteAsksFirstAndMarksTheRowDeleted()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    Ui.Pick(frm, 2, "ColMeisho");
                    Assert.Equal("0003", Box(frm, "txtEntry_PositionID").Text);
                    // The callback answers the confirmation with No, so the flag stays "0".
                    Ui.Click(frm, "btnSakujo", d => d.DialogResult = DialogResult.No);
                    Assert.Equal("0", Position(3).SakujoFlag);

                    Ui.Click(frm, "btnSakujo");
                    Assert.Equal("削除しました。", Ui.Message(frm));
                    // The flag becomes "1" and the row leaves the list, but it stays in the table
                    // because deletion only marks it.
                    Assert.Equal("1", Position(3).SakujoFlag);
                    Assert.Equal(3, Ui.Get<DataGridView>(frm, "dgvList").RowCount);
                }
            });
        }

        [Fact]
        public void CsvExportWritesTheListInUtf8WithBomAndImportIsNotInTheDemo()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    Ui.Click(frm, "btnCSVShutsuryoku");
                    Assert.Equal("CSV出力しました。", Ui.Message(frm));
                    // The second message line holds the path of the written file.
                    string path = Ui.Get<Label>(frm, "lblBaseMessage2").Text;
                    // The first three bytes must equal this prefix before the lines are read as
                    // UTF-8.
                    Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new ArraySegment<byte>(File.ReadAllBytes(path), 0, 3));
                    var lines = File.ReadAllLines(path, Encoding.UTF8);
                    // Every field is quoted, the ID is padded to four digits and the manager flag
                    // is shown as a star.
                    Assert.Equal(new[] { "\"ＩＤ\",\"名称\",\"通称\",\"表示順\",\"管理者\"", "\"0001\",\"店長\",\"店長\",\"1\",\"★\"" }, new ArraySegment<string>(lines, 0, 2));
                    // A header plus the four positions makes five lines.
                    Assert.Equal(5, lines.Length);

                    Ui.Click(frm, "btnCSVTorikomi");
                    Assert.Equal("この機能はデモ版では使えません。", Ui.Message(frm));
                }
            });
        }

        [Fact]
        public void SaveRefusesMissingOrInvalidInput()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    Ui.Click(frm, "btnShinkiTuika");
                    Box(frm, "txtEntry_Meisho").Text = "トップスタイリスト";
                    // The name was set without leaving its box, so no short name was copied in and
                    // the save is refused for the missing short name.
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("必須項目が未入力です。", Ui.Message(frm));
                    Assert.Equal("通称は必ず入力してください。", Ui.Get<Label>(frm, "lblBaseMessage2").Text);

                    Box(frm, "txtEntry_Tsusho").Text = "トップ";
                    // A display order of 1000 is refused.
                    Box(frm, "txtEntry_HyojiJun").Text = "1000";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("表示順の入力が不正です。", Ui.Message(frm));

                    Assert.True(Ui.Get<Label>(frm, "lblEntry_InputError").Visible);
                    // Neither refused save added a row; the four demo positions remain.
                    Assert.Equal(4, AppDB.SQL.SEL_M_POSITION(null, null, null, null, null, false, false).Count);
                }
            });
        }

        [Fact]
        public void UpdateAndDeleteOfARowChangedMeanwhileAreRefused()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var mine = Ui.Open<Kanri.FrmPositionKanri>())
                using (var other = Ui.Open<Kanri.FrmPositionKanri>())
                {
                    // Both forms load row index 1, ID 2, before either saves.
                    Ui.Pick(mine, 1, "ColMeisho");
                    Ui.Pick(other, 1, "ColMeisho");
                    Box(other, "txtEntry_Tsusho").Text = "スタ";
                    // The other form saves first, so the row changes after the first form loaded
                    // it.
                    Ui.Click(other, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(other));

                    Box(mine, "txtEntry_Tsusho").Text = "スタイリストさん";
                    Ui.Click(mine, "btnHozon");
                    // Both the stale save and the stale delete are refused with the same message.
                    Assert.Equal(LOCKED, Ui.Message(mine));
                    Ui.Click(mine, "btnSakujo");
                    Assert.Equal(LOCKED, Ui.Message(mine));

                    // The row keeps the other form's change and is not marked deleted.
                    var row = Position(2);
                    Assert.Equal("スタ", row.Tsusho);
                    Assert.Equal("0", row.SakujoFlag);
                }
            });
        }
    }
}
