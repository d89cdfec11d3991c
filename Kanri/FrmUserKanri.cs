/*
 * Runs a user and staff maintenance screen. The search area filters users into the grid, clicking
 * a grid row copies that user into the entry panel on the right, and the panel's save and delete
 * buttons write back to the user table inside a transaction. Shown fills the combos through Init,
 * runs Search and ClearEntryInfo, and only then sets IsReady. Every event handler other than Shown
 * and the back button returns early until IsReady is true, so events raised while the form is
 * being filled are ignored. The UpdateCheckData property carries the loaded row's last-update
 * stamp from RowEnter to Save and Delete, and ClearEntryInfo resets it. Each Search rebuilds the
 * grid's bound table, which RowEnter and the CSV export read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComConst;
using ComUtil;
using AppClass;

namespace Kanri
{
    /// <summary>
    /// ユーザー・スタッフ管理画面。
    /// </summary>
    public partial class FrmUserKanri : AppUI.MySubForm
    {
        #region "クラス定数宣言"

        /// <summary>
        /// このフォームのクラス名を取得します。
        /// </summary>
        private const string CLASS_NAME = "FrmUserKanri";

        /// <summary>
        /// このフォームのフォーム名を取得します。
        /// </summary>
        private const string FORM_NAME = "ユーザー・スタッフ管理画面";

        #endregion

        #region "プロパティ"

        /// <summary>
        /// 更新チェックデータを取得または設定します。
        /// </summary>
        private UpdateCheckData UpdateCheckData { get; set; }

        #endregion

        #region "コンストラクタ"

        /// <summary>
        /// <CODE>FrmUserKanri</CODE> クラスのインスタンスを初期化します。
        /// </summary>
        public FrmUserKanri()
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
        private void FrmUserKanri_Shown(object sender, EventArgs e)
        {
            // Any exception during start-up goes to OutputFatalErrorMessage with the handler name,
            // and the IsReady assignment at the end is then skipped, so every guarded handler
            // keeps doing nothing.
            try
            {
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // 更新チェックデータ
                this.UpdateCheckData = new UpdateCheckData();

                // パスワード項目
                txtEntry_LoginPassword.Visible = AppSession.LoginUserInfo.Data.IsKanrisha;

                // 総件数
                lblTotalNum.Text = "0件";

                // 性別のコンボクリア
                cmbSeibetsu.Items.Clear();

                // ポジションのコンボクリア
                cmbPosition.Items.Clear();

                // 入店日のコンボクリア
                cmbNyutenYMD.Items.Clear();

                // 性別のコンボクリア
                cmbEntry_Seibetsu.Items.Clear();

                // ポジションのコンボクリア
                cmbEntry_Position.Items.Clear();

                // チェックボックス
                chbKanrishaOnly.Checked = false;
                chbEntry_Tanto.Checked = true;

                // 入力項目
                dtpEntry_NyutenYMD.Value = null;
                // Both date pickers start empty; the designer gives them a placeholder label to
                // show for the null state.
                dtpEntry_SeinenYMD.Value = null;

                // フォーカス
                txtLoginID.Focus();

                // 初期設定
                if (!this.Init())
                {
                    // A false result from Init leaves IsReady unset, so the screen stays inert;
                    // Init returns true in every path of its body.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 検索
                if (!this.Search())
                {
                    return;
                }

                // 入力制御
                this.SetInputable();

                // 案内メッセージ
                if (dgvList.RowCount == 0)
                {
                    // The guide text depends on the row count of the freshly bound grid: zero rows
                    // gives the no-data notice, otherwise the hint to click a row.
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
                this.OutputFatalErrorMessage("FrmUserKanri_Shown", ex);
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
                // Ignored until Shown has finished; the waiting message is set before the database
                // query runs.
                if (!this.IsReady) { return; }
                this.SetBaseMessage("しばらくお待ちください。");

                // 検索
                if (!this.Search())
                {
                    // Search comes before ClearEntryInfo on purpose: binding the new table can
                    // move the current row and raise RowEnter, which fills the entry panel, so the
                    // clear afterwards leaves the panel empty and UpdateCheckData fresh.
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
                txtLoginID.Text = "";
                txtSei.Text = "";
                txtMei.Text = "";

                // コンボボックス
                cmbPosition.SelectTop();
                // SelectTop returns each search combo to its first item, the blank entry with a
                // null key that Init added, so those filters are dropped for the next Search.
                cmbSeibetsu.SelectTop();
                cmbNyutenYMD.SelectTop();

                // チェックボックス
                chbKanrishaOnly.Checked = false;
                // The entry panel's Tanto box goes back to its ticked default here too;
                // ClearEntryInfo below applies the same default.
                chbEntry_Tanto.Checked = true;

                // 検索
                if (!this.Search())
                {
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtLoginID.Focus();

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
                // No row is needed for a new entry: clearing the current cell and the panel leaves
                // txtEntry_UserID blank, which SetInputable reads as hiding the delete button and
                // Save reads as an insert.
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
                txtEntry_LoginID.Focus();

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

                // ClearEntryInfo has already run, so even when the index check below exits, the
                // panel is empty and UpdateCheckData is reset.
                int rowIndex = e.RowIndex;

                // 行インデックスが不正の場合は、以下の処理は行わない
                if (rowIndex < 0) { return; }

                // The hidden ColUserID cell holds the zero-padded ID string that Search wrote, and
                // it is compared with the same field of the bound rows.
                string userID = (string)dgvList.Rows[rowIndex].Cells["ColUserID"].Value;
                // Only Search assigns DataSource in this form, and it always assigns a
                // UserListDataTable, so the cast matches what was bound.
                DsKanri.UserListDataTable dt = (DsKanri.UserListDataTable)dgvList.DataSource;

                DsKanri.UserListRow data = null;
                // Linear scan in which the first row with an equal UserID wins; if none matches,
                // the method returns with the panel left cleared.
                foreach (DsKanri.UserListRow userData in dt.Rows)
                {
                    if (userData.UserID.Equals(userID))
                    {
                        data = userData;
                        break;
                    }
                }

                if (data == null) { return; }

                // 値の表示
                txtEntry_UserID.Text = data.UserID;
                txtEntry_LoginID.Text = data.LoginID;
                // The password is loaded even when Shown has hidden the box for a
                // non-administrator, so Save sends the stored value back unchanged for such users.
                txtEntry_LoginPassword.Text = data.LoginPassword;
                txtEntry_Sei.Text = data.Sei;
                txtEntry_Mei.Text = data.Mei;
                // Setting SelectedKey can raise SelectedIndexChanged, whose handler sets the
                // administrator label from the chosen item's flag; the check below then sets it
                // from the row's own PositionKanrishaFlag, and a false flag keeps the blank that
                // ClearEntryInfo left.
                cmbEntry_Position.SelectedKey = ComUtil.String.ToNullableLong(data.PositionID);
                if (ComUtil.String.ToBool(data.PositionKanrishaFlag))
                {
                    lblEntry_Kanrisha.Text = "（★管理者）";
                }
                // The Tanto check box mirrors the stored flag, overriding the ticked default that
                // ClearEntryInfo set.
                chbEntry_Tanto.Checked = ComUtil.String.ToBool(data.TantoFlag);
                txtEntry_KanaSei.Text = data.KanaSei;
                txtEntry_KanaMei.Text = data.KanaMei;
                // Index 0 is the blank item from Init; it is selected first so the combo starts
                // from that item before the row's key is applied.
                cmbEntry_Seibetsu.SelectedIndex = 0;
                cmbEntry_Seibetsu.SelectedKey = ComUtil.String.ToNullableLong(data.SeibetsuID);
                // Dates are stored as YMD strings; only a valid one is converted for the picker,
                // anything else leaves it null.
                if (ComUtil.Date.IsYMD(data.NyutenYMD))
                {
                    dtpEntry_NyutenYMD.Value = ComUtil.Date.YmdToDateTime(data.NyutenYMD);
                }
                else
                {
                    dtpEntry_NyutenYMD.Value = null;
                }
                if (ComUtil.Date.IsYMD(data.SeinenYMD))
                {
                    dtpEntry_SeinenYMD.Value = ComUtil.Date.YmdToDateTime(data.SeinenYMD);
                    // The age is computed from the stored YMD against DateTime.Now and wrapped in
                    // full-width brackets, in the same form the ValueChanged handler uses.
                    lblEntry_Nenrei.Text = "（" + ComUtil.Date.GetAgeByYMD(data.SeinenYMD, DateTime.Now) + "歳）";
                }
                else
                {
                    dtpEntry_SeinenYMD.Value = null;
                    lblEntry_Nenrei.Text = "";
                }
                // The stored postal code is split back into the two boxes, which the designer
                // limits to three and four characters; Save joins them again.
                txtEntry_YubinBangoTop.Text = ComUtil.String.GetYubinBangoTop(data.YubinBango);
                txtEntry_YubinBangoBottom.Text = ComUtil.String.GetYubinBangoBottom(data.YubinBango);
                txtEntry_Jusho1.Text = data.Jusho1;
                txtEntry_Jusho2.Text = data.Jusho2;
                txtEntry_KeitaiDenwaBango.Text = data.KeitaiDenwaBango;
                txtEntry_KoteiDenwaBango.Text = data.KoteiDenwaBango;
                txtEntry_EMailAddress.Text = data.EMailAddress;

                // 更新チェックデータ
                this.UpdateCheckData.KoshinYMD = data.KoshinYMD;
                // The row's last-update date, time, milliseconds and updater ID are kept for
                // UPD_M_USER and DEL_M_USER; a count of zero from either call is then reported as
                // a change made by someone else.
                this.UpdateCheckData.KoshinHMS = data.KoshinHMS;
                this.UpdateCheckData.KoshinFFF = data.KoshinFFF;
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
                    // Save has already shown its own validation or conflict message, so the
                    // handler stops here and the user's input stays in the panel for correction.
                    return;
                }

                // 再検索
                if (!this.Search())
                {
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtLoginID.Focus();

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
                    // The confirmation comes before the waiting message; any answer other than Yes
                    // leaves the panel and grid untouched.
                    return;
                }

                this.SetBaseMessage("しばらくお待ちください。");

                // 削除
                if (!this.Delete())
                {
                    return;
                }

                // 再検索
                if (!this.Search())
                {
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 入力制御
                this.SetInputable();

                // フォーカス
                txtLoginID.Focus();

                // 案内メッセージ
                this.SetBaseMessage("削除しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnSakujo_Click", ex);
            }
        }

        #endregion

        #region "CSV取込出力コントロールイベント"

        /// <summary>
        /// 「取込」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnCSVTorikomi_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                this.SetBaseMessage("この機能はデモ版では使えません。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnCSVTorikomi_Click", ex);
            }
        }

        /// <summary>
        /// 「出力」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnCSVShutsuryoku_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                this.SetBaseMessage("しばらくお待ちください。");

                // CSV出力フォルダパス
                string folderPath = ComUtil.File.GetCurrentDirectoryPath();

                // The name ends with the current timestamp from GetNowYMDHmsfff, so exports made
                // at different milliseconds get different file names.
                string fileName = "ユーザー・スタッフ一覧_" + ComUtil.Date.GetNowYMDHmsfff(false) + ".csv";
                string filePath = folderPath + "/" + fileName;
                // The path built with a forward slash goes through GetFullPath, and the result is
                // both the file OutputCSV writes and the path the success message shows.
                string fullPath = ComUtil.File.GetFullPath(filePath);

                // CSV出力
                if (!this.OutputCSV(fullPath))
                {
                    return;
                }

                // 案内メッセージ
                this.SetBaseMessage("CSV出力しました。", fullPath);
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnCSVShutsuryoku_Click", ex);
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
                // Unlike the other handlers, this one does not check IsReady, so the screen can
                // still be closed after a failed start-up.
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
                // Trims and converts the kana surname when focus leaves, so the box shows what
                // Save will store; Save repeats the same conversion in case the box never lost
                // focus.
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
                // Same conversion as the kana surname, applied to the kana given name.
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
        /// 入力用ポジションが選択変更されたときに発生します。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void cmbEntry_Position_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) { return; }
                // SelectedLabel2 holds the position's KanrishaFlag string, which Init put into the
                // entry combo; the blank first item carries "0".
                if (ComUtil.String.ToBool(cmbEntry_Position.SelectedLabel2))
                {
                    lblEntry_Kanrisha.Text = "（★管理者）";
                }
                else
                {
                    lblEntry_Kanrisha.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("cmbEntry_Position_SelectedIndexChanged", ex);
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
                if (dtpEntry_SeinenYMD.IsNull)
                {
                    lblEntry_Nenrei.Text = "";
                }
                else
                {
                    // IsNull covers the cleared picker; otherwise the displayed text is stripped
                    // of its date formatting back to a YMD string before the age is computed
                    // against DateTime.Now.
                    string seinenYMD = ComUtil.Date.RemoveYMDDecorate(dtpEntry_SeinenYMD.Text);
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
            // Each master table is read once here and feeds two combos: one for the search area
            // and one for the entry panel.
            AppDB.DsMaster.M_SEIBETSUDataTable dt_SEIBETSU = AppDB.SQL.SEL_M_SEIBETSU(null, null, true);
            AppDB.DsMaster.M_POSITIONDataTable dt_POSITION = AppDB.SQL.SEL_M_POSITION(null, null, null, null, null, false, true);

            // 性別
            cmbSeibetsu.BeginUpdate();
            // Every combo starts with a blank item whose key is null; Search passes that null
            // through as an unset filter, and Save passes it as the stored ID.
            cmbSeibetsu.AddData(null, "", "");
            for (int i = 0, n = dt_SEIBETSU.Count; i < n; i++)
            {
                // IDs arrive as strings and are stored as nullable longs, the same type RowEnter
                // uses when it selects by SelectedKey.
                long? key = ComUtil.String.ToNullableLong(dt_SEIBETSU[i].SeibetsuID);
                string label1 = dt_SEIBETSU[i].Meisho;
                cmbSeibetsu.AddData(key, label1, "");
            }
            cmbSeibetsu.SelectedIndex = 0;
            cmbSeibetsu.EndUpdate();

            // 入力用性別
            cmbEntry_Seibetsu.BeginUpdate();
            cmbEntry_Seibetsu.AddData(null, "", "");
            for (int i = 0, n = dt_SEIBETSU.Count; i < n; i++)
            {
                long? key = ComUtil.String.ToNullableLong(dt_SEIBETSU[i].SeibetsuID);
                string label1 = dt_SEIBETSU[i].Meisho;
                cmbEntry_Seibetsu.AddData(key, label1, "");
            }
            cmbEntry_Seibetsu.SelectedIndex = 0;
            cmbEntry_Seibetsu.EndUpdate();

            // ポジション
            cmbPosition.BeginUpdate();
            cmbPosition.AddData(null, "", "");
            for (int i = 0, n = dt_POSITION.Count; i < n; i++)
            {
                long? key = ComUtil.String.ToNullableLong(dt_POSITION[i].PositionID);
                string label1 = dt_POSITION[i].Tsusho;
                cmbPosition.AddData(key, label1, "");
            }
            cmbPosition.SelectedIndex = 0;
            cmbPosition.EndUpdate();

            // 入力用ポジション
            cmbEntry_Position.BeginUpdate();
            // Only the entry position combo fills the second label, with each position's
            // KanrishaFlag, which the SelectedIndexChanged handler reads to show the administrator
            // mark.
            cmbEntry_Position.AddData(null, "", "0");
            for (int i = 0, n = dt_POSITION.Count; i < n; i++)
            {
                long? key = ComUtil.String.ToNullableLong(dt_POSITION[i].PositionID);
                string label1 = dt_POSITION[i].Tsusho;
                string label2 = dt_POSITION[i].KanrishaFlag;
                cmbEntry_Position.AddData(key, label1, label2);
            }
            cmbEntry_Position.SelectedIndex = 0;
            cmbEntry_Position.EndUpdate();

            // 入店日
            cmbNyutenYMD.BeginUpdate();
            // Keys 0 to 4 are range codes that Search turns into spans of months before today: 0
            // to 6, 6 to 12, 12 to 24, 24 to 48 and 48 to 1200.
            cmbNyutenYMD.AddData(null, "", "");
            cmbNyutenYMD.AddData(0, "0～6ヶ月前", "");
            cmbNyutenYMD.AddData(1, "6～12ヶ月前", "");
            cmbNyutenYMD.AddData(2, "1～2年前", "");
            cmbNyutenYMD.AddData(3, "2～4年前", "");
            cmbNyutenYMD.AddData(4, "4年以上前", "");
            cmbNyutenYMD.SelectedIndex = 0;
            cmbNyutenYMD.EndUpdate();

            // Shown stops start-up if this is false.
            return true;
        }

        /// <summary>
        /// 入力可能エリアの入力制御を行います。
        /// </summary>
        private void SetInputable()
        {
            // The delete button shows only when a user is loaded; new-entry mode and a cleared
            // panel both leave the UserID box blank.
            btnSakujo.Visible = !ComUtil.String.IsBlank(txtEntry_UserID.Text.Trim());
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

            // フォーム下のテキストボックスをクリア
            txtEntry_UserID.Text = "";
            // Every entry control goes back to the new-user state: blank text, the top combo
            // items, Tanto ticked and empty dates.
            txtEntry_LoginID.Text = "";
            txtEntry_LoginPassword.Text = "";
            txtEntry_Sei.Text = "";
            txtEntry_Mei.Text = "";
            txtEntry_KanaSei.Text = "";
            txtEntry_KanaMei.Text = "";
            cmbEntry_Seibetsu.SelectTop();
            // SelectTop on the position combo can raise SelectedIndexChanged; the administrator
            // label is cleared explicitly right after it in any case.
            cmbEntry_Position.SelectTop();
            lblEntry_Kanrisha.Text = "";
            chbEntry_Tanto.Checked = true;
            dtpEntry_NyutenYMD.Value = null;
            dtpEntry_SeinenYMD.Value = null;
            // The age label is cleared directly because the ValueChanged handler returns early
            // while IsReady is false, as it is during Shown.
            lblEntry_Nenrei.Text = "";
            txtEntry_YubinBangoTop.Text = "";
            txtEntry_YubinBangoBottom.Text = "";
            txtEntry_Jusho1.Text = "";
            txtEntry_Jusho2.Text = "";
            txtEntry_KeitaiDenwaBango.Text = "";
            txtEntry_KoteiDenwaBango.Text = "";
            txtEntry_EMailAddress.Text = "";
        }

        /// <summary>
        /// 検索処理を行います。
        /// </summary>
        /// <returns>検索が成功した場合は true、失敗した場合は false。</returns>
        private bool Search()
        {
            // A fresh table is built on each call and bound to the grid at the end, replacing the
            // previous one entirely.
            DsKanri.UserListDataTable dt = new DsKanri.UserListDataTable();

            // 総件数
            lblTotalNum.Text = "0件";

            // Today is captured once, both as a YMD string and as a date, so the entry-date range
            // and every age in this pass use the same day.
            string nowYMD = ComUtil.Date.GetNowYMD(false);
            DateTime nowDate = ComUtil.Date.YmdToDateTime(nowYMD);

            // 検索条件設定
            string searchLoginID = ComUtil.String.BlankToNull(txtLoginID.Text.Trim());
            string searchSei = ComUtil.String.BlankToNull(txtSei.Text.Trim());
            string searchSeiKana = null;

            // When the surname filter is all hiragana or all katakana, a katakana copy is also
            // sent as the kana surname filter; kanji or mixed input sends null for it.
            if (ComUtil.String.IsZenkakuKatakana(searchSei) || ComUtil.String.IsZenkakuHiragana(searchSei))
            {
                searchSeiKana = ComUtil.String.ToZenkakuKatakana(searchSei, false);
            }
            else
            {
                searchSeiKana = null;
            }

            string searchMei = ComUtil.String.BlankToNull(txtMei.Text.Trim());
            string searchMeiKana = null;

            // Same rule for the given name and its kana filter.
            if (ComUtil.String.IsZenkakuKatakana(searchMei) || ComUtil.String.IsZenkakuHiragana(searchMei))
            {
                searchMeiKana = ComUtil.String.ToZenkakuKatakana(searchMei, false);
            }
            else
            {
                searchMeiKana = null;
            }

            // A null key from a blank combo item leaves that filter unset.
            long? searchPositionID = cmbPosition.SelectedKey;
            long? searchSeibetsuID = cmbSeibetsu.SelectedKey;

            // 入店日
            long? searchNyutenDiv = cmbNyutenYMD.SelectedKey;
            string searchNyutenYMDF = null;
            string searchNyutenYMDT = null;
            // Worked example for key 1: monthF is 6 and monthT is 12, so the range runs from today
            // minus 12 months (YMDF) to today minus 6 months (YMDT); key 4 reaches back 1200
            // months, a hundred years.
            if (searchNyutenDiv.HasValue)
            {
                int monthF = 0;
                int monthT = 0;
                // A key outside 0 to 4 leaves both month counts at zero, which makes both ends of
                // the range today.
                switch (searchNyutenDiv.Value)
                {
                    case 0:
                        monthF = 0;
                        monthT = 6;
                        break;
                    case 1:
                        monthF = 6;
                        monthT = 12;
                        break;
                    case 2:
                        monthF = 12;
                        monthT = 24;
                        break;
                    case 3:
                        monthF = 24;
                        monthT = 48;
                        break;
                    case 4:
                        monthF = 48;
                        monthT = 1200;
                        break;
                }
                // The older bound takes monthT and the newer bound takes monthF because both
                // counts are subtracted from today.
                searchNyutenYMDF = ComUtil.Date.ToYMD(nowDate.AddMonths(-monthT), false);
                searchNyutenYMDT = ComUtil.Date.ToYMD(nowDate.AddMonths(-monthF), false);
            }

            bool searchKanrishaOnly = chbKanrishaOnly.Checked;

            AppDB.DsMaster.M_USERDataTable dt_USER = AppDB.SQL.SEL_M_USER(null, searchLoginID, searchSei, searchMei, searchSeiKana, searchMeiKana, null, searchPositionID, searchSeibetsuID, searchNyutenYMDF, searchNyutenYMDT, false, searchKanrishaOnly, true);

            foreach (AppDB.DsMaster.M_USERRow record in dt_USER)
            {
                DsKanri.UserListRow row = dt.NewUserListRow();
                row.UserID = record.UserID;
                // Numeric IDs are zero-padded to width 4 for display; RowEnter matches on this
                // padded form, and Save parses it back into a long.
                if (ComUtil.String.IsLong(row.UserID))
                {
                    row.UserID = ComUtil.Number.PaddingZero(ComUtil.String.ToLong(row.UserID), 4);
                }
                row.LoginID = record.LoginID;
                row.LoginPassword = record.LoginPassword;
                row.Sei = record.Sei;
                row.Mei = record.Mei;
                row.KanaSei = record.KanaSei;
                row.KanaMei = record.KanaMei;
                row.KanaKashiramoji = record.KanaKashiramoji;
                row.PositionID = record.PositionID;
                row.PositionMeisho = record.PositionMeisho;
                row.PositionTsusho = record.PositionTsusho;
                row.TantoFlag = record.TantoFlag;
                row.SeibetsuID = record.SeibetsuID;
                row.SeibetsuMeisho = record.SeibetsuMeisho;
                row.NyutenYMD = record.NyutenYMD;
                row.SeinenYMD = record.SeinenYMD;
                row.YubinBango = record.YubinBango;
                row.Jusho1 = record.Jusho1;
                row.Jusho2 = record.Jusho2;
                row.KeitaiDenwaBango = record.KeitaiDenwaBango;
                row.KoteiDenwaBango = record.KoteiDenwaBango;
                row.EMailAddress = record.EMailAddress;
                row.PositionKanrishaFlag = record.PositionKanrishaFlag;
                row.SakujoFlag = record.SakujoFlag;
                row.TorokuYMD = record.TorokuYMD;
                row.TorokuHMS = record.TorokuHMS;
                row.TorokuFFF = record.TorokuFFF;
                row.TorokuUserID = record.TorokuUserID;
                row.KoshinYMD = record.KoshinYMD;
                row.KoshinHMS = record.KoshinHMS;
                row.KoshinFFF = record.KoshinFFF;
                row.KoshinUserID = record.KoshinUserID;

                // Surname and given name are joined with a full-width space for the grid and the
                // CSV.
                row.DisplaySeiMei = row.Sei + "\u3000" + row.Mei;
                row.DisplayKanaSeiMei = row.KanaSei + "\u3000" + row.KanaMei;
                // An invalid or empty date leaves the display field unset, so that grid cell shows
                // nothing.
                if (ComUtil.Date.IsYMD(row.NyutenYMD))
                {
                    row.DisplayNyutenYMD = ComUtil.Date.DecorateYMD(row.NyutenYMD);
                }
                if (ComUtil.Date.IsYMD(row.SeinenYMD))
                {
                    // The age uses the date captured at the start of the search rather than the
                    // current clock.
                    row.DisplaySeinenYMD = ComUtil.Date.DecorateYMD(row.SeinenYMD) + "（" + ComUtil.Date.GetAgeByYMD(row.SeinenYMD, ComUtil.Date.YmdToDateTime(nowYMD)) + "歳）";
                }
                row.DisplayYubinBango = ComUtil.String.DecorateYubinBango(row.YubinBango);
                // The two address lines are concatenated without a separator.
                row.DisplayJusho = row.Jusho1 + row.Jusho2;
                // FlagToStar turns each flag string into the mark shown in the administrator
                // column.
                row.DisplayPositionKanrishaFlag = AppUtil.String.FlagToStar(row.PositionKanrishaFlag);
                row.DisplayTantoFlag = AppUtil.String.FlagToStar(row.TantoFlag);

                dt.AddUserListRow(row);
            }

            // Binding can move the current row and raise RowEnter; once IsReady is true that fills
            // the entry panel, which every caller clears afterwards. The count label then reads
            // RowCount, which matches the bound rows because the designer turns off the new-row
            // line.
            dgvList.DataSource = dt;

            // 総件数
            lblTotalNum.Text = ComUtil.Number.FormatCamma(dgvList.RowCount) + "件";

            // 行選択のクリア
            dgvList.CurrentCell = null;

            // Every path in this body returns true; callers still check it before clearing the
            // panel.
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
            // The stamp has 17 characters: 8 date digits, 6 time digits and 3 millisecond digits.
            // They are sliced here so that one instant stamps the whole insert or update.
            string nowYMD = nowYMDHmsfff.Substring(0, 8);
            string nowHMS = nowYMDHmsfff.Substring(8, 6);
            string nowFFF = nowYMDHmsfff.Substring(14, 3);
            // The logged-in user's ID is written as the creator and the updater.
            long loginUserID = AppSession.LoginUserInfo.Data.UserID;

            // userID is the zero-padded text from the read-only UserID box; a blank value means a
            // new user.
            string userID = txtEntry_UserID.Text.Trim();
            string sLoginID = txtEntry_LoginID.Text.Trim();
            string sLoginPassword = txtEntry_LoginPassword.Text.Trim();

            // 入力チェック
            if (ComUtil.String.IsBlank(sLoginID))
            {
                // Checks run in screen order: login ID, password, surname, then given name. The
                // first failure shows the error label, focuses that box, sets the two-line message
                // and returns false.
                lblEntry_InputError.Visible = true;
                txtEntry_LoginID.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "ログインＩＤは必ず入力してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            if (ComUtil.String.IsBlank(sLoginPassword))
            {
                lblEntry_InputError.Visible = true;
                txtEntry_LoginPassword.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "パスワードは必ず入力してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            string sSei = txtEntry_Sei.Text.Trim();
            string sMei = txtEntry_Mei.Text.Trim();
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

            // Kana fields are trimmed, a blank value becomes null, and the rest is converted to
            // full-width katakana exactly as in the Leave handlers.
            string sKanaSei = ComUtil.String.ToZenkakuKatakana(ComUtil.String.BlankToNull(txtEntry_KanaSei.Text.Trim()), true);
            string sKanaMei = ComUtil.String.ToZenkakuKatakana(ComUtil.String.BlankToNull(txtEntry_KanaMei.Text.Trim()), true);
            string sKanaKashiramoji = null;
            // The kana initial is the first character of the kana surname, set only when that
            // surname is full-width katakana; otherwise it stays null.
            if (ComUtil.String.IsZenkakuKatakana(sKanaSei))
            {
                sKanaKashiramoji = sKanaSei.Substring(0, 1);
            }
            // The key of each selected combo item is taken directly, so the blank first item
            // yields a null ID.
            long? sSeibetsuID = ((AppUI.MyComboBox.Data)cmbEntry_Seibetsu.SelectedItem).Key;
            long? sPositionID = ((AppUI.MyComboBox.Data)cmbEntry_Position.SelectedItem).Key;
            bool sTantoFlag = chbEntry_Tanto.Checked;
            // Picker text is stripped of its date formatting so the database receives a plain YMD
            // string.
            string sNyutenYMD = ComUtil.Date.RemoveYMDDecorate(dtpEntry_NyutenYMD.Text);
            string sSeinenYMD = ComUtil.Date.RemoveYMDDecorate(dtpEntry_SeinenYMD.Text);
            string yubinBangoTop = ComUtil.String.BlankToNull(txtEntry_YubinBangoTop.Text.Trim());
            string yubinBangoBottom = ComUtil.String.BlankToNull(txtEntry_YubinBangoBottom.Text.Trim());
            // Postal code rule: both halves or neither. Each half that is given must parse as an
            // int and be zero or more. Example: "123" with a blank lower half fails and focuses
            // the lower box, and "12a" fails the int check.
            if (!ComUtil.String.IsBlank(yubinBangoTop))
            {
                if (ComUtil.String.IsBlank(yubinBangoBottom))
                {
                    lblEntry_InputError.Visible = true;
                    txtEntry_YubinBangoBottom.Focus();
                    string message1 = "郵便番号の入力が不正です。";
                    string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }
                if (!ComUtil.String.IsInt(yubinBangoTop))
                {
                    lblEntry_InputError.Visible = true;
                    txtEntry_YubinBangoTop.Focus();
                    string message1 = "郵便番号の入力が不正です。";
                    string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }
                if (ComUtil.String.ToInt(yubinBangoTop) < 0)
                {
                    lblEntry_InputError.Visible = true;
                    txtEntry_YubinBangoTop.Focus();
                    string message1 = "郵便番号の入力が不正です。";
                    string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }
            }
            if (!ComUtil.String.IsBlank(yubinBangoBottom))
            {
                if (ComUtil.String.IsBlank(yubinBangoTop))
                {
                    lblEntry_InputError.Visible = true;
                    txtEntry_YubinBangoTop.Focus();
                    string message1 = "郵便番号の入力が不正です。";
                    string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }
                if (!ComUtil.String.IsInt(yubinBangoBottom))
                {
                    lblEntry_InputError.Visible = true;
                    txtEntry_YubinBangoBottom.Focus();
                    string message1 = "郵便番号の入力が不正です。";
                    string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }
                if (ComUtil.String.ToInt(yubinBangoBottom) < 0)
                {
                    lblEntry_InputError.Visible = true;
                    txtEntry_YubinBangoBottom.Focus();
                    string message1 = "郵便番号の入力が不正です。";
                    string message2 = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(message1, message2);
                    return false;
                }
            }
            string sYubinBango = null;
            // The two halves are joined without the hyphen, so "123" and "4567" give "1234567";
            // when both are blank the code stays null.
            if (!ComUtil.String.IsBlank(yubinBangoTop) && !ComUtil.String.IsBlank(yubinBangoBottom))
            {
                sYubinBango = yubinBangoTop + yubinBangoBottom;
            }
            string sJusho1 = ComUtil.String.BlankToNull(txtEntry_Jusho1.Text.Trim());
            string sJusho2 = ComUtil.String.BlankToNull(txtEntry_Jusho2.Text.Trim());
            string sKeitaiDenwaBango = ComUtil.String.BlankToNull(txtEntry_KeitaiDenwaBango.Text.Trim());
            string sKoteiDenwaBango = ComUtil.String.BlankToNull(txtEntry_KoteiDenwaBango.Text.Trim());
            string sEMailAddress = ComUtil.String.BlankToNull(txtEntry_EMailAddress.Text.Trim());

            // 新規か更新かを判定
            bool isNew = (!ComUtil.String.IsLong(userID));

            // 同じログインＩＤのデータがあるか判定
            bool existSameLoginID = false;
            // Looks up users with the same login ID. For a new user any hit is a clash. For an
            // existing user only the first hit's ID is compared, so editing user 0007 with a login
            // ID held by user 12 is refused because 7 and 12 differ.
            AppDB.DsMaster.M_USERDataTable dt_USER_SameLoginID = AppDB.SQL.SEL_M_USER(null, sLoginID, null, null, null, null, null, null, null, null, null, false, false, true);
            if (dt_USER_SameLoginID.Count > 0)
            {
                if (isNew)
                {
                    existSameLoginID = true;
                }
                else
                {
                    // Both IDs are compared as nullable longs, so the padded text "0007" and a
                    // stored "7" count as the same user.
                    existSameLoginID = (ComUtil.String.ToNullableLong(userID).Equals(ComUtil.String.ToNullableLong(dt_USER_SameLoginID[0].UserID)) == false);
                }
            }
            if (existSameLoginID)
            {
                lblEntry_InputError.Visible = true;
                txtEntry_LoginID.Focus();
                string message1 = "このログインＩＤは既にシステムに登録されているため使えません。";
                SetBaseMessage(message1);
                return false;
            }

            // Everything below runs in one transaction on the shared ComDB connection; Close in
            // the finally block runs on every exit, including the early conflict return.
            try
            {
                // データベースアクセスオブジェクトの初期化
                ComDB.SQL.Open();

                // トランザクションの開始
                ComDB.SQL.BeginTran();

                if (isNew)
                {
                    // The same timestamp and login user are passed twice, for the created and the
                    // last-updated columns.
                    AppDB.SQL.INS_M_USER(sLoginID, sLoginPassword, sSei, sMei, sKanaSei, sKanaMei, sKanaKashiramoji, sSeibetsuID, sPositionID, sNyutenYMD, sSeinenYMD, sYubinBango, sJusho1, sJusho2, sKeitaiDenwaBango, sKoteiDenwaBango, sEMailAddress, sTantoFlag, false, nowYMD, nowHMS, nowFFF, loginUserID, nowYMD, nowHMS, nowFFF, loginUserID);
                }
                else
                {
                    long lUserID = ComUtil.String.ToLong(userID);
                    // UPD_M_USER receives the stamp saved in UpdateCheckData; a count of zero or
                    // less means the row no longer matches, so the work is rolled back and the
                    // user is told to search again.
                    long count = AppDB.SQL.UPD_M_USER(lUserID, sLoginID, sLoginPassword, sSei, sMei, sKanaSei, sKanaMei, sKanaKashiramoji, sSeibetsuID, sPositionID, sNyutenYMD, sSeinenYMD, sYubinBango, sJusho1, sJusho2, sKeitaiDenwaBango, sKoteiDenwaBango, sEMailAddress, sTantoFlag, false, nowYMD, nowHMS, nowFFF, loginUserID, this.UpdateCheckData.KoshinYMD, this.UpdateCheckData.KoshinHMS, this.UpdateCheckData.KoshinFFF, this.UpdateCheckData.KoshinUserID);
                    if (count <= 0)
                    {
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
                // After the rollback the exception goes back to the click handler's catch, which
                // reports it through OutputFatalErrorMessage.
                throw ex;
            }
            finally
            {
                // データベースアクセスオブジェクトの破棄
                ComDB.SQL.Close();
            }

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
            // The same 8, 6 and 3 character slices of one stamp are used as in Save.
            string nowYMD = nowYMDHmsfff.Substring(0, 8);
            string nowHMS = nowYMDHmsfff.Substring(8, 6);
            string nowFFF = nowYMDHmsfff.Substring(14, 3);
            long loginUserID = AppSession.LoginUserInfo.Data.UserID;

            string userID = txtEntry_UserID.Text.Trim();

            try
            {
                // データベースアクセスオブジェクトの初期化
                ComDB.SQL.Open();

                // トランザクションの開始
                ComDB.SQL.BeginTran();

                // 新規か更新かを判定
                bool isNew = (!ComUtil.String.IsLong(userID));

                // A blank or non-numeric ID means nothing has been stored yet, so the method
                // returns true without calling DEL_M_USER; the finally block still closes the
                // connection.
                if (isNew)
                {
                    return true;
                }
                else
                {
                    long lUserID = ComUtil.String.ToLong(userID);
                    // Deletion also passes UpdateCheckData, so a row changed by someone else since
                    // it was loaded is not deleted and the count comes back zero.
                    long count = AppDB.SQL.DEL_M_USER(lUserID, nowYMD, nowHMS, nowFFF, loginUserID, this.UpdateCheckData.KoshinYMD, this.UpdateCheckData.KoshinHMS, this.UpdateCheckData.KoshinFFF, this.UpdateCheckData.KoshinUserID);
                    if (count <= 0)
                    {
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
                throw ex;
            }
            finally
            {
                // データベースアクセスオブジェクトの破棄
                ComDB.SQL.Close();
            }

            return true;
        }

        #endregion

        #region "出力"

        /// <summary>
        /// CSV出力処理を行います。
        /// </summary>
        /// <param name="filePath">ファイルパス。</param>
        /// <returns>CSV出力処理が成功した場合は true、失敗した場合は false。</returns>
        private bool OutputCSV(string filePath)
        {
            // エラーメッセージ
            lblEntry_InputError.Visible = false;

            // 一覧の内容を取得
            DsKanri.UserListDataTable dt_user = (DsKanri.UserListDataTable)dgvList.DataSource;

            // 表示データなしの場合は、中止
            if (dt_user.Count <= 0)
            {
                // Only the rows currently in the grid are exported, so the file follows the last
                // search's filters; an empty result stops here with a message.
                string message1 = "CSV出力できるデータがありません。";
                string message2 = "一覧にデータを表示してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            // ＣＳＶファイルの生成
            List<string> lines = new List<string>(dt_user.Count + 1);

            // 1行目
            StringBuilder sb = new StringBuilder();
            // Nine quoted columns separated by commas; this header order has to match the data
            // order written for each row below.
            sb.Append(ComUtil.String.SurroundDoubleQuote("ログインＩＤ"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("姓名"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("カナ姓名"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("性別"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("ポジション"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("入店日"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("生年月日"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("住所１"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("住所２"));
            lines.Add(sb.ToString());

            // データ
            foreach (DsKanri.UserListRow record in dt_user)
            {
                sb = new StringBuilder();

                sb.Append(ComUtil.String.SurroundDoubleQuote(record.LoginID));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(record.DisplaySeiMei));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(record.DisplayKanaSeiMei));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(record.SeibetsuMeisho));
                sb.Append(",");
                // The position column writes PositionMeisho, whereas the grid shows
                // PositionTsusho.
                sb.Append(ComUtil.String.SurroundDoubleQuote(record.PositionMeisho));
                sb.Append(",");
                // Valid dates are written in their decorated form; otherwise null is passed to
                // SurroundDoubleQuote.
                string nyutenYMD = null;
                if (ComUtil.Date.IsYMD(record.NyutenYMD))
                {
                    nyutenYMD = ComUtil.Date.DecorateYMD(record.NyutenYMD);
                }
                sb.Append(ComUtil.String.SurroundDoubleQuote(nyutenYMD));
                sb.Append(",");
                string seinenYMD = null;
                if (ComUtil.Date.IsYMD(record.SeinenYMD))
                {
                    seinenYMD = ComUtil.Date.DecorateYMD(record.SeinenYMD);
                }
                sb.Append(ComUtil.String.SurroundDoubleQuote(seinenYMD));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(record.Jusho1));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(record.Jusho2));

                lines.Add(sb.ToString());
            }

            // ファイル出力
            if (!ComUtil.File.SaveText(filePath, ENCODE.TYPE.SHIFT_JIS, lines, true))
            {
                // SaveText writes the lines in Shift_JIS; on failure the target path is shown as
                // the second message line.
                string message1 = "CSV出力に失敗しました。";
                string message2 = filePath;
                this.SetBaseMessage(message1, message2);
                return false;
            }

            return true;
        }

        #endregion

        #endregion
    }
}
