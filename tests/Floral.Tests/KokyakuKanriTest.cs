/*
 * Drives the customer management form as an administrator over the demo data. A save without a
 * family name is refused; then a new customer is entered, saved and found again by a hiragana
 * search. Afterward the stored row is read from the database to check the values the form derived,
 * such as the katakana reading and its first character.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// 顧客管理画面（Kanri.FrmKokyakuKanri）：管理者でデモデータの顧客（11人）を扱う
    /// </summary>
    public class KokyakuKanriTest
    {
        [Fact]
        public void NewCustomerIsSavedAndFoundByKana()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = new Kanri.FrmKokyakuKanri())
                {
                    Ui.Show(frm);
                    var list = Ui.Get<DataGridView>(frm, "dgvList");
                    // The demo data starts with 11 customers, so the new one makes 12.
                    Assert.Equal(11, list.RowCount);

                    // 姓が空なら保存しない
                    Ui.Click(frm, "btnShinkiTuika");
                    Ui.Get<TextBox>(frm, "txtEntry_Mei").Text = "花子";
                    // Only the given name is filled in, so the save is refused and the second
                    // message line names the required fields.
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("必須項目が未入力です。", Ui.Message(frm));
                    Assert.Equal("姓名は必ず入力してください。", Ui.Get<Label>(frm, "lblBaseMessage2").Text);

                    // カナはひらがなで入れても、入力欄を離れると全角カタカナになる
                    Ui.Get<TextBox>(frm, "txtEntry_Sei").Text = "山田";
                    var kanaSei = Ui.Get<TextBox>(frm, "txtEntry_KanaSei");
                    kanaSei.Focus();
                    kanaSei.Text = "やまだ";
                    // Focusing the kana box and then another control makes the first box's leave
                    // handling run, and Ui.Pump processes it before the assertion.
                    Ui.Get<TextBox>(frm, "txtEntry_KanaMei").Focus();
                    Ui.Pump();
                    Assert.Equal("ヤマダ", kanaSei.Text);
                    Ui.Get<AppUI.MyComboBox>(frm, "cmbEntry_Keisho").SelectedKey = 1;     // 様
                    Ui.Get<AppUI.MyComboBox>(frm, "cmbEntry_Seibetsu").SelectedKey = 2;   // 女性
                    Ui.Get<AppUI.MyNullableDateTimePicker>(frm, "dtpEntry_SeinenYMD").Value = new DateTime(1990, 4, 1);
                    Ui.Get<CheckBox>(frm, "chbEntry_Juyo").Checked = true;
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(frm));
                    Assert.Equal(12, list.RowCount);

                    // ひらがなの姓で検索して見つかる
                    Ui.Get<TextBox>(frm, "txtSei").Text = "やまだ";
                    Ui.Click(frm, "btnKensaku");
                    // A hiragana search term still matches the reading stored in katakana. The
                    // display name joins family and given name with a full-width space.
                    Assert.Equal(1, list.RowCount);
                    Assert.Equal("山田\u3000花子", list.Rows[0].Cells["ColDisplaySeiMei"].Value);
                }
            });

            var kokyaku = AppDB.SQL.SEL_M_KOKYAKU(null, "山田", null, null, null, null, null, null, null, null, null, null, null, null, false, false, true);
            Assert.Equal(1, kokyaku.Count);
            // The new customer gets ID 12. The first-character column holds the first katakana of
            // the reading, and keys, the date and the checked flag are all stored as strings, the
            // flag as "1".
            Assert.Equal(new[] { "12", "ヤマダ", "ヤ", "1", "2", "19900401", "1" },
                         new[] { kokyaku[0].KokyakuID, kokyaku[0].KanaSei, kokyaku[0].KanaKashiramoji, kokyaku[0].KeishoID, kokyaku[0].SeibetsuID, kokyaku[0].SeinenYMD, kokyaku[0].JuyoFlag });
        }
    }
}
