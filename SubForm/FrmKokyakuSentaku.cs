//************************************************************
// 顧客選択ダイアログ
// FrmKokyakuSentaku.cs
//************************************************************

using System;
using System.Windows.Forms;
using ComUtil;

namespace SubForm
{
    /// <summary>
    /// 顧客選択ダイアログ
    /// </summary>
    public partial class FrmKokyakuSentaku : AppUI.MySubForm
    {
        // デフォルトコンストラクタ
        public FrmKokyakuSentaku()
        {
            // フォーム初期化
            InitializeComponent();
        }

        //************************************************************
        // プロパティ
        //************************************************************

        // 選択された行
        public DsSubForm.KokyakuListRow SelectRecord { get; private set; }

        //************************************************************
        // 定数
        //************************************************************

        // クラス名
        private const string CLASS_NAME = "FrmKokyakuSentaku";

        // フォーム名
        private const string FORM_NAME = "顧客選択ダイアログ";

        //************************************************************
        // イベントハンドラ
        //************************************************************

        //============================================================
        // フォーム
        //============================================================

        // フォームが表示された後に発生するイベント
        private void FrmKokyakuSentaku_Shown(object sender, EventArgs e)
        {
            // Setup runs inside this try so that any exception, including one from the database
            // reads in Init, goes to OutputFatalErrorMessage. IsReady is set only at the very end,
            // so if anything throws or Init returns false, the search, clear, double-click and set
            // handlers all return at once, while the close button, which does not check IsReady,
            // still works.
            try
            {
                // クラス名／フォーム名を設定
                base.ClassName = CLASS_NAME;
                base.FormName = FORM_NAME;

                // 選択レコードを初期化
                this.SelectRecord = null;

                // コンボボックスのリストアイテムを初期化
                this.cmbZenkaiRaiten.Items.Clear();
                // The lists are emptied before Init adds a blank entry and then the real entries,
                // so each combo always starts from nothing and the blank item is the first one.
                // Init's SelectTop calls and the null-key "no condition" handling in Search both
                // depend on that layout.
                this.cmbShokaiRaiten.Items.Clear();
                this.cmbSeibetsu.Items.Clear();
                this.cmbNenrei.Items.Clear();
                this.cmbSaishinTanto.Items.Clear();

                // フォーカスを初期化
                this.cmbZenkaiRaiten.Focus();

                //------------------------------------------------------------
                // 画面初期化
                //------------------------------------------------------------
                if (!this.Init()) return;

                //------------------------------------------------------------
                // メッセージ表示（条件を選んで検索ボタン押下を促す）
                //------------------------------------------------------------
                if (this.dgvList.RowCount == 0)
                {
                    // メッセージ設定
                    this.SetBaseMessage("条件を選んで検索ボタンを押してください。");
                }

                // 準備完了
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                // エラーメッセージ出力
                OutputFatalErrorMessage("FrmKokyakuSentaku_Shown", ex);
            }
        }

        //============================================================
        // 画面操作系
        //============================================================

        // 検索ボタン押下時のイベント
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            // The wait message is set before Search runs. If Search returns false, which happens
            // only when the customer ID input fails its check, Search has already set the error
            // message, and this handler skips the result messages below. On success, the message
            // tells the user whether zero rows came back or that a row can now be chosen.
            try
            {
                // 準備完了していない
                if (!this.IsReady) return;

                // メッセージ設定
                this.SetBaseMessage("しばらくお待ちください。");

                //------------------------------------------------------------
                // 検索処理
                //------------------------------------------------------------
                if (!this.Search()) return;

                //------------------------------------------------------------
                // メッセージ表示
                //------------------------------------------------------------
                if (this.dgvList.RowCount == 0)
                {
                    // メッセージ設定
                    this.SetBaseMessage("該当するデータがありません。");
                }
                else
                {
                    // メッセージ設定
                    this.SetBaseMessage("一覧の行を選択して設定ボタンを押してください。");
                }
            }
            catch (Exception ex)
            {
                // エラーメッセージ出力
                OutputFatalErrorMessage("btnKensaku_Click", ex);
            }
        }

        // クリアボタン押下時のイベント
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the search conditions to the state Init leaves them in. The visit, sex and
            // age combos go back to their blank top item, the text boxes are emptied, and the
            // latest-staff combo goes back to the logged-in user rather than to blank. Unbinding
            // the grid makes RowCount 0, so the search prompt below is shown every time.
            try
            {
                // 準備完了していない
                if (!this.IsReady) return;

                // メッセージ設定
                this.SetBaseMessage("しばらくお待ちください。");

                //------------------------------------------------------------
                // 検索条件クリア
                //------------------------------------------------------------

                // 来店
                this.cmbZenkaiRaiten.SelectTop();
                this.cmbShokaiRaiten.SelectTop();

                // テキスト入力
                this.txtKokyakuID.Text = "";
                this.txtSei.Text = "";
                this.txtMei.Text = "";

                // 性別
                this.cmbSeibetsu.SelectTop();
                // 年齢
                this.cmbNenrei.SelectTop();
                // 最新担当
                this.cmbSaishinTanto.SelectedKey = AppSession.LoginUserInfo.Data.UserID;

                //------------------------------------------------------------
                // 画面クリア
                //------------------------------------------------------------

                // 顧客一覧
                this.dgvList.DataSource = null;

                // フォーカスを初期化
                this.cmbZenkaiRaiten.Focus();

                //------------------------------------------------------------
                // メッセージ表示（条件を選んで検索ボタン押下を促す）
                //------------------------------------------------------------
                if (this.dgvList.RowCount == 0)
                {
                    // メッセージ設定
                    this.SetBaseMessage("条件を選んで検索ボタンを押してください。");
                }
            }
            catch (Exception ex)
            {
                // エラーメッセージ出力
                OutputFatalErrorMessage("btnClear_Click", ex);
            }
        }

        // グリッドのセルダブルクリック時のイベント
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data row returns that customer to the caller through SelectRecord
            // and closes the dialog. This does the same lookup as btnSettei_Click, but it uses the
            // clicked row index instead of the selection.
            try
            {
                // 準備完了していない
                if (!this.IsReady) return;

                // 全メッセージをクリア
                this.ClearBaseMessage();

                // 選択した行のインデックスを取得
                int selectIndex = e.RowIndex;
                // A double-click on a column header arrives with RowIndex -1, so it is ignored
                // here and the dialog stays open.
                if (selectIndex < 0) return;

                // 顧客IDを取得
                string kokyakuID = (string)this.dgvList.Rows[selectIndex].Cells[ColKokyakuID.Index].Value;

                // 表データを取得
                DsSubForm.KokyakuListDataTable dt = (DsSubForm.KokyakuListDataTable)this.dgvList.DataSource;
                // The typed row is found in the bound table by customer ID rather than by grid
                // index. The grid's displayed order can differ from the table's, for example after
                // the user sorts by a column header, so matching on the ID value keeps the result
                // tied to what was clicked.
                DsSubForm.KokyakuListRow record = null;

                // キーに一致する行を捜査
                foreach (DsSubForm.KokyakuListRow row in dt.Rows)
                {
                    // Both sides hold the same string form, because Search writes the reformatted
                    // ID into the table and the grid cell shows that same table value. The loop
                    // stops at the first match, so a repeated ID would return only its first row.
                    if (!row.KokyakuID.Equals(kokyakuID)) continue;
                    record = row;
                    break;
                }
                // With no match, SelectRecord is left unchanged and the dialog stays open.
                // SelectRecord is null from the Shown handler until a selection succeeds.
                if (record == null) return;

                // 選択した行を保持
                this.SelectRecord = record;

                // 閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                // エラーメッセージ出力
                OutputFatalErrorMessage("dgvList_CellDoubleClick", ex);
            }
        }

        // 設定ボタン押下時のイベント
        private void btnSettei_Click(object sender, EventArgs e)
        {
            // This confirms the highlighted row the same way a double-click does. It first runs
            // two guards, each of which keeps the dialog open with a prompt: no rows means the
            // user has not searched yet, and no selected row means the user has not picked one.
            try
            {
                // 準備完了していない
                if (!this.IsReady) return;

                // 全メッセージをクリア
                this.ClearBaseMessage();

                //------------------------------------------------------------
                // メッセージ表示（条件を選んで検索ボタン押下を促す）
                //------------------------------------------------------------
                if (this.dgvList.RowCount == 0)
                {
                    // メッセージ設定
                    this.SetBaseMessage("条件を選んで検索ボタンを押してください。");

                    // Returning here keeps the dialog open and leaves SelectRecord null, so the
                    // caller can still get a result later.
                    return;
                }

                //------------------------------------------------------------
                // メッセージ表示（行を選択して設定ボタン押下を促す）
                //------------------------------------------------------------
                if (this.dgvList.SelectedRows == null
                    || this.dgvList.SelectedRows.Count == 0)
                {
                    // メッセージ設定
                    this.SetBaseMessage("一覧の行を選択して設定ボタンを押してください。");

                    // Search sets CurrentCell to null after binding, so the user may need to click
                    // a row before this check passes.
                    return;
                }

                // 選択した行のインデックスを取得
                int selectIndex = this.dgvList.SelectedRows[0].Index;
                // The grid has MultiSelect false and FullRowSelect, so SelectedRows[0] is the one
                // highlighted row.
                if (selectIndex < 0) return;

                // 顧客IDを取得
                string kokyakuID = (string)this.dgvList.Rows[selectIndex].Cells[ColKokyakuID.Index].Value;

                // 表データを取得
                DsSubForm.KokyakuListDataTable dt = (DsSubForm.KokyakuListDataTable)this.dgvList.DataSource;
                DsSubForm.KokyakuListRow record = null;

                // キーに一致する行を捜査
                foreach (DsSubForm.KokyakuListRow row in dt.Rows)
                {
                    if (!row.KokyakuID.Equals(kokyakuID)) continue;
                    record = row;
                    break;
                }
                if (record == null) return;

                // 選択した行を保持
                this.SelectRecord = record;

                // 閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                // エラーメッセージ出力
                OutputFatalErrorMessage("btnSettei_Click", ex);
            }
        }

        // 閉じるボタン押下時のイベント
        private void btnTojiru_Click(object sender, EventArgs e)
        {
            // Closing is not gated by IsReady, so the user can always leave, even when
            // initialisation failed. When the dialog is closed this way, SelectRecord stays null,
            // which tells the caller that no customer was chosen.
            try
            {
                // 全メッセージをクリア
                this.ClearBaseMessage();

                // 閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                // エラーメッセージ出力
                OutputFatalErrorMessage("btnTojiru_Click", ex);
            }
        }

        //************************************************************
        // メソッド
        //************************************************************

        //============================================================
        // 初期化
        //============================================================

        // 画面を初期化
        private bool Init()
        {
            //------------------------------------------------------
            // 前回来店
            //------------------------------------------------------

            // アイテムの追加を始める
            this.cmbZenkaiRaiten.BeginUpdate();

            // 空白を追加
            this.cmbZenkaiRaiten.AddData(null, "", "");

            // データを追加
            this.cmbZenkaiRaiten.AddData(0, "0～1ヶ月前", "");
            // Keys 0 to 4 are range codes that Search's switch turns into month offsets, and the
            // blank item's null key means no condition. Changing these keys or adding items
            // requires the matching case in Search.
            this.cmbZenkaiRaiten.AddData(1, "1～3ヶ月前", "");
            this.cmbZenkaiRaiten.AddData(2, "3～6ヶ月前", "");
            this.cmbZenkaiRaiten.AddData(3, "6～12ヶ月前", "");
            this.cmbZenkaiRaiten.AddData(4, "1年以上前", "");

            // 空白を表示
            this.cmbZenkaiRaiten.SelectTop();

            // アイテムの追加を終わる
            this.cmbZenkaiRaiten.EndUpdate();

            //------------------------------------------------------
            // 初回来店
            //------------------------------------------------------

            // アイテムの追加を始める
            this.cmbShokaiRaiten.BeginUpdate();

            // 空白を追加
            this.cmbShokaiRaiten.AddData(null, "", "");

            // データを追加
            this.cmbShokaiRaiten.AddData(0, "0～1ヶ月前", "");
            // These keys are the same as the previous-visit list, but Search maps key 4
            // differently for the first visit: 120 months here against 1200 for the previous
            // visit.
            this.cmbShokaiRaiten.AddData(1, "1～3ヶ月前", "");
            this.cmbShokaiRaiten.AddData(2, "3～6ヶ月前", "");
            this.cmbShokaiRaiten.AddData(3, "6～12ヶ月前", "");
            this.cmbShokaiRaiten.AddData(4, "1年以上前", "");

            // 空白を表示
            this.cmbShokaiRaiten.SelectTop();

            // アイテムの追加を終わる
            this.cmbShokaiRaiten.EndUpdate();

            //------------------------------------------------------
            // 性別
            //------------------------------------------------------
            // 顧客性別
            var dtSeibetsu = AppDB.SQL.SEL_M_SEIBETSU(null, null, true);

            // アイテムの追加を始める
            this.cmbSeibetsu.BeginUpdate();

            // 空白を追加
            this.cmbSeibetsu.AddData(null, "", "");

            // データを追加
            for (int i = 0, cnt = dtSeibetsu.Count; i < cnt; i++)
            {
                // Sex master rows become items keyed by the ID converted to long?. This matches
                // the long? SelectedKey that Search passes on as seibetsuID, and the item shows
                // the master's name text.
                long? key = ComUtil.String.ToNullableLong(dtSeibetsu[i].SeibetsuID);
                string text = dtSeibetsu[i].Meisho;

                this.cmbSeibetsu.AddData(key, text, "");
            }

            // 空白を表示
            this.cmbSeibetsu.SelectTop();

            // アイテムの追加を終わる
            this.cmbSeibetsu.EndUpdate();

            //------------------------------------------------------
            // 年齢
            //------------------------------------------------------
            // アイテムの追加を始める
            this.cmbNenrei.BeginUpdate();

            // 未選択を追加
            this.cmbNenrei.AddData(null, "", "");

            // データを追加
            this.cmbNenrei.AddData(0, "10歳未満", "");
            // Keys 0 to 6 are age-band codes that Search's switch turns into year ranges. The open
            // top band, 60 and over, is bounded there at 200 years.
            this.cmbNenrei.AddData(1, "10代", "");
            this.cmbNenrei.AddData(2, "20代", "");
            this.cmbNenrei.AddData(3, "30代", "");
            this.cmbNenrei.AddData(4, "40代", "");
            this.cmbNenrei.AddData(5, "50代", "");
            this.cmbNenrei.AddData(6, "60歳以上", "");

            // 空白を表示
            this.cmbNenrei.SelectTop();

            // アイテムの追加を終わる
            this.cmbNenrei.EndUpdate();

            //------------------------------------------------------
            // 最新担当
            //------------------------------------------------------
            var dtSaishinTantoUser = AppDB.SQL.SEL_M_USER(
                null, null, null, null, null, null, null, null, null, null, null, true, false, true);

            // アイテムの追加を始める
            this.cmbSaishinTanto.BeginUpdate();

            // 空白を追加
            this.cmbSaishinTanto.AddData(null, "", "");

            // データを追加
            for (int i = 0, cnt = dtSaishinTantoUser.Count; i < cnt; i++)
            {
                // Each user becomes an item keyed by UserID and shown by surname only. Selecting
                // the logged-in user below therefore needs that user's ID to be among these rows,
                // which depends on the filters passed to SEL_M_USER.
                long? key = ComUtil.String.ToNullableLong(dtSaishinTantoUser[i].UserID);
                string text = dtSaishinTantoUser[i].Sei;

                this.cmbSaishinTanto.AddData(key, text, "");
            }

            // ログインユーザーを選択
            this.cmbSaishinTanto.SelectedKey = AppSession.LoginUserInfo.Data.UserID;

            // アイテムの追加を終わる
            this.cmbSaishinTanto.EndUpdate();

            // Init has no other return path, so it always returns true. Any failure in it surfaces
            // as an exception that the Shown handler catches.
            return true;
        }

        //============================================================
        // 検索処理
        //============================================================

        // データを検索
        private bool Search()
        {
            //------------------------------------------------------
            // 一覧の取得開始
            //------------------------------------------------------
            DsSubForm.KokyakuListDataTable dt = new DsSubForm.KokyakuListDataTable();
            // A new empty table is bound before the input check, so stale results disappear at
            // once. If validation fails below, the grid is left empty rather than showing the
            // previous rows.
            this.dgvList.DataSource = dt;

            // Today's date is read once and reused for every date range and age in this search, so
            // all conditions and displayed ages use the same day.
            string nowYMD = ComUtil.Date.GetNowYMD(false);
            DateTime nowDateTime = ComUtil.Date.YmdToDateTime(nowYMD);

            //------------------------------------------------------
            // 前回来店
            //------------------------------------------------------
            string detailZenkaiRaitenYMDFrom = null;
            string detailZenkaiRaitenYMDTo = null;

            // A null key comes from the blank item and means no previous-visit condition, so both
            // bounds stay null and are passed to the query as null.
            long? zenkaiRaitenSelectedKey = this.cmbZenkaiRaiten.SelectedKey;
            if (zenkaiRaitenSelectedKey != null)
            {
                int monthF = 0;
                int monthT = 0;

                switch ((long)zenkaiRaitenSelectedKey)
                {
                    case 0:
                        monthF = 0;
                        monthT = 1;
                        break;

                    case 1:
                        monthF = 1;
                        monthT = 3;
                        break;

                    case 2:
                        monthF = 3;
                        monthT = 6;
                        break;

                    case 3:
                        monthF = 6;
                        monthT = 12;
                        break;

                    case 4:
                        monthF = 12;
                        monthT = 1200;
                        break;
                }

                // From uses the larger month offset and To uses the smaller, so From is the
                // earlier date. For example, key 1 (1 to 3 months ago) gives From as today minus 3
                // months and To as today minus 1 month. Key 4 uses 1200 months, or 100 years, as a
                // far-back From for the open-ended band.
                detailZenkaiRaitenYMDFrom = ComUtil.Date.ToYMD(nowDateTime.AddMonths(-monthT), false);
                detailZenkaiRaitenYMDTo = ComUtil.Date.ToYMD(nowDateTime.AddMonths(-monthF), false);
            }

            //------------------------------------------------------
            // 初回来店
            //------------------------------------------------------
            string detailShokaiRaitenYMDFrom = null;
            string detailShokaiRaitenYMDTo = null;

            long? shokaiRaitenSelectedKey = this.cmbShokaiRaiten.SelectedKey;
            if (shokaiRaitenSelectedKey != null)
            {
                int monthF = 0;
                int monthT = 0;

                switch ((long)shokaiRaitenSelectedKey)
                {
                    case 0:
                        monthF = 0;
                        monthT = 1;
                        break;

                    case 1:
                        monthF = 1;
                        monthT = 3;
                        break;

                    case 2:
                        monthF = 3;
                        monthT = 6;
                        break;

                    case 3:
                        monthF = 6;
                        monthT = 12;
                        break;

                    case 4:
                        monthF = 12;
                        // For the first visit, the open-ended band reaches back only 120 months,
                        // or 10 years. So "1 year or more ago" here covers 12 to 120 months back.
                        monthT = 120;
                        break;
                }

                detailShokaiRaitenYMDFrom = ComUtil.Date.ToYMD(nowDateTime.AddMonths(-monthT), false);
                detailShokaiRaitenYMDTo = ComUtil.Date.ToYMD(nowDateTime.AddMonths(-monthF), false);
            }

            //------------------------------------------------------
            // 入力チェック
            //------------------------------------------------------

            // 顧客ID
            if (!string.IsNullOrEmpty(this.txtKokyakuID.Text.Trim())
                && !ComUtil.String.IsLong(this.txtKokyakuID.Text.Trim()))
            {
                // コントロールにフォーカス
                this.txtKokyakuID.Focus();

                // 入力エラーメッセージ
                string message1 = "入力に誤りがあります。";
                string message2 = "顧客ＩＤは半角数字で入力して下さい。";

                // メッセージ設定
                this.SetBaseMessage(message1, message2);

                // The grid stays bound to the empty table and focus stays on the ID box. The false
                // result makes btnKensaku_Click skip its result messages, so the error text set
                // above remains.
                return false;
            }

            // The check above means the trimmed text is either blank or a long, so blank input
            // becomes a null key here and applies no ID condition.
            long? kokyakuID = ComUtil.String.ToNullableLong(this.txtKokyakuID.Text.Trim());

            // BlankToNull turns an empty surname into null, so a blank box adds no name condition.
            string sei = ComUtil.String.BlankToNull(this.txtSei.Text.Trim());
            string kanaSei = null;
            // A surname typed wholly in kana, whether hiragana or katakana, is also sent as
            // full-width katakana in kanaSei. Kanji or mixed input leaves kanaSei null, and only
            // the raw sei is used. The given name below follows the same rule.
            if (ComUtil.String.IsZenkakuKatakana(sei) || ComUtil.String.IsZenkakuHiragana(sei))
            {
                kanaSei = ComUtil.String.ToZenkakuKatakana(sei, false);
            }

            string mei = ComUtil.String.BlankToNull(this.txtMei.Text.Trim());
            string kanaMei = null;
            if (ComUtil.String.IsZenkakuKatakana(mei) || ComUtil.String.IsZenkakuHiragana(mei))
            {
                kanaMei = ComUtil.String.ToZenkakuKatakana(mei, false);
            }

            long? seibetsuID = this.cmbSeibetsu.SelectedKey;

            //------------------------------------------------------
            // 年齢検索条件設定
            //------------------------------------------------------
            string seinenFrom = null;
            string seinenTo = null;

            // The age band is turned into a birth-date range. A null key, from the blank item,
            // leaves both bounds null.
            long? nenreiKey = this.cmbNenrei.SelectedKey;
            if (nenreiKey != null)
            {
                int nenreiF = 0;
                int nenreiT = 0;

                switch ((long)nenreiKey)
                {
                    case 0:
                        nenreiF = 0;
                        nenreiT = 9;
                        break;

                    case 1:
                        nenreiF = 10;
                        nenreiT = 19;
                        break;

                    case 2:
                        nenreiF = 20;
                        nenreiT = 29;
                        break;

                    case 3:
                        nenreiF = 30;
                        nenreiT = 39;
                        break;

                    case 4:
                        nenreiF = 40;
                        nenreiT = 49;
                        break;

                    case 5:
                        nenreiF = 50;
                        nenreiT = 59;
                        break;

                    case 6:
                        nenreiF = 60;
                        nenreiT = 200;
                        break;
                }

                // Example for key 2 (20s): nenreiF is 20 and nenreiT is 29. From becomes today
                // minus 30 years plus one day, and To becomes today minus 20 years. So someone
                // born exactly 20 years ago today falls in the range, while someone born exactly
                // 30 years ago today does not.
                seinenFrom = ComUtil.Date.ToYMD(nowDateTime.AddYears(-nenreiT - 1).AddDays(1), false);
                seinenTo = ComUtil.Date.ToYMD(nowDateTime.AddYears(-nenreiF), false);
            }

            long? saishinTantoUserID = this.cmbSaishinTanto.SelectedKey;

            //------------------------------------------------------
            // 結果を一覧に表示
            //------------------------------------------------------
            AppDB.DsMaster.M_KOKYAKUDataTable resultTable = AppDB.SQL.SEL_M_KOKYAKU(
                kokyakuID, sei, mei, kanaSei, kanaMei, null, seibetsuID, seinenFrom, seinenTo,
                detailShokaiRaitenYMDFrom, detailShokaiRaitenYMDTo, detailZenkaiRaitenYMDFrom, detailZenkaiRaitenYMDTo, saishinTantoUserID,
                false, false, true);

            // Each query row is copied into a KokyakuList row, and display-only columns are built
            // alongside the raw values.
            foreach (AppDB.DsMaster.M_KOKYAKURow r in resultTable)
            {
                DsSubForm.KokyakuListRow addRow = dt.NewKokyakuListRow();
                addRow.KokyakuID = r.KokyakuID;
                // An ID that parses as a long is replaced by PaddingZero's width-4 form. The grid
                // and both lookups use this string, so SelectRecord.KokyakuID carries the
                // reformatted value, not the raw database text.
                if (ComUtil.String.IsLong(addRow.KokyakuID)) addRow.KokyakuID = ComUtil.Number.PaddingZero(ComUtil.String.ToLong(addRow.KokyakuID), 4);
                addRow.Sei = r.Sei;
                addRow.Mei = r.Mei;
                addRow.KanaSei = r.KanaSei;
                addRow.KanaMei = r.KanaMei;
                addRow.KanaKashiramoji = r.KanaKashiramoji;
                addRow.KeishoID = r.KeishoID;
                addRow.SeibetsuID = r.SeibetsuID;
                addRow.SeinenYMD = r.SeinenYMD;
                addRow.YubinBango = r.YubinBango;
                addRow.Jusho1 = r.Jusho1;
                addRow.Jusho2 = r.Jusho2;
                addRow.KeitaiDenwaBango = r.KeitaiDenwaBango;
                addRow.KoteiDenwaBango = r.KoteiDenwaBango;
                addRow.EMailAddress = r.EMailAddress;
                addRow.Biko = r.Biko;
                addRow.JuyoFlag = r.JuyoFlag;
                addRow.SeibetsuMeisho = r.SeibetsuMeisho;
                addRow.ZenkaiRaitenYMD = r.ZenkaiRaitenYMD;
                addRow.ShokaiRaitenYMD = r.ShokaiRaitenYMD;

                // Surname and given name are joined with a full-width space for the visible name
                // columns.
                addRow.DisplaySeiMei = addRow.Sei + "　" + addRow.Mei;
                addRow.DisplayKanaSeiMei = addRow.KanaSei + "　" + addRow.KanaMei;

                // 表示用の生年月日を作成
                if (ComUtil.Date.IsYMD(addRow.SeinenYMD)) addRow.DisplaySeinenYMD = ComUtil.Date.DecorateYMD(addRow.SeinenYMD) + "（" + ComUtil.Date.GetAgeByYMD(addRow.SeinenYMD, ComUtil.Date.YmdToDateTime(nowYMD)) + "歳）";

                // 表示用の住所を作成
                addRow.DisplayYubinBango = ComUtil.String.DecorateYubinBango(addRow.YubinBango);
                // The address is joined with no separator. The decorated postal code is computed,
                // but it sits in a hidden column.
                addRow.DisplayJusho = addRow.Jusho1 + addRow.Jusho2;

                // 表示用の重要識別子を作成
                addRow.DisplayJuyoFlag = AppUtil.String.FlagToStar(addRow.JuyoFlag);

                // 表示用の前回来店年月日を作成
                if (ComUtil.Date.IsYMD(addRow.ZenkaiRaitenYMD))
                {
                    // A date that fails IsYMD leaves its display column unset, so the cell shows
                    // empty. The same applies to the birth date and the first-visit date.
                    addRow.DisplayZenkaiRaitenYMD = ComUtil.Date.DecorateYMD(addRow.ZenkaiRaitenYMD);
                }

                // 表示用の初回来店年月日
                if (ComUtil.Date.IsYMD(addRow.ShokaiRaitenYMD))
                {
                    addRow.DisplayShokaiRaitenYMD = ComUtil.Date.DecorateYMD(addRow.ShokaiRaitenYMD);
                }

                // The latest-staff fields are all copied for the caller's use through
                // SelectRecord, although the grid shows only the surname.
                addRow.SaishinTantoUserID = r.SaishinTantoUserID;
                addRow.SaishinTantoUserLoginID = r.SaishinTantoUserLoginID;
                addRow.SaishinTantoUserSei = r.SaishinTantoUserSei;
                addRow.SaishinTantoUserMei = r.SaishinTantoUserMei;

                dt.AddKokyakuListRow(addRow);
            }

            // 結果を一覧に表示
            this.dgvList.DataSource = dt;
            // Clearing CurrentCell after binding leaves no current cell, so the grid does not
            // start positioned on the first row.
            this.dgvList.CurrentCell = null;

            // Search returns true whenever the input passed its check, even with zero hits. The
            // caller tells these cases apart by the grid's RowCount.
            return true;
        }
    }
}
