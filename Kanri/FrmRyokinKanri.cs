/*
 * Runs the rate master maintenance screen: search filters sit at the top left, a read-only grid
 * lists the matching rows, and an entry panel on the right edits one row at a time. The Shown
 * handler fills the combo boxes in Init, runs a first Search and only then sets IsReady, so every
 * guarded handler does nothing until setup succeeds. Selecting a grid row copies its values and
 * its last-update stamp into the panel and into UpdateCheckData. Save and Delete send that stamp
 * back with the write, and each later re-runs Search and clears the panel. CSV export writes the
 * rows currently bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ComConst;
using ComUtil;
using ComDB;
using AppClass;
using AppSession;
using AppUI;
using AppDB;

namespace Kanri
{
    // 料金管理
    public partial class FrmRyokinKanri : MySubForm
    {
        #region 定数

        // クラス名
        private const string CLASS_NAME = "FrmRyokinKanri";

        // 画面名
        private const string FORM_NAME = "料金管理画面";

        #endregion

        #region プロパティ

        // 更新チェックデータ取得プロパティ
        private UpdateCheckData UpdateCheckData { get; set; }

        #endregion

        #region イベントハンドラ

        // コンストラクタ
        public FrmRyokinKanri()
        {
            InitializeComponent();
        }

        // 表示イベント
        private void FrmRyokinKanri_Shown(object sender, EventArgs e)
        {
            // The order of the steps matters: Init must fill the combo boxes before ClearEntryInfo
            // calls SelectTop and before Search reads the filter keys. IsReady is set only once
            // every step has succeeded, so a failure leaves the screen inert apart from the close
            // button.
            try
            {
                // クラス名、画面名の設定
                this.ClassName = CLASS_NAME;
                // These names are set before anything else so that any error reported below can
                // use them.
                this.FormName = FORM_NAME;

                // 更新チェックデータのインスタンス化
                UpdateCheckData = new UpdateCheckData();

                // コンボボックスの初期化
                this.cmbRyokinBunrui.Items.Clear();
                // Clearing the items first means a second Shown cannot stack duplicate entries on
                // top of those Init adds.
                this.cmbRyokin.Items.Clear();

                // 抽出結果表示ラベルの初期化
                this.lblTotalNum.Text = "0件";

                // グリッドの初期化
                this.dgvList.DataSource = null;

                // コンボボックスの初期化
                this.cmbEntry_RyokinBunrui.Items.Clear();

                // 料金名称カタカナTextBoxにフォーカスセット
                this.txtMeishoTsusho.Focus();

                // 初期設定
                if (!Init()) return;

                // 入力欄を初期化する
                ClearEntryInfo();

                // 検索を実行する
                if (!Search()) return;

                // 入力可否の設定をする
                SetInputable();

                // 抽出結果の件数を判断してメッセージを表示する
                if (this.dgvList.RowCount == 0) this.SetBaseMessage("該当するデータがありません。");
                else this.SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");

                // 処理続行可能フラグをONにする
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                // Any exception in setup is reported here, and IsReady stays false, so the other
                // guarded handlers keep returning early.
                this.OutputFatalErrorMessage("FrmRyokinKanri_Shown", ex);
            }
        }

        // 検索ボタンのクリックイベント
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard stops searching before the first Search in Shown has completed and the
                // filter combos hold their items.
                if (!IsReady) return;

                this.SetBaseMessage("しばらくお待ちください。");

                // 検索を実行する
                if (!Search()) return;

                // 入力欄を初期化する
                ClearEntryInfo();

                // 入力可否の設定をする
                SetInputable();

                // 抽出結果の件数を判断してメッセージを表示する
                if (this.dgvList.RowCount == 0) this.SetBaseMessage("該当するデータがありません。");
                else this.SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnKensaku_Click", ex);
            }
        }

        // クリアボタンのクリックイベント
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the search button, this resets all three filters to their top entry, the
                // blank item with a null key, before searching again.
                if (!IsReady) return;

                this.SetBaseMessage("しばらくお待ちください。");

                // 料金名称カタカナTextBoxの初期化
                this.txtMeishoTsusho.Text = string.Empty;

                // コンボボックスの初期化
                this.cmbRyokinBunrui.SelectTop();
                // SelectTop relies on Init having added the blank first item, which makes the
                // price filter null and turns off the range condition in Search.
                this.cmbRyokin.SelectTop();

                // 検索を実行する
                if (!Search()) return;

                // 入力欄を初期化する
                ClearEntryInfo();

                // 入力可否の設定をする
                SetInputable();

                // 料金名称カタカナTextBoxにフォーカスセット
                this.txtMeishoTsusho.Focus();

                // 抽出結果の件数を判断してメッセージを表示する
                if (this.dgvList.RowCount == 0) this.SetBaseMessage("該当するデータがありません。");
                else this.SetBaseMessage("一覧の行をクリックすると右側のエリアで編集できます。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnClear_Click", ex);
            }
        }

        // 新規追加ボタンのクリックイベント
        private void btnShinkiTuika_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsReady) return;
                // Starting a new entry leaves txtEntry_RyokinID blank, and that blank ID later
                // makes Save insert rather than update.
                this.ClearBaseMessage();

                // 一覧を未選択に戻す
                this.dgvList.CurrentCell = null;

                // 入力可否の設定をする
                SetInputable();

                // 入力欄を初期化する
                ClearEntryInfo();

                // 料金名称TextBoxにフォーカスセット
                this.txtEntry_Meisho.Focus();

                // メッセージを表示する
                this.SetBaseMessage("右側のエリアを編集して保存してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnShinkiTuika_Click", ex);
            }
        }

        // 一覧行移動時イベント
        private void dgvList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rows entered while the grid is bound for the first time in Shown are ignored by
                // this guard. During a later Search, any row entry is undone by the ClearEntryInfo
                // call that follows it.
                if (!IsReady) return;           // Do not this.SetBaseMessage();
                this.ClearBaseMessage();

                // 入力欄を初期化する
                ClearEntryInfo();

                // 現在の行番号を取得する
                int rowIndex = e.RowIndex;
                // A negative index means no data row, so the panel is left empty.
                if (rowIndex < 0) return;

                // 現在の行をキーとしてデータを取得する
                string ryokinID = (string)this.dgvList.Rows[rowIndex].Cells["ColRyokinID"].Value;
                // The grid's DataSource is always the RyokinListDataTable built by Search. The
                // loop compares the padded ID string shown in the hidden ColRyokinID column, so
                // both sides are in the same padded form.
                DsKanri.RyokinListDataTable dt = (DsKanri.RyokinListDataTable)this.dgvList.DataSource;
                DsKanri.RyokinListRow row = null;
                foreach (DsKanri.RyokinListRow r in dt.Rows)
                {
                    if (r.RyokinID.Equals(ryokinID))
                    {
                        row = r;
                        break;
                    }
                }
                // If no row matches, the panel stays cleared and the delete button keeps the state
                // the last SetInputable gave it.
                if (row == null) return;

                // 行選択したレコードの値を格納する
                this.txtEntry_RyokinID.Text = row.RyokinID;
                // The category ID string is converted to the nullable long keys that Init gave the
                // entry combo box.
                this.cmbEntry_RyokinBunrui.SelectedKey = ComUtil.String.ToNullableLong(row.RyokinBunruiID);
                this.txtEntry_Meisho.Text = row.Meisho;
                this.txtEntry_Tsusho.Text = row.Tsusho;
                // The comma-formatted DisplayRyokin is loaded, not the raw Ryokin. The Enter
                // handler removes the commas, and Save strips them again before parsing.
                this.txtEntry_Ryokin.Text = row.DisplayRyokin;
                this.txtEntry_HyojiJun.Text = row.HyojiJun;
                // These four values record the row's last update as read. UPD_M_RYOKIN and
                // DEL_M_RYOKIN receive them, and a result of zero or less from either is reported
                // as a conflicting change.
                this.UpdateCheckData.KoshinYMD = row.KoshinYMD;
                this.UpdateCheckData.KoshinHMS = row.KoshinHMS;
                this.UpdateCheckData.KoshinFFF = row.KoshinFFF;
                // The user ID is held as a long so it has the same type as the one passed from
                // LoginUserInfo on writes.
                this.UpdateCheckData.KoshinUserID = ComUtil.String.ToLong(row.KoshinUserID);

                // 入力可否の設定をする
                SetInputable();

                // メッセージを表示する
                this.SetBaseMessage("右側のエリアを編集して保存してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("dgvList_RowEnter", ex);
            }
        }

        // 保存ボタンのクリックイベント
        private void btnHozon_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsReady) return;

                // Save returns false after it has shown its own validation or conflict message, so
                // this handler stops without overwriting that message.
                this.SetBaseMessage("しばらくお待ちください。");

                // 保存処理を実行する
                if (!Save()) return;

                // 検索を実行する
                if (!Search()) return;

                // 入力欄を初期化する
                ClearEntryInfo();

                // 入力可否の設定をする
                SetInputable();

                // 料金名称カタカナTextBoxにフォーカスセット
                this.txtMeishoTsusho.Focus();

                // メッセージを表示する
                this.SetBaseMessage("保存しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnHozon_Click", ex);
            }
        }
        
        // 削除ボタンのクリックイベント
        private void btnSakujo_Click(object sender, EventArgs e)
        {
            try
            {
                // Do not this.SetBaseMessage();
                if (!IsReady) return;
                this.ClearBaseMessage();

                // 警告ダイアログを表示する
                if (ComUtil.Dialog.OpenYesNo("削除してよろしいですか？") != DialogResult.Yes) return;
                // The wait message appears only after the user confirms. Answering anything other
                // than Yes returns with the message area cleared.
                this.SetBaseMessage("しばらくお待ちください。");

                // 削除処理を実行する
                if (!Delete()) return;

                // 検索を実行する
                if (!Search()) return;

                // 入力欄を初期化する
                ClearEntryInfo();

                // 入力可否の設定をする
                SetInputable();

                // 料金名称カタカナTextBoxにフォーカスセット
                this.txtMeishoTsusho.Focus();

                // メッセージを表示する
                this.SetBaseMessage("削除しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnSakujo_Click", ex);
            }
        }

        // CSV取込ボタンのクリックイベント
        private void btnCSVTorikomi_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsReady) return;

                // Import does nothing except display this notice.
                this.SetBaseMessage("この機能はデモ版では使えません。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnCSVTorikomi_Click", ex);
            }
        }

        // CSV出力ボタンのクリックイベント
        private void btnCSVShutsuryoku_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsReady) return;

                this.SetBaseMessage("しばらくお待ちください。");

                // ファイルパスの設定
                string OutputDirectory = ComUtil.File.GetCurrentDirectoryPath();
                // A timestamp in the file name means each export creates a new file instead of
                // overwriting an earlier one.
                string OutputFileName = "料金一覧_" + ComUtil.Date.GetNowYMDHmsfff(false) + ".csv";
                // The directory and name are joined with a forward slash, and GetFullPath then
                // resolves the full path that appears in the success message.
                string filePath = OutputDirectory + @"/" + OutputFileName;
                string fullPath = ComUtil.File.GetFullPath(filePath);

                // CSV出力処理を実行する
                if (!OutputCSV(fullPath)) return;

                // メッセージを表示する
                this.SetBaseMessage("CSV出力しました。", fullPath);
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnCSVShutsuryoku_Click", ex);
            }
        }

        // もどるボタンのクリックイベント
        private void btnModoru_Click(object sender, EventArgs e)
        {
            try
            {
                // Do not if (!IsReady) return;
                this.ClearBaseMessage();
                // This handler has no IsReady guard, so the screen can still be closed after setup
                // has failed.
                this.Close();
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnModoru_Click", ex);
            }
        }

        // 料金名称漢字のイベント
        private void txtEntry_Meisho_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!IsReady) return;

                // 料金名称カタカナが空白の場合、名称をセットする
                if (!ComUtil.String.IsBlank(this.txtEntry_Tsusho.Text.Trim())) return;
                // The short name is filled from the name only while it is blank, so a short name
                // the user typed is never overwritten.
                this.txtEntry_Tsusho.Text = this.txtEntry_Meisho.Text.Trim();
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("txtEntry_Meisho_Leave", ex);
            }
        }

        // 料金のフォーカスEnter時イベント
        private void txtEntry_Ryokin_Enter(object sender, EventArgs e)
        {
            try
            {
                // Once past the guard, the commas are removed on entry so the user edits plain
                // digits. For example, "12,500" becomes "12500".
                if (!IsReady) return;

                // 料金のカンマを取り除く
                this.txtEntry_Ryokin.Text = this.txtEntry_Ryokin.Text.Trim().Replace(",", "");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("txtEntry_Ryokin_Enter", ex);
            }
        }

        // 料金のフォーカスLeave時イベント
        private void txtEntry_Ryokin_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!IsReady) return;

                // 料金にカンマフォーマットを掛ける
                string p1 = this.txtEntry_Ryokin.Text.Trim();
                // Text that is not a whole number is left exactly as typed. Save reports it later
                // as invalid.
                if (!ComUtil.String.IsLong(p1)) return;
                this.txtEntry_Ryokin.Text = Number.FormatCamma(ComUtil.String.ToLong(p1));
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("txtEntry_Ryokin_Leave", ex);
            }
        }

        #endregion

        #region メソッド

        // 初期設定
        private bool Init()
        {
            // 料金分類の取得
            DsMaster.M_RYOKIN_BUNRUIDataTable mRyokinBunruiTable = AppDB.SQL.SEL_M_RYOKIN_BUNRUI(null, null, true);

            // 料金分類のコンボボックスを初期化する
            this.cmbRyokinBunrui.BeginUpdate();
            // The first item has a null key and blank text, and it means no filter. SelectTop
            // elsewhere depends on this item being at index 0.
            this.cmbRyokinBunrui.AddData(null, "", "");

            // Each category row adds its ID, converted to a nullable long, as the key and its name
            // as the text.
            int cnt1 = mRyokinBunruiTable.Count;
            for (int r = 0; r < cnt1; r++)
            {
                long? p1 = ComUtil.String.ToNullableLong(mRyokinBunruiTable[r].RyokinBunruiID);
                string p2 = mRyokinBunruiTable[r].Meisho;

                // The third argument is an empty string for every category.
                this.cmbRyokinBunrui.AddData(p1, p2, string.Empty);
            }

            // 料金分類のコンボボックスの初期選択値を設定する
            this.cmbRyokinBunrui.SelectedIndex = 0;
            // BeginUpdate and EndUpdate around the additions batch the repainting of the list.
            this.cmbRyokinBunrui.EndUpdate();

            // 料金のコンボボックスを初期化する
            this.cmbRyokin.BeginUpdate();
            // The keys 0 to 3 are not database IDs. Search's switch maps each one to a price
            // range, so the labels and that switch must be kept in step.
            this.cmbRyokin.AddData(null, "", "");
            this.cmbRyokin.AddData(0, "0～3,000円", "");
            this.cmbRyokin.AddData(1, "3,000～5,000円", "");
            this.cmbRyokin.AddData(2, "5,000～8,000円", "");
            this.cmbRyokin.AddData(3, "8,000円以上", "");

            // 料金のコンボボックスの初期選択値を設定する
            this.cmbRyokin.SelectedIndex = 0;
            this.cmbRyokin.EndUpdate();

            // ＦＰ内の料金分類のコンボボックスを初期化する
            this.cmbEntry_RyokinBunrui.BeginUpdate();
            // This combo box gets the same blank first item and the same categories as the search
            // filter. A blank choice here passes a null category ID to the insert or update.
            this.cmbEntry_RyokinBunrui.AddData(null, "", "");

            int cnt2 = mRyokinBunruiTable.Count;
            for (int r = 0; r < cnt2; r++)
            {
                long? p1 = ComUtil.String.ToNullableLong(mRyokinBunruiTable[r].RyokinBunruiID);
                string p2 = mRyokinBunruiTable[r].Meisho;

                this.cmbEntry_RyokinBunrui.AddData(p1, p2, string.Empty);
            }

            // ＦＰ内の料金分類のコンボボックスの初期選択値を設定する
            this.cmbEntry_RyokinBunrui.SelectedIndex = 0;
            this.cmbEntry_RyokinBunrui.EndUpdate();

            // 正常値を返す
            return true;
        }
        
        // 画面の入力項目の入力可否を設定する
        private void SetInputable()
        {
            // 新規登録の場合
            if (ComUtil.String.IsBlank(this.txtEntry_RyokinID.Text.Trim()))
            {            
                // 削除ボタンを非表示にする
                this.btnSakujo.Visible = false;
            }

            // 上記以外の（既存レコードを選択中の場合＝料金IDに値が入ってる場合）
            else
            {            
                // 削除ボタンを表示する
                this.btnSakujo.Visible = true;
            }
        }
        
        // 入力欄の初期化
        private void ClearEntryInfo()
        {
            // コンストラクタで初期化
            this.UpdateCheckData = new UpdateCheckData();

            // 入力エラー項目表示ラベルを非表示にする
            this.lblEntry_InputError.Visible = false;

            // 入力テキストボックスの初期化
            this.txtEntry_RyokinID.Text = string.Empty;
            // Clearing the ID is what makes SetInputable hide the delete button and makes Save
            // choose an insert.
            this.txtEntry_Meisho.Text = string.Empty;
            this.txtEntry_Tsusho.Text = string.Empty;

            // 入力コンボボックスを初期化する
            this.cmbEntry_RyokinBunrui.SelectTop();

            // Clearing the price text here does not trigger the Leave formatting.
            this.txtEntry_Ryokin.Text = string.Empty;
            this.txtEntry_HyojiJun.Text = string.Empty;
        }
        
        // 検索処理
        private bool Search()
        {
            // 結果格納用のデータテーブルを定義する
            DsKanri.RyokinListDataTable dt = new DsKanri.RyokinListDataTable();

            // 総件数を初期化する
            this.lblTotalNum.Text = "0件";
            
            // 検索条件パラメータの設定
            string meishoTsusho = this.txtMeishoTsusho.Text.Trim();
            // Blank or whitespace-only search text is turned into null so the name condition is
            // not applied.
            if (ComUtil.String.IsBlank(meishoTsusho)) meishoTsusho = null;
            string meishoTsushoKana = null;
            // When the text is entirely full-width hiragana or katakana, a katakana form is also
            // sent. Kanji or mixed text leaves meishoTsushoKana null and only the plain text is
            // passed.
            if (ComUtil.String.IsZenkakuHiragana(meishoTsusho) || ComUtil.String.IsZenkakuKatakana(meishoTsusho))
            {
                meishoTsushoKana = ComUtil.String.ToKatakana(meishoTsusho);
            }

            // A null key comes from the blank top item and means no category filter.
            long? searchRyokinBunruiID = this.cmbRyokinBunrui.SelectedKey;
            long? searchRyokinDiv = this.cmbRyokin.SelectedKey;
            long? ryokinFrom = null;
            long? ryokinTo = null;
            // A null price key leaves both bounds null. Any key not matched by the cases below
            // keeps the 0 and 0 defaults.
            if (searchRyokinDiv != null)
            {
                // Each case sets both bounds. For example, key 1 gives a from value of 3000 and a
                // to value of 5000.
                ryokinFrom = 0;
                ryokinTo = 0;
                switch ((long)searchRyokinDiv)
                {
                    case 0:
                        ryokinFrom = 0;
                        ryokinTo = 3000;
                        break;
                    case 1:
                        ryokinFrom = 3000;
                        ryokinTo = 5000;
                        break;
                    case 2:
                        ryokinFrom = 5000;
                        ryokinTo = 8000;
                        break;
                    case 3:
                        ryokinFrom = 8000;
                        // The upper bound matches the largest price Save accepts.
                        ryokinTo = 999999;
                        break;
                }
            }

            // 料金データを取得する
            DsMaster.M_RYOKINDataTable mRyokinTable = AppDB.SQL.SEL_M_RYOKIN(null, searchRyokinBunruiID, meishoTsusho, meishoTsusho, meishoTsushoKana, meishoTsushoKana, ryokinFrom, ryokinTo, true);

            // 料金データを編集する
            foreach (DsMaster.M_RYOKINRow mRyokinRow in mRyokinTable)
            {
                // Each master row is copied into a grid row. The same text goes to both name
                // parameters, and the same kana text goes to both kana parameters.
                DsKanri.RyokinListRow row = dt.NewRyokinListRow();

                row.RyokinID = mRyokinRow.RyokinID;
                // Numeric IDs are passed through PaddingZero with a width of 4. Non-numeric IDs
                // are kept as they are.
                if (ComUtil.String.IsLong(row.RyokinID)) row.RyokinID = ComUtil.Number.PaddingZero(ComUtil.String.ToLong(row.RyokinID), 4);
                row.RyokinBunruiID = mRyokinRow.RyokinBunruiID;
                row.Meisho = mRyokinRow.Meisho;
                row.Tsusho = mRyokinRow.Tsusho;
                row.Ryokin = mRyokinRow.Ryokin;
                row.HyojiJun = mRyokinRow.HyojiJun;

                row.SakujoFlag = mRyokinRow.SakujoFlag;
                row.TorokuYMD = mRyokinRow.TorokuYMD;
                row.TorokuHMS = mRyokinRow.TorokuHMS;
                row.TorokuFFF = mRyokinRow.TorokuFFF;
                row.TorokuUserID = mRyokinRow.TorokuUserID;
                row.KoshinYMD = mRyokinRow.KoshinYMD;
                row.KoshinHMS = mRyokinRow.KoshinHMS;
                row.KoshinFFF = mRyokinRow.KoshinFFF;
                row.KoshinUserID = mRyokinRow.KoshinUserID;
                row.RyokinBunruiMeisho = mRyokinRow.RyokinBunruiMeisho;
                // DisplayRyokin is set only when Ryokin parses as a long. Ryokin itself stays raw
                // for the CSV export.
                if (ComUtil.String.IsLong(row.Ryokin)) row.DisplayRyokin = Number.FormatCamma(ComUtil.String.ToLong(row.Ryokin));

                // After the loop the table is bound to the grid, the total count label is
                // refreshed, and CurrentCell is set to null so that no row starts out selected.
                dt.AddRyokinListRow(row);
            }

            // 結果格納用のデータテーブルを画面のDataGridViewに設定する
            this.dgvList.DataSource = dt;

            // 総件数を表示する
            this.lblTotalNum.Text = Number.FormatCamma(this.dgvList.RowCount) + "件";
            
            // グリッドの列・行選択を最終行に移動した際にスクロールが可能なように
            // 一覧を行未選択に戻す
            this.dgvList.CurrentCell = null;

            // 正常値を返す
            return true;
        }
        
        // 保存処理
        private bool Save()
        {
            // 入力エラー項目表示ラベルを非表示にする
            this.lblEntry_InputError.Visible = false;

            // System_Info USER情報
            string nowYMDHmsfff = ComUtil.Date.GetNowYMDHmsfff(false);
            // The timestamp string is cut into three pieces: 8 characters for YMD, the next 6 for
            // HMS and the next 3 for FFF. It must therefore be at least 17 characters long.
            string systemYMD = nowYMDHmsfff.Substring(0, 8);
            string systemHMS = nowYMDHmsfff.Substring(8, 6);
            string systemFFF = nowYMDHmsfff.Substring(14, 3);
            // The logged-in user's ID is recorded as the creator and updater on insert, and as the
            // updater on update and delete.
            long systemUserID = LoginUserInfo.Data.UserID;
           
            // メンテナンス値（料金IDが空白ならINS、それ以外はUPD)
            string ryokinID = this.txtEntry_RyokinID.Text.Trim();

            // 料金名称
            string meisho = this.txtEntry_Meisho.Text.Trim();
            // The checks run in the order the fields appear on screen. The first failure shows the
            // error label, focuses the field that failed and returns false before any database
            // work.
            if (ComUtil.String.IsBlank(meisho))
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Meisho.Focus();
                string s1 = "必須項目が未入力です。";
                string s2 = "名称は必ず入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }
            
            // 通称
            string tsusho = this.txtEntry_Tsusho.Text.Trim();
            // The short name is required as well. Leaving the name field usually fills it in
            // already.
            if (ComUtil.String.IsBlank(tsusho))
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Tsusho.Focus();
                string s1 = "必須項目が未入力です。";
                string s2 = "通称は必ず入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }
            
            // 料金分類
            long? ryokinBunruiID = this.cmbEntry_RyokinBunrui.SelectedKey;

            // 料金
            string ryokin = this.txtEntry_Ryokin.Text.Trim().Replace(",", "");
            // Commas are stripped before this check, so the formatted "12,500" passes as 12500.
            if (ComUtil.String.IsBlank(ryokin))
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Ryokin.Focus();
                string s1 = "必須項目が未入力です。";
                string s2 = "料金は必ず入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }

            // Text that does not parse as a long, such as "12a", is rejected before the range
            // check.
            if (!ComUtil.String.IsLong(ryokin))
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Ryokin.Focus();
                string s1 = "料金の入力が不正です。";
                string s2 = "料金は0～999,999までの半角数字で入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }
            
            long ryokinL = ComUtil.String.ToLong(ryokin);
            // The accepted range is 0 to 999999 inclusive. The text box's MaxLength of 6 on
            // comma-free input already limits the value to six digits.
            if (ryokinL < 0 || ryokinL > 999999)
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Ryokin.Focus();
                string s1 = "料金の入力が不正です。";
                string s2 = "料金は0～999,999までの半角数字で入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }

            // 表示順
            string hyojiJun = this.txtEntry_HyojiJun.Text.Trim();
            if (ComUtil.String.IsBlank(hyojiJun))
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_HyojiJun.Focus();
                string s1 = "必須項目が未入力です。";
                string s2 = "表示順は必ず入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }
            // Display order is parsed as an int, then widened to long for the range check and the
            // write.
            if (!ComUtil.String.IsInt(hyojiJun))
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_HyojiJun.Focus();
                string s1 = "表示順の入力が不正です。";
                string s2 = "表示順は1～999までの半角数字で入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }

            // The accepted range is 1 to 999 inclusive, which matches the three-character field.
            long hyojiJunL = ComUtil.String.ToInt(hyojiJun);
            if (hyojiJunL < 1 || hyojiJunL > 999)
            {
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_HyojiJun.Focus();
                string s1 = "表示順の入力が不正です。";
                string s2 = "表示順は1～999までの半角数字で入力してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }
            // A blank or non-numeric ID means a new record. The padded IDs from Search, such as
            // "0012", still parse as numbers and lead to an update.
            bool isNewRecord = !ComUtil.String.IsLong(ryokinID);

            // トランザクション開始
            try
            {
                // The connection is opened for this one write, and the finally block below closes
                // it.
                ComDB.SQL.Open();
                ComDB.SQL.BeginTran();

                // 料金登録
                if (isNewRecord)
                {
                    // On insert, the same timestamp and user are written as both the creation
                    // values and the update values, and the deleted flag is passed as false.
                    AppDB.SQL.INS_M_RYOKIN(ryokinBunruiID, meisho, tsusho, ryokinL, hyojiJunL, false, systemYMD, systemHMS, systemFFF, systemUserID,
                                                                                 systemYMD, systemHMS, systemFFF, systemUserID);
                }

                // 料金更新
                else
                {
                    long lRyokinID = ComUtil.String.ToLong(ryokinID);
                    // The update receives the new values together with the stamp read in RowEnter,
                    // so that a row changed or deleted since then is not overwritten.
                    long r = AppDB.SQL.UPD_M_RYOKIN(lRyokinID, ryokinBunruiID, meisho, tsusho, ryokinL, hyojiJunL, false, systemYMD, systemHMS, systemFFF, systemUserID,
                                                                               this.UpdateCheckData.KoshinYMD, this.UpdateCheckData.KoshinHMS, this.UpdateCheckData.KoshinFFF, this.UpdateCheckData.KoshinUserID);
                    // A result of zero or less is treated as a concurrency conflict. The
                    // transaction is rolled back and the message asks the user to search again.
                    if (r <= 0)
                    {
                        ComDB.SQL.Rollback();
                        this.btnKensaku.Focus();
                        string s1 = "このデータは他のユーザーによって先に更新されているか既に削除されています。";
                        string s2 = "お手数ですが検索ボタンを押して一覧を再表示してください。";
                        this.SetBaseMessage(s1, s2);
                        return false;
                    }
                }

                // トランザクションコミット
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // トランザクションロールバック
                ComDB.SQL.Rollback();
                // After rolling back, the exception is rethrown so the click handler reports it.
                throw ex;
            }
            finally
            {
                // Closing here runs on success, on the conflict return and on an exception.
                ComDB.SQL.Close();
            }

            // 正常値を返す
            return true;
        }

        // 削除処理
        private bool Delete()
        {
            // 入力エラー項目表示ラベルを非表示にする
            this.lblEntry_InputError.Visible = false;

            // System_Info USER情報
            string nowYMDHmsfff = ComUtil.Date.GetNowYMDHmsfff(false);
            string systemYMD = nowYMDHmsfff.Substring(0, 8);
            string systemHMS = nowYMDHmsfff.Substring(8, 6);
            string systemFFF = nowYMDHmsfff.Substring(14, 3);
            long systemUserID = LoginUserInfo.Data.UserID;

            // メンテナンス値
            string ryokinID = this.txtEntry_RyokinID.Text.Trim();

            // トランザクション開始
            try
            {
                // Delete uses the same open, begin and close pattern as Save.
                ComDB.SQL.Open();
                ComDB.SQL.BeginTran();
                
                // 新規登録する場合は処理しない
                if (!ComUtil.String.IsLong(ryokinID)) return true;

                // 削除する料金を検索条件にする
                long lRyokinID = ComUtil.String.ToLong(ryokinID);
                // The delete carries the update stamp read in RowEnter. The current time and user
                // are passed as well.
                long r = AppDB.SQL.DEL_M_RYOKIN(lRyokinID, systemYMD, systemHMS, systemFFF, systemUserID,
                                                     this.UpdateCheckData.KoshinYMD, this.UpdateCheckData.KoshinHMS, this.UpdateCheckData.KoshinFFF, this.UpdateCheckData.KoshinUserID);
                // As in Save, a result of zero or less rolls back and asks the user to refresh the
                // list with a new search.
                if (r <= 0)
                {
                    ComDB.SQL.Rollback();
                    this.btnKensaku.Focus();
                    string s1 = "このデータは他のユーザーによって先に更新されているか既に削除されています。";
                    string s2 = "お手数ですが検索ボタンを押して一覧を再表示してください。";
                    this.SetBaseMessage(s1, s2);
                    return false;
                }
                
                // トランザクションコミット
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // トランザクションロールバック
                ComDB.SQL.Rollback();
                throw ex;
            }
            finally
            {
                ComDB.SQL.Close();
            }

            // 正常値を返す
            return true;
        }
        
        // CSV出力処理
        private bool OutputCSV(string filePath)
        {
            // 入力エラー項目表示ラベルを非表示にする
            this.lblEntry_InputError.Visible = false;
            
            // 抽出された件数分の出力データを取得する
            DsKanri.RyokinListDataTable outputDataTable = (DsKanri.RyokinListDataTable)this.dgvList.DataSource;
            // Export uses the table bound by the last Search. If that search found nothing, the
            // method stops with a message and no file is written.
            if (outputDataTable.Count <= 0)
            {
                string s1 = "CSV出力できるデータがありません。";
                string s2 = "一覧にデータを表示してください。";
                this.SetBaseMessage(s1, s2);
                return false;
            }
            // The list capacity is one header line plus one line per row.
            List<string> outputStrList = new List<string>(outputDataTable.Count + 1);

            // 見出し行の作成
            StringBuilder sb = new StringBuilder();
            // Every header field is quoted by SurroundDoubleQuote and separated by commas, in the
            // same six-column order as the data lines below.
            sb.Append(ComUtil.String.SurroundDoubleQuote("ＩＤ"));                          // 料金ＩＤ
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("名称"));                          // 名称
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("通称"));                          // 通称
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("料金分類"));                      // 料金分類
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("料金"));                          // 料金
            sb.Append(",");
            sb.Append(ComUtil.String.SurroundDoubleQuote("表示順"));                        // 表示順
            outputStrList.Add(sb.ToString());

            // 抽出されたデータを１件づつ取り出して、カンマ区切りで１行の文字列を作り、明細行リストに加える
            foreach (DsKanri.RyokinListRow row in outputDataTable)
            {
                // A new builder is created for each row so the previous line's text is not carried
                // over.
                sb = new StringBuilder();

                sb.Append(ComUtil.String.SurroundDoubleQuote(row.RyokinID));                // 料金ＩＤ
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(row.Meisho));                  // 名称
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(row.Tsusho));                  // 通称
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(row.RyokinBunruiMeisho));      // 料金分類
                sb.Append(",");
                // The raw Ryokin value is written, not the comma-formatted DisplayRyokin, so the
                // formatting commas never split the field.
                sb.Append(ComUtil.String.SurroundDoubleQuote(row.Ryokin));                  // 料金
                sb.Append(",");
                sb.Append(ComUtil.String.SurroundDoubleQuote(row.HyojiJun));                // 表示順

                outputStrList.Add(sb.ToString());
            }

            // CSVファイルを出力する
            if (!ComUtil.File.SaveText(filePath, ComConst.ENCODE.TYPE.SHIFT_JIS, outputStrList, true))
            {
                // SaveText is called with Shift_JIS encoding. When it returns false, the path it
                // tried is shown in the second message line.
                string s1 = "CSV出力に失敗しました。";
                string s2 = filePath;
                this.SetBaseMessage(s1, s2);
                return false;
            }

            // 正常値を返す
            return true;
        }

        #endregion
    }
}
