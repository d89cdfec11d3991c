/*
 * Runs the customer management screen: a search area filters customer rows into the dgvList grid,
 * and an edit area on the right shows one row to save as new or updated, or to delete. Each action
 * handler except the back button waits for IsReady, which FrmKokyakuKanri_Shown sets only after
 * filling the honorific and gender combos, clearing the edit area and running the first search.
 * Entering a grid row copies the bound row into the edit controls and keeps its Koshin stamp in
 * UpdateCheckData. Save and Delete send that stamp inside a transaction and treat zero affected
 * rows as a conflict. A successful change is followed by a new search, a cleared edit area and a
 * refreshed delete button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComUtil;
using AppClass;

namespace Kanri
{
    /// <summary>
    /// 顧客管理画面。
    /// </summary>
    public partial class FrmKokyakuKanri : AppUI.MySubForm
    {
        #region "クラス定数宣言"

        /// <summary>
        /// このフォームのクラス名を取得します。
        /// </summary>
        private const string CLASS_NAME = "FrmKokyakuKanri";

        /// <summary>
        /// このフォームのフォーム名を取得します。
        /// </summary>
        private const string FORM_NAME = "顧客管理画面";

        #endregion

        #region "プロパティ"

        /// <summary>
        /// 更新チェックデータを取得または設定します。
        /// </summary>
        private UpdateCheckData UpdateCheckData { get; set; }

        #endregion

        #region "コンストラクタ"

        /// <summary>
        /// <CODE>FrmKokyakuKanri</CODE> クラスのインスタンスを初期化します。
        /// </summary>
        public FrmKokyakuKanri()
        {
            // デザイナのサポートに必要なコード
            this.InitializeComponent();
        }

        #endregion

        #region "イベント定義"

        #region "フォームイベント"

        /// <summary>
        /// フォームが表示される瞬間に発生します。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void FrmKokyakuKanri_Shown(object sender, EventArgs e)
        {
            // The whole start-up sequence shares one try block, so a failure at any step goes to
            // OutputFatalErrorMessage and IsReady stays false. That leaves every guarded handler
            // inert. Because IsReady is set last, RowEnter and ValueChanged events raised by the
            // binding and resets below are ignored.
            try
            {
                // Set first so both names are in place before any step below can throw into the
                // catch.
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // 更新チェックデータ
                this.UpdateCheckData = new UpdateCheckData();

                // 総件数
                lblTotalNum.Text = "0件";

                // 敬称のコンボクリア
                cmbEntry_Keisho.Items.Clear();

                // 性別のコンボクリア
                cmbEntry_Seibetsu.Items.Clear();

                // チェックボックス
                chbJuyoOnly.Checked = false;
                // The combos were emptied just above, so Init adds its blank item and master rows
                // to empty lists and nothing is listed twice.
                chbEntry_Juyo.Checked = false;

                // 入力項目
                dtpEntry_SeinenYMD.Value = null;

                // フォーカス
                txtKokyakuID.Focus();

                // 初期設定
                if (!this.Init())
                {
                    // If Init reports failure, IsReady stays false and the search, save and delete
                    // handlers return at their first line.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 検索
                if (!this.Search())
                {
                    // Search returns false only after it has shown its own validation message and
                    // focused the ID box, so nothing more is shown here.
                    return;
                }

                // 入力制御
                this.SetInputable();

                // 案内メッセージ
                if (dgvList.RowCount == 0)
                {
                    // RowCount reflects the table Search just bound: zero rows gets the no-data
                    // message, any other count gets the hint to click a row.
                    this.SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    this.SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
                }

                // フォーム表示完了
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("FrmKokyakuKanri_Shown", ex);
            }
        }

        #endregion

        #region "検索条件コントロールイベント"

        /// <summary>
        /// 「検索」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicks made before start-up has finished, or after it failed, do nothing.
                if (!this.IsReady) { return; }
                // The wait message is replaced either by a validation message from Search or by
                // one of the result messages below.
                this.SetBaseMessage("しばらくお待ちください。");

                // 検索
                if (!this.Search())
                {
                    // On a validation failure the grid keeps its previous rows and the edit area
                    // is untouched. Search has already reset the total label to 0件 before it
                    // validated.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // 案内メッセージ
                if (dgvList.RowCount == 0)
                {
                    this.SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    this.SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
                }
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnKensaku_Click", ex);
            }
        }

        /// <summary>
        /// 「クリア」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                this.SetBaseMessage("しばらくお待ちください。");

                // 検索条件
                txtKokyakuID.Text = "";
                // All search conditions, including the check box, are emptied, so the Search below
                // runs with no ID, name or chbJuyoOnly filter.
                txtSei.Text = "";
                txtMei.Text = "";

                // チェックボックス
                chbJuyoOnly.Checked = false;

                // 検索
                if (!this.Search())
                {
                    // Because the conditions were just emptied, the ID check in Search has nothing
                    // to reject here.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtKokyakuID.Focus();

                // 案内メッセージ
                if (dgvList.RowCount == 0)
                {
                    this.SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    this.SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
                }
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnClear_Click", ex);
            }
        }

        #endregion

        #region "一覧セレクションコントロールイベント"

        /// <summary>
        /// 「新規追加」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnShinkiTuika_Click(object sender, EventArgs e)
        {
            try
            {
                // No search is run and the list stays as it is. Clearing the current cell removes
                // the row selection. ClearEntryInfo then empties the ID box, which makes Save take
                // the insert path and makes SetInputable hide the delete button.
                if (!this.IsReady) { return; }

                // メッセージクリア
                this.ClearBaseMessage();

                // 行選択のクリア
                dgvList.CurrentCell = null;

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtEntry_Sei.Focus();

                // 案内メッセージ
                this.SetBaseMessage("右側のエリアを編集して保存してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnShinkiTuika_Click", ex);
            }
        }

        /// <summary>
        /// <CODE>dgvList</CODE> の行の選択状態が変更されたときに発生します。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void dgvList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // フォーム表示中でなければ、以下の処理は行わないようにする。
                if (!this.IsReady) { return; }

                // メッセージクリア
                this.ClearBaseMessage();

                // 入力値クリア
                this.ClearEntryInfo();

                // ClearEntryInfo has already run, so an event with a negative row index leaves an
                // empty edit area and a fresh UpdateCheckData.
                int rowIndex = e.RowIndex;

                // 行インデックスが不正の場合は、以下の処理は行わない
                if (rowIndex < 0) { return; }

                // The row is found by its ID cell value rather than by index, which keeps the
                // lookup right when the grid shows rows in a different order than the DataTable,
                // for example after a column sort. The value is the ID string exactly as Search
                // stored it.
                string kokyakuID = (string)dgvList.Rows[rowIndex].Cells["ColKokyakuID"].Value;
                // DataSource is the KokyakuListDataTable bound by Search; no other table is bound
                // to dgvList here.
                DsKanri.KokyakuListDataTable dt = (DsKanri.KokyakuListDataTable)dgvList.DataSource;

                DsKanri.KokyakuListRow data = null;
                // Linear scan that stops at the first row whose KokyakuID equals the cell value.
                foreach (DsKanri.KokyakuListRow kokyakuData in dt.Rows)
                {
                    if (kokyakuData.KokyakuID.Equals(kokyakuID))
                    {
                        data = kokyakuData;
                        break;
                    }
                }

                // With no matching row the edit area stays as cleared above and no message is set.
                if (data == null) { return; }

                // 値の表示
                txtEntry_KokyakuID.Text = data.KokyakuID;
                // JuyoFlag goes through ComUtil.String.ToBool before it reaches the check box.
                chbEntry_Juyo.Checked = ComUtil.String.ToBool(data.JuyoFlag);
                txtEntry_Sei.Text = data.Sei;
                txtEntry_Mei.Text = data.Mei;
                txtEntry_KanaSei.Text = data.KanaSei;
                txtEntry_KanaMei.Text = data.KanaMei;
                // Each combo is first set to its first item, the blank one Init adds with a null
                // key, and then given the record's key. The key is parsed with
                // ComUtil.String.ToNullableLong, the same conversion Init used when it added the
                // item keys.
                cmbEntry_Keisho.SelectedIndex = 0;
                cmbEntry_Keisho.SelectedKey = ComUtil.String.ToNullableLong(data.KeishoID);
                cmbEntry_Seibetsu.SelectedIndex = 0;
                cmbEntry_Seibetsu.SelectedKey = ComUtil.String.ToNullableLong(data.SeibetsuID);
                // Only a value accepted by IsYMD fills the date picker and the age label; anything
                // else leaves both empty. The age here is computed against DateTime.Now, while the
                // list column uses the date read when Search ran.
                if (ComUtil.Date.IsYMD(data.SeinenYMD))
                {
                    dtpEntry_SeinenYMD.Value = ComUtil.Date.YmdToDateTime(data.SeinenYMD);
                    lblEntry_Nenrei.Text = "（" + ComUtil.Date.GetAgeByYMD(data.SeinenYMD, DateTime.Now) + "歳）";
                }
                else
                {
                    dtpEntry_SeinenYMD.Value = null;
                    lblEntry_Nenrei.Text = "";
                }
                // The stored postal code is one string split across two boxes. Save joins them
                // back, so 123 and 4567 become 1234567.
                txtEntry_YubinBangoTop.Text = ComUtil.String.GetYubinBangoTop(data.YubinBango);
                txtEntry_YubinBangoBottom.Text = ComUtil.String.GetYubinBangoBottom(data.YubinBango);
                txtEntry_Jusho1.Text = data.Jusho1;
                txtEntry_Jusho2.Text = data.Jusho2;
                txtEntry_KeitaiDenwaBango.Text = data.KeitaiDenwaBango;
                txtEntry_KoteiDenwaBango.Text = data.KoteiDenwaBango;
                txtEntry_EMailAddress.Text = data.EMailAddress;
                txtEntry_Biko.Text = data.Biko;

                // 更新チェックデータ
                this.UpdateCheckData.KoshinYMD = data.KoshinYMD;
                // The date, time, fraction and user of the row as loaded are kept together. Save
                // and Delete pass them to UPD_M_KOKYAKU and DEL_M_KOKYAKU along with the new
                // stamp.
                this.UpdateCheckData.KoshinHMS = data.KoshinHMS;
                this.UpdateCheckData.KoshinFFF = data.KoshinFFF;
                // KoshinUserID is converted to long with ToLong, unlike the three text parts above
                // it.
                this.UpdateCheckData.KoshinUserID = ComUtil.String.ToLong(data.KoshinUserID);

                // 入力制御
                this.SetInputable();

                // 案内メッセージ
                this.SetBaseMessage("右側のエリアを編集して保存してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("dgvList_RowEnter", ex);
            }
        }

        #endregion

        #region "入力内容コントロールイベント"

        /// <summary>
        /// 「保存」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnHozon_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                this.SetBaseMessage("しばらくお待ちください。");

                // 保存
                if (!this.Save())
                {
                    // On a validation failure or an update conflict, Save has already set the
                    // message and focus, and the entered values stay in the edit area for
                    // correction.
                    return;
                }

                // 再検索
                if (!this.Search())
                {
                    // The new search uses whatever is in the search boxes. If it fails validation,
                    // the save is already committed but the edit area is not cleared and the saved
                    // message is not shown.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtKokyakuID.Focus();

                // 案内メッセージ
                this.SetBaseMessage("保存しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnHozon_Click", ex);
            }
        }

        /// <summary>
        /// 「削除」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnSakujo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }

                // メッセージクリア
                this.ClearBaseMessage();

                // 削除確認
                if (ComUtil.Dialog.OpenYesNo("削除してよろしいですか？") != System.Windows.Forms.DialogResult.Yes)
                {
                    // Any answer other than Yes leaves the screen unchanged.
                    return;
                }

                this.SetBaseMessage("しばらくお待ちください。");

                // 削除
                if (!this.Delete())
                {
                    // Delete returns false on a conflict after showing its own message. For a
                    // non-numeric ID it returns true without a database call, so the steps below
                    // still run.
                    return;
                }

                // 再検索
                if (!this.Search())
                {
                    // The new search removes the deleted row from the list and resets the total
                    // count.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtKokyakuID.Focus();

                // 案内メッセージ
                this.SetBaseMessage("削除しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnSakujo_Click", ex);
            }
        }

        #endregion

        #region "戻る"

        /// <summary>
        /// 「戻る」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnModoru_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no IsReady check, so the screen can be closed even if start-up failed.
                this.ClearBaseMessage();
                this.Close();
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnModoru_Click", ex);
            }
        }

        #endregion

        #region "その他"

        /// <summary>
        /// カナ姓がフォーカスを失ったときに発生します。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void txtEntry_KanaSei_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                // When focus leaves the box, the text is trimmed and run through ToZenkakuKatakana
                // with true, so the box shows the converted form before saving. Save makes the
                // same call again on the box text.
                string str = txtEntry_KanaSei.Text.Trim();
                str = ComUtil.String.ToZenkakuKatakana(str, true);
                txtEntry_KanaSei.Text = str;
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("txtEntry_KanaSei_Leave", ex);
            }
        }

        /// <summary>
        /// カナ名がフォーカスを失ったときに発生します。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void txtEntry_KanaMei_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                // Same normalisation as for the kana surname, applied to the kana given name.
                string str = txtEntry_KanaMei.Text.Trim();
                str = ComUtil.String.ToZenkakuKatakana(str, true);
                txtEntry_KanaMei.Text = str;
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("txtEntry_KanaMei_Leave", ex);
            }
        }

        /// <summary>
        /// 入力用生年月日が変更されたときに発生します。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void dtpEntry_SeinenYMD_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                // Keeps the age label in step with the picker. A null value empties the label; any
                // date becomes a YMD string and is aged against DateTime.Now. The IsReady guard
                // skips the changes made during start-up, where the picker is set to null.
                if (dtpEntry_SeinenYMD.IsNull)
                {
                    lblEntry_Nenrei.Text = "";
                }
                else
                {
                    string seinenYMD = ComUtil.Date.ToYMD((DateTime)dtpEntry_SeinenYMD.Value, false);
                    lblEntry_Nenrei.Text = "（" + ComUtil.Date.GetAgeByYMD(seinenYMD, DateTime.Now) + "歳）";
                }
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("dtpEntry_SeinenYMD_ValueChanged", ex);
            }
        }

        #endregion

        #endregion

        #region "メソッド"

        #region "画面表示"

        /// <summary>
        /// 初期設定処理を行います。
        /// </summary>
        /// <returns>初期設定が成功した場合は true、失敗した場合は false。</returns>
        private bool Init()
        {
            // Both master tables are read before either combo is touched. A failing query throws
            // out of Init into the catch in FrmKokyakuKanri_Shown.
            AppDB.DsMaster.M_KEISHODataTable dt_KEISHO = AppDB.SQL.SEL_M_KEISHO(null, null, true);
            AppDB.DsMaster.M_SEIBETSUDataTable dt_SEIBETSU = AppDB.SQL.SEL_M_SEIBETSU(null, null, true);

            // 入力用敬称
            cmbEntry_Keisho.BeginUpdate();
            // A blank item with a null key is added first, so index 0 means no honorific.
            // RowEnter's SelectedIndex of 0 and ClearEntryInfo's SelectTop return to this item.
            cmbEntry_Keisho.AddData(null, "", "");
            // Each master row becomes one item, keyed by its ID parsed to long? and labelled with
            // Meisho, in the order the query returned the rows.
            for (int i = 0, n = dt_KEISHO.Count; i < n; i++)
            {
                long? key = ComUtil.String.ToNullableLong(dt_KEISHO[i].KeishoID);
                string label1 = dt_KEISHO[i].Meisho;
                cmbEntry_Keisho.AddData(key, label1, "");
            }
            // Items are added between BeginUpdate and EndUpdate so the combo is not redrawn for
            // each one.
            cmbEntry_Keisho.SelectedIndex = 0;
            cmbEntry_Keisho.EndUpdate();

            // 入力用性別
            cmbEntry_Seibetsu.BeginUpdate();
            // Gender gets the same layout: a blank null-key item first, then one item per master
            // row.
            cmbEntry_Seibetsu.AddData(null, "", "");
            for (int i = 0, n = dt_SEIBETSU.Count; i < n; i++)
            {
                long? key = ComUtil.String.ToNullableLong(dt_SEIBETSU[i].SeibetsuID);
                string label1 = dt_SEIBETSU[i].Meisho;
                cmbEntry_Seibetsu.AddData(key, label1, "");
            }
            cmbEntry_Seibetsu.SelectedIndex = 0;
            cmbEntry_Seibetsu.EndUpdate();

            // Every path that reaches the end returns true; errors surface only as exceptions.
            return true;
        }

        /// <summary>
        /// 入力可能エリアの入力制御を行います。
        /// </summary>
        private void SetInputable()
        {
            // Delete is offered only when the edit area holds an ID, that is after a grid row was
            // loaded. A new entry or a cleared area hides the button. The button is the only
            // control this toggles, so call it after each change to txtEntry_KokyakuID.
            btnSakujo.Visible = !ComUtil.String.IsBlank(txtEntry_KokyakuID.Text.Trim());
        }

        /// <summary>
        /// 入力値をクリアします。
        /// </summary>
        private void ClearEntryInfo()
        {
            // 更新チェックデータ
            this.UpdateCheckData = new UpdateCheckData();

            // エラーメッセージ
            lblEntry_InputError.Visible = false;

            // フォーム右のテキストボックスをクリア
            txtEntry_KokyakuID.Text = "";
            // The fresh UpdateCheckData set above drops the stamp of any previously loaded row, so
            // a save without a selected row carries no stale stamp.
            chbEntry_Juyo.Checked = false;
            txtEntry_Sei.Text = "";
            txtEntry_Mei.Text = "";
            txtEntry_KanaSei.Text = "";
            txtEntry_KanaMei.Text = "";
            // The combos go back to their blank top item, so an untouched honorific or gender is
            // saved as null.
            cmbEntry_Keisho.SelectTop();
            cmbEntry_Seibetsu.SelectTop();
            dtpEntry_SeinenYMD.Value = null;
            // The age label is cleared directly as well, because ValueChanged ignores picker
            // changes until IsReady is set.
            lblEntry_Nenrei.Text = "";
            txtEntry_YubinBangoTop.Text = "";
            txtEntry_YubinBangoBottom.Text = "";
            txtEntry_Jusho1.Text = "";
            txtEntry_Jusho2.Text = "";
            txtEntry_KeitaiDenwaBango.Text = "";
            txtEntry_KoteiDenwaBango.Text = "";
            txtEntry_EMailAddress.Text = "";
            txtEntry_Biko.Text = "";
        }

        /// <summary>
        /// 検索処理を行います。
        /// </summary>
        /// <returns>検索が成功した場合は true、失敗した場合は false。</returns>
        private bool Search()
        {
            // A new table is built on each call and bound only after every row is copied. A
            // validation failure therefore leaves the old binding in place.
            DsKanri.KokyakuListDataTable dt = new DsKanri.KokyakuListDataTable();

            // 総件数
            lblTotalNum.Text = "0件";

            // Today's date is read once, so every row's age is computed against the same day.
            string nowYMD = ComUtil.Date.GetNowYMD(false);

            // 検索条件設定
            string searchKokyakuID = ComUtil.String.BlankToNull(txtKokyakuID.Text.Trim());
            // A blank ID becomes null and means no ID filter. Any non-blank text that fails
            // IsLong, such as 12a, stops the search with a message and puts focus on the ID box.
            if (searchKokyakuID != null && !ComUtil.String.IsLong(searchKokyakuID))
            {
                txtKokyakuID.Focus();
                string message1 = "入力に誤りがあります。";
                string message2 = "顧客ＩＤは半角数字で入力して下さい。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            string searchSei = ComUtil.String.BlankToNull(txtSei.Text.Trim());
            string searchSeiKana = null;

            // The surname is always passed as typed. Only when IsZenkakuKatakana or
            // IsZenkakuHiragana accepts it is a katakana form also passed as the kana condition;
            // for other input the kana condition stays null.
            if (ComUtil.String.IsZenkakuKatakana(searchSei) || ComUtil.String.IsZenkakuHiragana(searchSei))
            {
                searchSeiKana = ComUtil.String.ToZenkakuKatakana(searchSei, false);
            }

            string searchMei = ComUtil.String.BlankToNull(txtMei.Text.Trim());
            string searchMeiKana = null;

            // The given name follows the same rule as the surname.
            if (ComUtil.String.IsZenkakuKatakana(searchMei) || ComUtil.String.IsZenkakuHiragana(searchMei))
            {
                searchMeiKana = ComUtil.String.ToZenkakuKatakana(searchMei, false);
            }

            bool searchJuyoOnly = chbJuyoOnly.Checked;

            // Every other filter argument is null. searchJuyoOnly carries the chbJuyoOnly state.
            AppDB.DsMaster.M_KOKYAKUDataTable dt_KOKYAKU = AppDB.SQL.SEL_M_KOKYAKU(ComUtil.String.ToNullableLong(searchKokyakuID), searchSei, searchMei, searchSeiKana, searchMeiKana, null, null, null, null, null, null, null, null, null, searchJuyoOnly, false, true);

            // Each master record is copied field by field into a list row, and then the
            // display-only columns are derived from the copied values.
            foreach (AppDB.DsMaster.M_KOKYAKURow record in dt_KOKYAKU)
            {
                DsKanri.KokyakuListRow row = dt.NewKokyakuListRow();
                row.KokyakuID = record.KokyakuID;
                // A numeric ID is rewritten with ComUtil.Number.PaddingZero at width 4. RowEnter
                // later matches on and shows this rewritten string.
                if (ComUtil.String.IsLong(row.KokyakuID))
                {
                    row.KokyakuID = ComUtil.Number.PaddingZero(ComUtil.String.ToLong(row.KokyakuID), 4);
                }
                row.Sei = record.Sei;
                row.Mei = record.Mei;
                row.KanaSei = record.KanaSei;
                row.KanaMei = record.KanaMei;
                row.KeishoID = record.KeishoID;
                row.SeibetsuID = record.SeibetsuID;
                row.SeibetsuMeisho = record.SeibetsuMeisho;
                row.SeinenYMD = record.SeinenYMD;
                row.YubinBango = record.YubinBango;
                row.Jusho1 = record.Jusho1;
                row.Jusho2 = record.Jusho2;
                row.KeitaiDenwaBango = record.KeitaiDenwaBango;
                row.KoteiDenwaBango = record.KoteiDenwaBango;
                row.EMailAddress = record.EMailAddress;
                row.Biko = record.Biko;
                row.JuyoFlag = record.JuyoFlag;
                row.ZenkaiRaitenYMD = record.ZenkaiRaitenYMD;
                row.KoshinYMD = record.KoshinYMD;
                row.KoshinHMS = record.KoshinHMS;
                row.KoshinFFF = record.KoshinFFF;
                row.KoshinUserID = record.KoshinUserID;

                // Sei and Mei, and likewise the kana pair, are joined with U+3000, the full-width
                // ideographic space.
                row.DisplaySeiMei = row.Sei + "\u3000" + row.Mei;
                row.DisplayKanaSeiMei = row.KanaSei + "\u3000" + row.KanaMei;
                // The birth-date column is filled only for a valid YMD, decorated and followed by
                // the age in parentheses; otherwise it is left unset.
                if (ComUtil.Date.IsYMD(row.SeinenYMD))
                {
                    row.DisplaySeinenYMD = ComUtil.Date.DecorateYMD(row.SeinenYMD) + "（" + ComUtil.Date.GetAgeByYMD(row.SeinenYMD, ComUtil.Date.YmdToDateTime(nowYMD)) + "歳）";
                }
                // The phone column shows the mobile number when present and otherwise the
                // landline, which may itself be blank.
                row.DisplayDenwaBango = ComUtil.String.IsBlank(row.KeitaiDenwaBango) ? row.KoteiDenwaBango : row.KeitaiDenwaBango;
                if (ComUtil.Date.IsYMD(row.ZenkaiRaitenYMD))
                {
                    // The last-visit column is set only when ZenkaiRaitenYMD passes IsYMD.
                    row.DisplayZenkaiRaitenYMD = ComUtil.Date.DecorateYMD(row.ZenkaiRaitenYMD);
                }

                dt.AddKokyakuListRow(row);
            }

            // Binding replaces the previous table. The total label then counts the grid rows after
            // binding.
            dgvList.DataSource = dt;

            // 総件数
            lblTotalNum.Text = ComUtil.Number.FormatCamma(dgvList.RowCount) + "件";

            // 行選択のクリア
            dgvList.CurrentCell = null;

            // The current cell was cleared before returning, so no row is selected after a search
            // and the edit area is filled only when the user enters a row.
            return true;
        }

        #endregion

        #region "保存"

        /// <summary>
        /// 保存処理を行います。
        /// </summary>
        /// <returns>保存処理が成功した場合は true、失敗した場合は false。</returns>
        private bool Save()
        {
            // エラーメッセージ
            lblEntry_InputError.Visible = false;

            // トランザクション日時
            string nowYMDHmsfff = ComUtil.Date.GetNowYMDHmsfff(false);
            // The stamp is split by position: characters 0–7 go into nowYMD, 8–13 into nowHMS and
            // 14–16 into nowFFF. The string must therefore be at least 17 characters, or Substring
            // throws ArgumentOutOfRangeException. One stamp serves every column this save writes.
            string nowYMD = nowYMDHmsfff.Substring(0, 8);
            string nowHMS = nowYMDHmsfff.Substring(8, 6);
            string nowFFF = nowYMDHmsfff.Substring(14, 3);
            long loginUserID = AppSession.LoginUserInfo.Data.UserID;

            // The trimmed ID text decides further down whether the row is inserted or updated.
            string kokyakuID = txtEntry_KokyakuID.Text.Trim();

            // 入力チェック
            string sSei = txtEntry_Sei.Text.Trim();
            string sMei = txtEntry_Mei.Text.Trim();
            // Surname and given name are both required and are checked in that order. The first
            // blank one gets focus, the error label and the message, and nothing is written.
            if (ComUtil.String.IsBlank(sSei))
            {
                lblEntry_InputError.Visible = true;
                txtEntry_Sei.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "姓名は必ず入力してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            if (ComUtil.String.IsBlank(sMei))
            {
                lblEntry_InputError.Visible = true;
                txtEntry_Mei.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "姓名は必ず入力してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            // Blank kana becomes null before conversion. The first character of a katakana surname
            // is kept as sKanaKashiramoji, so ヤマダ gives ヤ; for any other surname kana it stays
            // null.
            string sKanaSei = ComUtil.String.ToZenkakuKatakana(ComUtil.String.BlankToNull(txtEntry_KanaSei.Text.Trim()), true);
            string sKanaMei = ComUtil.String.ToZenkakuKatakana(ComUtil.String.BlankToNull(txtEntry_KanaMei.Text.Trim()), true);
            string sKanaKashiramoji = null;
            if (ComUtil.String.IsZenkakuKatakana(sKanaSei))
            {
                sKanaKashiramoji = sKanaSei.Substring(0, 1);
            }
            // SelectedKey is the key of the chosen item, so the blank top item added by Init
            // yields null.
            long? sKeishoID = cmbEntry_Keisho.SelectedKey;
            long? sSeibetsuID = cmbEntry_Seibetsu.SelectedKey;
            string sSeinenYMD = null;
            // An empty picker saves a null birth date; otherwise the date becomes a YMD string.
            if (!dtpEntry_SeinenYMD.IsNull)
            {
                sSeinenYMD = ComUtil.Date.ToYMD((DateTime)dtpEntry_SeinenYMD.Value, false);
            }
            string yubinBangoTop = ComUtil.String.BlankToNull(txtEntry_YubinBangoTop.Text.Trim());
            string yubinBangoBottom = ComUtil.String.BlankToNull(txtEntry_YubinBangoBottom.Text.Trim());
            AppUI.MyTextBox yubinBangoError = null;
            // The postal code is checked only when at least one box has text. The top part needs
            // exactly 3 characters and the bottom part exactly 4, each passing IsInt with a value
            // not below 0. The top is checked first and only one box is flagged: top empty with
            // bottom 4567 flags the top, and 123 with 456 flags the bottom.
            if (!ComUtil.String.IsBlank(yubinBangoTop) || !ComUtil.String.IsBlank(yubinBangoBottom))
            {
                if (ComUtil.String.IsBlank(yubinBangoTop) || yubinBangoTop.Length != 3 || !ComUtil.String.IsInt(yubinBangoTop) || ComUtil.String.ToInt(yubinBangoTop) < 0)
                {
                    yubinBangoError = txtEntry_YubinBangoTop;
                }
                else if (ComUtil.String.IsBlank(yubinBangoBottom) || yubinBangoBottom.Length != 4 || !ComUtil.String.IsInt(yubinBangoBottom) || ComUtil.String.ToInt(yubinBangoBottom) < 0)
                {
                    yubinBangoError = txtEntry_YubinBangoBottom;
                }
            }
            if (yubinBangoError != null)
            {
                lblEntry_InputError.Visible = true;
                yubinBangoError.Focus();
                string message1 = "郵便番号の入力が不正です。";
                string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }
            string sYubinBango = null;
            // When both parts are present they have passed the check above and are joined into one
            // seven-character string; when both are blank, null is saved.
            if (!ComUtil.String.IsBlank(yubinBangoTop) && !ComUtil.String.IsBlank(yubinBangoBottom))
            {
                sYubinBango = yubinBangoTop + yubinBangoBottom;
            }
            string sJusho1 = ComUtil.String.BlankToNull(txtEntry_Jusho1.Text.Trim());
            string sJusho2 = ComUtil.String.BlankToNull(txtEntry_Jusho2.Text.Trim());
            string sKeitaiDenwaBango = ComUtil.String.BlankToNull(txtEntry_KeitaiDenwaBango.Text.Trim());
            string sKoteiDenwaBango = ComUtil.String.BlankToNull(txtEntry_KoteiDenwaBango.Text.Trim());
            string sEMailAddress = ComUtil.String.BlankToNull(txtEntry_EMailAddress.Text.Trim());
            string sBiko = ComUtil.String.BlankToNull(txtEntry_Biko.Text.Trim());
            // The check box state is saved as is; no validation applies to it.
            bool sJuyoFlag = chbEntry_Juyo.Checked;

            // 新規か更新かを判定
            bool isNew = (!ComUtil.String.IsLong(kokyakuID));

            // An ID that fails IsLong, including the empty box left by ClearEntryInfo, selects the
            // insert path. Open and BeginTran come first, and every way out of this try passes
            // through the finally that calls Close.
            try
            {
                // データベースアクセスオブジェクトの初期化
                ComDB.SQL.Open();

                // トランザクションの開始
                ComDB.SQL.BeginTran();

                if (isNew)
                {
                    // The insert passes the new stamp and the login user twice, as two sets of
                    // trailing arguments.
                    AppDB.SQL.INS_M_KOKYAKU(sSei, sMei, sKanaSei, sKanaMei, sKanaKashiramoji, sKeishoID, sSeibetsuID, sSeinenYMD, sYubinBango, sJusho1, sJusho2, sKeitaiDenwaBango, sKoteiDenwaBango, sEMailAddress, sBiko, sJuyoFlag, false, nowYMD, nowHMS, nowFFF, loginUserID, nowYMD, nowHMS, nowFFF, loginUserID);
                }
                else
                {
                    long lKokyakuID = ComUtil.String.ToLong(kokyakuID);
                    // The update receives the new stamp and, at the end, the stamp kept in
                    // UpdateCheckData when the row was loaded. A count of zero is reported to the
                    // user as a change or deletion by another user.
                    long count = AppDB.SQL.UPD_M_KOKYAKU(lKokyakuID, sSei, sMei, sKanaSei, sKanaMei, sKanaKashiramoji, sKeishoID, sSeibetsuID, sSeinenYMD, sYubinBango, sJusho1, sJusho2, sKeitaiDenwaBango, sKoteiDenwaBango, sEMailAddress, sBiko, sJuyoFlag, false, nowYMD, nowHMS, nowFFF, loginUserID, this.UpdateCheckData.KoshinYMD, this.UpdateCheckData.KoshinHMS, this.UpdateCheckData.KoshinFFF, this.UpdateCheckData.KoshinUserID);
                    if (count <= 0)
                    {
                        // The rollback comes before returning; the finally still closes the
                        // connection afterwards.
                        ComDB.SQL.Rollback();
                        btnKensaku.Focus();
                        string message1 = "このデータは他のユーザーによって先に更新されているか既に削除されています。";
                        string message2 = "お手数ですが検索ボタンを押して一覧を再表示してください。";
                        this.SetBaseMessage(message1, message2);
                        return false;
                    }
                }

                // コミット
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // ロールバック
                ComDB.SQL.Rollback();
                // Any exception is rolled back and passed on to the click handler's catch, which
                // reports it through OutputFatalErrorMessage.
                throw ex;
            }
            finally
            {
                // データベースアクセスオブジェクトの破棄
                ComDB.SQL.Close();
            }

            // Reached only after Commit, for both the insert and the update path.
            return true;
        }

        #endregion

        #region "削除"

        /// <summary>
        /// 削除処理を行います。
        /// </summary>
        /// <returns>削除処理が成功した場合は true、失敗した場合は false。</returns>
        private bool Delete()
        {
            // エラーメッセージ
            lblEntry_InputError.Visible = false;

            // トランザクション日時
            string nowYMDHmsfff = ComUtil.Date.GetNowYMDHmsfff(false);
            // The stamp is split the same way as in Save: characters 0–7, 8–13 and 14–16.
            string nowYMD = nowYMDHmsfff.Substring(0, 8);
            string nowHMS = nowYMDHmsfff.Substring(8, 6);
            string nowFFF = nowYMDHmsfff.Substring(14, 3);
            long loginUserID = AppSession.LoginUserInfo.Data.UserID;

            string kokyakuID = txtEntry_KokyakuID.Text.Trim();

            // 新規の場合は、削除するデータなし
            if (!ComUtil.String.IsLong(kokyakuID))
            {
                // No database call is made for an empty or non-numeric ID. The method returns
                // true, so btnSakujo_Click still searches again and shows its completion message.
                return true;
            }

            try
            {
                // データベースアクセスオブジェクトの初期化
                ComDB.SQL.Open();

                // トランザクションの開始
                ComDB.SQL.BeginTran();

                long lKokyakuID = ComUtil.String.ToLong(kokyakuID);
                // Passes the new stamp and login user along with the stamp kept in
                // UpdateCheckData. As in Save, a count of zero is rolled back and reported as an
                // update or deletion by another user.
                long count = AppDB.SQL.DEL_M_KOKYAKU(lKokyakuID, nowYMD, nowHMS, nowFFF, loginUserID, this.UpdateCheckData.KoshinYMD, this.UpdateCheckData.KoshinHMS, this.UpdateCheckData.KoshinFFF, this.UpdateCheckData.KoshinUserID);
                if (count <= 0)
                {
                    ComDB.SQL.Rollback();
                    btnKensaku.Focus();
                    string message1 = "このデータは他のユーザーによって先に更新されているか既に削除されています。";
                    string message2 = "お手数ですが検索ボタンを押して一覧を再表示してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }

                // コミット
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // ロールバック
                ComDB.SQL.Rollback();
                // Exceptions are rolled back and passed on to the catch in btnSakujo_Click; the
                // finally calls Close on every path.
                throw ex;
            }
            finally
            {
                // データベースアクセスオブジェクトの破棄
                ComDB.SQL.Close();
            }

            // Reached only after a committed delete.
            return true;
        }

        #endregion

        #endregion
    }
}
