/*
 * Edits a single store master record on a WinForms screen. Shown fills the owner and manager combo
 * boxes from the user table, keeps a copy of the designer's preview image as the default, clears
 * the inputs, and loads the first row that SEL_M_TENPO returns. Save validates the inputs, joins
 * the two postal code halves, and stores image bytes only when the preview differs from the
 * default copy. It then inserts or updates inside a transaction, passing the update stamps kept by
 * Search so that a row changed or deleted by someone else updates nothing and the save is rolled
 * back. IsReady keeps the button and Leave handlers idle until Shown has finished.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using AppUI;
using ComUtil;
using ComConst;

namespace Kanri
{
    /// <summary>
    /// 店舗管理画面
    /// </summary>
    public class FrmTenpoKanri : AppUI.MySubForm
    {
        #region 定数

        /// <summary>
        /// Both names are copied into the base form's ClassName and FormName in the Shown handler,
        /// not in the constructor.
        /// </summary>
        private const string CLASS_NAME = "FrmTenpoKanri";
        private const string FORM_NAME = "店舗管理画面";
        #endregion

        #region プロパティ

        /// <summary>
        /// 更新チェックデータ
        /// </summary>
        private AppClass.UpdateCheckData UpdateCheckData { get; set; }

        /// <summary>
        /// デフォルト画像（保存時の差分チェックに使用するため保持しておく）
        /// </summary>
        private System.Drawing.Bitmap DefaultImageBitmap { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmTenpoKanri()
        {
            // Only the designer layout is built here; all data loading waits for the Shown event.
            InitializeComponent();
        }
        #endregion

        #region イベント処理

        /// <summary>
        /// Shownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTenpoKanri_Shown(object sender, EventArgs e)
        {
            // The order matters. Init fills the combo boxes that ClearEntryInfo then resets with
            // SelectTop, and Search runs after the clear so a missing row leaves empty fields.
            // IsReady is set last, so if any step returns false or throws, the other handlers keep
            // doing nothing.
            try
            {
                //クラス名の保持
                this.ClassName = CLASS_NAME;

                //画面名の保持
                this.FormName = FORM_NAME;

                // Resets the stored update stamps and the default image before Init builds a new
                // copy of the default image.
                this.UpdateCheckData = new AppClass.UpdateCheckData();
                this.DefaultImageBitmap = null;

                //初期化時にアイテムをクリア
                this.cmbEntry_Owner.Items.Clear();
                this.cmbEntry_Tencho.Items.Clear();
                this.dtpEntry_KaitenYMD.Value = null; //コントロールの仕様上ここでセットしないと開店日の初期値がnullに戻らない

                //画面遷移時のフォーカスセット
                this.txtEntry_Meisho.Focus();

                //初期化
                if (!this.Init()) return;

                //入力情報のクリア
                this.ClearEntryInfo();

                //検索実行
                if (!this.Search()) return;

                //画面制御
                this.SetInputable();

                //ステータス制御
                this.SetBaseMessage("編集して保存してください。");

                //初期化が完了
                this.IsReady = true;
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("FrmTenpoKanri_Shown", ex);
            }
        }

        /// <summary>
        /// 画像取込ボタンの押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGazoTorikomi_Click(object sender, EventArgs e)
        {
            // Picks an image file, shows it in the preview and records its path. Nothing reaches
            // the database until Save.
            try
            {
                //初期化が終わってなければ何もしない
                if (!this.IsReady) return;

                //ダイアログ初期値
                string fileName = null;
                string currentDir = null;
                fileName = "";
                // The dialog starts in the current directory with an empty file name and is
                // limited to image files.
                currentDir = ComUtil.File.GetCurrentDirectoryPath();

                //画像ファイルの選択ダイアログ
                string filePath = ComUtil.Dialog.OpenFileChoose(fileName, currentDir, FILE_FILTER.TYPE.画像ファイルOnly, true);
                // A cancelled dialog returns a blank path and the screen is left as it was. The
                // path is written to the textbox before LoadBitmap runs, because LoadBitmap reads
                // its path from that textbox.
                if (filePath.IsBlank()) return;

                //選択したファイルパスをテキストボックスにセット
                this.txtEntry_GazoFilePath.Text = filePath;

                //ステータス制御
                this.SetBaseMessage("しばらくお待ちください。");

                //画像を読み込む
                if (!this.LoadBitmap()) return;

                //ステータス制御
                this.SetBaseMessage("画像取込しました。保存ボタンを押すまで記録されません。", filePath);
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnGazoTorikomi_Click", ex);
            }
        }

        /// <summary>
        /// 画像消去ボタンの押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGazoShokyo_Click(object sender, EventArgs e)
        {
            // Puts the DefaultImageBitmap reference itself back into the preview, which is the
            // image Save compares against, so the next save stores a null image.
            try
            {
                //初期化が終わってなければ何もしない
                if (!this.IsReady) return;

                //ステータス制御
                this.SetBaseMessage("しばらくお待ちください。");

                //プレビューをデフォルトイメージで初期化
                this.picGazoPreview.Image = this.DefaultImageBitmap;
                // Clears the path display only; Save never reads this textbox.
                this.txtEntry_GazoFilePath.Text = "";
                this.btnGazoTorikomi.Focus();

                //ステータス制御
                this.SetBaseMessage("画像を消去しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnGazoShokyo_Click", ex);
            }
        }

        /// <summary>
        /// 保存ボタンの押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHozon_Click(object sender, EventArgs e)
        {
            // If Save returns false, the user's input stays on screen with the message Save set.
            // After a successful save, Search reloads the first store row, which refreshes TenpoID
            // and the update stamps that the next Save uses to choose update and to check for
            // concurrent changes.
            try
            {
                //初期化が終わってなければ何もしない
                if (!this.IsReady) return;

                //ステータス制御
                this.SetBaseMessage("しばらくお待ちください。");

                //店舗データの保存
                if (!this.Save()) return;

                //再検索実行
                if (!this.Search()) return;

                //画面制御
                this.SetInputable();

                this.txtEntry_Meisho.Focus();

                //ステータス制御
                this.SetBaseMessage("保存しました。");
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnHozon_Click", ex);
            }
        }

        /// <summary>
        /// 戻るボタンの押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModoru_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no IsReady check here, so the form can still be closed when
                // initialization stopped part way.
                this.ClearBaseMessage();
                this.Close();
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("btnModoru_Click", ex);
            }
        }

        /// <summary>
        /// 名称のLeaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEntry_Meisho_Leave(object sender, EventArgs e)
        {
            try
            {
                //初期化が終わってなければ何もしない
                if (!this.IsReady) return;

                // Copies only when the short name is blank after trimming, so a short name the
                // user typed is never overwritten. Example: a name of "  Salon A " with an empty
                // short name gives a short name of "Salon A".
                if (!this.txtEntry_Tsusho.Text.Trim().IsBlank()) return;

                this.txtEntry_Tsusho.Text = this.txtEntry_Meisho.Text.Trim();
            }
            catch (Exception ex)
            {
                this.OutputFatalErrorMessage("txtEntry_Meisho_Leave", ex);
            }
        }

        #endregion

        #region ロジック

        /// <summary>
        /// 初期化
        /// </summary>
        private bool Init()
        {
            // Init must run while picGazoPreview still holds the designer's image, because at the
            // end it copies that image into DefaultImageBitmap. Both the clear button and Save's
            // image comparison rely on that copy.
            AppDB.DsMaster.M_USERDataTable userTable;

            // The users are fetched once with every filter argument null, and the same table fills
            // both combo boxes.
            userTable = AppDB.SQL.SEL_M_USER(null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , null
                                           , false
                                           , false
                                           , true
                                          );

            //コントロールの追加イベントを一度止める
            this.cmbEntry_Owner.BeginUpdate();

            //コンボボックスのアイテムを追加
            this.cmbEntry_Owner.AddData(null, "", "");
            // A leading blank item with a null key is added first, so choosing nobody gives a null
            // SelectedKey. Each user appears as Sei and Mei joined by a full-width space.
            for (int i = 0, iCount = userTable.Count; i < iCount; i++)
            {
                // Keys are nullable longs, the same type that Search assigns and Save reads
                // through SelectedKey.
                long? itemKey = userTable[i].UserID.ToNullableLong();
                string itemValue = userTable[i].Sei + "　" + userTable[i].Mei;
                this.cmbEntry_Owner.AddData(itemKey, itemValue, "");
            }

            //トップの項目を選択(※アイテム追加ごとにインデックスが変わるのでforの外でセットする)
            this.cmbEntry_Owner.SelectedIndex = 0;

            //コントロールの追加イベントを再開する
            this.cmbEntry_Owner.EndUpdate();

            //コントロールの追加イベントを一度止める
            this.cmbEntry_Tencho.BeginUpdate();

            //コンボボックスのアイテムを追加
            this.cmbEntry_Tencho.AddData(null, "", "");
            // Builds the same list for the store manager combo box, again with a blank item keyed
            // null at the top.
            for (int i = 0, iCount = userTable.Count; i < iCount; i++)
            {
                long? itemKey = userTable[i].UserID.ToNullableLong();
                string itemValue = userTable[i].Sei + "　" + userTable[i].Mei;
                this.cmbEntry_Tencho.AddData(itemKey, itemValue, "");
            }

            //トップの項目を選択(※アイテム追加ごとにインデックスが変わるのでforの外でセットする)
            this.cmbEntry_Tencho.SelectedIndex = 0;

            //コントロールの追加イベントを再開する
            this.cmbEntry_Tencho.EndUpdate();

            //デフォルト画像を保持しておく
            this.DefaultImageBitmap = new System.Drawing.Bitmap(this.picGazoPreview.Image);

            // Init has no path that returns false; a failure shows up as an exception, which the
            // Shown handler catches.
            return true;
        }

        /// <summary>
        /// 入力可否の制御
        /// </summary>
        private void SetInputable()
        {
        }

        /// <summary>
        /// 入力情報のクリア
        /// </summary>
        private void ClearEntryInfo()
        {
            // A new UpdateCheckData drops the stamps of any earlier row until Search fills them
            // again.
            this.UpdateCheckData = new AppClass.UpdateCheckData();

            this.lblEntry_InputError.Visible = false;
            this.txtEntry_TenpoID.Text = "";
            this.txtEntry_Meisho.Text = "";
            this.txtEntry_Tsusho.Text = "";
            // SelectTop selects the blank item with the null key that Init put first.
            this.cmbEntry_Owner.SelectTop();
            this.cmbEntry_Tencho.SelectTop();
            // The nullable picker shows its NullDisplayLabel when its value is null.
            this.dtpEntry_KaitenYMD.Value = null;
            this.txtEntry_YubinBangoTop.Text = "";
            this.txtEntry_YubinBangoBottom.Text = "";
            this.txtEntry_Jusho1.Text = "";
            this.txtEntry_Jusho2.Text = "";
            this.txtEntry_DenwaBango.Text = "";
            this.txtEntry_FaxBango.Text = "";
            this.txtEntry_EMailAddress.Text = "";
            // The preview image is not reset here; it keeps whatever it showed before.
            this.txtEntry_GazoFilePath.Text = "";

        }

        /// <summary>
        /// 検索実行
        /// </summary>
        private bool Search()
        {
            // Every filter is null and only table[0] is used, so the screen always edits the first
            // store row returned.
            AppDB.DsMaster.M_TENPODataTable table =
                AppDB.SQL.SEL_M_TENPO(null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , true
                                   );

            // With no rows the fields stay cleared and TenpoID stays blank, so the next Save takes
            // the insert path.
            if (table.Count <= 0) return true;

            AppDB.DsMaster.M_TENPORow row = table[0];
            // TenpoID is shown only when it parses as a long, padded by PaddingZero(2). Save reads
            // this text back to choose between insert and update.
            if (row.TenpoID.IsLong())
            {
                this.txtEntry_TenpoID.Text = row.TenpoID.ToLong().PaddingZero(2);
            }
            this.txtEntry_Meisho.Text = row.Meisho;
            this.txtEntry_Tsusho.Text = row.Tsusho;
            // The keys match those added in Init, and a null owner or manager user ID is passed
            // through as a null key.
            this.cmbEntry_Owner.SelectedKey = row.OwnerUserID.ToNullableLong();
            this.cmbEntry_Tencho.SelectedKey = row.TenchoUserID.ToNullableLong();
            // The date is set only when the stored value passes IsYMD; otherwise the picker keeps
            // its current value.
            if (row.KaitenYMD.IsYMD())
            {
                this.dtpEntry_KaitenYMD.Value = row.KaitenYMD.YmdToDateTime();
            }
            // The stored postal code is split into the two boxes; Save joins them back into one
            // string.
            this.txtEntry_YubinBangoTop.Text = row.YubinBango.GetYubinBangoTop();
            this.txtEntry_YubinBangoBottom.Text = row.YubinBango.GetYubinBangoBottom();
            this.txtEntry_Jusho1.Text = row.Jusho1;
            this.txtEntry_Jusho2.Text = row.Jusho2;
            this.txtEntry_DenwaBango.Text = row.DenwaBango;
            this.txtEntry_FaxBango.Text = row.FaxBango;
            this.txtEntry_EMailAddress.Text = row.EMailAddress;

            //画像を読み込む
            if (row.Gazo == null)
            {
                // A row without an image shows the default reference, so saving without a change
                // stores null again.
                this.picGazoPreview.Image = this.DefaultImageBitmap;
            }
            else
            {
                // Bytes that cannot be turned into a bitmap are logged and the default image is
                // shown; Search still returns true.
                try
                {
                    this.picGazoPreview.Image = row.Gazo.BytesToBitmap();
                }
                catch (Exception e)
                {
                    ComUtil.Log.OutputLog(e.Message);
                    this.picGazoPreview.Image = this.DefaultImageBitmap;
                }
            }

            //更新チェックのために状態をプロパティに保持しておく
            this.UpdateCheckData.KoshinYMD  = row.KoshinYMD;
            // These stamps are passed back to UPD_M_TENPO by Save as the values the row must still
            // hold.
            this.UpdateCheckData.KoshinHMS  = row.KoshinHMS;
            this.UpdateCheckData.KoshinFFF  = row.KoshinFFF;
            this.UpdateCheckData.KoshinUserID = row.KoshinUserID.ToLong();

            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            //入力エラーのラベル
            this.lblEntry_InputError.Visible = false;

            // 現在日時
            string dt = ComUtil.Date.GetNowYMDHmsfff(false);
            // The split expects a 17-character timestamp: characters 0–7 are the date, 8–13 the
            // time and 14–16 the milliseconds. One stamp is used for every timestamp argument of
            // this save.
            string KoshinYMD = dt.Substring(0, 8);
            string KoshinHMS = dt.Substring(8, 6);
            string KoshinFFF = dt.Substring(14, 3);

            //現在ログインしているユーザー
            long koushinUserID = AppSession.LoginUserInfo.Data.UserID;

            //コントロールの値取得
            //主キー
            string tenpoID = this.txtEntry_TenpoID.Text.Trim();

            //=================================
            //画面上の入力チェック
            //=================================
            //名称
            string meisho = this.txtEntry_Meisho.Text.Trim();
            // Validation stops at the first failure: it shows the error label, focuses the field,
            // sets the message and returns false before the database is opened.
            if (meisho.IsBlank())
            {
                //NULL判定
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Meisho.Focus();
                string header = "必須項目が未入力です。";
                string message = "名称は必ず入力してください。";
                this.SetBaseMessage(header, message);
                return false;
            }

            //通称
            string tsusho = this.txtEntry_Tsusho.Text.Trim();
            // The short name is also required; the name's Leave handler normally fills it when it
            // is left blank.
            if (tsusho.IsBlank())
            {
                //NULL判定
                this.lblEntry_InputError.Visible = true;
                this.txtEntry_Tsusho.Focus();
                string header = "必須項目が未入力です。";
                string message = "通称は必ず入力してください。";
                this.SetBaseMessage(header, message);
                return false;
            }

            //オーナー
            long? ownerUserID = this.cmbEntry_Owner.SelectedKey;

            //店長のユーザーID(空の場合はnullをセット)
            long? tenchoUserID = this.cmbEntry_Tencho.SelectedKey;

            //開店日
            string kaitenYMD = this.dtpEntry_KaitenYMD.Text.RemoveYMDDecorate();

            //郵便番号(ブランクはNullに変換してDBに登録)
            string yubinBangoTop = this.txtEntry_YubinBangoTop.Text.Trim().BlankToNull();
            // For the postal code, both halves must be filled or both left blank, and each filled
            // half must pass IsInt and be non-negative. The textbox MaxLength values of 3 and 4
            // limit the length, which is not checked here. Example: a top of "150" with an empty
            // bottom fails with focus on the bottom box.
            string yubinBangoBottom = this.txtEntry_YubinBangoBottom.Text.Trim().BlankToNull();

            //郵便番号が未入力の時以外の入力チェックをする
            if (!yubinBangoTop.IsBlank())
            {
                //下４ケタが未入力の場合
                if (yubinBangoBottom.IsBlank())
                {
                    //下４ケタが未入力時
                    this.lblEntry_InputError.Visible = true;
                    this.txtEntry_YubinBangoBottom.Focus();
                    string header = "郵便番号の入力が不正です。";
                    string message = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(header, message);
                    return false;
                }

                //半角数字かチェック
                if (!yubinBangoTop.IsInt())
                {
                    //半角数字でない時
                    this.lblEntry_InputError.Visible = true;
                    this.txtEntry_YubinBangoTop.Focus();
                    string header = "郵便番号の入力が不正です。";
                    string message = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(header, message);
                    return false;
                }

                //0未満でないかチェック
                if (yubinBangoTop.ToInt() < 0)
                {
                    //0未満の時
                    this.lblEntry_InputError.Visible = true;
                    this.txtEntry_YubinBangoTop.Focus();
                    string header = "郵便番号の入力が不正です。";
                    string message = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(header, message);
                    return false;
                }
            }

            //郵便番号（下４ケタ）
            //郵便番号が未入力の時以外の入力チェックをする
            if (!yubinBangoBottom.IsBlank())
            {
                //上３ケタが未入力の場合
                if (yubinBangoTop.IsBlank())
                {
                    //上３ケタが未入力時
                    this.lblEntry_InputError.Visible = true;
                    this.txtEntry_YubinBangoTop.Focus();
                    string header = "郵便番号の入力が不正です。";
                    string message = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(header, message);
                    return false;
                }

                //半角数字かチェック
                if (!yubinBangoBottom.IsInt())
                {
                    //半角数字でない時
                    this.lblEntry_InputError.Visible = true;
                    this.txtEntry_YubinBangoBottom.Focus();
                    string header = "郵便番号の入力が不正です。";
                    string message = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(header, message);
                    return false;
                }

                //0未満でないかチェック
                if (yubinBangoBottom.ToInt() < 0)
                {
                    //0未満の時
                    this.lblEntry_InputError.Visible = true;
                    this.txtEntry_YubinBangoBottom.Focus();
                    string header = "郵便番号の入力が不正です。";
                    string message = "郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。";
                    this.SetBaseMessage(header, message);
                    return false;
                }
            }

            //郵便番号
            string yubinBango = null;
            // Both halves are joined without a separator, so "150" and "0001" become "1500001". If
            // both are blank, null is stored.
            if (!yubinBangoTop.IsBlank() && !yubinBangoBottom.IsBlank())
            {
                yubinBango = yubinBangoTop + yubinBangoBottom;
            }

            //住所
            string jusho1 = this.txtEntry_Jusho1.Text.Trim().BlankToNull();
            // BlankToNull makes every empty optional field null instead of an empty string.
            string jusho2 = this.txtEntry_Jusho2.Text.Trim().BlankToNull();

            //電話番号
            string denwaBango = this.txtEntry_DenwaBango.Text.Trim().BlankToNull();

            //FAX
            string faxBango = this.txtEntry_FaxBango.Text.Trim().BlankToNull();

            //e-mail
            string eMailAddress = this.txtEntry_EMailAddress.Text.Trim().BlankToNull();

            //画像を保持(デフォルト画像と比較し差分がなければnullのままDBに登録)
            byte[] gazo = null;
            // A copy of the current preview is compared with the default copy. If they are equal,
            // gazo stays null; otherwise the bytes come from the displayed image itself.
            System.Drawing.Bitmap currentBitmap = new System.Drawing.Bitmap(this.picGazoPreview.Image);
            if (!currentBitmap.IsBitmapEquals(this.DefaultImageBitmap))
            {
                gazo = this.picGazoPreview.Image.ImageToBytes();
            }

            //現在の状態が新規登録かどうか
            bool isInsert = !tenpoID.IsLong();

            // A blank or non-numeric TenpoID means insert. Open and BeginTran sit inside the try
            // so that any failure rolls back, and finally closes the connection on every path,
            // including the early return after a rollback.
            try
            {
                //DBオープン
                ComDB.SQL.Open();

                //トランザクション開始
                ComDB.SQL.BeginTran();

                //新規の場合
                if (isInsert)
                {
                    // The current timestamp parts and the login user ID are each passed twice, in
                    // two groups of arguments.
                    AppDB.SQL.INS_M_TENPO(meisho
                                        , tsusho
                                        , ownerUserID
                                        , tenchoUserID
                                        , kaitenYMD
                                        , yubinBango
                                        , jusho1
                                        , jusho2
                                        , denwaBango
                                        , faxBango
                                        , eMailAddress
                                        , gazo
                                        , false
                                        , KoshinYMD
                                        , KoshinHMS
                                        , KoshinFFF
                                        , koushinUserID
                                        , KoshinYMD
                                        , KoshinHMS
                                        , KoshinFFF
                                        , koushinUserID);
                }
                else
                {
                    long lngTenpoID = tenpoID.ToLong();
                    // The first stamp group is the new value; the second holds the stamps read by
                    // Search. resultCnt is the number of rows the update changed.
                    long resultCnt =
                        AppDB.SQL.UPD_M_TENPO(lngTenpoID
                                            , meisho
                                            , tsusho
                                            , ownerUserID
                                            , tenchoUserID
                                            , kaitenYMD
                                            , yubinBango
                                            , jusho1
                                            , jusho2
                                            , denwaBango
                                            , faxBango
                                            , eMailAddress
                                            , gazo
                                            , false
                                            , KoshinYMD
                                            , KoshinHMS
                                            , KoshinFFF
                                            , koushinUserID
                                            , this.UpdateCheckData.KoshinYMD
                                            , this.UpdateCheckData.KoshinHMS
                                            , this.UpdateCheckData.KoshinFFF
                                            , this.UpdateCheckData.KoshinUserID
                                             );

                    //更新時のチェック
                    if (resultCnt <= 0)
                    {
                        // Zero rows means the row's stamps no longer match or the row is gone. The
                        // transaction is rolled back, Commit is skipped and the finally block
                        // still closes the connection.
                        ComDB.SQL.Rollback();
                        this.btnModoru.Focus();
                        string header = "このデータは他のユーザーによって先に更新されているか既に削除されています。";
                        string message = "お手数ですが戻るボタンを押してこの画面を再表示してください。";
                        this.SetBaseMessage(header, message);
                        return false;
                    }
                }
                //コミット
                ComDB.SQL.Commit();
            }
            catch (Exception e)
            {
                //ロールバック
                ComDB.SQL.Rollback();
                // After the rollback the exception goes up to btnHozon_Click, which reports it as
                // a fatal error.
                throw e;
            }
            finally
            {
                //DBクローズ
                ComDB.SQL.Close();
            }

            return true;
        }

        /// <summary>
        /// 画像を読み込む
        /// </summary>
        private bool LoadBitmap()
        {
            //ファイルが存在しない場合
            string path = this.txtEntry_GazoFilePath.Text;
            // A missing file is reported with its path and the preview is left unchanged.
            if (!ComUtil.File.IsFileExists(path))
            {
                string header = "画像ファイルが存在しないため取込できません。";
                string message = path;
                this.SetBaseMessage(header, message);
                return false;
            }

            //画像として読み込めない場合
            try
            {
                // If the file cannot be decoded, the error is logged, the message names the path,
                // and the previous preview stays.
                this.picGazoPreview.Image = path.FilePathToImage();
            }
            catch (Exception e)
            {
                string header = "このファイルは画像として不正のため取込できません。";
                string message = path;
                this.SetBaseMessage(header, message);
                ComUtil.Log.OutputLog(e.Message);
                return false;
            }

            return true;
        }

        #endregion

        #region Win Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer adds container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTenpoKanri));
            this.btnModoru = new AppUI.MyButton();
            this.pnlEntry = new AppUI.MyPanel();
            this.btnGazoShokyo = new AppUI.MyButton();
            this.lblGazoPreview = new AppUI.MyLabel();
            this.btnGazoTorikomi = new AppUI.MyButton();
            this.picGazoPreview = new AppUI.MyPictureBox();
            this.cmbEntry_Tencho = new AppUI.MyComboBox();
            this.lblEntry_Tencho = new AppUI.MyLabel();
            this.txtEntry_GazoFilePath = new AppUI.MyTextBox();
            this.cmbEntry_Owner = new AppUI.MyComboBox();
            this.lblEntry_Owner = new AppUI.MyLabel();
            this.txtEntry_Tsusho = new AppUI.MyTextBox();
            this.lblEntry_Tsusho = new AppUI.MyLabel();
            this.dtpEntry_KaitenYMD = new AppUI.MyNullableDateTimePicker();
            this.txtEntry_EMailAddress = new AppUI.MyTextBox();
            this.lblEntry_EMailAddress = new AppUI.MyLabel();
            this.txtEntry_FaxBango = new AppUI.MyTextBox();
            this.lblEntry_FaxBango = new AppUI.MyLabel();
            this.txtEntry_DenwaBango = new AppUI.MyTextBox();
            this.lblEntry_DenwaBango = new AppUI.MyLabel();
            this.lblEntry_Haifun = new AppUI.MyLabel();
            this.txtEntry_YubinBangoTop = new AppUI.MyTextBox();
            this.lblEntry_YubinBango = new AppUI.MyLabel();
            this.txtEntry_YubinBangoBottom = new AppUI.MyTextBox();
            this.txtEntry_Jusho2 = new AppUI.MyTextBox();
            this.txtEntry_Jusho1 = new AppUI.MyTextBox();
            this.lblEntry_InputError = new AppUI.MyLabel();
            this.lblEntry_KokyakuJusho = new AppUI.MyLabel();
            this.lblEntry_KaitenYMD = new AppUI.MyLabel();
            this.btnHozon = new AppUI.MyButton();
            this.txtEntry_Meisho = new AppUI.MyTextBox();
            this.lblEntry_Meisho = new AppUI.MyLabel();
            this.txtEntry_TenpoID = new AppUI.MyTextBox();
            this.lblEntry_TenpoID = new AppUI.MyLabel();
            this.pnlEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGazoPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // btnModoru
            // 
            this.btnModoru.BackColor = System.Drawing.Color.White;
            this.btnModoru.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnModoru.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnModoru.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnModoru.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModoru.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnModoru.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnModoru.Location = new System.Drawing.Point(884, 5);
            this.btnModoru.Name = "btnModoru";
            this.btnModoru.Size = new System.Drawing.Size(120, 25);
            this.btnModoru.TabIndex = 17;
            this.btnModoru.Text = "戻る";
            this.btnModoru.UseVisualStyleBackColor = false;
            this.btnModoru.Click += new System.EventHandler(this.btnModoru_Click);
            // 
            // pnlEntry
            // 
            this.pnlEntry.BackColor = System.Drawing.Color.Transparent;
            this.pnlEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEntry.Controls.Add(this.btnGazoShokyo);
            this.pnlEntry.Controls.Add(this.lblGazoPreview);
            this.pnlEntry.Controls.Add(this.btnGazoTorikomi);
            this.pnlEntry.Controls.Add(this.picGazoPreview);
            this.pnlEntry.Controls.Add(this.cmbEntry_Tencho);
            this.pnlEntry.Controls.Add(this.lblEntry_Tencho);
            this.pnlEntry.Controls.Add(this.txtEntry_GazoFilePath);
            this.pnlEntry.Controls.Add(this.cmbEntry_Owner);
            this.pnlEntry.Controls.Add(this.lblEntry_Owner);
            this.pnlEntry.Controls.Add(this.txtEntry_Tsusho);
            this.pnlEntry.Controls.Add(this.lblEntry_Tsusho);
            this.pnlEntry.Controls.Add(this.dtpEntry_KaitenYMD);
            this.pnlEntry.Controls.Add(this.txtEntry_EMailAddress);
            this.pnlEntry.Controls.Add(this.lblEntry_EMailAddress);
            this.pnlEntry.Controls.Add(this.txtEntry_FaxBango);
            this.pnlEntry.Controls.Add(this.lblEntry_FaxBango);
            this.pnlEntry.Controls.Add(this.txtEntry_DenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_DenwaBango);
            this.pnlEntry.Controls.Add(this.lblEntry_Haifun);
            this.pnlEntry.Controls.Add(this.txtEntry_YubinBangoTop);
            this.pnlEntry.Controls.Add(this.lblEntry_YubinBango);
            this.pnlEntry.Controls.Add(this.txtEntry_YubinBangoBottom);
            this.pnlEntry.Controls.Add(this.txtEntry_Jusho2);
            this.pnlEntry.Controls.Add(this.txtEntry_Jusho1);
            this.pnlEntry.Controls.Add(this.lblEntry_InputError);
            this.pnlEntry.Controls.Add(this.lblEntry_KokyakuJusho);
            this.pnlEntry.Controls.Add(this.lblEntry_KaitenYMD);
            this.pnlEntry.Controls.Add(this.btnHozon);
            this.pnlEntry.Controls.Add(this.txtEntry_Meisho);
            this.pnlEntry.Controls.Add(this.lblEntry_Meisho);
            this.pnlEntry.Controls.Add(this.txtEntry_TenpoID);
            this.pnlEntry.Controls.Add(this.lblEntry_TenpoID);
            this.pnlEntry.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.pnlEntry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlEntry.Location = new System.Drawing.Point(103, 41);
            this.pnlEntry.Name = "pnlEntry";
            this.pnlEntry.Size = new System.Drawing.Size(802, 493);
            this.pnlEntry.TabIndex = 44;
            // 
            // btnGazoShokyo
            // 
            this.btnGazoShokyo.BackColor = System.Drawing.Color.White;
            this.btnGazoShokyo.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnGazoShokyo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnGazoShokyo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnGazoShokyo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGazoShokyo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGazoShokyo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnGazoShokyo.Location = new System.Drawing.Point(674, 12);
            this.btnGazoShokyo.Name = "btnGazoShokyo";
            this.btnGazoShokyo.Size = new System.Drawing.Size(100, 26);
            this.btnGazoShokyo.TabIndex = 16;
            this.btnGazoShokyo.Text = "画像消去";
            this.btnGazoShokyo.UseVisualStyleBackColor = false;
            this.btnGazoShokyo.Click += new System.EventHandler(this.btnGazoShokyo_Click);
            // 
            // lblGazoPreview
            // 
            this.lblGazoPreview.AutoSize = true;
            this.lblGazoPreview.BackColor = System.Drawing.Color.Transparent;
            this.lblGazoPreview.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGazoPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGazoPreview.Location = new System.Drawing.Point(411, 20);
            this.lblGazoPreview.Name = "lblGazoPreview";
            this.lblGazoPreview.Size = new System.Drawing.Size(168, 18);
            this.lblGazoPreview.TabIndex = 81;
            this.lblGazoPreview.Text = "画像プレビュー(360 * 360)";
            // 
            // btnGazoTorikomi
            // 
            this.btnGazoTorikomi.BackColor = System.Drawing.Color.White;
            this.btnGazoTorikomi.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnGazoTorikomi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnGazoTorikomi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnGazoTorikomi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGazoTorikomi.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGazoTorikomi.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnGazoTorikomi.Location = new System.Drawing.Point(674, 405);
            this.btnGazoTorikomi.Name = "btnGazoTorikomi";
            this.btnGazoTorikomi.Size = new System.Drawing.Size(100, 26);
            this.btnGazoTorikomi.TabIndex = 14;
            this.btnGazoTorikomi.Text = "画像取込";
            this.btnGazoTorikomi.UseVisualStyleBackColor = false;
            this.btnGazoTorikomi.Click += new System.EventHandler(this.btnGazoTorikomi_Click);
            // 
            // picGazoPreview
            // 
            this.picGazoPreview.BackColor = System.Drawing.Color.Transparent;
            this.picGazoPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picGazoPreview.Image = ((System.Drawing.Image)(resources.GetObject("picGazoPreview.Image")));
            this.picGazoPreview.Location = new System.Drawing.Point(414, 40);
            this.picGazoPreview.Name = "picGazoPreview";
            this.picGazoPreview.Size = new System.Drawing.Size(360, 360);
            this.picGazoPreview.TabIndex = 45;
            this.picGazoPreview.TabStop = false;
            // 
            // cmbEntry_Tencho
            // 
            this.cmbEntry_Tencho.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_Tencho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_Tencho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_Tencho.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_Tencho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_Tencho.FormattingEnabled = true;
            this.cmbEntry_Tencho.Location = new System.Drawing.Point(78, 148);
            this.cmbEntry_Tencho.Name = "cmbEntry_Tencho";
            this.cmbEntry_Tencho.SelectedKey = null;
            this.cmbEntry_Tencho.Size = new System.Drawing.Size(121, 26);
            this.cmbEntry_Tencho.TabIndex = 5;
            // 
            // lblEntry_Tencho
            // 
            this.lblEntry_Tencho.AutoSize = true;
            this.lblEntry_Tencho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Tencho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Tencho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Tencho.Location = new System.Drawing.Point(19, 153);
            this.lblEntry_Tencho.Name = "lblEntry_Tencho";
            this.lblEntry_Tencho.Size = new System.Drawing.Size(52, 18);
            this.lblEntry_Tencho.TabIndex = 77;
            this.lblEntry_Tencho.Text = "店 　 長";
            // 
            // txtEntry_GazoFilePath
            // 
            this.txtEntry_GazoFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtEntry_GazoFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_GazoFilePath.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_GazoFilePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_GazoFilePath.Location = new System.Drawing.Point(414, 406);
            this.txtEntry_GazoFilePath.Name = "txtEntry_GazoFilePath";
            this.txtEntry_GazoFilePath.ReadOnly = true;
            this.txtEntry_GazoFilePath.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_GazoFilePath.Size = new System.Drawing.Size(253, 25);
            this.txtEntry_GazoFilePath.TabIndex = 78;
            this.txtEntry_GazoFilePath.TabStop = false;
            // 
            // cmbEntry_Owner
            // 
            this.cmbEntry_Owner.BackColor = System.Drawing.Color.MistyRose;
            this.cmbEntry_Owner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntry_Owner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEntry_Owner.Font = new System.Drawing.Font("メイリオ", 9F);
            this.cmbEntry_Owner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmbEntry_Owner.FormattingEnabled = true;
            this.cmbEntry_Owner.Location = new System.Drawing.Point(77, 119);
            this.cmbEntry_Owner.Name = "cmbEntry_Owner";
            this.cmbEntry_Owner.SelectedKey = null;
            this.cmbEntry_Owner.Size = new System.Drawing.Size(121, 26);
            this.cmbEntry_Owner.TabIndex = 4;
            // 
            // lblEntry_Owner
            // 
            this.lblEntry_Owner.AutoSize = true;
            this.lblEntry_Owner.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Owner.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Owner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Owner.Location = new System.Drawing.Point(18, 124);
            this.lblEntry_Owner.Name = "lblEntry_Owner";
            this.lblEntry_Owner.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_Owner.TabIndex = 75;
            this.lblEntry_Owner.Text = "オーナー";
            // 
            // txtEntry_Tsusho
            // 
            this.txtEntry_Tsusho.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Tsusho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Tsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Tsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Tsusho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Tsusho.Location = new System.Drawing.Point(79, 87);
            this.txtEntry_Tsusho.MaxLength = 20;
            this.txtEntry_Tsusho.Name = "txtEntry_Tsusho";
            this.txtEntry_Tsusho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Tsusho.Size = new System.Drawing.Size(193, 25);
            this.txtEntry_Tsusho.TabIndex = 3;
            // 
            // lblEntry_Tsusho
            // 
            this.lblEntry_Tsusho.AutoSize = true;
            this.lblEntry_Tsusho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Tsusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Tsusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_Tsusho.Location = new System.Drawing.Point(9, 91);
            this.lblEntry_Tsusho.Name = "lblEntry_Tsusho";
            this.lblEntry_Tsusho.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_Tsusho.TabIndex = 73;
            this.lblEntry_Tsusho.Text = "※通 　 称";
            // 
            // dtpEntry_KaitenYMD
            // 
            this.dtpEntry_KaitenYMD.CalendarFont = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpEntry_KaitenYMD.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dtpEntry_KaitenYMD.CalendarMonthBackground = System.Drawing.Color.White;
            this.dtpEntry_KaitenYMD.CalendarTitleBackColor = System.Drawing.Color.LightPink;
            this.dtpEntry_KaitenYMD.CalendarTitleForeColor = System.Drawing.Color.Crimson;
            this.dtpEntry_KaitenYMD.CalendarTrailingForeColor = System.Drawing.Color.RoyalBlue;
            this.dtpEntry_KaitenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.dtpEntry_KaitenYMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntry_KaitenYMD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtpEntry_KaitenYMD.Location = new System.Drawing.Point(78, 179);
            this.dtpEntry_KaitenYMD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpEntry_KaitenYMD.Name = "dtpEntry_KaitenYMD";
            this.dtpEntry_KaitenYMD.NullDisplayLabel = "未設定";
            this.dtpEntry_KaitenYMD.Size = new System.Drawing.Size(120, 25);
            this.dtpEntry_KaitenYMD.TabIndex = 6;
            this.dtpEntry_KaitenYMD.Value = new System.DateTime(2016, 9, 7, 20, 17, 34, 48);
            // 
            // txtEntry_EMailAddress
            // 
            this.txtEntry_EMailAddress.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_EMailAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_EMailAddress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_EMailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_EMailAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_EMailAddress.Location = new System.Drawing.Point(79, 334);
            this.txtEntry_EMailAddress.MaxLength = 50;
            this.txtEntry_EMailAddress.Name = "txtEntry_EMailAddress";
            this.txtEntry_EMailAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_EMailAddress.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_EMailAddress.TabIndex = 13;
            // 
            // lblEntry_EMailAddress
            // 
            this.lblEntry_EMailAddress.AutoSize = true;
            this.lblEntry_EMailAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_EMailAddress.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_EMailAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_EMailAddress.Location = new System.Drawing.Point(16, 337);
            this.lblEntry_EMailAddress.Name = "lblEntry_EMailAddress";
            this.lblEntry_EMailAddress.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_EMailAddress.TabIndex = 64;
            this.lblEntry_EMailAddress.Text = "Ｅメール";
            // 
            // txtEntry_FaxBango
            // 
            this.txtEntry_FaxBango.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_FaxBango.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_FaxBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_FaxBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_FaxBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_FaxBango.Location = new System.Drawing.Point(251, 303);
            this.txtEntry_FaxBango.MaxLength = 20;
            this.txtEntry_FaxBango.Name = "txtEntry_FaxBango";
            this.txtEntry_FaxBango.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_FaxBango.Size = new System.Drawing.Size(100, 25);
            this.txtEntry_FaxBango.TabIndex = 12;
            // 
            // lblEntry_FaxBango
            // 
            this.lblEntry_FaxBango.AutoSize = true;
            this.lblEntry_FaxBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_FaxBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_FaxBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_FaxBango.Location = new System.Drawing.Point(201, 306);
            this.lblEntry_FaxBango.Name = "lblEntry_FaxBango";
            this.lblEntry_FaxBango.Size = new System.Drawing.Size(44, 18);
            this.lblEntry_FaxBango.TabIndex = 62;
            this.lblEntry_FaxBango.Text = "ＦＡＸ";
            // 
            // txtEntry_DenwaBango
            // 
            this.txtEntry_DenwaBango.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_DenwaBango.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_DenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_DenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_DenwaBango.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_DenwaBango.Location = new System.Drawing.Point(79, 303);
            this.txtEntry_DenwaBango.MaxLength = 20;
            this.txtEntry_DenwaBango.Name = "txtEntry_DenwaBango";
            this.txtEntry_DenwaBango.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_DenwaBango.Size = new System.Drawing.Size(100, 25);
            this.txtEntry_DenwaBango.TabIndex = 11;
            // 
            // lblEntry_DenwaBango
            // 
            this.lblEntry_DenwaBango.AutoSize = true;
            this.lblEntry_DenwaBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_DenwaBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_DenwaBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_DenwaBango.Location = new System.Drawing.Point(17, 306);
            this.lblEntry_DenwaBango.Name = "lblEntry_DenwaBango";
            this.lblEntry_DenwaBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_DenwaBango.TabIndex = 60;
            this.lblEntry_DenwaBango.Text = "電話番号";
            // 
            // lblEntry_Haifun
            // 
            this.lblEntry_Haifun.AutoSize = true;
            this.lblEntry_Haifun.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Haifun.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Haifun.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_Haifun.Location = new System.Drawing.Point(112, 220);
            this.lblEntry_Haifun.Name = "lblEntry_Haifun";
            this.lblEntry_Haifun.Size = new System.Drawing.Size(14, 18);
            this.lblEntry_Haifun.TabIndex = 59;
            this.lblEntry_Haifun.Text = "-";
            // 
            // txtEntry_YubinBangoTop
            // 
            this.txtEntry_YubinBangoTop.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_YubinBangoTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_YubinBangoTop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_YubinBangoTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_YubinBangoTop.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_YubinBangoTop.Location = new System.Drawing.Point(79, 216);
            this.txtEntry_YubinBangoTop.MaxLength = 3;
            this.txtEntry_YubinBangoTop.Name = "txtEntry_YubinBangoTop";
            this.txtEntry_YubinBangoTop.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_YubinBangoTop.Size = new System.Drawing.Size(30, 25);
            this.txtEntry_YubinBangoTop.TabIndex = 7;
            // 
            // lblEntry_YubinBango
            // 
            this.lblEntry_YubinBango.AutoSize = true;
            this.lblEntry_YubinBango.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_YubinBango.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_YubinBango.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_YubinBango.Location = new System.Drawing.Point(17, 220);
            this.lblEntry_YubinBango.Name = "lblEntry_YubinBango";
            this.lblEntry_YubinBango.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_YubinBango.TabIndex = 57;
            this.lblEntry_YubinBango.Text = "郵便番号";
            // 
            // txtEntry_YubinBangoBottom
            // 
            this.txtEntry_YubinBangoBottom.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_YubinBangoBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_YubinBangoBottom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_YubinBangoBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_YubinBangoBottom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEntry_YubinBangoBottom.Location = new System.Drawing.Point(128, 216);
            this.txtEntry_YubinBangoBottom.MaxLength = 4;
            this.txtEntry_YubinBangoBottom.Name = "txtEntry_YubinBangoBottom";
            this.txtEntry_YubinBangoBottom.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_YubinBangoBottom.Size = new System.Drawing.Size(50, 25);
            this.txtEntry_YubinBangoBottom.TabIndex = 8;
            // 
            // txtEntry_Jusho2
            // 
            this.txtEntry_Jusho2.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Jusho2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Jusho2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Jusho2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Jusho2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Jusho2.Location = new System.Drawing.Point(79, 272);
            this.txtEntry_Jusho2.MaxLength = 100;
            this.txtEntry_Jusho2.Name = "txtEntry_Jusho2";
            this.txtEntry_Jusho2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Jusho2.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_Jusho2.TabIndex = 10;
            // 
            // txtEntry_Jusho1
            // 
            this.txtEntry_Jusho1.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Jusho1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Jusho1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Jusho1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Jusho1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Jusho1.Location = new System.Drawing.Point(79, 244);
            this.txtEntry_Jusho1.MaxLength = 100;
            this.txtEntry_Jusho1.Name = "txtEntry_Jusho1";
            this.txtEntry_Jusho1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Jusho1.Size = new System.Drawing.Size(272, 25);
            this.txtEntry_Jusho1.TabIndex = 9;
            // 
            // lblEntry_InputError
            // 
            this.lblEntry_InputError.AutoSize = true;
            this.lblEntry_InputError.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_InputError.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_InputError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_InputError.Location = new System.Drawing.Point(165, 466);
            this.lblEntry_InputError.Name = "lblEntry_InputError";
            this.lblEntry_InputError.Size = new System.Drawing.Size(80, 18);
            this.lblEntry_InputError.TabIndex = 47;
            this.lblEntry_InputError.Text = "入力エラー！";
            // 
            // lblEntry_KokyakuJusho
            // 
            this.lblEntry_KokyakuJusho.AutoSize = true;
            this.lblEntry_KokyakuJusho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KokyakuJusho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KokyakuJusho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KokyakuJusho.Location = new System.Drawing.Point(17, 247);
            this.lblEntry_KokyakuJusho.Name = "lblEntry_KokyakuJusho";
            this.lblEntry_KokyakuJusho.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_KokyakuJusho.TabIndex = 42;
            this.lblEntry_KokyakuJusho.Text = "住　　所";
            // 
            // lblEntry_KaitenYMD
            // 
            this.lblEntry_KaitenYMD.AutoSize = true;
            this.lblEntry_KaitenYMD.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_KaitenYMD.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_KaitenYMD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_KaitenYMD.Location = new System.Drawing.Point(19, 183);
            this.lblEntry_KaitenYMD.Name = "lblEntry_KaitenYMD";
            this.lblEntry_KaitenYMD.Size = new System.Drawing.Size(52, 18);
            this.lblEntry_KaitenYMD.TabIndex = 41;
            this.lblEntry_KaitenYMD.Text = "開 店 日";
            // 
            // btnHozon
            // 
            this.btnHozon.BackColor = System.Drawing.Color.White;
            this.btnHozon.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnHozon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
            this.btnHozon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.btnHozon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHozon.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHozon.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnHozon.Location = new System.Drawing.Point(251, 462);
            this.btnHozon.Name = "btnHozon";
            this.btnHozon.Size = new System.Drawing.Size(100, 26);
            this.btnHozon.TabIndex = 15;
            this.btnHozon.Text = "保存";
            this.btnHozon.UseVisualStyleBackColor = false;
            this.btnHozon.Click += new System.EventHandler(this.btnHozon_Click);
            // 
            // txtEntry_Meisho
            // 
            this.txtEntry_Meisho.BackColor = System.Drawing.Color.MistyRose;
            this.txtEntry_Meisho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_Meisho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_Meisho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_Meisho.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtEntry_Meisho.Location = new System.Drawing.Point(79, 57);
            this.txtEntry_Meisho.MaxLength = 20;
            this.txtEntry_Meisho.Name = "txtEntry_Meisho";
            this.txtEntry_Meisho.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_Meisho.Size = new System.Drawing.Size(193, 25);
            this.txtEntry_Meisho.TabIndex = 2;
            this.txtEntry_Meisho.Leave += new System.EventHandler(this.txtEntry_Meisho_Leave);
            // 
            // lblEntry_Meisho
            // 
            this.lblEntry_Meisho.AutoSize = true;
            this.lblEntry_Meisho.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_Meisho.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_Meisho.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(80)))), ((int)(((byte)(128)))));
            this.lblEntry_Meisho.Location = new System.Drawing.Point(9, 61);
            this.lblEntry_Meisho.Name = "lblEntry_Meisho";
            this.lblEntry_Meisho.Size = new System.Drawing.Size(64, 18);
            this.lblEntry_Meisho.TabIndex = 22;
            this.lblEntry_Meisho.Text = "※名 　 称";
            // 
            // txtEntry_TenpoID
            // 
            this.txtEntry_TenpoID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.txtEntry_TenpoID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntry_TenpoID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEntry_TenpoID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEntry_TenpoID.Location = new System.Drawing.Point(79, 26);
            this.txtEntry_TenpoID.Name = "txtEntry_TenpoID";
            this.txtEntry_TenpoID.ReadOnly = true;
            this.txtEntry_TenpoID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEntry_TenpoID.Size = new System.Drawing.Size(40, 25);
            this.txtEntry_TenpoID.TabIndex = 1;
            this.txtEntry_TenpoID.TabStop = false;
            this.txtEntry_TenpoID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEntry_TenpoID
            // 
            this.lblEntry_TenpoID.AutoSize = true;
            this.lblEntry_TenpoID.BackColor = System.Drawing.Color.Transparent;
            this.lblEntry_TenpoID.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEntry_TenpoID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEntry_TenpoID.Location = new System.Drawing.Point(17, 30);
            this.lblEntry_TenpoID.Name = "lblEntry_TenpoID";
            this.lblEntry_TenpoID.Size = new System.Drawing.Size(56, 18);
            this.lblEntry_TenpoID.TabIndex = 20;
            this.lblEntry_TenpoID.Text = "店舗ＩＤ";
            // 
            // FrmTenpoKanri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 602);
            this.Controls.Add(this.pnlEntry);
            this.Controls.Add(this.btnModoru);
            this.Name = "FrmTenpoKanri";
            this.Text = "美容室システム - Floral - Ver.β";
            this.Shown += new System.EventHandler(this.FrmTenpoKanri_Shown);
            this.Controls.SetChildIndex(this.btnModoru, 0);
            this.Controls.SetChildIndex(this.pnlEntry, 0);
            this.pnlEntry.ResumeLayout(false);
            this.pnlEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGazoPreview)).EndInit();
            this.ResumeLayout(false);

        }

        private AppUI.MyButton btnModoru;
        private AppUI.MyPanel pnlEntry;
        private AppUI.MyTextBox txtEntry_Tsusho;
        private AppUI.MyLabel lblEntry_Tsusho;
        /// <summary>
        /// This is a nullable picker. Save reads its display text through RemoveYMDDecorate, and
        /// Search sets its value only for valid stored dates.
        /// </summary>
        private AppUI.MyNullableDateTimePicker dtpEntry_KaitenYMD;
        private AppUI.MyTextBox txtEntry_EMailAddress;
        private AppUI.MyLabel lblEntry_EMailAddress;
        private AppUI.MyTextBox txtEntry_FaxBango;
        private AppUI.MyLabel lblEntry_FaxBango;
        private AppUI.MyTextBox txtEntry_DenwaBango;
        private AppUI.MyLabel lblEntry_DenwaBango;
        private AppUI.MyLabel lblEntry_Haifun;
        /// <summary>
        /// MaxLength is 3 for the top box and 4 for the bottom box, which caps each postal code
        /// half that Save checks.
        /// </summary>
        private AppUI.MyTextBox txtEntry_YubinBangoTop;
        private AppUI.MyLabel lblEntry_YubinBango;
        private AppUI.MyTextBox txtEntry_YubinBangoBottom;
        private AppUI.MyTextBox txtEntry_Jusho2;
        private AppUI.MyTextBox txtEntry_Jusho1;
        /// <summary>
        /// Hidden at the start of every Save and by ClearEntryInfo; shown by each failed input
        /// check.
        /// </summary>
        private AppUI.MyLabel lblEntry_InputError;
        private AppUI.MyLabel lblEntry_KokyakuJusho;
        private AppUI.MyLabel lblEntry_KaitenYMD;
        private AppUI.MyButton btnHozon;
        private AppUI.MyTextBox txtEntry_Meisho;
        private AppUI.MyLabel lblEntry_Meisho;
        /// <summary>
        /// This box is read-only and filled only by Search. Its text decides whether Save inserts
        /// or updates.
        /// </summary>
        private AppUI.MyTextBox txtEntry_TenpoID;
        private AppUI.MyLabel lblEntry_TenpoID;
        /// <summary>
        /// Items are keyed by user ID, with a null key for the blank first item.
        /// </summary>
        private AppUI.MyComboBox cmbEntry_Tencho;
        private AppUI.MyLabel lblEntry_Tencho;
        private AppUI.MyComboBox cmbEntry_Owner;
        private AppUI.MyLabel lblEntry_Owner;
        private AppUI.MyButton btnGazoTorikomi;
        /// <summary>
        /// Read-only and out of the tab order. It shows the last imported file path and is cleared
        /// by the clear button.
        /// </summary>
        private AppUI.MyTextBox txtEntry_GazoFilePath;
        /// <summary>
        /// The 360 by 360 preview. The image it holds when Init runs becomes DefaultImageBitmap.
        /// </summary>
        private AppUI.MyPictureBox picGazoPreview;
        private AppUI.MyLabel lblGazoPreview;
        private AppUI.MyButton btnGazoShokyo;
        #endregion
    }
}
