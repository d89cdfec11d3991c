/*
 * Drives the thanks-letter inquiry form after an admin login. A visit-date range with no matches
 * must leave the list empty and set the footer message, and a wider range must fill the list and
 * the total label. Print preview must first ask for a selected row, then open a preview form that
 * reports the feature as unavailable in the demo.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// サンクスレター照会画面（ThanksLetter.FrmThanksLetterShokai）と印刷プレビュー
    /// </summary>
    public class ThanksLetterShokaiTest
    {
        [Fact]
        public void SearchListsVisitsInRangeAndPreviewSaysNotInDemo()
        {
            // LoginAsAdmin makes its own Run call, so it has to come before this one. It also
            // makes a fresh work folder with demo data the current directory.
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                var frm = new ThanksLetter.FrmThanksLetterShokai();
                Ui.Show(frm);
                var from = Ui.Get<DateTimePicker>(frm, "dtpRaitenYMDFrom");
                var to = Ui.Get<DateTimePicker>(frm, "dtpRaitenYMDTo");
                var list = Ui.Get<DataGridView>(frm, "dgvList");

                from.Value = new DateTime(2026, 1, 1);
                to.Value = new DateTime(2026, 1, 31);
                Ui.Click(frm, "btnKensaku");
                // The narrow range finds no visits, so the grid is emptied and the footer explains
                // why, rather than the old rows being kept.
                Assert.Equal(0, list.RowCount);
                Assert.Equal("該当するデータがありません。", Ui.Message(frm));

                from.Value = new DateTime(2026, 9, 1);
                to.Value = new DateTime(2026, 12, 31);
                Ui.Click(frm, "btnKensaku");
                Assert.Equal(20, list.RowCount);
                // The total label shows the same count as the grid, followed by the counter
                // suffix.
                Assert.Equal("20件", Ui.Get<Label>(frm, "lblTotalNum").Text);

                // With no row selected, the preview button only sets a message and opens no form.
                list.ClearSelection();
                Ui.Click(frm, "btnInsatsuPreview");
                Assert.Equal("一覧の行を選択して印刷プレビューボタンを押してください。", Ui.Message(frm));

                list.Rows[0].Selected = true;
                string previewMessage = null;
                // The preview opens as a modal form, so its message is read and it is closed
                // inside the callback; without a callback WhileModal would only set its
                // DialogResult.
                Ui.Click(frm, "btnInsatsuPreview", preview => { previewMessage = Ui.Message(preview); Ui.Click(preview, "btnTojiru"); });
                Assert.Equal("この機能はデモ版では使えません。", previewMessage);
                frm.Close();
            });
        }
    }
}
