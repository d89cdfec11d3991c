/*
 * Tests the initial migration import form, which reads a Shift-JIS CSV of visits, checks every
 * row, and writes customers and visits once the user confirms. Csv builds the file, Import clicks
 * the import button and answers the dialogs that follow, and Cells, Kokyaku and Raiten read back
 * the grid and the tables. Row errors, an empty file or a wrong column count stop the import
 * before any confirmation, and row counts stay unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// 初期移行・一括取込画面（ShokiIko.FrmShokiIko）：Shift-JISのCSV（見出し行＋ 来店日,仮顧客ID,姓,名,請求額）を取り込む
    /// </summary>
    public class ShokiIkoTest
    {
        /// <summary>
        /// Import uses this title to tell the file chooser apart from every other dialog.
        /// </summary>
        private const string CHOOSER = "ファイルを選択してください";
        private const string INVALID = "CSVファイルが不正なため取込できません。";

        /// <summary>
        /// 作業フォルダにShift-JISのCSV（見出し行つき、改行CRLF）を作ってフルパスを返す
        /// </summary>
        private static string Csv(params string[] rows)
        {
            // The header row is always prepended, so Csv() with no rows yields a header-only file.
            // The file name is fixed, so each call overwrites the file from the previous call.
            var lines = new[] { "来店日,仮顧客ID,姓,名,請求額" }.Concat(rows);
            File.WriteAllText("iko.csv", string.Join("\r\n", lines) + "\r\n", Encoding.GetEncoding("shift_jis"));
            return Path.GetFullPath("iko.csv");
        }


        /// <summary>
        /// CSV取込を押し、Monoのファイル選択ダイアログ（Form）でcsvを選ぶ。その後の確認にはanswerで答え、確認が出たかを返す
        /// </summary>
        private static bool Import(Form frm, string csv, DialogResult answer = DialogResult.Yes)
        {
            bool asked = false;
            Ui.Click(frm, "btnCSVTorikomi", d =>
            {
                // The chooser is handled and returned from first. asked then reflects the last
                // dialog that is not the chooser, and is true when that dialog is titled 確認.
                if (d.Text == CHOOSER)
                {
                    Ui.ChooseFile(d, csv);
                    return;
                }
                asked = d.Text == "確認";
                // The same answer is applied to every dialog other than the chooser.
                d.DialogResult = answer;
            });
            return asked;
        }

        private static string[] Cells(Form frm, int row, params string[] columns)
        {
            var list = Ui.Get<DataGridView>(frm, "dgvList");
            // Returns the named cells of one grid row as strings, in the order the columns are
            // given.
            return columns.Select(c => list.Rows[row].Cells[c].Value.ToString()).ToArray();
        }

        private static AppDB.DsMaster.M_KOKYAKUDataTable Kokyaku() =>
            AppDB.SQL.SEL_M_KOKYAKU(null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, false);

        private static AppDB.DsRireki.R_RAITENDataTable Raiten() =>
            AppDB.SQL.SEL_R_RAITEN(null, null, null, null, null, null, null, null, null, null, null, false);

        [Fact]
        public void CheckListsEachBadRowWithItsErrorsAndRegistersNothing()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // These counts are taken before the import, to show afterwards that the refused
                // import added nothing.
                int kokyaku = Kokyaku().Count, raiten = Raiten().Count;
                // The first row is valid and has a quoted price containing a comma. The second has
                // an impossible date and a non-numeric amount. The third lacks a temporary
                // customer ID and has an eleven-character surname. The errors of one row are
                // joined with ：.
                string csv = Csv("2018/4/1,A1,山田,花子,\"5,400\"",
                                 "2018/02/30,A2,佐藤,一郎,abc",
                                 "20180501,,鈴木鈴木鈴木鈴木鈴木鈴,次郎,100");
                using (var frm = Ui.Open<ShokiIko.FrmShokiIko>())
                {
                    Assert.Equal("CSV取込ボタンを押してください。", Ui.Message(frm));
                    // Import returns false because the row errors stop the import before the
                    // confirmation dialog appears.
                    Assert.False(Import(frm, csv));

                    Assert.Equal(INVALID, Ui.Message(frm));
                    Assert.Equal(csv, Ui.Get<TextBox>(frm, "txtCSVFilePath").Text);
                    Assert.Equal("3件", Ui.Get<Label>(frm, "lblTotalNum").Text);
                    Assert.Equal(new[] { "山田", "5,400", "○", "" }, Cells(frm, 0, "ColSei", "ColSeikyuGaku", "ColCheck", "ColErrorMessage"));
                    Assert.Equal(new[] { "×", "来店日をYYYY/MM/DD形式、YYYY/M/D形式、YYYYMMDD形式のいずれかにしてください。：請求額を半角数字で設定してください。" },
                                 Cells(frm, 1, "ColCheck", "ColErrorMessage"));
                    Assert.Equal(new[] { "×", "仮顧客ＩＤを設定してください。：姓を1～10桁までの文字列で設定してください。" },
                                 Cells(frm, 2, "ColCheck", "ColErrorMessage"));
                    Assert.Equal(kokyaku, Kokyaku().Count);
                    Assert.Equal(raiten, Raiten().Count);
                }
            });
        }

        [Fact]
        public void ConfirmedCsvReplacesCustomersAndVisits()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                int kokyaku = Kokyaku().Count;
                // Two rows share temporary ID A1 and become one customer. The half-width kana
                // surname ｻﾄｳ is stored in full-width form.
                string csv = Csv("2018/4/1,A1,山田,花子,\"5,400\"",
                                 "20180510,A1,山田,花子,3000",
                                 "2018/05/11,B2,ｻﾄｳ,一郎,1200");
                using (var frm = Ui.Open<ShokiIko.FrmShokiIko>())
                {
                    // 確認で「いいえ」なら何も変わらない
                    Assert.True(Import(frm, csv, DialogResult.No));
                    Assert.Equal(kokyaku, Kokyaku().Count);

                    Assert.True(Import(frm, csv));
                    Assert.Equal("CSV取込しました。", Ui.Message(frm));
                    Assert.Equal(new[] { "サトウ", "○" }, Cells(frm, 2, "ColSei", "ColCheck"));

                    var customers = Kokyaku().Cast<AppDB.DsMaster.M_KOKYAKURow>().OrderBy(r => long.Parse(r.KokyakuID))
                                             .Select(r => r.KokyakuID + ":" + r.Sei + r.Mei);
                    // The customers get IDs 1 and 2. Visits are linked by those IDs, with dates
                    // stored as yyyyMMdd and amounts stored without commas.
                    Assert.Equal(new[] { "1:山田花子", "2:サトウ一郎" }, customers);
                    var visits = Raiten().Cast<AppDB.DsRireki.R_RAITENRow>().OrderBy(r => r.RaitenYMD)
                                         .Select(r => r.KokyakuID + ":" + r.RaitenYMD + ":" + r.SeikyuGaku);
                    Assert.Equal(new[] { "1:20180401:5400", "1:20180510:3000", "2:20180511:1200" }, visits);
                }
            });
        }

        [Fact]
        public void EmptyCsvOrWrongColumnCountIsRefusedBeforeChecking()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                int kokyaku = Kokyaku().Count;
                using (var frm = Ui.Open<ShokiIko.FrmShokiIko>())
                {
                    // A header-only file is treated as empty.
                    Assert.False(Import(frm, Csv()));
                    Assert.Equal("CSVファイルが空のため取込できません。", Ui.Message(frm));

                    Assert.False(Import(frm, Csv("2018/4/1,A1,山田,花子,5400", "2018/4/2,A2,佐藤,1200")));
                    Assert.Equal(INVALID + "2行目の列数を5にしてください。", Ui.Message(frm));
                    // The grid shows 0件, because the column count check fails before any row is
                    // listed.
                    Assert.Equal("0件", Ui.Get<Label>(frm, "lblTotalNum").Text);
                    Assert.Equal(kokyaku, Kokyaku().Count);
                }
            });
        }
    }
}
