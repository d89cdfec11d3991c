/*
 * Loads a Shift-JIS CSV of visit lines (visit date, provisional customer ID, family name, given
 * name, billed amount) and checks each line. Every line is shown in the grid with a ○ or × mark
 * and its joined error texts. Only when no line fails and the user confirms does it write to the
 * database. The Shown handler resets the screen, creates the provisional-ID dictionary and sets
 * IsReady, which the import button waits for. The button stores the chosen path in the read-only
 * text box, from which Regist reads it back, checks the lines and hands IkoData objects for
 * passing lines to RegistSub. RegistSub calls AppDB.SQL.DEL_FOR_SHOKI_IKO, then inserts or updates
 * a customer and inserts a visit for each line, all in one transaction.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AppDB;
using AppSession;
using AppUI;
using ComConst;
using ComDB;
using ComUtil;
using System;
using String = ComUtil.String;

namespace ShokiIko
{
    /// <summary>
    /// 初期移行・一括取込を行うクラス
    /// </summary>
    public partial class FrmShokiIko : MySubForm
    {
        #region メンバ変数

        /// <summary>クラス名</summary>
        private const string CLASS_NAME = "FrmShokiIko";

        /// <summary>画面名</summary>
        private const string FORM_NAME = "初期移行・一括取込画面";

        #endregion

        #region プロパティ

        /// <summary>顧客ＩＤ検索用ディクショナリ</summary>
        private Dictionary<string, long> KokyakuIDDic { get; set; }

        #endregion

        #region 列挙型定義

        /// <summary>
        /// CSVファイルの列番号
        /// </summary>
        private enum CSV_COL
        {
            /// <summary>来店年月日</summary>
            RAITEN_YMD = 0,

            /// <summary>仮顧客ＩＤ</summary>
            KARI_KOKYAKU_ID = 1,

            /// <summary>姓</summary>
            SEI = 2,

            /// <summary>名</summary>
            MEI = 3,

            /// <summary>請求額</summary>
            SEIKYU_GAKU = 4,

            /// <summary>カラム数</summary>
            NUM = 5,
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmShokiIko()
        {
            // Builds the controls and wires Shown and the two button Click handlers; the grid
            // columns bind by DataPropertyName to the IkoDataList table columns of the same names
            // that Regist fills.
            InitializeComponent();
        }

        #endregion

        #region コントロールイベントメソッド

        /// <summary>
        /// Shown イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void FrmShokiIko_Shown(object sender, EventArgs e)
        {
            #region ▼ 前準備

            // Any exception here is logged through OutputFatalErrorMessage, and IsReady is then
            // not set to true by this handler, so the CSV button keeps returning early.
            try
            {
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // Regist and RegistSub use this dictionary without a null check; that holds
                // because the import button only proceeds after IsReady is set below, which
                // happens after this line.
                KokyakuIDDic = new Dictionary<string, long>();

                txtCSVFilePath.Text = "";
                lblTotalNum.Text = "0件";
                // With no data source and user row-adding turned off, the grid has zero rows, so
                // the check below shows the starting hint.
                dgvList.DataSource = null;

                btnCSVTorikomi.Focus();

                // Init has no setup and always returns true, so this path always continues to the
                // hint and IsReady.
                if (!Init())
                    return;

                if (dgvList.RowCount == 0)
                {
                    SetBaseMessage("CSV取込ボタンを押してください。");
                }

                // Gate read by btnCSVTorikomi_Click; clicks arriving before this point are
                // ignored.
                IsReady = true;
            }
            #region キャッチ
            catch (Exception ex)
            {
                // エラーログ
                OutputFatalErrorMessage("FrmShokiIko_Shown", ex);
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// CSV取込ボタン Click イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnCSVTorikomi_Click(object sender, EventArgs e)
        {
            #region ▼ 前準備

            try
            {
                if (IsReady == false)
                    return;

                string strDefaultFileName = "";
                // The file dialog opens in the current working directory with no preset file name
                // and a CSV filter.
                string strDefaultDirectoryPath = File.GetCurrentDirectoryPath();

                // ファイル選択ダイアログ
                string strFilePath = Dialog.OpenFileChoose(
                    strDefaultFileName, strDefaultDirectoryPath,
                    FILE_FILTER.TYPE.CSV_FILE, true);

                // A cancelled or empty choice returns here, leaving the previous path, grid and
                // message untouched.
                if (String.IsBlank(strFilePath))
                    return;

                // Regist reads the path back from this box, so it must be written before Regist is
                // called.
                txtCSVFilePath.Text = strFilePath;

                SetBaseMessage("しばらくお待ちください。");

                // Regist sets its own message on each false return, so nothing more is shown here;
                // exceptions thrown by RegistSub's database work reach the catch below.
                if (!Regist())
                    return;

                SetBaseMessage(
                    "CSV取込しました。",
                    strFilePath);
            }
            #region キャッチ
            catch (Exception ex)
            {
                // エラーログ
                OutputFatalErrorMessage("btnCSVTorikomi_Click", ex);
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// 戻るボタン Click イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnModoru_Click(object sender, EventArgs e)
        {
            #region ▼ 前準備

            try
            {
                // Clears the base message area before the form closes.
                ClearBaseMessage();

                // 自画面を閉じる
                this.Close();
            }
            #region キャッチ
            catch (Exception ex)
            {
                // エラーログ
                OutputFatalErrorMessage("btnModoru_Click", ex);
            }
            #endregion

            #endregion
        }
        #endregion

        #region その他のメソッド
        #region メイン処理

        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns>true=正常、false=異常</returns>
        private bool Init()
        {
            // Setup hook with no work; every call returns true.
            return true;
        }

        /// <summary>
        /// CSV登録
        /// </summary>
        /// <returns>true=登録成功、false=登録失敗</returns>
        private bool Regist()
        {
            // The count, grid and dictionary are reset before any check, so a failed import leaves
            // an empty grid showing 0件 instead of the previous file's rows.
            lblTotalNum.Text = "0件";

            // CSVファイルのパスを取得する
            string strCSVPath = txtCSVFilePath.Text.Trim();
            dgvList.DataSource = new DsShokiIko.IkoDataListDataTable();
            // The provisional-ID mapping only spans one import; IDs recorded during an earlier run
            // are not reused.
            KokyakuIDDic.Clear();

            if (!File.IsFileExists(strCSVPath))
            {
                // エラーアラート
                string strMessage = "CSVファイルが存在しないため取込できません。";
                SetBaseMessage(strMessage, strCSVPath);
                return false;
            }

            // CSVファイルを取得する
            List<string> rows = new List<string>(200);
            // A read failure aborts before any line is checked or shown.
            if (!File.LoadText(strCSVPath, ENCODE.TYPE.SHIFT_JIS, rows, true))
            {
                // エラーアラート
                string strMessage = "CSVファイルの読み取りに失敗したため取込できません。";
                SetBaseMessage(strMessage, strCSVPath);
                return false;
            }

            // No header line is skipped, so the first line is checked as data like every other
            // line.
            if (rows.Count <= 0)
            {
                // エラーアラート
                string strMessage = "CSVファイルが空のため取込できません。";
                SetBaseMessage(strMessage, strCSVPath);
                return false;
            }

            DsShokiIko.IkoDataListDataTable ikoDataListDataTable
                = new DsShokiIko.IkoDataListDataTable();

            //チェック異常フラグ
            bool isNg = false;

            List<IkoData> ikoDataList = new List<IkoData>(rows.Count);
            for (int i = 0, l = rows.Count; i < l; i++)
            {
                string row = rows[i];
                // A null split result skips the line entirely: it is not checked, not shown in the
                // grid and not counted in the total.
                string[] col = String.SplitCsvColumns(row);

                if (col != null)
                {
                    // The column count must be exactly five; the first mismatching line aborts the
                    // whole import with its 1-based number, e.g. the third line (i = 2) gives 3行目,
                    // and the grid stays empty.
                    if (col.Length != (int)CSV_COL.NUM)
                    {
                        // エラーアラート
                        string strMessage = 
                            "CSVファイルが不正なため取込できません。" 
                            + (i + 1) 
                            + "行目の列数を"
                            + (int)CSV_COL.NUM 
                            + "にしてください。"; 
                        SetBaseMessage(strMessage, strCSVPath);
                        return false;
                    }

                    // DataTable
                    DsShokiIko.IkoDataListRow ikoDataListRow
                        = ikoDataListDataTable.NewIkoDataListRow();

                    // Each field is trimmed; the family and given names are also passed through
                    // String.ToZenkaku, so the 10-character limits below apply to the converted
                    // text.
                    ikoDataListRow.RaitenYMD
                        = col[(int)CSV_COL.RAITEN_YMD].Trim();
                    ikoDataListRow.KariKokyakuID
                        = col[(int)CSV_COL.KARI_KOKYAKU_ID].Trim();
                    ikoDataListRow.Sei
                        = String.ToZenkaku(col[(int)CSV_COL.SEI].Trim());
                    ikoDataListRow.Mei
                        = String.ToZenkaku(col[(int)CSV_COL.MEI].Trim());
                    ikoDataListRow.SeikyuGaku
                        = col[(int)CSV_COL.SEIKYU_GAKU].Trim();

                    //チェック列
                    ikoDataListRow.Check = "○";
                    //エラーメッセージ列
                    ikoDataListRow.ErrorMessage = "";

                    //来店年月日チェック
                    string raitenYMD = null;
                    // Dates containing a slash go through Date.PaddingZeroDecorateYMD so the
                    // single-digit form (YYYY/M/D) can pass Date.IsYMD; values without a slash are
                    // checked as typed. The value passed on to IkoData is this converted one, not
                    // the grid text.
                    if (String.HasString(ikoDataListRow.RaitenYMD, "/"))
                    {
                        raitenYMD = Date.PaddingZeroDecorateYMD(
                            ikoDataListRow.RaitenYMD, false);
                    }
                    else
                    {
                        raitenYMD = ikoDataListRow.RaitenYMD;
                    }

                    // Each failing check sets isNg, marks the row × and appends its text after a
                    // ：, so one row can list several problems, e.g. a blank ID and a non-numeric
                    // amount give two messages joined by ：.
                    if (!Date.IsYMD(raitenYMD))
                    {
                        //NGのときのみ
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage
                            += "来店日をYYYY/MM/DD形式、YYYY/M/D形式、YYYYMMDD形式のいずれかにしてください。";
                    }

                    //仮顧客IDチェック
                    string kariKokyakuID = ikoDataListRow.KariKokyakuID;
                    // Only blankness is checked; the same ID on several lines is allowed and those
                    // lines are merged into one customer by RegistSub.
                    if (String.IsBlank(kariKokyakuID))
                    {
                        //NGのときのみ
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage
                            += "仮顧客ＩＤを設定してください。";
                    }

                    //姓チェック
                    string sei = ikoDataListRow.Sei;
                    if (String.IsBlank(sei))
                    {
                        //NGのときのみ
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage
                            += "姓を1～10桁までの文字列で設定してください。";
                    }

                    // The blank check and this length check are independent, so an 11-character
                    // name fails here alone and a blank name fails only the check above.
                    if (sei.Length > 10)
                    {
                        //NGのときのみ
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage
                            += "姓を1～10桁までの文字列で設定してください。";
                    }

                    //名チェック
                    string mei = ikoDataListRow.Mei;
                    if (String.IsBlank(mei))
                    {
                        //NGのときのみ
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage
                            += "名を1～10桁までの文字列で設定してください。";
                    }

                    // Same pair of rules as for the family name, applied to the converted given
                    // name.
                    if (mei.Length > 10)
                    {
                        //NGのときのみ
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage
                            += "名を1～10桁までの文字列にしてください。";
                    }

                    //請求額
                    string seikyuGaku = (ikoDataListRow.SeikyuGaku).
                        Replace(",", "");

                    // Thousands separators were removed first, so 1,200 is checked as 1200; the
                    // same comma-free text is parsed to long below for passing rows.
                    if (!String.IsLong(seikyuGaku))
                    {
                        isNg = true;
                        //チェック列
                        ikoDataListRow.Check = "×";

                        if (!String.IsBlank(ikoDataListRow.ErrorMessage))
                        {
                            ikoDataListRow.ErrorMessage += "：";
                        }
                        ikoDataListRow.ErrorMessage += "請求額を半角数字で設定してください。";
                    }

                    // Only rows still marked ○ become IkoData, with the amount parsed to long;
                    // every row, passing or not, is still added to the grid table.
                    if (ikoDataListRow.Check.Equals("○"))
                    {
                        long ikoSeikyuGaku = String.ToLong(seikyuGaku);
                        ikoDataList.Add(new IkoData(raitenYMD, kariKokyakuID, sei, mei, ikoSeikyuGaku));
                    }

                    ikoDataListDataTable.AddIkoDataListRow(ikoDataListRow);
                }
            }

            // The grid is bound before the NG checks so the user sees every line's mark and
            // messages even when the import is refused.
            dgvList.DataSource = ikoDataListDataTable;

            // The total counts grid rows, that is, the lines whose split result was not null.
            lblTotalNum.Text =
                Number.FormatCamma(dgvList.RowCount) + "件";

            //セルの選択を解除。backcolor変更のため
            dgvList.CurrentCell = null;

            // One failing line refuses the whole file; nothing has been written to the database at
            // this point.
            if (isNg)
            {
                // エラーアラート
                string strMessage = "CSVファイルが不正なため取込できません。";
                SetBaseMessage(strMessage, strCSVPath);

                return false;
            }

            // Reached only when no line failed, so every table row also has an IkoData; both
            // counts are zero when every line was skipped by a null split.
            if (ikoDataListDataTable.Count <= 0)
            {
                // エラーアラート
                string strMessage = "CSVファイルに移行可能なデータがないため取込できません。";
                SetBaseMessage(strMessage, strCSVPath);
                return false;
            }

            if (ikoDataList.Count <= 0)
            {
                // エラーアラート
                string strMessage = "CSVファイルに移行可能なデータがないため取込できません。";
                SetBaseMessage(strMessage, strCSVPath);
                return false;
            }

            // Last chance to cancel: any answer other than Yes returns false before the database
            // is opened.
            if (Dialog.OpenYesNo("この操作を行うと既存のデータは削除されますがよろしいですか？") != DialogResult.Yes)
            {
                return false;
            }

            // RegistSub either returns true or throws, so its failures reach the click handler's
            // catch rather than this false path.
            if (!RegistSub(ikoDataList))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// CSV登録
        /// </summary>
        /// <param name="ikoDataList">データセット</param>
        /// <returns>true=登録成功、false=登録失敗</returns>
        private bool RegistSub(
            List<IkoData> ikoDataList)
        {
            // One timestamp is taken once and used for the created and updated fields of every row
            // written in this import. The 17-character string is cut at offsets 0, 8 and 14 into
            // an 8-character date, a 6-character time and a 3-character millisecond part.
            string strSystemYMDHmsfff = Date.GetNowYMDHmsfff(false);
            string strSystemYMD = strSystemYMDHmsfff.Substring(0, 8);
            string strSystemHms = strSystemYMDHmsfff.Substring(8, 6);
            string strSystemfff = strSystemYMDHmsfff.Substring(14, 3);
            long lngLoginUserID = LoginUserInfo.Data.UserID;

            try
            {
                try
                {
                    // The delete and all per-line writes share one transaction: either the whole
                    // file is applied or, on any exception, everything including the delete is
                    // rolled back.
                    ComDB.SQL.Open();
                    ComDB.SQL.BeginTran();

                    //整体顾客，先D再I
                    AppDB.SQL.DEL_FOR_SHOKI_IKO();

                    //来店替换
                    foreach (IkoData ikoData in ikoDataList)
                    {
                        // -1 is only a starting value; both branches below assign a real ID before
                        // the visit insert.
                        long mKokyakuID = -1;
                        // The first line with a given provisional ID inserts a customer and
                        // records its new ID; later lines with that ID update the same customer's
                        // names, so the last such line's names are kept. E.g. lines with IDs A, A,
                        // B give two customers and three visit rows.
                        if (KokyakuIDDic.ContainsKey(ikoData.KariKokyakuID))
                        {
                            mKokyakuID = KokyakuIDDic[ikoData.KariKokyakuID];

                            AppDB.SQL.UPD_M_KOKYAKU(
                                mKokyakuID,
                                ikoData.Sei,
                                ikoData.Mei,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                false,
                                false,
                                strSystemYMD,
                                strSystemHms,
                                strSystemfff,
                                lngLoginUserID,
                                strSystemYMD,
                                strSystemHms,
                                strSystemfff,
                                lngLoginUserID);
                        }
                        else
                        {
                            mKokyakuID = AppDB.SQL.INS_M_KOKYAKU(
                                ikoData.Sei,
                                ikoData.Mei,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                false,
                                false,
                                strSystemYMD,
                                strSystemHms,
                                strSystemfff,
                                lngLoginUserID,
                                strSystemYMD,
                                strSystemHms,
                                strSystemfff,
                                lngLoginUserID);

                            // Recording the new ID here is what lets later lines with the same
                            // provisional ID take the update branch.
                            KokyakuIDDic[ikoData.KariKokyakuID] = mKokyakuID;
                        }

                        // One visit row is inserted per passing CSV line, linked to the customer
                        // ID resolved above and using the converted date and parsed amount.
                        AppDB.SQL.INS_R_RAITEN(
                            mKokyakuID,
                            ikoData.RaitenYMD,
                            ikoData.SeikyuGaku,
                            null,
                            null,
                            null,
                            strSystemYMD,
                            strSystemHms,
                            strSystemfff,
                            lngLoginUserID,
                            strSystemYMD,
                            strSystemHms,
                            strSystemfff,
                            lngLoginUserID);
                    }

                    ComDB.SQL.Commit();
                }
                #region キャッチ
                catch (Exception ex)
                {
                    // Rollback also undoes the delete; the exception is rethrown so the click
                    // handler logs it.
                    ComDB.SQL.Rollback();

                    throw ex;
                }
                #endregion
            }
            finally
            {
                // Runs after either Commit or Rollback, so the connection is closed in both cases.
                ComDB.SQL.Close();
            }
            // Reached only when no exception occurred; this method has no false return.
            return true;
        }
        #endregion


        #endregion

        /// <summary>
        /// Holds one passing CSV line for RegistSub: the date is the converted form that passed
        /// Date.IsYMD and the amount is already parsed to long. Its properties are set only by the
        /// constructor.
        /// </summary>
        private class IkoData
        {
            // 来店年月日
            public string RaitenYMD { get; private set; }

            //仮ID
            public string KariKokyakuID { get; private set; }

            // 姓
            public string Sei { get; private set; }

            // 名
            public string Mei { get; private set; }

            // 請求額
            public long SeikyuGaku { get; private set; }

            public IkoData
              (
                string raitenYMD,
                string kariKokyakuID,
                string sei,
                string mei,
                long seikyuGaku
              )
            {
            // 来店年月日
            RaitenYMD = raitenYMD;

            //仮ID
            KariKokyakuID = kariKokyakuID;

            // 姓
            Sei = sei;

            // 名
            Mei = mei;

            // 請求額
            SeikyuGaku = seikyuGaku;
            }
        }
    }
}
