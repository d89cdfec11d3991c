/*
 * Drives a screen for searching, adding, editing and deleting position master records, and for
 * writing the listed records to a CSV file. Nearly every action ends by calling Search, which
 * queries the position table, copies each row into a grid-bound list table with a zero-padded ID
 * and a display form of the manager flag, and then deselects the grid. ClearEntryInfo and
 * SetInputable then reset the right-hand entry panel and the delete button's visibility. Picking a
 * grid row copies that record into the panel and keeps its last-update stamp in UpdateCheckData.
 * Save and Delete pass that stamp to the database procedures, and a zero affected-row count is
 * treated as a conflicting change. Every handler except the back button returns at once until
 * IsReady has been set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AppClass;
using AppDB;
using AppSession;
using AppUI;
using AppUtil;
using ComConst;
using ComDB;
using ComUtil;

namespace Kanri
{
    /// <summary>
    /// ポジション管理画面
    /// </summary>
    /// <remarks>
    /// ポジション管理画面クラス
    /// </remarks>
    public partial class FrmPositionKanri : MySubForm
    {
        #region クラス・画面名

        /// <summary>クラス名</summary>
        private const string CLASS_NAME = "FrmPositionKanri";

        /// <summary>画面名</summary>
        private const string FORM_NAME = "ポジション管理画面";

        #endregion クラス・画面名

        #region プロパティ

        /// <summary>
        /// 更新チェック用の値を取得・設定します
        /// </summary>
        /// <value>
        /// 更新チェック用の値
        /// </value>
        private UpdateCheckData UpdateCheckData { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// コンストラクタ
        /// </remarks>
        public FrmPositionKanri()
        {
            // Only builds the controls. Loading the data and resetting state are left to
            // FrmPositionKanri_Shown, so they run once the form is on screen.
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region 画面初期化処理

        /// <summary>
        /// 画面が表示された時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 画面が表示された時の処理です
        /// </remarks>
        private void FrmPositionKanri_Shown(object sender, EventArgs e)
        {
            // IsReady is assigned true only on the success path at the end of this block. The
            // early returns after Init or Search skip that assignment.
            try
            {
                // Hands this screen's class and screen names to properties of the base form before
                // any of the loading steps run.
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // Starts with an empty update-check stamp. ClearEntryInfo below replaces it again,
                // and only dgvList_RowEnter fills it with a record's stamp.
                this.UpdateCheckData = new UpdateCheckData();

                // Resets the count label and unbinds the grid first, so the screen shows an empty
                // list if the search below throws.
                lblTotalNum.Text = "0件";

                dgvList.DataSource = null;

                chbKanrishaOnly.Checked = false;

                chbEntry_Kanrisha.Checked = false;

                // Focus starts in the name/alias search box, the first search condition.
                txtMeishoTsusho.Focus();

                // 初期化
                if (!this.Init())
                {
                    return;
                }

                // 入力欄をクリアします
                ClearEntryInfo();

                // 検索する
                if (!this.Search())
                {
                    // On a failed search the screen stays without a status message and without
                    // IsReady.
                    return;
                }

                // 入力欄制御メソッド
                SetInputable();

                // 一覧に件数があるかどうかで場合分け
                if (dgvList.RowCount == 0)
                {
                    // 該当データが1件も無い場合
                    SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    // 一覧にデータがある場合
                    SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
                }

                // From here on, the guarded button, grid and text-box handlers take effect.
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                // Any exception during loading goes to the base form's fatal-error output together
                // with this handler's name. Every handler in this class follows the same pattern.
                OutputFatalErrorMessage("FrmPositionKanri_Shown", ex);
            }
        }

        #endregion 画面初期化処理

        #region ボタン処理

        /// <summary>
        /// 検索ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 検索ボタン押下時の処理です
        /// </remarks>
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            // Order matters here. Search rebinds the grid first, ClearEntryInfo then discards
            // anything still in the entry panel, and SetInputable hides the delete button because
            // the ID box is now empty.
            try
            {
                if (!this.IsReady) return;

                // This wait message stays only until the row-count message at the end replaces it.
                // If Search throws, the fatal-error output takes over.
                SetBaseMessage("しばらくお待ちください。");

                // 検索
                if (!this.Search()) return;

                // 入力情報を初期化
                ClearEntryInfo();

                // 入力欄制御メソッド
                SetInputable();

                // 一覧に件数があるかどうかで場合分け
                if (dgvList.RowCount == 0)
                {
                    // 該当データが1件も無い場合
                    SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    // 一覧にデータがある場合
                    SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnKensaku_Click", ex);
            }
        }

        /// <summary>
        /// クリアボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// クリアボタン押下時の処理です
        /// </remarks>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Works like the search button, but it first resets both search conditions, so the
            // list is reloaded without a name filter.
            try
            {
                if (!this.IsReady) return;

                SetBaseMessage("しばらくお待ちください。");

                // An empty box makes BlankToNull in Search yield null. With the checkbox cleared,
                // the query gets null name and kana conditions and false for manager-only.
                txtMeishoTsusho.Text = "";

                chbKanrishaOnly.Checked = false;
                
                // 検索
                if (!this.Search()) return;

                // 入力情報を初期化
                ClearEntryInfo();

                // 入力欄制御メソッド
                SetInputable();
                
                // Focus returns to the search box so the user can type a new condition right away.
                txtMeishoTsusho.Focus();

                // 一覧に件数があるかどうかで場合分け
                if (dgvList.RowCount == 0)
                {
                    // 一件もテーブルにデータが無かった場合
                    SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    // 一覧にデータがある場合
                    SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnClear_Click", ex);
            }
        }

        /// <summary>
        /// 新規追加ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 新規追加ボタン押下時の処理です
        /// </remarks>
        private void btnShinkiTuika_Click(object sender, EventArgs e)
        {
            // Prepares the panel for a new record. The grid selection is dropped and the panel
            // emptied, and the empty ID box is what Save later reads as add mode.
            try
            {
                if (!this.IsReady) return;

                // 各メッセージを非表示
                ClearBaseMessage();

                // 一覧の選択行を解除します
                dgvList.CurrentCell = null;

                // 入力欄制御メソッド
                SetInputable();

                // 入力情報を初期化
                ClearEntryInfo();
                
                // 名称のテキストボックスにフォーカスを移動
                txtEntry_Meisho.Focus();

                // 基本メッセージを表示
                SetBaseMessage("右側のエリアを編集して保存してください。");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnShinkiTuika_Click", ex);
            }
        }

        /// <summary>
        /// 保存ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 保存ボタン押下時の処理です
        /// </remarks>
        private void btnHozon_Click(object sender, EventArgs e)
        {
            // Save returns false after it has already shown its own validation or conflict
            // message. Returning here keeps that message and the user's input, and skips the
            // reload.
            try
            {
                if (!this.IsReady) return;

                // Replaced either by Save's error message or by the success message at the end.
                SetBaseMessage("しばらくお待ちください。");

                // 保存
                if (!Save()) return;

                // 検索
                if (!this.Search()) return;

                // 入力情報を初期化
                ClearEntryInfo();

                // 入力欄制御メソッド
                SetInputable();
                
                // 検索条件の名称・通称のテキストボックスにフォーカスを移動
                txtMeishoTsusho.Focus();

                // Set after the reload and panel reset so that it is the last message shown.
                SetBaseMessage("保存しました。");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnHozon_Click", ex);
            }
        }

        /// <summary>
        /// 削除ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 削除ボタン押下時の処理です
        /// </remarks>
        private void btnSakujo_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then deletes using the stamp captured when the row was
            // selected, and reloads the list only if Delete reports success.
            try
            {
                if (!this.IsReady) return;

                // 各メッセージを非表示
                ClearBaseMessage();

                // 問い合わせダイアログを表示
                if (ComUtil.Dialog.OpenYesNo("削除してよろしいですか？") != DialogResult.Yes)
                {
                    // Any answer other than Yes leaves the list and the entry panel unchanged.
                    return;
                }

                // Delete returns false after showing its own conflict message, and the reload
                // steps below are skipped in that case.
                SetBaseMessage("しばらくお待ちください。");

                // 削除
                if (!Delete()) return;

                // 検索
                if (!this.Search()) return;

                // 入力情報を初期化
                ClearEntryInfo();

                // 入力欄制御メソッド
                SetInputable();
                
                // 検索条件の名称・通称のテキストボックスにフォーカスを移動
                txtMeishoTsusho.Focus();

                // Shown after the list has been reloaded without the deleted record.
                SetBaseMessage("削除しました。");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnSakujo_Click", ex);
            }
        }

        /// <summary>
        /// CSV取込ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// CSV取込ボタン押下時の処理です
        /// </remarks>
        private void btnCSVTorikomi_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the other guarded handlers, this one does nothing until loading has
                // finished.
                if (!this.IsReady) return;

                // デモ版
                SetBaseMessage("この機能はデモ版では使えません。");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnCSVTorikomi_Click", ex);
            }
        }

        /// <summary>
        /// CSV出力ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// CSV出力ボタン押下時の処理です
        /// </remarks>
        private void btnCSVShutsuryoku_Click(object sender, EventArgs e)
        {
            // Builds a file path in the current directory and writes the rows now bound to the
            // grid. What is written follows the last search, not the search box as it is now.
            try
            {
                if (!this.IsReady) return;

                SetBaseMessage("しばらくお待ちください。");

                // ファイルパス設定
                string currentPath = ComUtil.File.GetCurrentDirectoryPath();
                // GetNowYMDHmsfff returns a stamp of date, time and milliseconds. Save splits the
                // same kind of value into 8, 6 and 3 characters. The stamp gives each export its
                // own file name.
                string fileName = "ポジション一覧_" + ComUtil.Date.GetNowYMDHmsfff(false) + ".csv";
                // The directory and file name are joined with a forward slash and then passed
                // through GetFullPath.
                string filePath = ComUtil.File.GetFullPath(currentPath + "/" + fileName);

                // CSV出力
                if (!this.OutputCSV(filePath)) return;

                // The second argument shows the written path next to the success message.
                SetBaseMessage("CSV出力しました。", filePath);
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnCSVShutsuryoku_Click", ex);
            }
        }

        /// <summary>
        /// 戻るボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 戻るボタン押下時の処理です
        /// </remarks>
        private void btnModoru_Click(object sender, EventArgs e)
        {
            // This handler does not check IsReady, so the screen can still be closed when loading
            // stopped early.
            try
            {
                this.ClearBaseMessage();

                // Closes this sub form.
                this.Close();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnModoru_Click", ex);
            }
        }

        #endregion ボタン処理

        #region 各イベント処理

        /// <summary>
        /// 一覧の行に入った時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">DataGridViewCellEventArgs型：イベント引数</param>
        /// <remarks>
        /// 選択行の内容を入力欄に表示します
        /// </remarks>
        private void dgvList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the entered row's record into the entry panel and keeps its update stamp for
            // the concurrency check in Save and Delete.
            try
            {
                // Row entries raised before IsReady is set are ignored, so they cannot fill the
                // panel during the initial load.
                if (!this.IsReady) return;

                // 各メッセージを非表示
                ClearBaseMessage();

                // 入力情報を初期化
                ClearEntryInfo();

                // The panel has already been cleared at this point. A negative row index therefore
                // leaves it empty and returns.
                int rowIndex = e.RowIndex;
                if (rowIndex < 0) return;

                // 選択行のポジションID
                string positionID = (string)dgvList.Rows[rowIndex].Cells["ColPositionID"].Value;

                // Search always binds a PositionListDataTable, so this cast holds. The record is
                // then found by matching the ID text in the bound table.
                DsKanri.PositionListDataTable positionListDataTable = (DsKanri.PositionListDataTable)dgvList.DataSource;
                DsKanri.PositionListRow selectedRow = null;

                foreach (DsKanri.PositionListRow positionListRow in positionListDataTable.Rows)
                {
                    // Both sides hold the form that Search produced. A numeric ID 12, for example,
                    // appears as 0012 in both the grid cell and the table row.
                    if (positionListRow.PositionID.Equals(positionID))
                    {
                        selectedRow = positionListRow;
                        break;
                    }
                }

                // If no table row matches, the panel stays empty and no message is shown.
                if (selectedRow == null) return;

                // 入力欄に表示
                txtEntry_PositionID.Text = selectedRow.PositionID;
                txtEntry_Meisho.Text = selectedRow.Meisho;
                txtEntry_Tsusho.Text = selectedRow.Tsusho;
                txtEntry_HyojiJun.Text = selectedRow.HyojiJun;
                // The stored flag text is turned into the checkbox state through ToBool.
                chbEntry_Kanrisha.Checked = ComUtil.String.ToBool(selectedRow.KanrishaFlag);

                // 更新チェック用の値を保持
                this.UpdateCheckData.KoshinYMD = selectedRow.KoshinYMD;
                // The date, time, millisecond and user parts of the last update are kept together.
                // Save and Delete send all four back, so a record changed since this point no
                // longer matches.
                this.UpdateCheckData.KoshinHMS = selectedRow.KoshinHMS;
                this.UpdateCheckData.KoshinFFF = selectedRow.KoshinFFF;
                // The user part is stored as text in the list row and converted to a long here to
                // match the stamp's field.
                this.UpdateCheckData.KoshinUserID = ComUtil.String.ToLong(selectedRow.KoshinUserID);

                // 入力欄制御メソッド
                SetInputable();

                // SetInputable has just run with the ID filled in, so the delete button is now
                // visible for this record.
                SetBaseMessage("右側のエリアを編集して保存してください。");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("dgvList_RowEnter", ex);
            }
        }

        /// <summary>
        /// 名称のテキストボックスからフォーカスが外れた時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        /// <remarks>
        /// 名称のテキストボックスからフォーカスが外れた時の処理です
        /// </remarks>
        private void txtEntry_Meisho_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // フォーカス移動した時に、
                // 通称テキストボックスが空白ならば、
                if (!ComUtil.String.IsBlank(txtEntry_Tsusho.Text.Trim()))
                {
                    // An alias that is already filled is never overwritten. If the alias box is
                    // blank, leaving the name box with " ABC " puts "ABC" into it.
                    return;
                }

                // 名称を通称テキストボックスに自動表示
                txtEntry_Tsusho.Text = txtEntry_Meisho.Text.Trim();

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtEntry_Meisho_Leave", ex);
            }
        }

        #endregion 各イベント処理

        #region 内部メソッド

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>初期化結果（成功：true, 失敗：false）</returns>
        private bool Init()
        {
            return true;
        }

        /// <summary>
        /// 入力欄制御メソッド
        /// </summary>
        /// <remarks>
        /// 入力欄制御メソッド（登録・更新時）
        /// </remarks>
        private void SetInputable()
        {
            // The delete button appears only when the ID box holds text. That happens after a grid
            // row has filled the panel, and it is hidden in add mode or after a reset.
            btnSakujo.Visible = !ComUtil.String.IsBlank(txtEntry_PositionID.Text.Trim());
        }

        /// <summary>
        /// 入力欄をクリアします
        /// </summary>
        /// <remarks>
        /// 入力欄をクリアします
        /// </remarks>
        private void ClearEntryInfo()
        {
            // A fresh UpdateCheckData drops the previous record's stamp, so it cannot travel with
            // a later save or delete of a different record.
            this.UpdateCheckData = new UpdateCheckData();

            // 各メッセージを非表示
            lblEntry_InputError.Visible = false;

            // An empty ID is what Save's IsLong test reads as add mode, and what SetInputable
            // reads as "hide delete".
            txtEntry_PositionID.Text = "";
            txtEntry_Meisho.Text = "";
            txtEntry_Tsusho.Text = "";
            txtEntry_HyojiJun.Text = "";
            chbEntry_Kanrisha.Checked = false;
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <returns>検索結果（成功：true, 失敗：false）</returns>
        private bool Search()
        {
            // データセット
            DsKanri.PositionListDataTable positionListDataTable = new DsKanri.PositionListDataTable();

            // 総件数を初期化
            lblTotalNum.Text = "0件";

            // A blank or all-space term becomes null, so no name condition is sent.
            string meishoTsusho = ComUtil.String.BlankToNull(txtMeishoTsusho.Text.Trim());
            string meishoTsushoKana = null;

            // 50音検索用事前変換処理
            if (ComUtil.String.IsZenkakuHiragana(meishoTsusho) || ComUtil.String.IsZenkakuKatakana(meishoTsusho))
            {
                // When the whole term is hiragana or katakana, a katakana copy is also passed as
                // the two kana arguments. A hiragana term, for example, is searched in its
                // katakana form as well. For kanji or mixed input the kana arguments stay null.
                meishoTsushoKana = ComUtil.String.ToKatakana(meishoTsusho);
            }

            // 管理者のみ
            bool isKanrishaOnly = chbKanrishaOnly.Checked;

            // ポジション取得プロシージャー実行
            DsMaster.M_POSITIONDataTable mPositionTable = AppDB.SQL.SEL_M_POSITION(null, meishoTsusho, meishoTsusho, meishoTsushoKana, meishoTsushoKana, isKanrishaOnly, true);

            // DataGridView用データに変換
            foreach (DsMaster.M_POSITIONRow mPositionRow in mPositionTable)
            {
                // Each database row is copied field by field into a new row of the grid's list
                // table.
                DsKanri.PositionListRow positionListRow = positionListDataTable.NewPositionListRow();

                positionListRow.PositionID = mPositionRow.PositionID;

                // IDが数値ならば、
                if (ComUtil.String.IsLong(positionListRow.PositionID))
                {
                    // ID(PositionID)はゼロ埋めしておく。
                    positionListRow.PositionID = ComUtil.Number.PaddingZero(ComUtil.String.ToLong(positionListRow.PositionID), 4);
                }

                positionListRow.Meisho = mPositionRow.Meisho;
                positionListRow.Tsusho = mPositionRow.Tsusho;
                positionListRow.HyojiJun = mPositionRow.HyojiJun;
                positionListRow.KanrishaFlag = mPositionRow.KanrishaFlag;
                positionListRow.SakujoFlag = mPositionRow.SakujoFlag;
                positionListRow.TorokuYMD = mPositionRow.TorokuYMD;
                positionListRow.TorokuHMS = mPositionRow.TorokuHMS;
                positionListRow.TorokuFFF = mPositionRow.TorokuFFF;
                positionListRow.TorokuUserID = mPositionRow.TorokuUserID;
                positionListRow.KoshinYMD = mPositionRow.KoshinYMD;
                positionListRow.KoshinHMS = mPositionRow.KoshinHMS;
                positionListRow.KoshinFFF = mPositionRow.KoshinFFF;
                positionListRow.KoshinUserID = mPositionRow.KoshinUserID;

                // The manager flag is kept both raw, in a hidden column, and in this star form,
                // which the visible column and the CSV export use.
                positionListRow.DisplayKanrishaFlag = AppUtil.String.FlagToStar(positionListRow.KanrishaFlag);

                positionListDataTable.AddPositionListRow(positionListRow);
            }

            // 一覧に反映
            dgvList.DataSource = positionListDataTable;

            // 総件数
            lblTotalNum.Text = ComUtil.Number.FormatCamma(dgvList.RowCount) + "件";

            // 一覧の選択行を解除します
            dgvList.CurrentCell = null;

            // Every path that does not throw ends here with true, after the grid has been rebound,
            // the count label set to a comma-formatted count, and the selection cleared.
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>保存結果（成功：true、失敗：false）</returns>
        private bool Save()
        {
            // 各メッセージを非表示
            lblEntry_InputError.Visible = false;

            // サーバー日付
            string now = ComUtil.Date.GetNowYMDHmsfff(false);
            // The 17-character stamp is split into an 8-character date, a 6-character time and a
            // 3-character millisecond part. These are written as the new update stamp.
            string nowYMD = now.Substring(0, 8);
            string nowHMS = now.Substring(8, 6);
            string nowFFF = now.Substring(14, 3);

            // ログインユーザー識別子
            long loginUserID = LoginUserInfo.Data.UserID;

            // 入力値
            string positionID = txtEntry_PositionID.Text.Trim();
            // Values are trimmed before both validation and storage, so surrounding spaces are
            // never saved.
            string meisho = txtEntry_Meisho.Text.Trim();
            string tsusho = txtEntry_Tsusho.Text.Trim();
            string hyojiJun;

            #region 入力チェック

            // 名称
            if (ComUtil.String.IsBlank(meisho))
            {
                // Each failed check shows the panel's error label, moves focus to the faulty box,
                // sets a two-part message and returns false before any database work.
                lblEntry_InputError.Visible = true;
                txtEntry_Meisho.Focus();
                SetBaseMessage("必須項目が未入力です。", "名称は必ず入力してください。");
                return false;
            }

            // 通称
            if (ComUtil.String.IsBlank(tsusho))
            {
                // The alias is usually filled already by txtEntry_Meisho_Leave. This check catches
                // a user who has cleared it.
                lblEntry_InputError.Visible = true;
                txtEntry_Tsusho.Focus();
                SetBaseMessage("必須項目が未入力です。", "通称は必ず入力してください。");
                return false;
            }

            // 表示順
            hyojiJun = txtEntry_HyojiJun.Text.Trim();

            // Display order is checked in three steps: not blank, then an integer, then within
            // range.
            if (ComUtil.String.IsBlank(hyojiJun))
            {
                lblEntry_InputError.Visible = true;
                txtEntry_HyojiJun.Focus();
                SetBaseMessage("必須項目が未入力です。", "表示順は必ず入力してください。");
                return false;
            }

            // Text such as "1a" fails here. The box's MaxLength of 3 already limits the input to
            // three characters.
            if (!ComUtil.String.IsInt(hyojiJun))
            {
                lblEntry_InputError.Visible = true;
                txtEntry_HyojiJun.Focus();
                SetBaseMessage("表示順の入力が不正です。", "表示順は1～999までの半角数字で入力してください。");
                return false;
            }

            // Parsed as an int and widened to long, the type the insert and update procedures
            // receive.
            long hyojiJunLong = ComUtil.String.ToInt(hyojiJun);

            // The accepted range is 1 to 999 inclusive. A value such as 0 or -5 that passes the
            // integer check is rejected here.
            if (hyojiJunLong < 1 || hyojiJunLong > 999)
            {
                lblEntry_InputError.Visible = true;
                txtEntry_HyojiJun.Focus();
                SetBaseMessage("表示順の入力が不正です。", "表示順は1～999までの半角数字で入力してください。");
                return false;
            }

            #endregion 入力チェック

            // 管理者
            bool kanrishaFlag = chbEntry_Kanrisha.Checked;

            // 新規追加モードか
            bool isModeNew = !ComUtil.String.IsLong(positionID);

            // The connection is opened and the transaction begun before the mode branch. Each path
            // then commits, rolls back, or rolls back and rethrows, and the finally block closes
            // the connection.
            try
            {
                // DB接続オープン、トランザクション開始
                ComDB.SQL.Open();
                ComDB.SQL.BeginTran();

                // 新規追加モード
                if (isModeNew)
                {
                    // The insert receives the same time parts and login user twice, for the two
                    // stamp groups the procedure takes. No ID is passed, since the entry panel has
                    // none in add mode.
                    AppDB.SQL.INS_M_POSITION(
                        meisho,
                        tsusho,
                        kanrishaFlag,
                        hyojiJunLong,
                        false,
                        nowYMD,
                        nowHMS,
                        nowFFF,
                        loginUserID,
                        nowYMD,
                        nowHMS,
                        nowFFF,
                        loginUserID
                        );
                }

                // 修正モード
                else
                {
                    // ポジションID
                    long positionIDLong = ComUtil.String.ToLong(positionID);

                    // ポジション更新プロシージャー実行
                    long count = AppDB.SQL.UPD_M_POSITION
                        (
                        positionIDLong,
                        meisho,
                        tsusho,
                        kanrishaFlag,
                        hyojiJunLong,
                        false,
                        nowYMD,
                        nowHMS,
                        nowFFF,
                        loginUserID,
                        this.UpdateCheckData.KoshinYMD,
                        this.UpdateCheckData.KoshinHMS,
                        this.UpdateCheckData.KoshinFFF,
                        this.UpdateCheckData.KoshinUserID
                        );

                    // 該当データ件数が0件の場合
                    if (count <= 0)
                    {
                        // ロールバック
                        ComDB.SQL.Rollback();

                        // 検索ボタンにフォーカスを移動
                        btnKensaku.Focus();

                        // エラーメッセージを表示
                        SetBaseMessage
                            (
                            "このデータは他のユーザーによって先に更新されているか既に削除されています。", 
                            "お手数ですが検索ボタンを押して一覧を再表示してください。"
                            );

                        // A count of zero means no record matched both the ID and the stamp
                        // captured in RowEnter, so it was changed or deleted after being loaded.
                        // The transaction is rolled back and false is returned, so the caller
                        // skips the reload.
                        return false;
                    }
                }

                // トランザクション終了
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // ロールバック
                ComDB.SQL.Rollback();

                // Rolls back, then lets the exception reach the button handler's catch, which
                // reports it as fatal.
                throw ex;
            }
            finally
            {
                // DB接続クローズ
                ComDB.SQL.Close();
            }

            // Reached only after a successful commit.
            return true;
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <returns>削除結果（成功：true、失敗：false）</returns>
        private bool Delete()
        {
            // 各メッセージを非表示
            lblEntry_InputError.Visible = false;

            // サーバー日付
            string now = ComUtil.Date.GetNowYMDHmsfff(false);
            // The same stamp split as in Save. These parts are passed as the time and user of the
            // deletion.
            string nowYMD = now.Substring(0, 8);
            string nowHMS = now.Substring(8, 6);
            string nowFFF = now.Substring(14, 3);

            // ログインユーザー識別子
            long loginUserID = LoginUserInfo.Data.UserID;

            // 入力値
            string positionID = txtEntry_PositionID.Text.Trim();

            // Follows the same transaction pattern as Save, so every exit path closes the
            // connection in the finally block.
            try
            {
                // DB接続オープン、トランザクション開始
                ComDB.SQL.Open();
                ComDB.SQL.BeginTran();

                // 新規追加モード
                if (!ComUtil.String.IsLong(positionID))
                {
                    // An ID that is not numeric, such as the empty add-mode ID, returns true
                    // without calling the delete procedure, and the finally block still closes the
                    // connection. The delete button is hidden whenever the ID is blank.
                    return true;
                }

                // ポジションID
                long positionIDLong = ComUtil.String.ToLong(positionID);

                // ポジション削除プロシージャー実行
                long count = AppDB.SQL.DEL_M_POSITION
                    (
                    positionIDLong,
                    nowYMD,
                    nowHMS,
                    nowFFF,
                    loginUserID,
                    this.UpdateCheckData.KoshinYMD,
                    this.UpdateCheckData.KoshinHMS,
                    this.UpdateCheckData.KoshinFFF,
                    this.UpdateCheckData.KoshinUserID
                    );

                // 該当データ件数が0件の場合
                if (count <= 0)
                {
                    // ロールバック
                    ComDB.SQL.Rollback();

                    // 検索ボタンにフォーカスを移動
                    btnKensaku.Focus();

                    // エラーメッセージを表示
                    SetBaseMessage
                        (
                        "このデータは他のユーザーによって先に更新されているか既に削除されています。",
                        "お手数ですが検索ボタンを押して一覧を再表示してください。"
                        );

                    // As in Save, a zero count means the stamp no longer matches. The transaction
                    // is rolled back and false is returned with the message asking the user to
                    // search again.
                    return false;
                }

                // トランザクション終了
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // ロールバック
                ComDB.SQL.Rollback();

                // The exception goes on to btnSakujo_Click's catch after the rollback.
                throw ex;
            }
            finally
            {
                // DB接続クローズ
                ComDB.SQL.Close();
            }

            // Reached after a successful commit, or through the early return for a non-numeric ID.
            return true;
        }

        /// <summary>
        /// CSV出力メソッドです
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>CSV出力結果（成功：true, 失敗：false）</returns>
        /// <remarks>
        /// CSV出力メソッドです
        /// </remarks>
        private bool OutputCSV(string filePath)
        {
            // 各メッセージを非表示
            lblEntry_InputError.Visible = false;

            // Reads the table bound by the last Search, not the database, so the file matches the
            // list on screen.
            DsKanri.PositionListDataTable positionListDataTable = (DsKanri.PositionListDataTable)dgvList.DataSource;

            // 0件なら、
            if (positionListDataTable.Count <= 0)
            {
                // メッセージを出して終了
                SetBaseMessage("CSV出力できるデータがありません。", "一覧にデータを表示してください。");
                // An empty list shows its own message and returns false, so
                // btnCSVShutsuryoku_Click does not go on to show the success message.
                return false;
            }

            // The capacity is the row count plus one for the header line.
            List<string> stringList = new List<string>(positionListDataTable.Count + 1);
            StringBuilder sb;

            // ------------------------------------------------
            // ヘッダー
            // ------------------------------------------------

            sb = new StringBuilder();

            // The header has five quoted columns: ID, name, alias, display order and manager. Each
            // data line below follows the same order.
            sb.Append(ComUtil.String.SurroundDoubleQuote("ＩＤ"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("名称"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("通称"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("表示順"));
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("管理者"));

            stringList.Add(sb.ToString());

            // ------------------------------------------------
            // 明細
            // ------------------------------------------------

            foreach (DsKanri.PositionListRow dr in positionListDataTable)
            {
                // A new builder is used for each record, so no text carries over between lines.
                sb = new StringBuilder();

                // The ID is written padded as displayed, for example 0012, not in its numeric
                // form.
                sb.Append(ComUtil.String.SurroundDoubleQuote(dr.PositionID));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(dr.Meisho));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(dr.Tsusho));
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(dr.HyojiJun));
                sb.Append(",");
                // The star form of the manager flag is written, matching the visible grid column
                // rather than the raw flag.
                sb.Append(ComUtil.String.SurroundDoubleQuote(dr.DisplayKanrishaFlag));

                stringList.Add(sb.ToString());
            }

            // CSVを出力
            if (!ComUtil.File.SaveText(filePath, ENCODE.TYPE.UTF8_BOM, stringList, true))
            {
                // If SaveText reports failure, the path is shown with the failure message and
                // false is returned.
                SetBaseMessage("CSV出力に失敗しました。", filePath);
                return false;
            }

            // Every line, header included, has been handed to SaveText with UTF-8 with
            // byte-order-mark encoding.
            return true;
        }

        #endregion 内部メソッド
    }
}
