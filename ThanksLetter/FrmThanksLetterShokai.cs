//************************************************************
// サンクスレター照会画面
// FrmThanksLetterShokai.cs
//************************************************************

using System;
using System.Windows.Forms;
using ComUtil;

namespace ThanksLetter
{
    /// <summary>
    /// サンクスレター照会画面
    /// </summary>
    public partial class FrmThanksLetterShokai : AppUI.MySubForm
    {
        #region クラス・画面名

        /// <summary>クラス名</summary>
        private const string CLASS_NAME = "FrmThanksLetterShokai";

        /// <summary>画面名</summary>
        private const string FORM_NAME = "サンクスレター照会画面";

        #endregion クラス・画面名

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmThanksLetterShokai()
        {
            InitializeComponent();
        }

        #endregion コンストラクタ

        #region 画面初期化処理

        /// <summary>
        /// 画面が表示された時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        private void FrmThanksLetterShokai_Shown(object sender, EventArgs e)
        {
            try
            {
                // These are set first, before any later step can throw and reach
                // OutputFatalErrorMessage.
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // The count and grid are cleared before loading, so a load that fails still shows
                // 0件 and an empty list.
                lblTotalNum.Text = "0件";

                dgvList.DataSource = null;

                dtpRaitenYMDFrom.Focus();

                // 初期化
                if (!this.Init()) return;

                // 検索
                if (!this.Search()) return;

                // 一覧に件数があるかどうかで場合分け
                this.SetSearchResultMessage();

                // IsReady turns true only after Init, Search and the message have all succeeded.
                // While it is false, every button but 戻る ignores clicks, so after a failed first
                // load the form can only be closed.
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("FrmThanksLetterShokai_Shown", ex);
            }
        }

        #endregion 画面初期化処理

        #region ボタン処理

        /// <summary>
        /// 検索ボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // This shows while Search runs. SetSearchResultMessage replaces it when Search
                // returns true.
                SetBaseMessage("しばらくお待ちください。");

                // 検索
                if (!this.Search()) return;

                // 一覧に件数があるかどうかで場合分け
                this.SetSearchResultMessage();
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
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                SetBaseMessage("しばらくお待ちください。");

                // 検索条件を初期値に戻す
                if (!this.Init()) return;

                // 検索
                if (!this.Search()) return;

                // Focus goes back to the start date after the grid is rebound, as on first
                // display.
                dtpRaitenYMDFrom.Focus();

                // 一覧に件数があるかどうかで場合分け
                this.SetSearchResultMessage();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnClear_Click", ex);
            }
        }

        /// <summary>
        /// 印刷プレビューボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        private void btnInsatsuPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // 各メッセージを非表示
                ClearBaseMessage();

                // 一覧にデータが無い場合
                if (dgvList.RowCount == 0)
                {
                    // With an empty list, the user is asked to search instead of the preview
                    // opening.
                    SetBaseMessage("条件を選んで検索ボタンを押してください。");
                    return;
                }

                // 一覧の行が選択されていない場合
                if (dgvList.SelectedRows.Count == 0)
                {
                    SetBaseMessage("一覧の行を選択して印刷プレビューボタンを押してください。");
                    return;
                }

                // レター印刷プレビューダイアログを表示
                using (SubForm.FrmLetterInsatsuPreview frmSub = new SubForm.FrmLetterInsatsuPreview())
                {
                    // The dialog is modal with this form as owner, and the using block disposes it
                    // once it closes.
                    frmSub.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnInsatsuPreview_Click", ex);
            }
        }

        /// <summary>
        /// 戻るボタン押下時の処理です
        /// </summary>
        /// <param name="sender">Object型：イベント発生オブジェクト</param>
        /// <param name="e">EventArgs型：イベント引数</param>
        private void btnModoru_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no IsReady check here, so the form can still be closed when the first
                // load failed.
                this.ClearBaseMessage();

                this.Close();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnModoru_Click", ex);
            }
        }

        #endregion ボタン処理

        #region 内部メソッド

        /// <summary>
        /// 初期化処理（来店日を直近１ヶ月にします）
        /// </summary>
        /// <returns>初期化結果（成功：true, 失敗：false）</returns>
        private bool Init()
        {
            // Going through GetNowYMD and back to a DateTime gives today's date with no time part,
            // so the range runs over whole days.
            DateTime today = ComUtil.Date.YmdToDateTime(ComUtil.Date.GetNowYMD(false));

            // AddMonths keeps the day and clamps it to the month's end, so from 31 March the start
            // becomes 28 or 29 February.
            dtpRaitenYMDFrom.Value = today.AddMonths(-1);
            dtpRaitenYMDTo.Value = today;

            return true;
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <returns>検索結果（成功：true, 失敗：false）</returns>
        private bool Search()
        {
            // データセット
            DsThanksLetter.RaitenListDataTable raitenListDataTable = new DsThanksLetter.RaitenListDataTable();

            // 総件数を初期化
            lblTotalNum.Text = "0件";

            // 来店日（未設定なら条件にしない）
            string raitenYMDFrom = dtpRaitenYMDFrom.Value == null ? null : ComUtil.Date.ToYMD((DateTime)dtpRaitenYMDFrom.Value, false);
            string raitenYMDTo = dtpRaitenYMDTo.Value == null ? null : ComUtil.Date.ToYMD((DateTime)dtpRaitenYMDTo.Value, false);

            // 来店情報を取得
            AppDB.DsRireki.R_RAITENDataTable rRaitenDataTable = AppDB.SQL.SEL_R_RAITEN(
                null, null, raitenYMDFrom, raitenYMDTo, null, null, null, null, null, null, null, false);

            // DataGridView用データに変換
            foreach (AppDB.DsRireki.R_RAITENRow rRaitenRow in rRaitenDataTable)
            {
                DsThanksLetter.RaitenListRow raitenListRow = raitenListDataTable.NewRaitenListRow();

                raitenListRow.RaitenRirekiID = rRaitenRow.RaitenRirekiID;
                raitenListRow.KokyakuID = rRaitenRow.KokyakuID;
                raitenListRow.MainTantoUserSei = rRaitenRow.MainTantoUserSei;

                raitenListRow.DisplayRaitenYMD = ComUtil.Date.DecorateYMD(rRaitenRow.RaitenYMD);
                raitenListRow.DisplayKokyakuSeiMei = rRaitenRow.KokyakuSei + "\u3000" + rRaitenRow.KokyakuMei;
                raitenListRow.DisplayKokyakuKanaSeiMei = rRaitenRow.KokyakuKanaSei + "\u3000" + rRaitenRow.KokyakuKanaMei;
                raitenListRow.DisplayKokyakuJusho = rRaitenRow.KokyakuJusho1 + rRaitenRow.KokyakuJusho2;
                // SeikyuGaku is text. Only a value that IsLong accepts is formatted; anything else
                // leaves DisplaySeikyuGaku unset.
                if (ComUtil.String.IsLong(rRaitenRow.SeikyuGaku)) raitenListRow.DisplaySeikyuGaku = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(rRaitenRow.SeikyuGaku));

                raitenListDataTable.AddRaitenListRow(raitenListRow);
            }

            // 一覧に反映
            dgvList.DataSource = raitenListDataTable;

            // 総件数
            lblTotalNum.Text = ComUtil.Number.FormatCamma(dgvList.RowCount) + "件";

            // 一覧の選択行を解除します
            dgvList.CurrentCell = null;

            return true;
        }

        /// <summary>
        /// 検索結果の件数に応じたメッセージを表示します
        /// </summary>
        private void SetSearchResultMessage()
        {
            if (dgvList.RowCount == 0)
            {
                // 該当データが1件も無い場合
                SetBaseMessage("該当するデータがありません。");
            }
            else
            {
                // 一覧にデータがある場合
                SetBaseMessage("一覧の行を選択して印刷プレビューボタンを押してください。");
            }
        }

        #endregion 内部メソッド
    }
}
