/*
 * Drives the visit entry form end to end against the database. It inserts a child customer
 * directly and commits that insert before Ui.Run, so the form's own searches can find it. It then
 * walks the form through the customer selection dialog and the visit detail dialog and registers a
 * visit. Finally it reads back the visit, its detail rows and the customer row to check what
 * registration wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// 来店入力画面（Raiten.FrmRaitenNyuryoku）と、その顧客選択・来店明細入力ダイアログ
    /// </summary>
    public class RaitenNyuryokuTest
    {
        [Fact]
        public void RegisteredVisitIsStoredAndShownAsLastVisitAndStaff()
        {
            Ui.LoginAsAdmin();
            // 9歳半の顧客（顧客選択の年齢「10歳未満」で見つかる）
            string seinenYMD = DateTime.Today.AddYears(-9).AddMonths(-6).ToString("yyyyMMdd");
            ComDB.SQL.Open(); ComDB.SQL.BeginTran();
            // The returned ID is compared later in its zero-padded four-digit form, because the
            // dialog's grid lists customer IDs that way.
            long kodomoID = AppDB.SQL.INS_M_KOKYAKU("小林", "陽", "コバヤシ", "ヒナタ", "コ", null, null, seinenYMD, null, null, null, null, null, null, null, false, false,
                "20261201", "100000", "000", 0, "20261201", "100000", "000", 0);
            ComDB.SQL.Commit(); ComDB.SQL.Close();
            Ui.Run(() =>
            {
                var frm = new Raiten.FrmRaitenNyuryoku();
                Ui.Show(frm);

                // 顧客未選択は登録できない
                Ui.Click(frm, "btnToroku");
                // Registration is tried first with no customer chosen, to show that the
                // required-field check runs before anything is written.
                Assert.Equal("必須項目が未入力です。", Ui.Message(frm));

                // 顧客選択ダイアログで検索して顧客0002を選ぶ
                List<string> nenreiKokyakuIDs = null;
                // The first search with age key 0 records every listed ID so the new child can be
                // looked for among them. The second search clears the age filter before customer 2
                // is selected and handed back with btnSettei.
                Ui.Click(frm, "btnKokyakuSentaku", dialog =>
                {
                    var list = Ui.Get<DataGridView>(dialog, "dgvList");
                    var nenrei = Ui.Get<AppUI.MyComboBox>(dialog, "cmbNenrei");
                    nenrei.SelectedKey = 0;
                    Ui.Click(dialog, "btnKensaku");
                    nenreiKokyakuIDs = list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ColKokyakuID"].Value).ToList();
                    nenrei.SelectedKey = null;
                    Ui.Click(dialog, "btnKensaku");
                    // Grid IDs are padded strings, so each is converted with ToLong before being
                    // compared with 2. First throws if customer 2 is not listed.
                    list.Rows.Cast<DataGridViewRow>().First(r => ComUtil.String.ToLong((string)r.Cells["ColKokyakuID"].Value) == 2).Selected = true;
                    Ui.Click(dialog, "btnSettei");
                });
                Assert.Contains(ComUtil.Number.PaddingZero(kodomoID, 4), nenreiKokyakuIDs);
                Assert.Equal(2, ComUtil.String.ToLong(Ui.Get<TextBox>(frm, "txtKokyakuID").Text));

                // The fixed date becomes 20261208, the value that the visit query below filters
                // on.
                Ui.Get<DateTimePicker>(frm, "dtpRaitenYMD").Value = new DateTime(2026, 12, 8);
                Ui.Get<AppUI.MyComboBox>(frm, "cmbMainTanto").SelectedKey = 1;

                // 来店明細入力ダイアログで料金を２つ選ぶ
                Ui.Click(frm, "btnSejutsuRyokin", dialog =>
                {
                    Ui.Get<AppUI.MyComboBox>(dialog, "cmbRyokin01").SelectedKey = 1;
                    Ui.Get<AppUI.MyComboBox>(dialog, "cmbRyokin02").SelectedKey = 4;
                    Ui.Click(dialog, "btnSettei");
                });

                Ui.Click(frm, "btnToroku");
                Assert.Equal("登録しました。", Ui.Message(frm));
                frm.Close();
            });

            // This selects visits of customer 2 on 20261208 only. Exactly one row shows that
            // registration wrote a single visit with user 1 as main staff.
            var raiten = AppDB.SQL.SEL_R_RAITEN(null, 2, "20261208", "20261208", null, null, null, null, null, null, null, false);
            Assert.Equal(1, raiten.Count);
            Assert.Equal("1", raiten[0].MainTantoUserID);
            var meisai = AppDB.SQL.SEL_R_RAITEN_MEISAI(ComUtil.String.ToLong(raiten[0].RaitenRirekiID), null, null, null, null);
            Assert.Equal(2, meisai.Count);
            // SeikyuGaku is stored as text, so the two detail Ryokin values are parsed, summed and
            // turned back into a string before being compared with the header total.
            Assert.Equal(raiten[0].SeikyuGaku, (meisai.Cast<AppDB.DsRireki.R_RAITEN_MEISAIRow>().Sum(r => long.Parse(r.Ryokin))).ToString());

            // After registration the customer row must carry the visit date as its last visit and
            // user 1 as its latest staff.
            var kokyaku = AppDB.SQL.SEL_M_KOKYAKU(2, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, true);
            Assert.Equal("20261208", kokyaku[0].ZenkaiRaitenYMD);
            Assert.Equal("1", kokyaku[0].SaishinTantoUserID);
        }
    }
}
