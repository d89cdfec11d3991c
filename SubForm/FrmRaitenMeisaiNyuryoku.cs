/*
 * Runs a dialog that edits up to five fee lines for a visit, each line a choice from the fee
 * master plus an amount, together with a total. The caller passes in the current rows and total.
 * On Shown, Init fills all five combo boxes from one master query and prefills the lines from
 * those rows; only then is IsReady set, and the event handlers start acting. Choosing a combo item
 * writes its price into the paired text box, and any change to a fee text recomputes the total
 * through CalcGokeiGaku. The set button runs Setting, which validates, rebuilds MeisaiList and
 * GokeiGaku and closes; the close button sets MeisaiList to null and closes, and the caller reads
 * these two properties afterwards.
 */
using System;
using System.Windows.Forms;
using ComUtil;
using AppDB;
using AppSession;
using AppUI;
using AppUtil;

namespace SubForm
{
    /// <summary>
    /// 来店明細入力画面クラス
    /// </summary>
    public partial class FrmRaitenMeisaiNyuryoku : AppUI.MySubForm
    {
        /// <summary>クラス名</summary>
        private const string CLASS_NAME = "FrmRaitenMeisaiNyuryoku";
        /// <summary>フォーム名</summary>
        private const string FORM_NAME = "来店明細入力ダイアログ";
        /// <summary>料金件数</summary>
        private const int MAX_RYOKIN_NUM = 5;
        /// <summary>
        /// 来店明細情報（出力用）
        /// </summary>
        public AppDB.DsRireki.R_RAITEN_MEISAIDataTable MeisaiList
        {
            // Holds the rows passed to the constructor until one of two things happens: Setting
            // replaces it with a new table of the non-blank lines, or btnTojiru_Click sets it to
            // null. Closing the form any other way leaves the passed-in table in place.
            get;
            private set;
        }
        /// <summary>
        /// 合計額
        /// </summary>
        public string GokeiGaku
        {
            // Starts as the total string given by the caller, which Init copies unformatted into
            // txtGokeiGaku. Setting replaces it with the total box text exactly as shown, commas
            // included.
            get;
            private set;
        }

        /// <summary>
        /// 来店明細入力ダイアログ
        /// </summary>
        public FrmRaitenMeisaiNyuryoku(
            AppDB.DsRireki.R_RAITEN_MEISAIDataTable meisaiList
            , string gokeiGaku
        )
        {
            // The controls are created before the properties are stored. The prefill waits for
            // Shown, so both values are first read when Init runs.
            this.InitializeComponent();
            // The form only reads this table. Setting assigns a fresh table instead of changing
            // it, so the caller's rows are never altered here.
            this.MeisaiList = meisaiList;
            this.GokeiGaku = gokeiGaku;
        }

        /// <summary>
        /// 来店明細入力ダイアログ
        /// </summary>
        private FrmRaitenMeisaiNyuryoku()
        {
            // Leaves MeisaiList and GokeiGaku null, so Init fills the combo boxes but skips every
            // prefill step.
            this.InitializeComponent();
        }

        /// <summary>
        /// 画面が開かれる時に発生します。
        /// </summary>
        private void FrmRaitenMeisaiNyuryoku_Shown(object sender, EventArgs e)
        {
            try
            {
                this.ClassName = CLASS_NAME;
                this.FormName = FORM_NAME;

                // コンボボックスのリストを空にする
                this.cmbRyokin01.Items.Clear();
                // Clearing every list before Init adds entries keeps each box to the blank item
                // plus the master rows, even if the lists already held items.
                this.cmbRyokin02.Items.Clear();
                this.cmbRyokin03.Items.Clear();
                this.cmbRyokin04.Items.Clear();
                this.cmbRyokin05.Items.Clear();

                // メッセージ初期化
                this.lblEntry_InputError.Visible = false;
                // 施術コンボボックスフォーカス
                this.cmbRyokin01.Focus();

                // Init returns true on every path it has, so the message and IsReady follow
                // whenever it finishes without throwing. If it throws, the catch runs and IsReady
                // is not set here.
                if (!Init()) return;

                this.SetBaseMessage("施術や料金を設定してください。");
                // Set last, after Init has chosen combo items and written fee texts. Every handler
                // below returns early while IsReady is false, so if it starts out false,
                // CalcGokeiGaku does not overwrite the prefilled total during Init.
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("FrmRaitenMeisaiNyuryoku_Shown", ex);
            }
        }

        /// <summary>
        /// 設定ボタン押下時に発生します。
        /// </summary>
        private void btnSettei_Click(object sender, EventArgs e)
        {
            try
            {
                // Ignores clicks that arrive before Shown has finished setting up the form.
                if (!this.IsReady) return;

                // Clears earlier message text so that only a message from this run of Setting
                // remains.
                this.ClearBaseMessage();

                // On a validation failure, Setting has already shown the error and focused the bad
                // box, so the dialog stays open with the user's input unchanged.
                if (!Setting()) return;

                // 画面を閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnSettei_Click", ex);
            }
        }

        /// <summary>
        /// 閉じるボタン押下時に発生します。
        /// </summary>
        private void btnTojiru_Click(object sender, EventArgs e)
        {
            try
            {
                ClearBaseMessage();
                // A null MeisaiList tells the caller that no result was set; GokeiGaku keeps its
                // passed-in value.
                this.MeisaiList = null;

                // 画面を閉じる
                this.Close();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("btnTojiru_Click", ex);
            }
        }

        /// <summary>
        /// コンボボックス値選択時に発生します。
        /// </summary>
        private void cmbRyokin01_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the price copy while Init is still choosing the prefilled items.
                if (!this.IsReady) return;

                // A null key is the blank first entry that SetCmbRyokinData adds. Picking it
                // empties the fee box, and that text change in turn recomputes the total.
                if (this.cmbRyokin01.SelectedKey == null)
                {
                    txtRyokin01.Text = "";
                }
                else
                {
                    // In SetCmbRyokinData, the third AddData argument is the master Ryokin column;
                    // it is read back here as the price string.
                    string price = cmbRyokin01.SelectedLabel2;

                    // A master price that is not a whole number leaves the fee box as it was,
                    // rather than blanking it.
                    if (!ComUtil.String.IsLong(price)) return;

                    // Writing Text fires txtRyokin01_TextChanged, so the total is recomputed from
                    // the new price. An amount typed earlier by hand is overwritten.
                    txtRyokin01.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(price));
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("cmbRyokin01_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// コンボボックス値選択時に発生します。
        /// </summary>
        private void cmbRyokin02_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                if (this.cmbRyokin02.SelectedKey == null)
                {
                    txtRyokin02.Text = "";
                }
                else
                {
                    string price = cmbRyokin02.SelectedLabel2;

                    if (!ComUtil.String.IsLong(price)) return;

                    txtRyokin02.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(price));
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("cmbRyokin02_SelectedIndexChanged", ex);
            }
        }



        /// <summary>
        /// コンボボックス値選択時に発生します。
        /// </summary>
        private void cmbRyokin03_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                if (this.cmbRyokin03.SelectedKey == null)
                {
                    txtRyokin03.Text = "";
                }
                else
                {
                    string price = cmbRyokin03.SelectedLabel2;

                    if (!ComUtil.String.IsLong(price)) return;

                    txtRyokin03.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(price));
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("cmbRyokin03_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// コンボボックス値選択時に発生します。
        /// </summary>
        private void cmbRyokin04_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                if (this.cmbRyokin04.SelectedKey == null)
                {
                    txtRyokin04.Text = "";
                }
                else
                {
                    string price = cmbRyokin04.SelectedLabel2;

                    if (!ComUtil.String.IsLong(price)) return;

                    txtRyokin04.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(price));
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("cmbRyokin04_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// コンボボックス値選択時に発生します。
        /// </summary>
        private void cmbRyokin05_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                if (this.cmbRyokin05.SelectedKey == null)
                {
                    txtRyokin05.Text = "";
                }
                else
                {
                    string price = cmbRyokin05.SelectedLabel2;

                    if (!ComUtil.String.IsLong(price)) return;

                    txtRyokin05.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(price));
                }
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("cmbRyokin05_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// テキストが変更された時に発生します。
        /// </summary>
        private void txtRyokin01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any fee change, whether typed or written by a combo handler, refreshes the
                // total. A value typed into txtGokeiGaku is therefore replaced on the next fee
                // change.
                if (!this.IsReady) return;

                CalcGokeiGaku();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin01_TextChanged", ex);
            }
        }

        /// <summary>
        /// テキストが変更された時に発生します。
        /// </summary>
        private void txtRyokin02_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Second fee box; it feeds the same total as the others.
                if (!this.IsReady) return;

                CalcGokeiGaku();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin02_TextChanged", ex);
            }
        }

        /// <summary>
        /// テキストが変更された時に発生します。
        /// </summary>
        private void txtRyokin03_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Third fee box; it feeds the same total as the others.
                if (!this.IsReady) return;

                CalcGokeiGaku();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin03_TextChanged", ex);
            }
        }

        /// <summary>
        /// テキストが変更された時に発生します。
        /// </summary>
        private void txtRyokin04_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Fourth fee box; it feeds the same total as the others.
                if (!this.IsReady) return;

                CalcGokeiGaku();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin04_TextChanged", ex);
            }
        }

        /// <summary>
        /// テキストが変更された時に発生します。
        /// </summary>
        private void txtRyokin05_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Fifth fee box; it feeds the same total as the others.
                if (!this.IsReady) return;

                CalcGokeiGaku();
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin05_TextChanged", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを受け取ったときに発生します。
        /// </summary>
        private void txtRyokin01_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // Removing commas on focus lets the user edit the bare digits, so "12,000" becomes
                // "12000". This also fires TextChanged, but CalcGokeiGaku strips commas itself, so
                // the total stays the same.
                string val = this.txtRyokin01.Text.Trim();
                this.txtRyokin01.Text = val.Replace(",", "");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin01_Enter", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを失った時に発生します。
        /// </summary>
        private void txtRyokin01_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leave reformats only whole numbers. Text that fails IsLong stays as typed and is
                // rejected later by Setting.
                if (!this.IsReady) return;

                //フォーマットを整える

                string val = this.txtRyokin01.Text.Trim();
                // 数値でなければリターン
                if (!ComUtil.String.IsLong(val)) return;

                // Puts the comma form back for display. Setting and CalcGokeiGaku both strip
                // commas before parsing, so either form is accepted.
                this.txtRyokin01.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(val));

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin01_Leave", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを受け取ったときに発生します。
        /// </summary>
        private void txtRyokin02_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // Same strip-on-focus step as the first fee box.
                string val = this.txtRyokin02.Text.Trim();
                this.txtRyokin02.Text = val.Replace(",", "");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin02_Enter", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを失った時に発生します。
        /// </summary>
        private void txtRyokin02_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                //フォーマットを整える

                string val = this.txtRyokin02.Text.Trim();
                // 数値でなければリターン
                if (!ComUtil.String.IsLong(val)) return;

                this.txtRyokin02.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(val));

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin02_Leave", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを受け取ったときに発生します。
        /// </summary>
        private void txtRyokin03_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // Same strip-on-focus step as the first fee box.
                string val = this.txtRyokin03.Text.Trim();
                this.txtRyokin03.Text = val.Replace(",", "");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin03_Enter", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを失った時に発生します。
        /// </summary>
        private void txtRyokin03_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                //フォーマットを整える

                string val = this.txtRyokin03.Text.Trim();
                // 数値でなければリターン
                if (!ComUtil.String.IsLong(val)) return;

                this.txtRyokin03.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(val));

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin03_Leave", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを受け取ったときに発生します。
        /// </summary>
        private void txtRyokin04_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // Same strip-on-focus step as the first fee box.
                string val = this.txtRyokin04.Text.Trim();
                this.txtRyokin04.Text = val.Replace(",", "");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin04_Enter", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを失った時に発生します。
        /// </summary>
        private void txtRyokin04_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                //フォーマットを整える

                string val = this.txtRyokin04.Text.Trim();
                // 数値でなければリターン
                if (!ComUtil.String.IsLong(val)) return;

                this.txtRyokin04.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(val));

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin04_Leave", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを受け取ったときに発生します。
        /// </summary>
        private void txtRyokin05_Enter(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                // Same strip-on-focus step as the first fee box.
                string val = this.txtRyokin05.Text.Trim();
                this.txtRyokin05.Text = val.Replace(",", "");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin05_Enter", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを失った時に発生します。
        /// </summary>
        private void txtRyokin05_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsReady) return;

                //フォーマットを整える

                string val = this.txtRyokin05.Text.Trim();
                // 数値でなければリターン
                if (!ComUtil.String.IsLong(val)) return;

                this.txtRyokin05.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(val));

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtRyokin05_Leave", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを受け取ったときに発生します。
        /// </summary>
        private void txtGokeiGaku_Enter(object sender, EventArgs e)
        {
            try
            {
                // The total box uses the same strip-on-enter, format-on-leave cycle. It has no
                // TextChanged handler, though, so editing it never triggers a recalculation.
                if (!this.IsReady) return;

                string val = this.txtGokeiGaku.Text.Trim();
                this.txtGokeiGaku.Text = val.Replace(",", "");
            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtGokeiGaku_Enter", ex);
            }
        }

        /// <summary>
        /// コントロールがフォーカスを失った時に発生します。
        /// </summary>
        private void txtGokeiGaku_Leave(object sender, EventArgs e)
        {
            try
            {
                // A total typed by hand is kept until a fee box changes again, and it is not
                // checked against the sum of the fees.
                if (!this.IsReady) return;

                //フォーマットを整える

                string val = this.txtGokeiGaku.Text.Trim();
                // 数値でなければリターン
                if (!ComUtil.String.IsLong(val)) return;

                this.txtGokeiGaku.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(val));

            }
            catch (Exception ex)
            {
                OutputFatalErrorMessage("txtGokeiGaku_Leave", ex);
            }
        }

        #region メソッド

        /// <summary>
        /// 画面を初期化する
        /// </summary>
        /// <returns></returns>
        private bool Init()
        {
            // 料金
            DsMaster.M_RYOKINDataTable dtRyokin = SQL.SEL_M_RYOKIN(null, null, null, null, null, null, null, null, true);
            // The single master table from SEL_M_RYOKIN feeds all five combo boxes, so every line
            // offers the same list in the same order.
            SetCmbRyokinData(ref cmbRyokin01, dtRyokin);
            SetCmbRyokinData(ref cmbRyokin02, dtRyokin);
            SetCmbRyokinData(ref cmbRyokin03, dtRyokin);
            SetCmbRyokinData(ref cmbRyokin04, dtRyokin);
            SetCmbRyokinData(ref cmbRyokin05, dtRyokin);

            // 明細項目
            if (MeisaiList != null)
            {
                for (int i = 0, n = MeisaiList.Count; i < n && i < MAX_RYOKIN_NUM; i++)
                {
                    string strRyokinID = MeisaiList[i].RyokinID;
                    long? ryokinID = null;
                    // A RyokinID that is blank or not a whole number leaves the key null, and that
                    // null is passed on as the selected key.
                    if (ComUtil.String.IsLong(strRyokinID)) ryokinID = ComUtil.String.ToLong(strRyokinID);

                    // Row index i maps to screen line i+1. The switch is needed because the five
                    // controls are separate fields, not an array.
                    switch (i)
                    {
                        case 0:
                            SetCmbRyokinDefaultValue(ref cmbRyokin01, ryokinID);
                            break;
                        case 1:
                            SetCmbRyokinDefaultValue(ref cmbRyokin02, ryokinID);
                            break;
                        case 2:
                            SetCmbRyokinDefaultValue(ref cmbRyokin03, ryokinID);
                            break;
                        case 3:
                            SetCmbRyokinDefaultValue(ref cmbRyokin04, ryokinID);
                            break;
                        case 4:
                            SetCmbRyokinDefaultValue(ref cmbRyokin05, ryokinID);
                            break;
                        default:
                            break;
                    }
                }

                // Fees are written in a second pass, after every combo key is set. As a result,
                // the stored amount, not the master price, ends up in each box even if a combo
                // handler ran.
                for (int i = 0, n = MeisaiList.Count; i < n && i < MAX_RYOKIN_NUM; i++)
                {
                    // The stored string goes through SetTxtRyokinDefaultValue, so a non-numeric
                    // amount shows as an empty box.
                    string price = MeisaiList[i].Ryokin;

                    switch (i)
                    {
                        case 0:
                            SetTxtRyokinDefaultValue(ref txtRyokin01, price);
                            break;
                        case 1:
                            SetTxtRyokinDefaultValue(ref txtRyokin02, price);
                            break;
                        case 2:
                            SetTxtRyokinDefaultValue(ref txtRyokin03, price);
                            break;
                        case 3:
                            SetTxtRyokinDefaultValue(ref txtRyokin04, price);
                            break;
                        case 4:
                            SetTxtRyokinDefaultValue(ref txtRyokin05, price);
                            break;
                        default:
                            break;
                    }

                }

                // Copied as given, without comma formatting or comparison to the fee sum. It is
                // reformatted only when the user leaves the box or when a fee changes.
                txtGokeiGaku.Text = GokeiGaku;
            }

            // Always true here; the only caller, in Shown, still checks it.
            return true;
        }

        /// <summary>
        /// 入力内容で設定情報を作成する
        /// </summary>
        /// <returns></returns>
        private bool Setting()
        {
            // Hides any previous error marker before running the checks again.
            this.lblEntry_InputError.Visible = false;

            // 入力チェック
            string ryokin01 = this.txtRyokin01.Text.Trim().Replace(",", "");
            // Every fee and the total are trimmed and stripped of commas before the checks, so
            // "1,200" and "1200" validate and store alike.
            string ryokin02 = this.txtRyokin02.Text.Trim().Replace(",", "");
            string ryokin03 = this.txtRyokin03.Text.Trim().Replace(",", "");
            string ryokin04 = this.txtRyokin04.Text.Trim().Replace(",", "");
            string ryokin05 = this.txtRyokin05.Text.Trim().Replace(",", "");

            string gokeiGaku = this.txtGokeiGaku.Text.Trim().Replace(",", "");

            if (!ComUtil.String.IsBlank(ryokin01))
            {
                if (!ComUtil.String.IsLong(ryokin01))
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin01.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
                else if (ComUtil.String.ToLong(ryokin01) < 0)
                {
                    // Amounts that parse but are negative, such as "-500", are rejected with the
                    // same message as non-numeric text.
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin01.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
            }

            if (!ComUtil.String.IsBlank(ryokin02))
            {
                if (!ComUtil.String.IsLong(ryokin02))
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin02.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
                else if (ComUtil.String.ToLong(ryokin02) < 0)
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin02.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
            }
            if (!ComUtil.String.IsBlank(ryokin03))
            {
                if (!ComUtil.String.IsLong(ryokin03))
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin03.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
                else if (ComUtil.String.ToLong(ryokin03) < 0)
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin03.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
            }
            if (!ComUtil.String.IsBlank(ryokin04))
            {
                if (!ComUtil.String.IsLong(ryokin04))
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin04.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
                else if (ComUtil.String.ToLong(ryokin04) < 0)
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin04.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
            }
            if (!ComUtil.String.IsBlank(ryokin05))
            {
                if (!ComUtil.String.IsLong(ryokin05))
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin05.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
                else if (ComUtil.String.ToLong(ryokin05) < 0)
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtRyokin05.Focus();
                    string str1 = "料金に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
            }

            // The total follows the same rules with its own message. It is never compared with the
            // sum of the fees.
            if (!ComUtil.String.IsBlank(gokeiGaku))
            {
                if (!ComUtil.String.IsLong(gokeiGaku))
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtGokeiGaku.Focus();
                    string str1 = "合計額に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
                else if (ComUtil.String.ToLong(gokeiGaku) < 0)
                {
                    this.lblEntry_InputError.Visible = true;
                    this.txtGokeiGaku.Focus();
                    string str1 = "合計額に誤りがあります。";
                    string str2 = "0以上の数字を入力してください。";
                    this.SetBaseMessage(str1, str2);
                    return false;
                }
            }

            // 値設定
            this.MeisaiList = new AppDB.DsRireki.R_RAITEN_MEISAIDataTable();
            if (!ComUtil.String.IsBlank(ryokin01))
            {
                AppDB.DsRireki.R_RAITEN_MEISAIRow rRaitenMeisaiRow1 = this.MeisaiList.NewR_RAITEN_MEISAIRow();

                // A line with a fee but the blank combo entry still gets a row, with RyokinID and
                // RyokinTsusho unset. A selected item with a blank fee gets no row at all.
                if (cmbRyokin01.SelectedKey != null)
                {
                    // The key is stored in its string form; Init parses RyokinID back to a long
                    // when the dialog is reopened.
                    rRaitenMeisaiRow1.RyokinID = this.cmbRyokin01.SelectedKey.ToString();
                    rRaitenMeisaiRow1.RyokinTsusho = this.cmbRyokin01.SelectedLabel1;
                }
                
                // The comma-stripped text is stored, not the formatted text shown on screen.
                rRaitenMeisaiRow1.Ryokin = ryokin01;

                this.MeisaiList.AddR_RAITEN_MEISAIRow(rRaitenMeisaiRow1);
            }

            if (!ComUtil.String.IsBlank(ryokin02))
            {
                AppDB.DsRireki.R_RAITEN_MEISAIRow rRaitenMeisaiRow2 = this.MeisaiList.NewR_RAITEN_MEISAIRow();

                if (cmbRyokin02.SelectedKey != null)
                {
                    rRaitenMeisaiRow2.RyokinID = this.cmbRyokin02.SelectedKey.ToString();
                    rRaitenMeisaiRow2.RyokinTsusho = this.cmbRyokin02.SelectedLabel1;
                }

                rRaitenMeisaiRow2.Ryokin = ryokin02;

                this.MeisaiList.AddR_RAITEN_MEISAIRow(rRaitenMeisaiRow2);
            }

            if (!ComUtil.String.IsBlank(ryokin03))
            {
                AppDB.DsRireki.R_RAITEN_MEISAIRow rRaitenMeisaiRow3 = this.MeisaiList.NewR_RAITEN_MEISAIRow();

                if (cmbRyokin03.SelectedKey != null)
                {
                    rRaitenMeisaiRow3.RyokinID = this.cmbRyokin03.SelectedKey.ToString();
                    rRaitenMeisaiRow3.RyokinTsusho = this.cmbRyokin03.SelectedLabel1;
                }

                rRaitenMeisaiRow3.Ryokin = ryokin03;

                this.MeisaiList.AddR_RAITEN_MEISAIRow(rRaitenMeisaiRow3);
            }

            if (!ComUtil.String.IsBlank(ryokin04))
            {
                AppDB.DsRireki.R_RAITEN_MEISAIRow rRaitenMeisaiRow4 = this.MeisaiList.NewR_RAITEN_MEISAIRow();

                if (cmbRyokin04.SelectedKey != null)
                {
                    rRaitenMeisaiRow4.RyokinID = this.cmbRyokin04.SelectedKey.ToString();
                    rRaitenMeisaiRow4.RyokinTsusho = this.cmbRyokin04.SelectedLabel1;
                }

                rRaitenMeisaiRow4.Ryokin = ryokin04;

                this.MeisaiList.AddR_RAITEN_MEISAIRow(rRaitenMeisaiRow4);
            }

            if (!ComUtil.String.IsBlank(ryokin05))
            {
                AppDB.DsRireki.R_RAITEN_MEISAIRow rRaitenMeisaiRow5 = this.MeisaiList.NewR_RAITEN_MEISAIRow();

                if (cmbRyokin05.SelectedKey != null)
                {
                    rRaitenMeisaiRow5.RyokinID = this.cmbRyokin05.SelectedKey.ToString();
                    rRaitenMeisaiRow5.RyokinTsusho = this.cmbRyokin05.SelectedLabel1;
                }

                rRaitenMeisaiRow5.Ryokin = ryokin05;

                this.MeisaiList.AddR_RAITEN_MEISAIRow(rRaitenMeisaiRow5);
            }

            // 合計額
            GokeiGaku = this.txtGokeiGaku.Text;

            // Reached only after every check passes. GokeiGaku was just taken from the box text
            // without stripping, so unlike the stored fees it may contain commas.
            return true;
        }

        #region 内部メソッド

        /// <summary>
        /// 料金をコンボボックスにセットする
        /// </summary>
        private void SetCmbRyokinData(
            ref AppUI.MyComboBox cmb
            , AppDB.DsMaster.M_RYOKINDataTable dtRyokin
        )
        {
            // BeginUpdate and EndUpdate bracket the whole fill, so the list is redrawn once
            // instead of once per added item.
            cmb.BeginUpdate();
            // The first entry has a null key and empty labels. The combo handlers treat a null key
            // as no fee, and Setting stores no ID for it.
            cmb.AddData(null, "", "");
            for (int i = 0, n = dtRyokin.Count; i < n; i++)
            {
                // ToNullableLong turns the master's string ID into the key. Tsusho becomes the
                // first label and the Ryokin string the second, which the combo handlers parse as
                // the price.
                long? ryokinID = ComUtil.String.ToNullableLong(dtRyokin[i].RyokinID);
                string ryokinTsusho = dtRyokin[i].Tsusho;
                string ryokin = dtRyokin[i].Ryokin;

                cmb.AddData(ryokinID, ryokinTsusho, ryokin);
            }
            // Selects the first entry, the blank one, so each line starts with no fee chosen until
            // Init sets a key.
            cmb.SelectTop();
            cmb.EndUpdate();
        }

        /// <summary>
        /// コンボボックスのデフォルト値セットを行う
        /// </summary>
        private void SetCmbRyokinDefaultValue(ref AppUI.MyComboBox cmb, long? ryokinID)
        {
            // The key comes from the saved row; a null from an unparsable ID is passed through
            // unchanged.
            cmb.SelectedKey = ryokinID;
        }

        /// <summary>
        /// テキストボックスのデフォルト値セットを行う
        /// </summary>
        private void SetTxtRyokinDefaultValue(ref AppUI.MyTextBox txt, string strRyokin)
        {
            // A numeric amount is shown in comma form. A blank or non-numeric amount clears the
            // box rather than keeping the raw string.
            if (ComUtil.String.IsLong(strRyokin))
            {
                txt.Text = ComUtil.Number.FormatCamma(ComUtil.String.ToLong(strRyokin));
            }
            else
            {
                txt.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds the total from the five fee boxes. Each is trimmed and stripped of commas, and
        /// anything that does not parse as a whole number counts as 0.
        /// </summary>
        private void CalcGokeiGaku()
        {
            string ryokin01 = this.txtRyokin01.Text.Trim().Replace(",", "");
            string ryokin02 = this.txtRyokin02.Text.Trim().Replace(",", "");
            string ryokin03 = this.txtRyokin03.Text.Trim().Replace(",", "");
            string ryokin04 = this.txtRyokin04.Text.Trim().Replace(",", "");
            string ryokin05 = this.txtRyokin05.Text.Trim().Replace(",", "");

            // Example: "1,500", "", "abc", "2000" and "-300" give 1500 + 0 + 0 + 2000 - 300 =
            // 3200. Negatives are added as they are, because the check for negatives is only in
            // Setting.
            long price01 = ComUtil.String.IsLong(ryokin01) ? ComUtil.String.ToLong(ryokin01) : 0;
            long price02 = ComUtil.String.IsLong(ryokin02) ? ComUtil.String.ToLong(ryokin02) : 0;
            long price03 = ComUtil.String.IsLong(ryokin03) ? ComUtil.String.ToLong(ryokin03) : 0;
            long price04 = ComUtil.String.IsLong(ryokin04) ? ComUtil.String.ToLong(ryokin04) : 0;
            long price05 = ComUtil.String.IsLong(ryokin05) ? ComUtil.String.ToLong(ryokin05) : 0;

            // The designer limits typed fees to six characters, so five typed fees sum to at most
            // 4,999,995, well within a long.
            long gokeiGaku = price01 + price02 + price03 + price04 + price05;

            // Setting this text runs no handler in this form, since txtGokeiGaku has only Enter
            // and Leave handlers.
            this.txtGokeiGaku.Text = ComUtil.Number.FormatCamma(gokeiGaku);

        }

            #endregion
        #endregion

    }
}
