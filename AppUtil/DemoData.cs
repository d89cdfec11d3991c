/*
 * Loads ten Shift_JIS comma-separated demo files from the デモデータ folder under the current
 * directory, turns every line into a string-typed row of a typed DataTable, and then replaces the
 * database contents with those rows. RegistDemoData does all file work first: it checks that each
 * file exists, loads it, rejects any line whose field count differs from that table's expected
 * count, and rejects a file that yields no rows, reporting a message and the offending path
 * through its two ref strings. Only after all ten tables are filled does it call
 * RegistDemoDataSub, which opens the connection, starts a transaction, deletes all data, inserts
 * the rows table by table with typed conversions, adds one ZZZ_DEMO_INS_R_TANTO record stamped
 * with the current time and the caller's user ID, and commits. Any exception there rolls the
 * transaction back and is rethrown, and the connection is closed on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppUtil
{
    /// <summary>
    /// デモデータ
    /// </summary>
    public static class DemoData
    {
        /// <summary>
        /// デモデータ登録
        /// </summary>
        /// <param name="userID">ユーザID</param>
        /// <param name="out_errorMsg1">エラーメッセージ1</param>
        /// <param name="out_errorMsg2">エラーメッセージ2</param>
        /// <returns>結果（true:正常、false:エラー）</returns>
        public static bool RegistDemoData(long userID, ref string out_errorMsg1, ref string out_errorMsg2)
        {
            // デモデータパス
            string demoPath = ComUtil.File.GetCurrentDirectoryPath() + @"/デモデータ";
            // 必要なファイルパス
            List<string> fileNameList = new List<string>(10);
            // 必要なファイル
            fileNameList.Add("M_KEISHO.csv");
            // The order of these Add calls fixes the indexes used further down: fullPathList[0] is
            // M_KEISHO.csv, [1] M_KOKYAKU.csv, and so on up to [9] R_RAITEN_MEISAI.csv. Inserting,
            // removing or reordering a name shifts every later fullPathList lookup onto a
            // different file, which then fails or passes the wrong column-count check and fills
            // the wrong table.
            fileNameList.Add("M_KOKYAKU.csv");
            fileNameList.Add("M_POSITION.csv");
            fileNameList.Add("M_RYOKIN_BUNRUI.csv");
            fileNameList.Add("M_RYOKIN.csv");
            fileNameList.Add("M_SEIBETSU.csv");
            fileNameList.Add("M_TENPO.csv");
            fileNameList.Add("M_USER.csv");
            fileNameList.Add("R_RAITEN.csv");
            fileNameList.Add("R_RAITEN_MEISAI.csv");
            // 必要なファイルのフルパスリスト
            List<string> fullPathList = new List<string>(fileNameList.Count);
            // The list always holds exactly the ten names added above, so the loop visits each of
            // them once in that order.
            int itemMax = fileNameList.Count;
            // Every file is checked for existence before any file is read or any database call is
            // made, so a missing file stops the whole registration with nothing changed; only the
            // first missing file in list order is reported.
            for (int item = 0; item < itemMax; item++)
            {
                // The demo folder path and the file name are joined with a forward slash and then
                // passed through GetFullPath, and the resulting path is the same string later used
                // for loading and for error reporting.
                string fullPath = ComUtil.File.GetFullPath(demoPath + @"/" + fileNameList[item]);
                // 必要なファイルの有無を確認
                if (!ComUtil.File.IsFileExists(fullPath))
                {
                    // The first ref string carries the user-facing reason and the second the full
                    // path of the file concerned; this pairing is used by every failure branch in
                    // this method.
                    out_errorMsg1 = "デモデータが不足しているため投入できません。";
                    out_errorMsg2 = fullPath;
                    // Returning here leaves the later files unchecked and the database untouched.
                    return false;
                }
                // fullPathList is filled in the same order as fileNameList, which is what makes
                // the fixed indexes below valid.
                fullPathList.Add(fullPath);
            }

            // 敬称
            AppDB.DsMaster.M_KEISHODataTable dtKeishoCase = new AppDB.DsMaster.M_KEISHODataTable();
            // 敬称ファイルパス
            string keishoFilePath = fullPathList[0];
            // ファイル内容
            List<string> keishoFileTextList = new List<string>(100);
            // LoadText reads the file as Shift_JIS into keishoFileTextList, one list entry per
            // line; a false result is reported as a load failure with this file's path, and the
            // capacity of 100 only sizes the list initially, so longer files still load
            // completely.
            if (!ComUtil.File.LoadText(keishoFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, keishoFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = keishoFilePath;
                return false;
            }
            // Each loaded line becomes one M_KEISHO row; no header line is skipped, so the first
            // line of the file must already be data.
            int keishoItemMax = keishoFileTextList.Count;
            for (int keishoItem = 0; keishoItem < keishoItemMax; keishoItem++)
            {
                string fileText = keishoFileTextList[keishoItem];
                // Split on a bare comma keeps empty fields and does no quoting, so "a,b,,d" gives
                // four fields and a line ending in a comma gains one more empty field; no value in
                // these files may itself contain a comma.
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // A line must give exactly 12 fields. The first line that does not ends the
                    // whole registration; rows already added to dtKeishoCase are simply dropped
                    // with the local table, and no later file is opened.
                    if (splitText.Length != 12)
                    {
                        // The expected count is written into the message, so each table's branch
                        // reports its own required number of columns.
                        out_errorMsg1 = "デモデータの列数が" + 12 + "でないため投入できません。";
                        out_errorMsg2 = keishoFilePath;
                        return false;
                    }
                    // Columns are copied by position as plain strings, field 0 to KeishoID through
                    // field 11 to KoshinUserID; conversion to numbers and flags is left to
                    // RegistDemoDataSub, so a bad number is not noticed here.
                    AppDB.DsMaster.M_KEISHORow dr = dtKeishoCase.NewM_KEISHORow();
                    dr.KeishoID = splitText[0];
                    dr.Meisho = splitText[1];
                    dr.HyojiJun = splitText[2];
                    dr.SakujoFlag = splitText[3];
                    dr.TorokuYMD = splitText[4];
                    dr.TorokuHMS = splitText[5];
                    dr.TorokuFFF = splitText[6];
                    dr.TorokuUserID = splitText[7];
                    dr.KoshinYMD = splitText[8];
                    dr.KoshinHMS = splitText[9];
                    dr.KoshinFFF = splitText[10];
                    dr.KoshinUserID = splitText[11];
                    dtKeishoCase.AddM_KEISHORow(dr);
                }
            }
            // Because every line either adds a row or returns early, the table can only be empty
            // here when LoadText produced no lines at all, for example for an empty file.
            if (dtKeishoCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = keishoFilePath;
                return false;
            }

            // 顧客
            AppDB.DsMaster.M_KOKYAKUDataTable dtKokyakuCase = new AppDB.DsMaster.M_KOKYAKUDataTable();
            // 顧客ファイルパス
            string kokyakuFilePath = fullPathList[1];
            // ファイル内容
            List<string> kokyakuFileTextList = new List<string>(100);
            // Same loading rule as for M_KEISHO, applied to the second path in fullPathList.
            if (!ComUtil.File.LoadText(kokyakuFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, kokyakuFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = kokyakuFilePath;
                return false;
            }
            int kokyakuItemMax = kokyakuFileTextList.Count;
            for (int kokyakuItem = 0; kokyakuItem < kokyakuItemMax; kokyakuItem++)
            {
                string fileText = kokyakuFileTextList[kokyakuItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // Customer lines must carry exactly 26 fields, mapped in file order from
                    // KokyakuID at field 0 to KoshinUserID at field 25.
                    if (splitText.Length != 26)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 26 + "でないため投入できません。";
                        out_errorMsg2 = kokyakuFilePath;
                        return false;
                    }
                    // Optional values such as kana, addresses and contact data are kept as
                    // whatever string the file holds, including an empty one; their conversion for
                    // the database happens only at insert time.
                    AppDB.DsMaster.M_KOKYAKURow dr = dtKokyakuCase.NewM_KOKYAKURow();
                    dr.KokyakuID = splitText[0];
                    dr.Sei = splitText[1];
                    dr.Mei = splitText[2];
                    dr.KanaSei = splitText[3];
                    dr.KanaMei = splitText[4];
                    dr.KanaKashiramoji = splitText[5];
                    dr.KeishoID = splitText[6];
                    dr.SeibetsuID = splitText[7];
                    dr.SeinenYMD = splitText[8];
                    dr.YubinBango = splitText[9];
                    dr.Jusho1 = splitText[10];
                    dr.Jusho2 = splitText[11];
                    dr.KeitaiDenwaBango = splitText[12];
                    dr.KoteiDenwaBango = splitText[13];
                    dr.EMailAddress = splitText[14];
                    dr.Biko = splitText[15];
                    dr.JuyoFlag = splitText[16];
                    dr.SakujoFlag = splitText[17];
                    dr.TorokuYMD = splitText[18];
                    dr.TorokuHMS = splitText[19];
                    dr.TorokuFFF = splitText[20];
                    dr.TorokuUserID = splitText[21];
                    dr.KoshinYMD = splitText[22];
                    dr.KoshinHMS = splitText[23];
                    dr.KoshinFFF = splitText[24];
                    dr.KoshinUserID = splitText[25];
                    dtKokyakuCase.AddM_KOKYAKURow(dr);
                }
            }
            // An empty customer file stops the registration here even though all earlier tables
            // were valid.
            if (dtKokyakuCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = kokyakuFilePath;
                return false;
            }

            //ポジション
            AppDB.DsMaster.M_POSITIONDataTable dtPositionCase = new AppDB.DsMaster.M_POSITIONDataTable();
            // ポジションパス
            string positionFilePath = fullPathList[2];
            // ファイル内容
            List<string> positionFileTextList = new List<string>(100);
            // Same loading rule, applied to the third path in fullPathList.
            if (!ComUtil.File.LoadText(positionFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, positionFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = positionFilePath;
                return false;
            }
            int positionItemMax = positionFileTextList.Count;
            for (int positionItem = 0; positionItem < positionItemMax; positionItem++)
            {
                string fileText = positionFileTextList[positionItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // Position lines need exactly 14 fields; compared with the 12-field layout,
                    // Tsusho and KanrishaFlag sit at fields 2 and 3 and push HyojiJun to field 4.
                    if (splitText.Length != 14)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 14 + "でないため投入できません。";
                        out_errorMsg2 = positionFilePath;
                        return false;
                    }
                    // Fields 5 to 13 hold the deletion flag followed by the four registration and
                    // four update columns, the same trailing layout every table here uses.
                    AppDB.DsMaster.M_POSITIONRow dr = dtPositionCase.NewM_POSITIONRow();
                    dr.PositionID = splitText[0];
                    dr.Meisho = splitText[1];
                    dr.Tsusho = splitText[2];
                    dr.KanrishaFlag = splitText[3];
                    dr.HyojiJun = splitText[4];
                    dr.SakujoFlag = splitText[5];
                    dr.TorokuYMD = splitText[6];
                    dr.TorokuHMS = splitText[7];
                    dr.TorokuFFF = splitText[8];
                    dr.TorokuUserID = splitText[9];
                    dr.KoshinYMD = splitText[10];
                    dr.KoshinHMS = splitText[11];
                    dr.KoshinFFF = splitText[12];
                    dr.KoshinUserID = splitText[13];
                    dtPositionCase.AddM_POSITIONRow(dr);
                }
            }
            if (dtPositionCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = positionFilePath;
                return false;
            }

            // 料金分類
            AppDB.DsMaster.M_RYOKIN_BUNRUIDataTable dtRyokinBunruiCase = new AppDB.DsMaster.M_RYOKIN_BUNRUIDataTable();
            // 料金分類ファイルパス
            string ryokinBunruiFilePath = fullPathList[3];
            // ファイル内容
            List<string> ryokinBunruiFileTextList = new List<string>(100);
            // Same loading rule, applied to the fourth path in fullPathList.
            if (!ComUtil.File.LoadText(ryokinBunruiFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, ryokinBunruiFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = ryokinBunruiFilePath;
                return false;
            }
            int ryokinBunruiItemMax = ryokinBunruiFileTextList.Count;
            for (int ryokinBunruiItem = 0; ryokinBunruiItem < ryokinBunruiItemMax; ryokinBunruiItem++)
            {
                string fileText = ryokinBunruiFileTextList[ryokinBunruiItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // The price-category layout matches M_KEISHO field for field: 12 columns with
                    // the ID at field 0 and the name at field 1.
                    if (splitText.Length != 12)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 12 + "でないため投入できません。";
                        out_errorMsg2 = ryokinBunruiFilePath;
                        return false;
                    }
                    AppDB.DsMaster.M_RYOKIN_BUNRUIRow dr = dtRyokinBunruiCase.NewM_RYOKIN_BUNRUIRow();
                    dr.RyokinBunruiID = splitText[0];
                    dr.Meisho = splitText[1];
                    dr.HyojiJun = splitText[2];
                    dr.SakujoFlag = splitText[3];
                    dr.TorokuYMD = splitText[4];
                    dr.TorokuHMS = splitText[5];
                    dr.TorokuFFF = splitText[6];
                    dr.TorokuUserID = splitText[7];
                    dr.KoshinYMD = splitText[8];
                    dr.KoshinHMS = splitText[9];
                    dr.KoshinFFF = splitText[10];
                    dr.KoshinUserID = splitText[11];
                    dtRyokinBunruiCase.AddM_RYOKIN_BUNRUIRow(dr);
                }
            }
            if (dtRyokinBunruiCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = ryokinBunruiFilePath;
                return false;
            }

            // 料金
            AppDB.DsMaster.M_RYOKINDataTable dtRyokinCase = new AppDB.DsMaster.M_RYOKINDataTable();
            // 料金ファイルパス
            string ryokinFilePath = fullPathList[4];
            // ファイル内容
            List<string> ryokinFileTextList = new List<string>(100);
            // Same loading rule, applied to the fifth path in fullPathList.
            if (!ComUtil.File.LoadText(ryokinFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, ryokinFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = ryokinFilePath;
                return false;
            }
            int ryokinItemMax = ryokinFileTextList.Count;
            for (int ryokinItem = 0; ryokinItem < ryokinItemMax; ryokinItem++)
            {
                string fileText = ryokinFileTextList[ryokinItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // Price lines need 15 fields; field 1 is RyokinBunruiID and field 4 the
                    // amount, which stays a string until RegistDemoDataSub converts it.
                    if (splitText.Length != 15)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 15 + "でないため投入できません。";
                        out_errorMsg2 = ryokinFilePath;
                        return false;
                    }
                    AppDB.DsMaster.M_RYOKINRow dr = dtRyokinCase.NewM_RYOKINRow();
                    dr.RyokinID = splitText[0];
                    dr.RyokinBunruiID = splitText[1];
                    dr.Meisho = splitText[2];
                    dr.Tsusho = splitText[3];
                    dr.Ryokin = splitText[4];
                    dr.HyojiJun = splitText[5];
                    dr.SakujoFlag = splitText[6];
                    dr.TorokuYMD = splitText[7];
                    dr.TorokuHMS = splitText[8];
                    dr.TorokuFFF = splitText[9];
                    dr.TorokuUserID = splitText[10];
                    dr.KoshinYMD = splitText[11];
                    dr.KoshinHMS = splitText[12];
                    dr.KoshinFFF = splitText[13];
                    dr.KoshinUserID = splitText[14];
                    dtRyokinCase.AddM_RYOKINRow(dr);
                }
            }
            if (dtRyokinCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = ryokinFilePath;
                return false;
            }

            // 性別
            AppDB.DsMaster.M_SEIBETSUDataTable dtSeibetsuCase = new AppDB.DsMaster.M_SEIBETSUDataTable();
            // 性別ファイルパス
            string seibetsuFilePath = fullPathList[5];
            // ファイル内容
            List<string> seibetsuFileTextList = new List<string>(100);
            // Same loading rule, applied to the sixth path in fullPathList.
            if (!ComUtil.File.LoadText(seibetsuFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, seibetsuFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = seibetsuFilePath;
                return false;
            }
            int seibetsuItemMax = seibetsuFileTextList.Count;
            for (int seibetsuItem = 0; seibetsuItem < seibetsuItemMax; seibetsuItem++)
            {
                string fileText = seibetsuFileTextList[seibetsuItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // The 12-field layout is again the same as M_KEISHO, with SeibetsuID at field
                    // 0.
                    if (splitText.Length != 12)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 12 + "でないため投入できません。";
                        out_errorMsg2 = seibetsuFilePath;
                        return false;
                    }
                    AppDB.DsMaster.M_SEIBETSURow dr = dtSeibetsuCase.NewM_SEIBETSURow();
                    dr.SeibetsuID = splitText[0];
                    dr.Meisho = splitText[1];
                    dr.HyojiJun = splitText[2];
                    dr.SakujoFlag = splitText[3];
                    dr.TorokuYMD = splitText[4];
                    dr.TorokuHMS = splitText[5];
                    dr.TorokuFFF = splitText[6];
                    dr.TorokuUserID = splitText[7];
                    dr.KoshinYMD = splitText[8];
                    dr.KoshinHMS = splitText[9];
                    dr.KoshinFFF = splitText[10];
                    dr.KoshinUserID = splitText[11];
                    dtSeibetsuCase.AddM_SEIBETSURow(dr);
                }
            }
            if (dtSeibetsuCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = seibetsuFilePath;
                return false;
            }

            // 店舗
            AppDB.DsMaster.M_TENPODataTable dtTenpoCase = new AppDB.DsMaster.M_TENPODataTable();
            // 店舗ファイルパス
            string tenpoFilePath = fullPathList[6];
            // ファイル内容
            List<string> tenpoFileTextList = new List<string>(100);
            // Same loading rule, applied to the seventh path in fullPathList.
            if (!ComUtil.File.LoadText(tenpoFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, tenpoFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = tenpoFilePath;
                return false;
            }
            int tenpoItemMax = tenpoFileTextList.Count;
            for (int tenpoItem = 0; tenpoItem < tenpoItemMax; tenpoItem++)
            {
                string fileText = tenpoFileTextList[tenpoItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // Store lines need 22 fields, but field 12 is never read: the Gazo column is
                    // filled from the sample image file instead of from the CSV.
                    if (splitText.Length != 22)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 22 + "でないため投入できません。";
                        out_errorMsg2 = tenpoFilePath;
                        return false;
                    }
                    // 画像パス
                    string gazoPath = ComUtil.File.GetFullPath(ComUtil.File.GetCurrentDirectoryPath() + @"/デモデータ/サンプル画像.png");
                    // 画像
                    byte[] image = null;
                    // When the sample image is absent, image stays null and the row's Gazo is set
                    // to null; this is not treated as an error.
                    if (ComUtil.File.IsFileExists(gazoPath))
                    {
                        // 画像指定あり
                        System.Drawing.Image drawImage = null;
                        // A failure while reading the image is only logged and does not stop
                        // registration; drawImage then stays null and is still passed on to
                        // ImageToBytes.
                        try
                        {
                            drawImage = ComUtil.Image.FilePathToImage(gazoPath);
                        }
                        catch (Exception ex)
                        {
                            ComUtil.Log.OutputLog(ex.Message);
                        }
                        // Failures in the byte conversion are likewise logged and swallowed, so
                        // image keeps its earlier null unless ImageToBytes returns normally.
                        try
                        {
                            image = ComUtil.Image.ImageToBytes(drawImage);
                        }
                        catch (Exception ex)
                        {
                            ComUtil.Log.OutputLog(ex.Message);
                        }
                    }

                    AppDB.DsMaster.M_TENPORow dr = dtTenpoCase.NewM_TENPORow();
                    dr.TenpoID = splitText[0];
                    dr.Meisho = splitText[1];
                    dr.Tsusho = splitText[2];
                    dr.OwnerUserID = splitText[3];
                    dr.TenchoUserID = splitText[4];
                    dr.KaitenYMD = splitText[5];
                    dr.YubinBango = splitText[6];
                    dr.Jusho1 = splitText[7];
                    dr.Jusho2 = splitText[8];
                    dr.DenwaBango = splitText[9];
                    dr.FaxBango = splitText[10];
                    dr.EMailAddress = splitText[11];
                    // Gazo takes the bytes built above; the surrounding assignments skip from
                    // field 11 to field 13 because field 12 belongs to this column.
                    dr.Gazo = image;
                    dr.SakujoFlag = splitText[13];
                    dr.TorokuYMD = splitText[14];
                    dr.TorokuHMS = splitText[15];
                    dr.TorokuFFF = splitText[16];
                    dr.TorokuUserID = splitText[17];
                    dr.KoshinYMD = splitText[18];
                    dr.KoshinHMS = splitText[19];
                    dr.KoshinFFF = splitText[20];
                    dr.KoshinUserID = splitText[21];
                    dtTenpoCase.AddM_TENPORow(dr);
                }
            }
            if (dtTenpoCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = tenpoFilePath;
                return false;
            }

            // ユーザ
            AppDB.DsMaster.M_USERDataTable dtUserCase = new AppDB.DsMaster.M_USERDataTable();
            // ユーザファイルパス
            string userFilePath = fullPathList[7];
            // ファイル内容
            List<string> userFileTextList = new List<string>(100);
            // Same loading rule, applied to the eighth path in fullPathList.
            if (!ComUtil.File.LoadText(userFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, userFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = userFilePath;
                return false;
            }
            int userItemMax = userFileTextList.Count;
            for (int userItem = 0; userItem < userItemMax; userItem++)
            {
                string fileText = userFileTextList[userItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // User lines need 28 fields, the widest layout here, with LoginID and
                    // LoginPassword at fields 1 and 2 and TantoFlag at field 18.
                    if (splitText.Length != 28)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 28 + "でないため投入できません。";
                        out_errorMsg2 = userFilePath;
                        return false;
                    }
                    // LoginPassword is copied exactly as it appears in the file, and
                    // RegistDemoDataSub passes it to the insert the same way.
                    AppDB.DsMaster.M_USERRow dr = dtUserCase.NewM_USERRow();
                    dr.UserID = splitText[0];
                    dr.LoginID = splitText[1];
                    dr.LoginPassword = splitText[2];
                    dr.Sei = splitText[3];
                    dr.Mei = splitText[4];
                    dr.KanaSei = splitText[5];
                    dr.KanaMei = splitText[6];
                    dr.KanaKashiramoji = splitText[7];
                    dr.SeibetsuID = splitText[8];
                    dr.PositionID = splitText[9];
                    dr.NyutenYMD = splitText[10];
                    dr.SeinenYMD = splitText[11];
                    dr.YubinBango = splitText[12];
                    dr.Jusho1 = splitText[13];
                    dr.Jusho2 = splitText[14];
                    dr.KeitaiDenwaBango = splitText[15];
                    dr.KoteiDenwaBango = splitText[16];
                    dr.EMailAddress = splitText[17];
                    dr.TantoFlag = splitText[18];
                    dr.SakujoFlag = splitText[19];
                    dr.TorokuYMD = splitText[20];
                    dr.TorokuHMS = splitText[21];
                    dr.TorokuFFF = splitText[22];
                    dr.TorokuUserID = splitText[23];
                    dr.KoshinYMD = splitText[24];
                    dr.KoshinHMS = splitText[25];
                    dr.KoshinFFF = splitText[26];
                    dr.KoshinUserID = splitText[27];
                    dtUserCase.AddM_USERRow(dr);
                }
            }
            if (dtUserCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = userFilePath;
                return false;
            }

            // 来店
            AppDB.DsRireki.R_RAITENDataTable dtRaitenCase = new AppDB.DsRireki.R_RAITENDataTable();
            // 来店ファイルパス
            string raitenFilePath = fullPathList[8];
            // ファイル内容
            List<string> raitenFileTextList = new List<string>(100);
            // Same loading rule, applied to the ninth path; this table and the next belong to
            // DsRireki instead of DsMaster.
            if (!ComUtil.File.LoadText(raitenFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, raitenFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = raitenFilePath;
                return false;
            }
            int raitenItemMax = raitenFileTextList.Count;
            for (int raitenItem = 0; raitenItem < raitenItemMax; raitenItem++)
            {
                string fileText = raitenFileTextList[raitenItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // Visit lines need 15 fields: the history ID, the customer ID, the visit date,
                    // the billed amount, the two staff user IDs and the note, then the usual eight
                    // registration and update columns.
                    if (splitText.Length != 15)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 15 + "でないため投入できません。";
                        out_errorMsg2 = raitenFilePath;
                        return false;
                    }
                    AppDB.DsRireki.R_RAITENRow dr = dtRaitenCase.NewR_RAITENRow();
                    dr.RaitenRirekiID = splitText[0];
                    dr.KokyakuID = splitText[1];
                    dr.RaitenYMD = splitText[2];
                    dr.SeikyuGaku = splitText[3];
                    dr.MainTantoUserID = splitText[4];
                    dr.SubTantoUserID = splitText[5];
                    dr.Biko = splitText[6];
                    dr.TorokuYMD = splitText[7];
                    dr.TorokuHMS = splitText[8];
                    dr.TorokuFFF = splitText[9];
                    dr.TorokuUserID = splitText[10];
                    dr.KoshinYMD = splitText[11];
                    dr.KoshinHMS = splitText[12];
                    dr.KoshinFFF = splitText[13];
                    dr.KoshinUserID = splitText[14];
                    dtRaitenCase.AddR_RAITENRow(dr);
                }
            }
            if (dtRaitenCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = raitenFilePath;
                return false;
            }

            // 来店明細
            AppDB.DsRireki.R_RAITEN_MEISAIDataTable dtRaitenMeisaiCase = new AppDB.DsRireki.R_RAITEN_MEISAIDataTable();
            // 来店明細ファイルパス
            string raitenMeisaiFilePath = fullPathList[9];
            // ファイル内容
            List<string> raitenMeisaiFileTextList = new List<string>(100);
            // Same loading rule, applied to the tenth and last path in fullPathList.
            if (!ComUtil.File.LoadText(raitenMeisaiFilePath, ComConst.ENCODE.TYPE.SHIFT_JIS, raitenMeisaiFileTextList, true))
            {
                out_errorMsg1 = "デモデータをロードできないため投入できません。";
                out_errorMsg2 = raitenMeisaiFilePath;
                return false;
            }
            int raitenMeisaiItemMax = raitenMeisaiFileTextList.Count;
            for (int raitenMeisaiItem = 0; raitenMeisaiItem < raitenMeisaiItemMax; raitenMeisaiItem++)
            {
                string fileText = raitenMeisaiFileTextList[raitenMeisaiItem];
                string[] splitText = fileText.Split(',');
                if (splitText != null)
                {
                    // Visit-detail lines need 13 fields; fields 0 and 1 together identify a detail
                    // row by its visit history ID and sequence number.
                    if (splitText.Length != 13)
                    {
                        out_errorMsg1 = "デモデータの列数が" + 13 + "でないため投入できません。";
                        out_errorMsg2 = raitenMeisaiFilePath;
                        return false;
                    }
                    AppDB.DsRireki.R_RAITEN_MEISAIRow dr = dtRaitenMeisaiCase.NewR_RAITEN_MEISAIRow();
                    dr.RaitenRirekiID = splitText[0];
                    dr.RaitenRirekiMeisaiSeqNo = splitText[1];
                    dr.RyokinID = splitText[2];
                    dr.JiyuRan = splitText[3];
                    dr.Ryokin = splitText[4];
                    dr.TorokuYMD = splitText[5];
                    dr.TorokuHMS = splitText[6];
                    dr.TorokuFFF = splitText[7];
                    dr.TorokuUserID = splitText[8];
                    dr.KoshinYMD = splitText[9];
                    dr.KoshinHMS = splitText[10];
                    dr.KoshinFFF = splitText[11];
                    dr.KoshinUserID = splitText[12];
                    dtRaitenMeisaiCase.AddR_RAITEN_MEISAIRow(dr);
                }
            }
            // Passing this check means all ten tables hold at least one row, and only then is the
            // database touched.
            if (dtRaitenMeisaiCase.Count <= 0)
            {
                out_errorMsg1 = "デモデータが空のため投入できません。";
                out_errorMsg2 = raitenMeisaiFilePath;
                return false;
            }

            // デモデータ登録
            if (!RegistDemoDataSub(userID
                                , dtKeishoCase
                                , dtKokyakuCase
                                , dtPositionCase
                                , dtRyokinBunruiCase
                                , dtRyokinCase
                                , dtSeibetsuCase
                                , dtTenpoCase
                                , dtUserCase
                                , dtRaitenCase
                                , dtRaitenMeisaiCase
                            ))
            {
                // Exceptions thrown by RegistDemoDataSub are not caught in this method, so they
                // reach the caller directly, and the two ref strings are not set on that path.
                return false;
            }

            // On success the two ref strings are left exactly as the caller passed them in.
            return true;
        }

        /// <summary>
        /// デモデータ登録
        /// </summary>
        /// <param name="userID">ユーザID</param>
        /// <param name="dtKeisho">敬称DataTable</param>
        /// <param name="dtKokyaku">顧客DataTable</param>
        /// <param name="dtPosition">ポジションDataTable</param>
        /// <param name="dtRyokinBunrui">料金分類DataTable</param>
        /// <param name="dtRyokin">料金DataTable</param>
        /// <param name="dtSeibetsu">性別DataTable</param>
        /// <param name="dtTenpo">店舗DataTable</param>
        /// <param name="dtUser">ユーザDataTable</param>
        /// <param name="dtRaiten">来店DataTable</param>
        /// <param name="dtRaitenMeisai">来店明細DataTable</param>
        /// <returns>結果（true:正常、false:エラー）</returns>
        private static bool RegistDemoDataSub(long userID,
                                                AppDB.DsMaster.M_KEISHODataTable dtKeisho,
                                                AppDB.DsMaster.M_KOKYAKUDataTable dtKokyaku,
                                                AppDB.DsMaster.M_POSITIONDataTable dtPosition,
                                                AppDB.DsMaster.M_RYOKIN_BUNRUIDataTable dtRyokinBunrui,
                                                AppDB.DsMaster.M_RYOKINDataTable dtRyokin,
                                                AppDB.DsMaster.M_SEIBETSUDataTable dtSeibetsu,
                                                AppDB.DsMaster.M_TENPODataTable dtTenpo,
                                                AppDB.DsMaster.M_USERDataTable dtUser,
                                                AppDB.DsRireki.R_RAITENDataTable dtRaiten,
                                                AppDB.DsRireki.R_RAITEN_MEISAIDataTable dtRaitenMeisai)
        {
            // The try covers the whole database sequence so that the catch can roll back and the
            // finally can close the connection whatever happens.
            try
            {
                // The connection is opened and the transaction begun here before any SQL call, and
                // Close in the finally is their counterpart.
                ComDB.SQL.Open();
                // The delete-all call and every insert below follow this BeginTran, so the
                // Rollback in the catch undoes the deletion together with any inserts already
                // made.
                ComDB.SQL.BeginTran();

                // データベースの全てのデータを削除
                AppDB.SQL.ZZZ_DEMO_DEL_ALL();

                // 敬称を登録
                {
                    // Rows are inserted in the order they were read. Numeric IDs, display order
                    // and user IDs go through ToLong, the deletion flag through ToBool, and the
                    // date, time and millisecond strings are passed unchanged.
                    foreach (AppDB.DsMaster.M_KEISHORow dr in dtKeisho)
                    {
                        AppDB.SQL.ZZZ_DEMO_INS_M_KEISHO(ComUtil.String.ToLong(dr.KeishoID),
                                                        dr.Meisho,
                                                        ComUtil.String.ToLong(dr.HyojiJun),
                                                        ComUtil.String.ToBool(dr.SakujoFlag),
                                                        dr.TorokuYMD,
                                                        dr.TorokuHMS,
                                                        dr.TorokuFFF,
                                                        ComUtil.String.ToLong(dr.TorokuUserID),
                                                        dr.KoshinYMD,
                                                        dr.KoshinHMS,
                                                        dr.KoshinFFF,
                                                        ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 顧客を登録
                {
                    foreach (AppDB.DsMaster.M_KOKYAKURow dr in dtKokyaku)
                    {
                        // Name parts Sei and Mei are passed as read, while optional text goes
                        // through BlankToNull and the optional KeishoID and SeibetsuID references
                        // through ToNullableLong; JuyoFlag and SakujoFlag are the two boolean
                        // columns.
                        AppDB.SQL.ZZZ_DEMO_INS_M_KOKYAKU(ComUtil.String.ToLong(dr.KokyakuID),
                                                        dr.Sei,
                                                        dr.Mei,
                                                        ComUtil.String.BlankToNull(dr.KanaSei),
                                                        ComUtil.String.BlankToNull(dr.KanaMei),
                                                        ComUtil.String.BlankToNull(dr.KanaKashiramoji),
                                                        ComUtil.String.ToNullableLong(dr.KeishoID),
                                                        ComUtil.String.ToNullableLong(dr.SeibetsuID),
                                                        ComUtil.String.BlankToNull(dr.SeinenYMD),
                                                        ComUtil.String.BlankToNull(dr.YubinBango),
                                                        ComUtil.String.BlankToNull(dr.Jusho1),
                                                        ComUtil.String.BlankToNull(dr.Jusho2),
                                                        ComUtil.String.BlankToNull(dr.KeitaiDenwaBango),
                                                        ComUtil.String.BlankToNull(dr.KoteiDenwaBango),
                                                        ComUtil.String.BlankToNull(dr.EMailAddress),
                                                        ComUtil.String.BlankToNull(dr.Biko),
                                                        ComUtil.String.ToBool(dr.JuyoFlag),
                                                        ComUtil.String.ToBool(dr.SakujoFlag),
                                                        dr.TorokuYMD,
                                                        dr.TorokuHMS,
                                                        dr.TorokuFFF,
                                                        ComUtil.String.ToLong(dr.TorokuUserID),
                                                        dr.KoshinYMD,
                                                        dr.KoshinHMS,
                                                        dr.KoshinFFF,
                                                        ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // ポジションを登録
                {
                    foreach (AppDB.DsMaster.M_POSITIONRow dr in dtPosition)
                    {
                        // Positions are converted like M_KEISHO rows, with Tsusho passed raw and
                        // KanrishaFlag added as a second boolean.
                        AppDB.SQL.ZZZ_DEMO_INS_M_POSITION(ComUtil.String.ToLong(dr.PositionID),
                                                            dr.Meisho,
                                                            dr.Tsusho,
                                                            ComUtil.String.ToBool(dr.KanrishaFlag),
                                                            ComUtil.String.ToLong(dr.HyojiJun),
                                                            ComUtil.String.ToBool(dr.SakujoFlag),
                                                            dr.TorokuYMD,
                                                            dr.TorokuHMS,
                                                            dr.TorokuFFF,
                                                            ComUtil.String.ToLong(dr.TorokuUserID),
                                                            dr.KoshinYMD,
                                                            dr.KoshinHMS,
                                                            dr.KoshinFFF,
                                                            ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 料金分類を登録
                {
                    foreach (AppDB.DsMaster.M_RYOKIN_BUNRUIRow dr in dtRyokinBunrui)
                    {
                        // Price categories follow exactly the same conversion pattern as M_KEISHO.
                        AppDB.SQL.ZZZ_DEMO_INS_M_RYOKIN_BUNRUI(ComUtil.String.ToLong(dr.RyokinBunruiID),
                                                                dr.Meisho,
                                                                ComUtil.String.ToLong(dr.HyojiJun),
                                                                ComUtil.String.ToBool(dr.SakujoFlag),
                                                                dr.TorokuYMD,
                                                                dr.TorokuHMS,
                                                                dr.TorokuFFF,
                                                                ComUtil.String.ToLong(dr.TorokuUserID),
                                                                dr.KoshinYMD,
                                                                dr.KoshinHMS,
                                                                dr.KoshinFFF,
                                                                ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 料金を登録
                {
                    foreach (AppDB.DsMaster.M_RYOKINRow dr in dtRyokin)
                    {
                        // Both the price ID and its RyokinBunruiID, as well as the amount, go
                        // through ToLong, so these three fields are treated as required numbers.
                        AppDB.SQL.ZZZ_DEMO_INS_M_RYOKIN(ComUtil.String.ToLong(dr.RyokinID),
                                                        ComUtil.String.ToLong(dr.RyokinBunruiID),
                                                        dr.Meisho,
                                                        dr.Tsusho,
                                                        ComUtil.String.ToLong(dr.Ryokin),
                                                        ComUtil.String.ToLong(dr.HyojiJun),
                                                        ComUtil.String.ToBool(dr.SakujoFlag),
                                                        dr.TorokuYMD,
                                                        dr.TorokuHMS,
                                                        dr.TorokuFFF,
                                                        ComUtil.String.ToLong(dr.TorokuUserID),
                                                        dr.KoshinYMD,
                                                        dr.KoshinHMS,
                                                        dr.KoshinFFF,
                                                        ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 性別を登録
                {
                    foreach (AppDB.DsMaster.M_SEIBETSURow dr in dtSeibetsu)
                    {
                        // Gender rows again use the M_KEISHO conversion pattern.
                        AppDB.SQL.ZZZ_DEMO_INS_M_SEIBETSU(ComUtil.String.ToLong(dr.SeibetsuID),
                                                            dr.Meisho,
                                                            ComUtil.String.ToLong(dr.HyojiJun),
                                                            ComUtil.String.ToBool(dr.SakujoFlag),
                                                            dr.TorokuYMD,
                                                            dr.TorokuHMS,
                                                            dr.TorokuFFF,
                                                            ComUtil.String.ToLong(dr.TorokuUserID),
                                                            dr.KoshinYMD,
                                                            dr.KoshinHMS,
                                                            dr.KoshinFFF,
                                                            ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 店舗を登録
                {
                    foreach (AppDB.DsMaster.M_TENPORow dr in dtTenpo)
                    {
                        // OwnerUserID and TenchoUserID are treated as optional through
                        // ToNullableLong, and Gazo is handed over as the byte array, or null,
                        // chosen while the file was read.
                        AppDB.SQL.ZZZ_DEMO_INS_M_TENPO(ComUtil.String.ToLong(dr.TenpoID),
                                                        dr.Meisho,
                                                        dr.Tsusho,
                                                        ComUtil.String.ToNullableLong(dr.OwnerUserID),
                                                        ComUtil.String.ToNullableLong(dr.TenchoUserID),
                                                        ComUtil.String.BlankToNull(dr.KaitenYMD),
                                                        ComUtil.String.BlankToNull(dr.YubinBango),
                                                        ComUtil.String.BlankToNull(dr.Jusho1),
                                                        ComUtil.String.BlankToNull(dr.Jusho2),
                                                        ComUtil.String.BlankToNull(dr.DenwaBango),
                                                        ComUtil.String.BlankToNull(dr.FaxBango),
                                                        ComUtil.String.BlankToNull(dr.EMailAddress),
                                                        dr.Gazo,
                                                        ComUtil.String.ToBool(dr.SakujoFlag),
                                                        dr.TorokuYMD,
                                                        dr.TorokuHMS,
                                                        dr.TorokuFFF,
                                                        ComUtil.String.ToLong(dr.TorokuUserID),
                                                        dr.KoshinYMD,
                                                        dr.KoshinHMS,
                                                        dr.KoshinFFF,
                                                        ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // ユーザを登録
                {
                    foreach (AppDB.DsMaster.M_USERRow dr in dtUser)
                    {
                        // Users pass LoginID, LoginPassword, Sei and Mei as read; SeibetsuID and
                        // PositionID are optional references, and TantoFlag and SakujoFlag become
                        // booleans.
                        AppDB.SQL.ZZZ_DEMO_INS_M_USER(ComUtil.String.ToLong(dr.UserID),
                                                        dr.LoginID,
                                                        dr.LoginPassword,
                                                        dr.Sei,
                                                        dr.Mei,
                                                        ComUtil.String.BlankToNull(dr.KanaSei),
                                                        ComUtil.String.BlankToNull(dr.KanaMei),
                                                        ComUtil.String.BlankToNull(dr.KanaKashiramoji),
                                                        ComUtil.String.ToNullableLong(dr.SeibetsuID),
                                                        ComUtil.String.ToNullableLong(dr.PositionID),
                                                        ComUtil.String.BlankToNull(dr.NyutenYMD),
                                                        ComUtil.String.BlankToNull(dr.SeinenYMD),
                                                        ComUtil.String.BlankToNull(dr.YubinBango),
                                                        ComUtil.String.BlankToNull(dr.Jusho1),
                                                        ComUtil.String.BlankToNull(dr.Jusho2),
                                                        ComUtil.String.BlankToNull(dr.KeitaiDenwaBango),
                                                        ComUtil.String.BlankToNull(dr.KoteiDenwaBango),
                                                        ComUtil.String.BlankToNull(dr.EMailAddress),
                                                        ComUtil.String.ToBool(dr.TantoFlag),
                                                        ComUtil.String.ToBool(dr.SakujoFlag),
                                                        dr.TorokuYMD,
                                                        dr.TorokuHMS,
                                                        dr.TorokuFFF,
                                                        ComUtil.String.ToLong(dr.TorokuUserID),
                                                        dr.KoshinYMD,
                                                        dr.KoshinHMS,
                                                        dr.KoshinFFF,
                                                        ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 来店を登録
                {
                    // The two DsRireki tables are inserted after all master tables, visits first
                    // and then their detail rows, within the same transaction.
                    foreach (AppDB.DsRireki.R_RAITENRow dr in dtRaiten)
                    {
                        // KokyakuID and SeikyuGaku are required numbers, while the main and sub
                        // staff user IDs are optional and the note goes through BlankToNull.
                        AppDB.SQL.ZZZ_DEMO_INS_R_RAITEN(ComUtil.String.ToLong(dr.RaitenRirekiID),
                                                        ComUtil.String.ToLong(dr.KokyakuID),
                                                        dr.RaitenYMD,
                                                        ComUtil.String.ToLong(dr.SeikyuGaku),
                                                        ComUtil.String.ToNullableLong(dr.MainTantoUserID),
                                                        ComUtil.String.ToNullableLong(dr.SubTantoUserID),
                                                        ComUtil.String.BlankToNull(dr.Biko),
                                                        dr.TorokuYMD,
                                                        dr.TorokuHMS,
                                                        dr.TorokuFFF,
                                                        ComUtil.String.ToLong(dr.TorokuUserID),
                                                        dr.KoshinYMD,
                                                        dr.KoshinHMS,
                                                        dr.KoshinFFF,
                                                        ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 来店明細を登録
                {
                    foreach (AppDB.DsRireki.R_RAITEN_MEISAIRow dr in dtRaitenMeisai)
                    {
                        // Each detail row is keyed by its visit history ID plus sequence number;
                        // RyokinID is optional, so a detail line need not refer to a price entry,
                        // but its amount is required.
                        AppDB.SQL.ZZZ_DEMO_INS_R_RAITEN_MEISAI(ComUtil.String.ToLong(dr.RaitenRirekiID),
                                                                ComUtil.String.ToLong(dr.RaitenRirekiMeisaiSeqNo),
                                                                ComUtil.String.ToNullableLong(dr.RyokinID),
                                                                ComUtil.String.BlankToNull(dr.JiyuRan),
                                                                ComUtil.String.ToLong(dr.Ryokin),
                                                                dr.TorokuYMD,
                                                                dr.TorokuHMS,
                                                                dr.TorokuFFF,
                                                                ComUtil.String.ToLong(dr.TorokuUserID),
                                                                dr.KoshinYMD,
                                                                dr.KoshinHMS,
                                                                dr.KoshinFFF,
                                                                ComUtil.String.ToLong(dr.KoshinUserID));
                    }
                }

                // 担当を登録
                {
                    // One timestamp is taken and reused for both the registration and update
                    // columns of the R_TANTO record, so both always hold the same moment.
                    string nowYMDHmsfff = ComUtil.Date.GetNowYMDHmsfff(false);
                    // The three Substring calls require at least 17 characters: characters 0 to 7
                    // become nowDate, 8 to 13 nowTime and 14 to 16 nowMilliSec, matching the
                    // separate date, time and millisecond columns the other inserts use.
                    string nowDate = nowYMDHmsfff.Substring(0, 8);
                    string nowTime = nowYMDHmsfff.Substring(8, 6);
                    string nowMilliSec = nowYMDHmsfff.Substring(14, 3);
                    // Unlike the file rows, this record takes its user columns from the userID
                    // parameter instead of a CSV field, and it is written once per registration.
                    AppDB.SQL.ZZZ_DEMO_INS_R_TANTO(nowDate,
                                                    nowTime,
                                                    nowMilliSec,
                                                    userID,
                                                    nowDate,
                                                    nowTime,
                                                    nowMilliSec,
                                                    userID);
                }

                // Commit is reached only after the delete-all and every insert have run without
                // throwing, so a partial set of demo data is never committed.
                ComDB.SQL.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes the delete-all and every insert made so far, and the
                // exception is then rethrown, so RegistDemoDataSub never reports a failure through
                // its return value.
                ComDB.SQL.Rollback();
                throw ex;
            }
            finally
            {
                // Close runs after Commit on success and after Rollback on failure, so the
                // connection opened above is released on both paths.
                ComDB.SQL.Close();
            }

            // Reaching this line means the transaction was committed; every failure leaves through
            // the rethrow instead.
            return true;
        }
    }
}
