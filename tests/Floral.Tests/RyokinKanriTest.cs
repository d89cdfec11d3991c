/*
 * Exercises the price management form as an administrator over demo data that holds 12 prices. The
 * tests cover searching and clearing, adding, editing and deleting a row, CSV export and the
 * disabled CSV import, input validation, and refusal of a save or delete on a row that another
 * form changed. Each test opens the form inside Ui.Run and acts through control names. It then
 * checks both the form's messages and the M_RYOKIN rows read back through Ryokin. Prices are typed
 * with thousands separators and stored without them, so 4,600 is saved as 4600.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// 料金管理画面（Kanri.FrmRyokinKanri）：管理者でデモデータの料金（12件）を扱う
    /// </summary>
    public class RyokinKanriTest
    {
        /// <summary>
        /// Expected message when a save or delete targets a row that another open form has saved
        /// since this form loaded it.
        /// </summary>
        private const string LOCKED = "このデータは他のユーザーによって先に更新されているか既に削除されています。";

        private static TextBox Box(Form frm, string name) => Ui.Get<TextBox>(frm, name);

        /// <summary>
        /// Looks up one price by ID and returns the first row. The [0] index throws when no row
        /// matches the ID.
        /// </summary>
        private static AppDB.DsMaster.M_RYOKINRow Ryokin(long ryokinID) => AppDB.SQL.SEL_M_RYOKIN(ryokinID, null, null, null, null, null, null, null, false)[0];


        [Fact]
        public void SearchByKanaAndPriceRangeThenClearShowsAll()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    var list = Ui.Get<DataGridView>(frm, "dgvList");
                    // All 12 demo prices are listed before any search runs.
                    Assert.Equal(12, list.RowCount);

                    // A hiragana query still finds three rows, and lblTotalNum repeats the count
                    // with the 件 suffix.
                    Box(frm, "txtMeishoTsusho").Text = "かっと";
                    Ui.Click(frm, "btnKensaku");
                    Assert.Equal(3, list.RowCount);
                    Assert.Equal("3件", Ui.Get<Label>(frm, "lblTotalNum").Text);

                    // The name box is emptied first, so only the two combo filters narrow the next
                    // search.
                    Box(frm, "txtMeishoTsusho").Text = "";
                    Ui.Get<ComboBox>(frm, "cmbRyokinBunrui").SelectedIndex = 1;    // カット
                    Ui.Get<ComboBox>(frm, "cmbRyokin").SelectedIndex = 2;          // 3,000～5,000円
                    Ui.Click(frm, "btnKensaku");
                    Assert.Equal(2, list.RowCount);                                 // 4,400円と3,300円

                    // Clear resets both the filters and the list: the price range goes back to
                    // index 0, all 12 rows return, and the hint message is shown again.
                    Ui.Click(frm, "btnClear");
                    Assert.Equal(12, list.RowCount);
                    Assert.Equal(0, Ui.Get<ComboBox>(frm, "cmbRyokin").SelectedIndex);
                    Assert.Equal("一覧の行をクリックすると右側のエリアで編集できます。", Ui.Message(frm));
                }
            });
        }

        [Fact]
        public void NewPriceIsSavedWithTsushoTakenFromMeisho()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    Ui.Click(frm, "btnShinkiTuika");
                    Assert.Equal("右側のエリアを編集して保存してください。", Ui.Message(frm));
                    var meisho = Box(frm, "txtEntry_Meisho");
                    // Focus moves from the name box to the price box, and Ui.Pump lets that focus
                    // change be processed. This lets the form copy the name into the empty
                    // nickname box before the nickname is read.
                    meisho.Focus();
                    meisho.Text = "ブリーチ";
                    Box(frm, "txtEntry_Ryokin").Focus();
                    Ui.Pump();
                    Assert.Equal("ブリーチ", Box(frm, "txtEntry_Tsusho").Text);
                    Ui.Get<ComboBox>(frm, "cmbEntry_RyokinBunrui").SelectedIndex = 2;   // カラー
                    Box(frm, "txtEntry_Ryokin").Text = "8,800";
                    // Display order 13 follows the 12 existing rows, and the new row is expected
                    // to get ID 13 and appear as a 13th grid row.
                    Box(frm, "txtEntry_HyojiJun").Text = "13";
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    Assert.Equal(13, Ui.Get<DataGridView>(frm, "dgvList").RowCount);
                    var row = Ryokin(13);
                    // Fields are compared as one array in this order: name, nickname, category ID,
                    // price without comma, display order and a deleted flag of 0.
                    Assert.Equal(new[] { "ブリーチ", "ブリーチ", "2", "8800", "13", "0" },
                                 new[] { row.Meisho, row.Tsusho, row.RyokinBunruiID, row.Ryokin, row.HyojiJun, row.SakujoFlag });
                }
            });
        }

        [Fact]
        public void PickedRowIsShownAndUpdated()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    // Picking index 2 of the list loads price 0003 into the entry area and shows
                    // the delete button.
                    Ui.Pick(frm, 2, "ColMeisho");
                    Assert.Equal("0003", Box(frm, "txtEntry_RyokinID").Text);
                    Assert.Equal("カット（小学生以下）", Box(frm, "txtEntry_Meisho").Text);
                    Assert.Equal("2,200", Box(frm, "txtEntry_Ryokin").Text);
                    Assert.True(Ui.Get<Button>(frm, "btnSakujo").Visible);

                    Box(frm, "txtEntry_Ryokin").Text = "2,500";
                    Ui.Get<ComboBox>(frm, "cmbEntry_RyokinBunrui").SelectedIndex = 5;   // その他
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    var row = Ryokin(3);
                    Assert.Equal("2500", row.Ryokin);
                    Assert.Equal("5", row.RyokinBunruiID);
                    // KoshinYMD must be today's date in yyyyMMdd form. The emptied ID box shows
                    // that the entry area is reset after a successful save.
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), row.KoshinYMD);
                    Assert.Equal("", Box(frm, "txtEntry_RyokinID").Text);
                }
            });
        }

        [Fact]
        public void DeleteAsksFirstAndMarksTheRowDeleted()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    Ui.Pick(frm, 3, "ColMeisho");
                    Assert.Equal("0004", Box(frm, "txtEntry_RyokinID").Text);

                    // Answering No to the confirmation leaves SakujoFlag at 0. The second click
                    // passes no dialog handler and the delete goes through, so the flag becomes 1
                    // and the list drops to 11 rows.
                    Ui.Click(frm, "btnSakujo", d => d.DialogResult = DialogResult.No);
                    Assert.Equal("0", Ryokin(4).SakujoFlag);

                    Ui.Click(frm, "btnSakujo");
                    Assert.Equal("削除しました。", Ui.Message(frm));
                    Assert.Equal("1", Ryokin(4).SakujoFlag);
                    Assert.Equal(11, Ui.Get<DataGridView>(frm, "dgvList").RowCount);
                }
            });
        }

        [Fact]
        public void CsvExportWritesTheListInShiftJisAndImportIsNotInTheDemo()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    // A search that matches nothing leaves the list empty. Export then only
                    // reports that there is no data, and no .csv file appears in the working
                    // folder.
                    Box(frm, "txtMeishoTsusho").Text = "該当なし";
                    Ui.Click(frm, "btnKensaku");
                    Ui.Click(frm, "btnCSVShutsuryoku");
                    Assert.Equal("CSV出力できるデータがありません。", Ui.Message(frm));
                    Assert.Empty(Directory.GetFiles(".", "*.csv"));

                    Ui.Click(frm, "btnClear");
                    Ui.Click(frm, "btnCSVShutsuryoku");
                    Assert.Equal("CSV出力しました。", Ui.Message(frm));
                    // The export reports the path of the written file in lblBaseMessage2.
                    string path = Ui.Get<Label>(frm, "lblBaseMessage2").Text;
                    // The file must decode as Shift-JIS. Its 13 lines are one header plus the 12
                    // listed prices, with every field quoted and the price written without a
                    // comma.
                    var lines = File.ReadAllLines(path, Encoding.GetEncoding("shift_jis"));
                    Assert.Equal(13, lines.Length);
                    Assert.Equal("\"ＩＤ\",\"名称\",\"通称\",\"料金分類\",\"料金\",\"表示順\"", lines[0]);
                    Assert.Equal("\"0001\",\"カット（一般）\",\"カット\",\"カット\",\"4400\",\"1\"", lines[1]);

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
                using (var frm = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    var message2 = Ui.Get<Label>(frm, "lblBaseMessage2");
                    Ui.Click(frm, "btnShinkiTuika");
                    // Saving a blank new entry gives the general required-input message, with the
                    // field-specific reason shown in lblBaseMessage2.
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("必須項目が未入力です。", Ui.Message(frm));
                    Assert.Equal("名称は必ず入力してください。", message2.Text);

                    Box(frm, "txtEntry_Meisho").Text = "ブリーチ";
                    Box(frm, "txtEntry_Tsusho").Text = "ブリーチ";
                    // 1,000,000 is refused as a price. The price is then set back to a valid 8800,
                    // so that the full-width １３ is the only input left to be refused, as a display
                    // order.
                    Box(frm, "txtEntry_Ryokin").Text = "1,000,000";
                    Box(frm, "txtEntry_HyojiJun").Text = "13";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("料金の入力が不正です。", Ui.Message(frm));

                    Box(frm, "txtEntry_Ryokin").Text = "8800";
                    Box(frm, "txtEntry_HyojiJun").Text = "１３";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("表示順の入力が不正です。", Ui.Message(frm));

                    Assert.True(Ui.Get<Label>(frm, "lblEntry_InputError").Visible);
                    // None of the refused saves inserted a row, so the table still holds 12
                    // prices.
                    Assert.Equal(12, AppDB.SQL.SEL_M_RYOKIN(null, null, null, null, null, null, null, null, false).Count);
                }
            });
        }

        [Fact]
        public void UpdateAndDeleteOfARowChangedMeanwhileAreRefused()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // Both forms pick the first row, and other saves first. The later save and delete
                // from mine are then both refused with LOCKED.
                using (var mine = Ui.Open<Kanri.FrmRyokinKanri>())
                using (var other = Ui.Open<Kanri.FrmRyokinKanri>())
                {
                    Ui.Pick(mine, 0, "ColMeisho");
                    Ui.Pick(other, 0, "ColMeisho");
                    Box(other, "txtEntry_Ryokin").Text = "4,600";
                    Ui.Click(other, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(other));

                    Box(mine, "txtEntry_Ryokin").Text = "4,800";
                    Ui.Click(mine, "btnHozon");
                    Assert.Equal(LOCKED, Ui.Message(mine));
                    Ui.Click(mine, "btnSakujo");
                    Assert.Equal(LOCKED, Ui.Message(mine));

                    // The stored row keeps other's price of 4600 and is not marked deleted.
                    var row = Ryokin(1);
                    Assert.Equal("4600", row.Ryokin);
                    Assert.Equal("0", row.SakujoFlag);
                }
            });
        }
    }
}
