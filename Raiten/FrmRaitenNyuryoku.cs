//************************************************************
// 来店入力画面
// FrmRaitenNyuryoku.cs
//************************************************************

using System;
using System.Windows.Forms;
using ComUtil;

namespace Raiten
{
    /// <summary>
    /// 来店入力画面。
    /// </summary>
    public partial class FrmRaitenNyuryoku : AppUI.MySubForm
    {
        #region "クラス定数宣言"

        /// <summary>
        /// このフォームのクラス名を取得します。
        /// </summary>
        private const string CLASS_NAME = "FrmRaitenNyuryoku";

        /// <summary>
        /// このフォームのフォーム名を取得します。
        /// </summary>
        private const string FORM_NAME = "来店入力画面";

        #endregion

        #region "プロパティ"

        /// <summary>
        /// 選択された顧客を取得または設定します。
        /// </summary>
        private SubForm.DsSubForm.KokyakuListRow KokyakuRecord { get; set; }

        /// <summary>
        /// 来店明細（施術・料金）を取得または設定します。
        /// </summary>
        private AppDB.DsRireki.R_RAITEN_MEISAIDataTable MeisaiList { get; set; }

        #endregion

        #region "コンストラクタ"

        /// <summary>
        /// <CODE>FrmRaitenNyuryoku</CODE> クラスのインスタンスを初期化します。
        /// </summary>
        public FrmRaitenNyuryoku()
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
        private void FrmRaitenNyuryoku_Shown(object sender, EventArgs e)
        {
            try
            {
                // The name values are set first so that any error reported by the handlers below
                // already carries this form's name.
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // 担当のコンボクリア
                cmbMainTanto.Items.Clear();
                // Both combos are emptied before Init adds entries, so showing the form again does
                // not duplicate the user lists.
                cmbSubTanto.Items.Clear();

                // 施術・料金一覧（設定した列だけを表示）
                dgvMeisai.AutoGenerateColumns = false;

                // フォーカス
                btnKokyakuSentaku.Focus();

                // 初期設定
                if (!this.Init())
                {
                    // If Init fails, IsReady stays false, so every handler that checks it returns
                    // at once and the form is inert apart from the back button.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // 案内メッセージ
                this.SetBaseMessage("顧客を選択して来店内容を入力してください。");

                // フォーム表示完了
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                // Any exception in this handler or in Init goes to OutputFatalErrorMessage with
                // the handler name, and IsReady is then left unset.
                this.OutputFatalErrorMessage("FrmRaitenNyuryoku_Shown", ex);
            }
        }

        #endregion

        #region "入力内容コントロールイベント"

        /// <summary>
        /// 「顧客選択」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnKokyakuSentaku_Click(object sender, EventArgs e)
        {
            try
            {
                // IsReady guards against clicks arriving before the Shown setup has finished.
                if (!this.IsReady) { return; }

                // メッセージクリア
                this.ClearBaseMessage();

                // 顧客選択ダイアログ
                SubForm.DsSubForm.KokyakuListRow record = null;
                // SelectRecord is read inside the using block, before the dialog is disposed.
                using (SubForm.FrmKokyakuSentaku frmSub = new SubForm.FrmKokyakuSentaku())
                {
                    frmSub.ShowDialog(this);
                    // A null result means the dialog closed without a choice, and the previously
                    // selected customer and its text boxes are kept.
                    record = frmSub.SelectRecord;
                }

                // 選択されなかった場合は、何もしない
                if (record == null) { return; }

                // 値の表示
                this.KokyakuRecord = record;
                // The three boxes only display the customer; Save reads the ID from KokyakuRecord,
                // not from txtKokyakuID.
                txtKokyakuID.Text = record.KokyakuID;
                txtKokyakuSeiMei.Text = record.DisplaySeiMei;
                txtKokyakuKanaSeiMei.Text = record.DisplayKanaSeiMei;

                // フォーカス
                dtpRaitenYMD.Focus();

                // 案内メッセージ
                this.SetBaseMessage("来店内容を入力して登録してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnKokyakuSentaku_Click", ex);
            }
        }

        /// <summary>
        /// 「施術・料金」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnSejutsuRyokin_Click(object sender, EventArgs e)
        {
            try
            {
                // IsReady guards against clicks arriving before the Shown setup has finished.
                if (!this.IsReady) { return; }

                // メッセージクリア
                this.ClearBaseMessage();

                // 来店明細入力ダイアログ
                AppDB.DsRireki.R_RAITEN_MEISAIDataTable meisaiList = null;
                string gokeiGaku = null;
                // The current detail table and the displayed total are passed in, so the dialog
                // opens with what was entered before.
                using (SubForm.FrmRaitenMeisaiNyuryoku frmSub = new SubForm.FrmRaitenMeisaiNyuryoku(this.MeisaiList, txtSeikyuGaku.Text))
                {
                    frmSub.ShowDialog(this);
                    meisaiList = frmSub.MeisaiList;
                    // The total comes back as display text and is shown as is; Save strips commas
                    // and parses it again.
                    gokeiGaku = frmSub.GokeiGaku;
                }

                // 閉じるボタンで閉じられた場合は、何もしない
                if (meisaiList == null) { return; }

                // 値の表示
                this.MeisaiList = meisaiList;
                // Rebinding the grid to the returned table makes it the set of rows that Save will
                // insert.
                dgvMeisai.DataSource = this.MeisaiList;
                // Clearing CurrentCell leaves no cell highlighted after the rebind.
                dgvMeisai.CurrentCell = null;
                txtSeikyuGaku.Text = gokeiGaku;

                // フォーカス
                btnToroku.Focus();

                // 案内メッセージ
                this.SetBaseMessage("来店内容を入力して登録してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnSejutsuRyokin_Click", ex);
            }
        }

        /// <summary>
        /// 施術・料金一覧のセルが表示される時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している DataGridViewCellFormattingEventArgs。</param>
        private void dgvMeisai_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting errors are reported like other handler errors instead of escaping the
            // grid's paint.
            try
            {
                // 料金を3桁区切りで表示
                if (e.ColumnIndex != ColRyokin.Index) { return; }

                // Non-string cell values become null here, and values that IsLong rejects keep the
                // grid's default formatting.
                string ryokin = e.Value as string;
                if (!ComUtil.String.IsLong(ryokin)) { return; }

                e.Value = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(ryokin));
                // FormattingApplied tells the grid that e.Value is final, so it applies no further
                // formatting.
                e.FormattingApplied = true;
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("dgvMeisai_CellFormatting", ex);
            }
        }

        /// <summary>
        /// 「登録」ボタンがクリックされた時に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベントの発生元（通常は、このイベントを処理するコントロール）。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void btnToroku_Click(object sender, EventArgs e)
        {
            try
            {
                // IsReady guards against clicks arriving before the Shown setup has finished.
                if (!this.IsReady) { return; }
                // The wait text is replaced by Save's validation message on failure, or by the
                // success message after clearing.
                this.SetBaseMessage("しばらくお待ちください。");

                // 登録
                if (!this.Save())
                {
                    // On a validation failure the inputs are kept so the user can correct them;
                    // database errors are thrown out of Save and handled by the catch below.
                    return;
                }

                // 入力値クリア
                this.ClearEntryInfo();

                // フォーカス
                btnKokyakuSentaku.Focus();

                // 案内メッセージ
                this.SetBaseMessage("登録しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnToroku_Click", ex);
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
                // IsReady guards against clicks arriving before the Shown setup has finished.
                if (!this.IsReady) { return; }

                // メッセージクリア
                this.ClearBaseMessage();

                // 入力値クリア
                this.ClearEntryInfo();

                // フォーカス
                btnKokyakuSentaku.Focus();

                // 案内メッセージ
                this.SetBaseMessage("顧客を選択して来店内容を入力してください。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnClear_Click", ex);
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
                // This handler does not check IsReady, so the form can be closed even if
                // initialisation failed.
                this.ClearBaseMessage();
                this.Close();
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnModoru_Click", ex);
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
            // One user query fills both combos, so the main and sub lists always offer the same
            // users in the same order.
            AppDB.DsMaster.M_USERDataTable dt_USER = AppDB.SQL.SEL_M_USER(null, null, null, null, null, null, null, null, null, null, null, true, false, true);

            // メイン担当
            cmbMainTanto.BeginUpdate();
            // The first entry has a null key and empty text; Save treats a null main key as "not
            // selected".
            cmbMainTanto.AddData(null, "", "");
            for (int i = 0, n = dt_USER.Count; i < n; i++)
            {
                // The UserID text becomes the item key; Sei is the only label shown.
                long? key = ComUtil.String.ToNullableLong(dt_USER[i].UserID);
                string label1 = dt_USER[i].Sei;
                cmbMainTanto.AddData(key, label1, "");
            }
            // Index 0 is the blank entry added above, so no main assignee is preselected.
            cmbMainTanto.SelectedIndex = 0;
            cmbMainTanto.EndUpdate();

            // サブ担当
            cmbSubTanto.BeginUpdate();
            // The sub combo gets the same blank first entry, and a null sub key is allowed through
            // to the insert.
            cmbSubTanto.AddData(null, "", "");
            for (int i = 0, n = dt_USER.Count; i < n; i++)
            {
                long? key = ComUtil.String.ToNullableLong(dt_USER[i].UserID);
                string label1 = dt_USER[i].Sei;
                cmbSubTanto.AddData(key, label1, "");
            }
            cmbSubTanto.SelectedIndex = 0;
            cmbSubTanto.EndUpdate();

            // As written, this always reports success once both combos are filled.
            return true;
        }

        /// <summary>
        /// 入力値をクリアします。
        /// </summary>
        private void ClearEntryInfo()
        {
            // エラーメッセージ
            lblEntry_InputError.Visible = false;

            // 顧客
            this.KokyakuRecord = null;
            // KokyakuRecord is set to null above, so Save rejects the form until a customer is
            // chosen again.
            txtKokyakuID.Text = "";
            txtKokyakuSeiMei.Text = "";
            txtKokyakuKanaSeiMei.Text = "";

            // 来店内容
            dtpRaitenYMD.Value = DateTime.Today;
            cmbMainTanto.SelectTop();
            cmbSubTanto.SelectTop();
            txtBiko.Text = "";

            // 施術・料金
            this.MeisaiList = new AppDB.DsRireki.R_RAITEN_MEISAIDataTable();
            dgvMeisai.DataSource = this.MeisaiList;
            dgvMeisai.CurrentCell = null;
            txtSeikyuGaku.Text = "";
        }

        #endregion

        #region "登録"

        /// <summary>
        /// 登録処理を行います。
        /// </summary>
        /// <returns>登録処理が成功した場合は true、失敗した場合は false。</returns>
        private bool Save()
        {
            // エラーメッセージ
            lblEntry_InputError.Visible = false;

            // トランザクション日時
            string nowYMDHmsfff = ComUtil.Date.GetNowYMDHmsfff(false);
            // The first 8 characters go to nowYMD, the next 6 to nowHMS and the next 3 to nowFFF;
            // a string shorter than 17 characters would make Substring throw.
            string nowYMD = nowYMDHmsfff.Substring(0, 8);
            string nowHMS = nowYMDHmsfff.Substring(8, 6);
            string nowFFF = nowYMDHmsfff.Substring(14, 3);
            // This same timestamp and user ID are passed as both stamp sets to every insert below,
            // so all rows from one registration share them.
            long loginUserID = AppSession.LoginUserInfo.Data.UserID;

            // 入力チェック
            if (this.KokyakuRecord == null)
            {
                // Checks run in the order customer, visit date, main assignee, and only the first
                // failure is shown, with focus moved to that control.
                lblEntry_InputError.Visible = true;
                btnKokyakuSentaku.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "顧客は必ず選択してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            // The date picker is checked for a null value before it is cast to DateTime below.
            if (dtpRaitenYMD.IsNull)
            {
                lblEntry_InputError.Visible = true;
                dtpRaitenYMD.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "来店日は必ず入力してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            long? sMainTantoUserID = cmbMainTanto.SelectedKey;
            if (sMainTantoUserID == null)
            {
                lblEntry_InputError.Visible = true;
                cmbMainTanto.Focus();
                string message1 = "必須項目が未入力です。";
                string message2 = "メイン担当は必ず選択してください。";
                this.SetBaseMessage(message1, message2);
                return false;
            }

            // The customer ID text from the selected record is parsed to a long for the inserts.
            long sKokyakuID = ComUtil.String.ToLong(this.KokyakuRecord.KokyakuID);
            string sRaitenYMD = ComUtil.Date.ToYMD((DateTime)dtpRaitenYMD.Value, false);
            long? sSubTantoUserID = cmbSubTanto.SelectedKey;
            string sBiko = ComUtil.String.BlankToNull(txtBiko.Text.Trim());
            // Commas from the display are removed first, so "12,000" becomes "12000" and then
            // 12000.
            string seikyuGaku = txtSeikyuGaku.Text.Trim().Replace(",", "");
            // If IsLong rejects the text, for example when the total is empty, 0 is stored as the
            // billed amount.
            long sSeikyuGaku = ComUtil.String.IsLong(seikyuGaku) ? ComUtil.String.ToLong(seikyuGaku) : 0;

            // All inserts share one transaction, so a visit is never left without its detail rows
            // or its assignee update.
            try
            {
                // データベースアクセスオブジェクトの初期化
                ComDB.SQL.Open();

                // トランザクションの開始
                ComDB.SQL.BeginTran();

                // 来店
                long raitenRirekiID = AppDB.SQL.INS_R_RAITEN(sKokyakuID, sRaitenYMD, sSeikyuGaku, sMainTantoUserID, sSubTantoUserID, sBiko, nowYMD, nowHMS, nowFFF, loginUserID, nowYMD, nowHMS, nowFFF, loginUserID);

                // 来店明細
                foreach (AppDB.DsRireki.R_RAITEN_MEISAIRow record in this.MeisaiList)
                {
                    // An empty RyokinID or JiyuRan is stored as null, while Ryokin is always
                    // parsed as a long.
                    long? sRyokinID = ComUtil.String.ToNullableLong(record.RyokinID);
                    string sJiyuRan = ComUtil.String.BlankToNull(record.JiyuRan);
                    long sRyokin = ComUtil.String.ToLong(record.Ryokin);
                    AppDB.SQL.INS_R_RAITEN_MEISAI(raitenRirekiID, sRyokinID, sJiyuRan, sRyokin, nowYMD, nowHMS, nowFFF, loginUserID, nowYMD, nowHMS, nowFFF, loginUserID);
                }

                // 担当
                AppDB.SQL.UPD_INS_R_TANTO(sKokyakuID, sRaitenYMD, sMainTantoUserID.Value, nowYMD, nowHMS, nowFFF, loginUserID);

                // コミット
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // ロールバック
                ComDB.SQL.Rollback();
                // After the rollback the exception goes on to btnToroku's catch, so the inputs are
                // not cleared; the finally block still closes the connection.
                throw ex;
            }
            finally
            {
                // データベースアクセスオブジェクトの破棄
                ComDB.SQL.Close();
            }

            // True is reached only after the commit and the close.
            return true;
        }

        #endregion

        #endregion
    }
}
