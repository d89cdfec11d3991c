/*
 * Inserts and updates customer rows in the M_KOKYAKU table along one of two paths, chosen at run
 * time by ComDB.SQL.IsSQLServerUserMode. On SQL Server each method calls a stored procedure of its
 * own name. On SQLite it builds the SQL text inline. Both paths run on the connection and
 * transaction that ComDB.SQL hands out and never commit, so committing or rolling back is left to
 * the caller. The insert returns the new customer ID; on SQLite that ID is computed as the current
 * maximum plus one by a SELECT issued just before the INSERT on the same command. The update
 * applies an optimistic check: the row is only rewritten while its stored Koshin date, time,
 * milliseconds and user ID still equal the check values the caller passes in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;

using ComDB;
using ComUtil;

namespace AppDB
{
    /// <summary>
    /// クラス名: SQL
    /// 基  底  : なし
    /// 概  要  : SQLサーバ／SQLiteへのDB操作
    /// </summary>
    public static partial class SQL
    {
        /// <summary>
        /// 顧客情報登録
        /// </summary>
        /// <param name="sei">姓</param>
        /// <param name="mei">名</param>
        /// <param name="kanaSei">カナ姓</param>
        /// <param name="kanaMei">カナ名</param>
        /// <param name="kanaKashiramoji">カナ姓名先頭文字</param>
        /// <param name="keishoID">敬称ID</param>
        /// <param name="seibetsuID">性別ID</param>
        /// <param name="seinenYMD">生年月日</param>
        /// <param name="yubinBango">郵便番号</param>
        /// <param name="jusho1">住所1</param>
        /// <param name="jusho2">住所2</param>
        /// <param name="keitaiDenwaBango">携帯電話番号</param>
        /// <param name="koteiDenwaBango">固定電話番号</param>
        /// <param name="eMailAddress">Eメールアドレス</param>
        /// <param name="biko">備考</param>
        /// <param name="juyoFlag">重要フラグ</param>
        /// <param name="sakujoFlag">削除フラグ</param>
        /// <param name="torokuYMD">登録年月日</param>
        /// <param name="torokuHMS">登録時分秒</param>
        /// <param name="torokuFFF">登録ミリ秒</param>
        /// <param name="torokuUserID">登録者ID</param>
        /// <param name="koshinYMD">更新年月日</param>
        /// <param name="koshinHMS">更新時分秒</param>
        /// <param name="koshinFFF">更新ミリ秒</param>
        /// <param name="koshinUserID">更新者ID</param>
        /// <returns>作成された顧客ID（負の値は異常）</returns>
        public static Int64 INS_M_KOKYAKU(string sei, string mei, string kanaSei, string kanaMei, string kanaKashiramoji,
                                          Nullable<Int64> keishoID, Nullable<Int64> seibetsuID, string seinenYMD, string yubinBango,
                                          string jusho1, string jusho2, string keitaiDenwaBango, string koteiDenwaBango, string eMailAddress,
                                          string biko, bool juyoFlag, bool sakujoFlag, string torokuYMD, string torokuHMS, string torokuFFF,
                                          Int64 torokuUserID, string koshinYMD, string koshinHMS, string koshinFFF, Int64 koshinUserID)
        {
            // Starts at -1, the negative value the doc comment treats as abnormal. On SQL Server
            // this same value is also the initial value given to the @KokyakuID output parameter
            // before the procedure runs.
            Int64 ret = -1;

            // Every statement below is sent to only one database, selected by this flag; the
            // SQLite branch must produce the same row the stored procedure would.
            if (ComDB.SQL.IsSQLServerUserMode == true)
            {
                // Runs the stored procedure named INS_M_KOKYAKU rather than inline SQL, so the
                // actual insert logic and ID assignment live in the database.
                SqlCommand cmd = new SqlCommand("INS_M_KOKYAKU", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = CommandType.StoredProcedure;
                // In ADO.NET, a SqlCommand on a connection that has a pending local transaction
                // must carry that transaction, or execution throws; enlisting it here also makes
                // the insert part of the caller's unit of work.
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                
                // Output parameter through which the procedure reports the ID it created; it is
                // read back after execution rather than taken from a result set.
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@KokyakuID", ret, SqlDbType.BigInt));

                // Every string column is sent as SqlDbType.Text, and the @-names must match the
                // procedure's declared parameter names exactly.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text));
                // The honorific and gender IDs are nullable; how a null is turned into a database
                // value is decided by ComDB.SQL.InputParam.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Biko", biko, SqlDbType.Text));
                // The two flags go out as different SQL types (BigInt here, Bit on the next line),
                // so any change to either must stay matched to the procedure's parameter
                // declarations.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@JuyoFlag", juyoFlag, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

                // Prepare is followed by a single ExecuteNonQuery; output parameter values are
                // only filled in after execution completes.
                cmd.Prepare();
                cmd.ExecuteNonQuery();

                // Converts the output value through its string form with ComUtil.String.ToLong, so
                // the returned ID is whatever the procedure assigned to @KokyakuID.
                ret = ComUtil.String.ToLong(cmd.Parameters["@KokyakuID"].Value.ToString());
            }
            else
            {
                // One SQLiteCommand is reused for two statements: first the SELECT that finds the
                // next ID, then the INSERT. Both run on the connection and transaction from
                // ComDB.SQL.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // The builder is cleared and refilled for the second statement instead of creating
                // a new one.
                StringBuilder sb = new StringBuilder(1000);

                // The new ID is the largest existing KokyakuID plus one; IFNULL turns the NULL
                // that MAX gives on an empty table into 0. For example, existing IDs 1, 2 and 5
                // give 6, and an empty table gives 0 + 1 = 1. Running it in the same transaction
                // as the INSERT ties the read to the write that follows.
                sb.Append("SELECT IFNULL(MAX(MK.KokyakuID), 0) + 1 AS NewID FROM M_KOKYAKU AS MK; ");

                cmd.CommandText = sb.ToString();
                cmd.Prepare();

                // An aggregate query without GROUP BY yields one row, so the loop takes the first
                // row and breaks.
                SQLiteDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ret = ComUtil.String.ToLong(dr["NewID"].ToString());
                    break;
                }
                // The reader must be closed before the same command and connection run the INSERT;
                // an open reader would block the next execution.
                dr.Dispose();

                // Clearing the text and the parameter collection prevents anything from the SELECT
                // from carrying into the reused command.
                sb.Clear();
                cmd.Parameters.Clear();

                // Column list of the INSERT; its order must line up with the VALUES list below,
                // while the values themselves are bound by parameter name on the lines that
                // follow.
                sb.Append("INSERT INTO M_KOKYAKU ");
                sb.Append("( ");
                sb.Append(" KokyakuID ");
                sb.Append(",Sei ");
                sb.Append(",Mei ");
                sb.Append(",KanaSei ");
                sb.Append(",KanaMei ");
                sb.Append(",KanaKashiramoji ");
                sb.Append(",KeishoID ");
                sb.Append(",SeibetsuID ");
                sb.Append(",SeinenYMD ");
                sb.Append(",YubinBango ");
                sb.Append(",Jusho1 ");
                sb.Append(",Jusho2 ");
                sb.Append(",KeitaiDenwaBango ");
                sb.Append(",KoteiDenwaBango ");
                sb.Append(",EmailAddress ");
                sb.Append(",Biko ");
                sb.Append(",JuyoFlag ");
                sb.Append(",SakujoFlag ");
                sb.Append(",TorokuYMD ");
                sb.Append(",TorokuHMS ");
                sb.Append(",TorokuFFF ");
                sb.Append(",TorokuUserID ");
                sb.Append(",KoshinYMD ");
                sb.Append(",KoshinHMS ");
                sb.Append(",KoshinFFF ");
                sb.Append(",KoshinUserID ");
                sb.Append(") ");
                sb.Append("VALUES ");
                sb.Append("( ");
                // Placeholders in the same order as the column list; @KokyakuID receives the ID
                // computed by the SELECT above.
                sb.Append(" @KokyakuID ");
                sb.Append(",@Sei ");
                sb.Append(",@Mei ");
                sb.Append(",@KanaSei ");
                sb.Append(",@KanaMei ");
                sb.Append(",@KanaKashiramoji ");
                sb.Append(",@KeishoID ");
                sb.Append(",@SeibetsuID ");
                sb.Append(",@SeinenYMD ");
                sb.Append(",@YubinBango ");
                sb.Append(",@Jusho1 ");
                sb.Append(",@Jusho2 ");
                sb.Append(",@KeitaiDenwaBango ");
                sb.Append(",@KoteiDenwaBango ");
                sb.Append(",@EmailAddress ");
                sb.Append(",@Biko ");
                sb.Append(",@JuyoFlag ");
                sb.Append(",@SakujoFlag ");
                sb.Append(",@TorokuYMD ");
                sb.Append(",@TorokuHMS ");
                sb.Append(",@TorokuFFF ");
                sb.Append(",@TorokuUserID ");
                sb.Append(",@KoshinYMD ");
                sb.Append(",@KoshinHMS ");
                sb.Append(",@KoshinFFF ");
                sb.Append(",@KoshinUserID ");
                sb.Append("); ");

                // From here the command holds only the INSERT text, and every placeholder in it
                // needs a matching parameter name added below.
                cmd.CommandText = sb.ToString();
                // The same ret value is both the key written into the row and the method's return
                // value, so the caller gets exactly the ID that was inserted.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", ret, DbType.Int64));

                // SQLite bindings use DbType.String for text columns, in place of the SQL Server
                // Text type.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@EmailAddress", eMailAddress, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Biko", biko, DbType.String));
                // Here both flags are bound as DbType.Boolean.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@JuyoFlag", juyoFlag, DbType.Boolean));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

                // The affected-row count is not read; on success the method returns the ID
                // computed earlier.
                cmd.Prepare();
                cmd.ExecuteNonQuery();
            }

            // On SQL Server this is the procedure's output; on SQLite it is MAX + 1 from the
            // SELECT.
            return ret;
        }

        /// <summary>
        /// 顧客情報更新処理
        /// </summary>
        /// <param name="kokyakuID">顧客ID</param>
        /// <param name="sei">姓</param>
        /// <param name="mei">名</param>
        /// <param name="kanaSei">カナ姓</param>
        /// <param name="kanaMei">カナ名</param>
        /// <param name="kanaKashiramoji">カナ姓名先頭文字</param>
        /// <param name="keishoID">敬称ID</param>
        /// <param name="seibetsuID">性別ID</param>
        /// <param name="seinenYMD">生年月日</param>
        /// <param name="yubinBango">郵便番号</param>
        /// <param name="jusho1">住所1</param>
        /// <param name="jusho2">住所2</param>
        /// <param name="keitaiDenwaBango">携帯電話番号</param>
        /// <param name="koteiDenwaBango">固定電話番号</param>
        /// <param name="eMailAddress">Eメールアドレス</param>
        /// <param name="biko">備考</param>
        /// <param name="juyoFlag">重要フラグ</param>
        /// <param name="sakujoFlag">削除フラグ</param>
        /// <param name="koshinYMD">更新年月日</param>
        /// <param name="koshinHMS">更新時分秒</param>
        /// <param name="koshinFFF">更新ミリ秒</param>
        /// <param name="koshinUserID">更新者ID</param>
        /// <param name="checkKoshinYMD">チェック用更新年月日</param>
        /// <param name="checkKoshinHMS">チェック用更新時分秒</param>
        /// <param name="checkKoshinFFF">チェック用更新ミリ秒</param>
        /// <param name="checkKoshinUserID">チェック用更新者ID</param>
        /// <returns>処理結果（負の値は更新エラー）</returns>
        public static Int64 UPD_M_KOKYAKU(Int64 kokyakuID, string sei, string mei, string kanaSei, string kanaMei, string kanaKashiramoji,
                                          Nullable<Int64> keishoID, Nullable<Int64> seibetsuID, string seinenYMD, string yubinBango, string jusho1, string jusho2,
                                          string keitaiDenwaBango, string koteiDenwaBango, string eMailAddress, string biko, bool juyoFlag, bool sakujoFlag,
                                          string koshinYMD, string koshinHMS, string koshinFFF, Int64 koshinUserID,
                                          string checkKoshinYMD, string checkKoshinHMS, string checkKoshinFFF, Int64 checkKoshinUserID)
        {
            // Default result; the doc comment treats negative values as an update error, and the
            // SQLite branch sets -1 explicitly when the check fails.
            Int64 ret = -1;

            if (ComDB.SQL.IsSQLServerUserMode == true)
            {
                // Stored procedure UPD_M_KOKYAKU on the caller's connection and transaction,
                // following the same enlisting rule as the insert.
                SqlCommand cmd = new SqlCommand("UPD_M_KOKYAKU", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // The customer ID identifies the row to change and is sent first, ahead of the new
                // column values.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));

                cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Biko", biko, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@JuyoFlag", juyoFlag, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
                // The new Koshin stamp and user replace the stored ones, and they become the check
                // values a later update must present.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

                // Check values: the Koshin stamp and user the caller read earlier; the procedure
                // compares them against the stored row.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));

                // Output parameter for the procedure's result code, read after execution; its
                // meaning beyond "negative is an error" is defined by the procedure.
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", ret, SqlDbType.BigInt));

                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // Converted through its string form with ComUtil.String.ToLong, just as the insert
                // reads its new ID.
                ret = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
            }
            else
            {
                // The SQLite branch performs the optimistic check itself in two steps: a SELECT
                // that checks the row, then the UPDATE, both on one reused command.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);

                // Finds the row only if its ID and all four stored Koshin values still equal the
                // check values. If another session updated the row after the caller read it, at
                // least one of these will have changed, no row matches, and the update is skipped.
                // WHERE 0=0 lets every real condition begin with AND.
                sb.Append("SELECT ");
                sb.Append("	MK.KokyakuID ");
                sb.Append("FROM ");
                sb.Append("	M_KOKYAKU AS MK ");
                sb.Append("WHERE 0=0 ");
                sb.Append("AND MK.KokyakuID       = @KokyakuID ");
                sb.Append("AND MK.KoshinYMD       = @CheckKoshinYMD ");
                sb.Append("AND MK.KoshinHMS       = @CheckKoshinHMS ");
                sb.Append("AND MK.KoshinFFF       = @CheckKoshinFFF ");
                sb.Append("AND MK.KoshinUserID    = @CheckKoshinUserID ");

                //------------------------------------------------
                // パラメータセット
                //------------------------------------------------
                cmd.CommandText = sb.ToString();
                // Only the five parameters the check query uses are bound here; the new column
                // values are bound after the check passes.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));

                //------------------------------------------------
                // チェック用SQLを発行
                //------------------------------------------------
                cmd.Prepare();
                SQLiteDataReader dr = cmd.ExecuteReader();
                // Only whether a matching row exists matters, so HasRows is read and no column
                // values are read.
                bool checkRet = dr.HasRows;
                // The reader is disposed before the command is reused for the UPDATE.
                dr.Dispose();

                sb.Clear();
                cmd.Parameters.Clear();

                // The UPDATE runs only when the check query found a matching row.
                if (checkRet == true)
                {
                    // Every column except the key and the Toroku registration fields is
                    // overwritten, including the new Koshin stamp. The WHERE clause filters by
                    // KokyakuID alone because the timestamp match was already checked above.
                    sb.Append("UPDATE ");
                    sb.Append(" M_KOKYAKU ");
                    sb.Append("SET ");
                    sb.Append(" Sei				    = @Sei ");
                    sb.Append(",Mei				    = @Mei ");
                    sb.Append(",KanaSei			    = @KanaSei ");
                    sb.Append(",KanaMei			    = @KanaMei ");
                    sb.Append(",KanaKashiramoji     = @KanaKashiramoji ");
                    sb.Append(",KeishoID			= @KeishoID ");
                    sb.Append(",SeibetsuID			= @SeibetsuID ");
                    sb.Append(",SeinenYMD			= @SeinenYMD ");
                    sb.Append(",YubinBango			= @YubinBango ");
                    sb.Append(",Jusho1				= @Jusho1 ");
                    sb.Append(",Jusho2				= @Jusho2 ");
                    sb.Append(",KeitaiDenwaBango	= @KeitaiDenwaBango ");
                    sb.Append(",KoteiDenwaBango     = @KoteiDenwaBango ");
                    sb.Append(",EMailAddress		= @EMailAddress ");
                    sb.Append(",Biko				= @Biko ");
                    sb.Append(",JuyoFlag			= @JuyoFlag ");
                    sb.Append(",SakujoFlag			= @SakujoFlag ");
                    sb.Append(",KoshinYMD			= @KoshinYMD ");
                    sb.Append(",KoshinHMS			= @KoshinHMS ");
                    sb.Append(",KoshinFFF			= @KoshinFFF ");
                    sb.Append(",KoshinUserID		= @KoshinUserID ");
                    sb.Append("WHERE 0=0 ");
                    sb.Append("AND KokyakuID       = @KokyakuID ");
                    sb.Append("; ");

                    //------------------------------------------------
                    // パラメータセット
                    //------------------------------------------------
                    cmd.CommandText = sb.ToString();
                    // @KokyakuID is bound again for the WHERE clause of the UPDATE.
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));

                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Biko", biko, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@JuyoFlag", juyoFlag, DbType.Boolean));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                    // These Koshin values become what the stored row holds, so the next caller
                    // must pass them as its check values.
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

                    // Prepare and execute happen on the command that now holds only the UPDATE
                    // text and its parameters.
                    cmd.Prepare();
                    // Here ret becomes the number of rows the UPDATE changed, not an ID. So on
                    // SQLite success is a non-negative count, while the SQL Server path returns
                    // whatever the procedure puts in @Result.
                    ret = cmd.ExecuteNonQuery();
                }
                else
                {
                    //--------------------------------------------
                    // 更新エラー発生
                    //--------------------------------------------
                    ret = -1;
                }
            }

            // On SQL Server this is the @Result output; on SQLite it is the affected-row count, or
            // -1 when the check fails.
            return ret;
        }
    }
}
