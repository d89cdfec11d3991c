/*
 * Writes rows of the R_RAITEN visit table and creates the R_RAITEN_MEISAI detail table. Each
 * method checks IsSQLServerUserMode and either calls a stored procedure of the same name on SQL
 * Server or builds and runs equivalent SQL on SQLite. Every command takes its connection,
 * transaction and timeout from the shared helpers GetSQLServerCon/GetSQLServerTran or
 * GetSQLiteCon/GetSQLiteTran, so these calls take part in whatever transaction the caller has
 * opened. The insert returns the new visit ID. The update and delete take the Koshin values the
 * caller last read as an optimistic lock and return a row count, -1, or the procedure's result.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

using ComDB;
using ComUtil;
using static ComDB.SQL;

namespace AppDB
{
    /// <summary>
    /// SQLクラス
    /// </summary>
    public static partial class SQL
    {
        /// <summary>
        /// R_RAITEN STOREDPROCEDURE
        /// INSERT
        /// </summary>
        /// <returns>採番した来店履歴ID</returns>
        public static long INS_R_RAITEN(
            long kokyakuID,
            string raitenYMD,
            long seikyuGaku,
            long? mainTantoUserID,
            long? subTantoUserID,
            string biko,
            string torokuYMD,
            string torokuHMS,
            string torokuFFF,
            long torokuUserID,
            string koshinYMD,
            string koshinHMS,
            string koshinFFF,
            long koshinUserID)
        {
            //返り値初期化
            long result = -1L;

            // Each method branches on this flag. In SQL Server mode a stored procedure does the
            // work and hands back the return value through an output parameter. Otherwise the
            // statements are built here as SQLite text. Both branches bind the same argument list,
            // so a new column means a new parameter in both branches.
            if (IsSQLServerUserMode)
            {
                //ストアドプロシージャ起動
                //INSERT_R_RAITEN
                SqlCommand sc = new SqlCommand("INS_R_RAITEN", GetSQLServerCon());
                // The command text is a procedure name, not SQL, so CommandType must be
                // StoredProcedure for the parameters to be bound to the procedure's arguments by
                // name.
                sc.CommandType = System.Data.CommandType.StoredProcedure;
                // Attaching the transaction from GetSQLServerTran keeps the insert inside the
                // caller's unit of work. If that connection has an open transaction, SqlClient
                // refuses a command that is not attached to it.
                sc.Transaction = GetSQLServerTran();
                // SqlTimeoutSec is applied to every command in this file, so one setting governs
                // how long any of these calls may wait.
                sc.CommandTimeout = SqlTimeoutSec;

                //適用
                sc.Parameters.Add(OutputParam("@RaitenRirekiID", result, System.Data.SqlDbType.BigInt));
                // @RaitenRirekiID, added just above as an output parameter seeded with -1, is
                // where the procedure hands back the ID it assigned; it is read back after
                // execution.
                sc.Parameters.Add(InputParam("@KokyakuID", kokyakuID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@RaitenYMD", raitenYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@SeikyuGaku", seikyuGaku, System.Data.SqlDbType.BigInt));
                // The two staff IDs are nullable and are passed to InputParam as they are, so how
                // a null reaches the database is decided there.
                sc.Parameters.Add(InputParam("@MainTantoUserID", mainTantoUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@SubTantoUserID", subTantoUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@Biko", biko, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));

                //インサート文の実行・事前コンパイル
                sc.Prepare();

                //インサート文の実行
                _ = sc.ExecuteNonQuery();

                //返り値取得
                result = ComUtil.String.ToLong(sc.Parameters["@RaitenRirekiID"].Value.ToString());
            }
            else
            {
                //SQLite
                SQLiteCommand sltc = new SQLiteCommand(GetSQLiteCon());
                // The SQLite branch runs two statements on this one command, first the ID lookup
                // and then the insert, both inside the transaction from GetSQLiteTran.
                sltc.Transaction = GetSQLiteTran();
                sltc.CommandTimeout = SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);

                //シーケンス相当処理
                sb.Append("SELECT IFNULL(MAX(RR.RaitenRirekiID), 0) + 1 AS NewID FROM R_RAITEN AS RR; ");
                // The next ID is the current maximum plus one, and IFNULL covers an empty table,
                // where MAX yields NULL. For example, no rows gives 0 + 1 = 1, and a highest
                // existing ID of 41 gives 42.
                sltc.CommandText = sb.ToString();
                //SQL実行
                sltc.Prepare();
                // The aggregate query yields a single row, so the loop reads it once and breaks,
                // leaving the computed ID in result.
                SQLiteDataReader sdr = sltc.ExecuteReader();

                while (sdr.Read())
                {
                    result = ComUtil.String.ToLong(sdr["NewID"].ToString());
                    break;
                }
                // The reader is disposed before the same command is given new text and executed
                // again; System.Data.SQLite does not let a command run again while its reader is
                // still open.
                sdr.Dispose();

                //共通
                sb.Clear();
                // The lookup bound no parameters, so clearing leaves the collection holding
                // exactly the insert's values added below.
                sltc.Parameters.Clear();

                // The column list and the VALUES list are in the same order, one parameter per
                // column, and the first one is the ID computed above.
                sb.Append("INSERT INTO R_RAITEN ");
                sb.Append("( ");
                sb.Append(" RaitenRirekiID ");
                sb.Append(",KokyakuID ");
                sb.Append(",RaitenYMD ");
                sb.Append(",SeikyuGaku ");
                sb.Append(",MainTantoUserID ");
                sb.Append(",SubTantoUserID ");
                sb.Append(",Biko ");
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
                sb.Append(" @RaitenRirekiID ");
                sb.Append(",@KokyakuID ");
                sb.Append(",@RaitenYMD ");
                sb.Append(",@SeikyuGaku ");
                sb.Append(",@MainTantoUserID ");
                sb.Append(",@SubTantoUserID ");
                sb.Append(",@Biko ");
                sb.Append(",@TorokuYMD ");
                sb.Append(",@TorokuHMS ");
                sb.Append(",@TorokuFFF ");
                sb.Append(",@TorokuUserID ");
                sb.Append(",@KoshinYMD ");
                sb.Append(",@KoshinHMS ");
                sb.Append(",@KoshinFFF ");
                sb.Append(",@KoshinUserID ");
                sb.Append("); ");

                sltc.CommandText = sb.ToString();

                //パラメータ適用
                sltc.Parameters.Add(InputParam("@RaitenRirekiID", result, System.Data.DbType.Int64));
                // @RaitenRirekiID, added just above, carries the ID from the lookup, so the stored
                // row and the returned value are the same number.
                sltc.Parameters.Add(InputParam("@KokyakuID", kokyakuID, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@RaitenYMD", raitenYMD, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@SeikyuGaku", seikyuGaku, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@MainTantoUserID", mainTantoUserID, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@SubTantoUserID", subTantoUserID, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@Biko", biko, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@TorokuYMD", torokuYMD, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@TorokuHMS", torokuHMS, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@TorokuFFF", torokuFFF, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@TorokuUserID", torokuUserID, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                //パラメータDB型指定・プリペアド
                sltc.Prepare();

                //SQL実行
                _ = sltc.ExecuteNonQuery();
            }

            // Returns the new ID from either branch. In the SQLite branch the insert's row count
            // is discarded and the computed ID is what the caller gets.
            return result;
        }

        /// <summary>
        /// R_RAITEN STOREDPROCEDURE
        /// UPDATE
        /// </summary>
        /// <returns>実行件数</returns>
        public static long UPD_R_RAITEN(
            long raitenRirekiID,
            long kokyakuID,
            string raitenYMD,
            long seikyuGaku,
            long? mainTantoUserID,
            long? subTantoUserID,
            string biko,
            string koshinYMD,
            string koshinHMS,
            string koshinFFF,
            long koshinUserID,
            //楽観ロック対象列
            string checkKoshinYMD,
            string checkKoshinHMS,
            string checkKoshinFFF,
            long checkKoshinUserID)
        {
            //返り値初期化
            long result = -1L;

            // The check arguments are the Koshin values the caller read earlier. In the SQLite
            // branch below, the row changes only if all four still match, and the new Koshin
            // values then replace them, so anyone else still holding the old values fails on their
            // next update or delete.
            if (IsSQLServerUserMode)
            {
                //ストアドプロシージャ起動
                //UPD_R_RAITEN
                SqlCommand sc = new SqlCommand("UPD_R_RAITEN", GetSQLServerCon());
                sc.CommandType = System.Data.CommandType.StoredProcedure;
                sc.Transaction = GetSQLServerTran();
                sc.CommandTimeout = SqlTimeoutSec;

                //適用
                sc.Parameters.Add(InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@KokyakuID", kokyakuID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@RaitenYMD", raitenYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@SeikyuGaku", seikyuGaku, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@MainTantoUserID", mainTantoUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@SubTantoUserID", subTantoUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@Biko", biko, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.SqlDbType.Text));
                // @Result, added next as an output parameter seeded with -1, is where the
                // procedure reports its outcome, and that value is parsed and returned.
                sc.Parameters.Add(InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(OutputParam("@Result", result, System.Data.SqlDbType.BigInt));

                //ストアドの実行・事前コンパイル
                sc.Prepare();

                //ストアドの実行
                _ = sc.ExecuteNonQuery();

                //返り値取得
                result = ComUtil.String.ToLong(sc.Parameters["@Result"].Value.ToString());
            }
            else
            {
                //SQLite
                SQLiteCommand sltc = new SQLiteCommand(GetSQLiteCon());
                // Without a stored procedure, the lock check is a separate SELECT followed by the
                // UPDATE. Both run on this command inside the transaction from GetSQLiteTran.
                sltc.Transaction = GetSQLiteTran();
                sltc.CommandTimeout = SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);

                //楽観ロック数チェックフラグ
                bool checkFlag;

                //楽観ロック照合
                sb.Append("SELECT ");
                sb.Append("\tRR.RaitenRirekiID ");
                sb.Append("FROM ");
                sb.Append("\tR_RAITEN AS RR ");
                // WHERE 0=0 is always true, so every real condition can begin with AND.
                sb.Append("WHERE 0=0 ");
                sb.Append("AND RR.RaitenRirekiID  = @RaitenRirekiID ");
                // All four Koshin columns must equal the check arguments. For example, if another
                // save changed only KoshinFFF after the caller read the row, this SELECT finds
                // nothing and no update happens.
                sb.Append("AND RR.KoshinYMD       = @CheckKoshinYMD ");
                sb.Append("AND RR.KoshinHMS       = @CheckKoshinHMS ");
                sb.Append("AND RR.KoshinFFF       = @CheckKoshinFFF ");
                sb.Append("AND RR.KoshinUserID    = @CheckKoshinUserID ");

                //適用
                sltc.CommandText = sb.ToString();
                //適用
                sltc.Parameters.Add(InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.DbType.Int64));
                //SQL実行
                sltc.Prepare();
                // Only whether a row exists matters. HasRows is read before the reader is
                // disposed, because it cannot be asked after that.
                SQLiteDataReader sdr = sltc.ExecuteReader();

                //楽観ロック判定
                checkFlag = sdr.HasRows;
                sdr.Dispose();
                sb.Clear();
                // Clearing is needed because the UPDATE adds @RaitenRirekiID again, and keeping
                // the check parameters would put two parameters of that name on the command.
                sltc.Parameters.Clear();

                //全ロックオーケーの時do,
                //ロックNGの時dont
                if (checkFlag)
                {
                    //DO
                    //楽観ロックOKなのでUPDATE
                    sb.Append("UPDATE ");
                    //スキーマ指定不要です
                    sb.Append(" R_RAITEN ");
                    sb.Append("SET ");
                    // The data columns and the four Koshin columns are overwritten, while the
                    // Toroku columns keep the values written at insert.
                    sb.Append(" KokyakuID       = @KokyakuID ");
                    sb.Append(",RaitenYMD       = @RaitenYMD ");
                    sb.Append(",SeikyuGaku      = @SeikyuGaku ");
                    sb.Append(",MainTantoUserID = @MainTantoUserID ");
                    sb.Append(",SubTantoUserID  = @SubTantoUserID ");
                    sb.Append(",Biko            = @Biko ");
                    sb.Append(",KoshinYMD       = @KoshinYMD ");
                    sb.Append(",KoshinHMS       = @KoshinHMS ");
                    sb.Append(",KoshinFFF       = @KoshinFFF ");
                    sb.Append(",KoshinUserID    = @KoshinUserID ");
                    sb.Append("WHERE 0=0 ");
                    // The UPDATE filters on the ID alone because the lock columns were already
                    // matched by the SELECT in the same transaction.
                    sb.Append("AND RaitenRirekiID  = @RaitenRirekiID ");
                    sb.Append("; ");

                    //SQL適用
                    sltc.CommandText = sb.ToString();

                    //パラメータ適用
                    sltc.Parameters.Add(InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));
                    sltc.Parameters.Add(InputParam("@KokyakuID", kokyakuID, System.Data.DbType.Int64));
                    sltc.Parameters.Add(InputParam("@RaitenYMD", raitenYMD, System.Data.DbType.String));
                    sltc.Parameters.Add(InputParam("@SeikyuGaku", seikyuGaku, System.Data.DbType.Int64));
                    sltc.Parameters.Add(InputParam("@MainTantoUserID", mainTantoUserID, System.Data.DbType.Int64));
                    sltc.Parameters.Add(InputParam("@SubTantoUserID", subTantoUserID, System.Data.DbType.Int64));
                    sltc.Parameters.Add(InputParam("@Biko", biko, System.Data.DbType.String));
                    sltc.Parameters.Add(InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                    sltc.Parameters.Add(InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                    sltc.Parameters.Add(InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                    // The row count returned below is normally 1, since the SELECT found the row.
                    // A failed lock check returns -1 instead, so callers can tell a conflict from
                    // a successful write.
                    sltc.Parameters.Add(InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                    //パラメータDB型指定・プリペアド
                    sltc.Prepare();

                    //SQL実行
                    result = sltc.ExecuteNonQuery();
                }
                else
                {
                    //楽観ロックNGの時
                    result = -1L;
                }
            }

            // In the SQLite branch, -1 means the lock check found no matching row. In SQL Server
            // mode the value is whatever the procedure put in @Result.
            return result;
        }

        /// <summary>
        /// R_RAITEN STOREDPROCEDURE
        /// DELLETE
        /// </summary>
        /// <returns>実行件数</returns>
        public static long DEL_R_RAITEN(
            long raitenRirekiID,
            //楽観ロック対象列
            string checkKoshinYMD,
            string checkKoshinHMS,
            string checkKoshinFFF,
            long checkKoshinUserID)
        {
            //返り値初期化
            long result = -1L;

            // Uses the same optimistic lock as the update: the row is removed only if its Koshin
            // columns still equal the check arguments the caller last read.
            if (IsSQLServerUserMode)
            {
                //ストアドプロシージャ起動
                //DEL_R_RAITEN
                SqlCommand sc = new SqlCommand("DEL_R_RAITEN", GetSQLServerCon());
                sc.CommandType = System.Data.CommandType.StoredProcedure;
                sc.Transaction = GetSQLServerTran();
                sc.CommandTimeout = SqlTimeoutSec;

                //適用
                sc.Parameters.Add(InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.SqlDbType.Text));
                sc.Parameters.Add(InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.SqlDbType.Text));
                // @Result, added next as an output parameter seeded with -1, carries the
                // procedure's outcome back as this method's return value.
                sc.Parameters.Add(InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.SqlDbType.BigInt));
                sc.Parameters.Add(OutputParam("@Result", result, System.Data.SqlDbType.BigInt));

                //ストアドの実行・事前コンパイル
                sc.Prepare();

                //ストアドの実行
                _ = sc.ExecuteNonQuery();

                //返り値取得
                result = ComUtil.String.ToLong(sc.Parameters["@Result"].Value.ToString());
            }
            else
            {
                //SQLite
                SQLiteCommand sltc = new SQLiteCommand(GetSQLiteCon());
                // As in the update, a SELECT checks the lock and a DELETE runs only when it
                // matched. Both run on this command within the transaction from GetSQLiteTran.
                sltc.Transaction = GetSQLiteTran();
                sltc.CommandTimeout = SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);

                //楽観ロック数チェックフラグ
                bool checkFlag;

                //楽観ロック照合
                sb.Append("SELECT ");
                sb.Append("\tRR.RaitenRirekiID ");
                sb.Append("FROM ");
                sb.Append("\tR_RAITEN AS RR ");
                sb.Append("WHERE 0=0 ");
                sb.Append("AND RR.RaitenRirekiID  = @RaitenRirekiID ");
                // The row must match on ID and all four Koshin values. A row already deleted, or
                // changed since it was read, yields no match.
                sb.Append("AND RR.KoshinYMD       = @CheckKoshinYMD ");
                sb.Append("AND RR.KoshinHMS       = @CheckKoshinHMS ");
                sb.Append("AND RR.KoshinFFF       = @CheckKoshinFFF ");
                sb.Append("AND RR.KoshinUserID    = @CheckKoshinUserID ");

                //適用
                sltc.CommandText = sb.ToString();

                //適用
                sltc.Parameters.Add(InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));
                sltc.Parameters.Add(InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.DbType.String));
                sltc.Parameters.Add(InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.DbType.Int64));

                //SQL実行
                sltc.Prepare();
                // HasRows is taken before the reader is disposed. A row means the caller's copy is
                // still current.
                SQLiteDataReader sdr = sltc.ExecuteReader();

                //楽観ロック判定
                checkFlag = sdr.HasRows;
                sdr.Dispose();
                sb.Clear();
                // Cleared so that the DELETE's @RaitenRirekiID is not added a second time beside
                // the check parameters.
                sltc.Parameters.Clear();

                //全ロックオーケーの時do,
                //ロックNGの時dont
                if (checkFlag)
                {
                    //DO
                    //楽観ロックOKなのでDELETE
                    sb.Append("DELETE FROM ");
                    sb.Append(" R_RAITEN ");
                    sb.Append("WHERE 0=0 ");
                    // Only the ID is needed here, since the lock columns were matched by the
                    // SELECT just run.
                    sb.Append("AND RaitenRirekiID  = @RaitenRirekiID ");
                    sb.Append("; ");

                    //SQL適用
                    sltc.CommandText = sb.ToString();

                    //パラメータ適用
                    sltc.Parameters.Add(InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));

                    //パラメータDB型指定・プリペアド
                    sltc.Prepare();

                    //SQL実行
                    result = sltc.ExecuteNonQuery();
                }
                else
                {
                    //楽観ロックNGの時
                    result = -1L;
                }
            }

            // Returns the deleted row count (normally 1), -1 when the SQLite lock check found no
            // matching row, or the procedure's @Result in SQL Server mode.
            return result;
        }

        /// <summary>
        /// 来店明細テーブル作成
        /// </summary>
        public static void CREATE_R_RAITEN_MEISAI()
        {
            // Only the SQLite store gets its table built here; in SQL Server mode the method
            // returns without doing anything.
            if (IsSQLServerUserMode)
            {
                return;
            }
            // The statements run inside the transaction from GetSQLiteTran, like every other
            // command in this file.
            SQLiteCommand sltc = new SQLiteCommand(GetSQLiteCon());
            sltc.Transaction = GetSQLiteTran();
            sltc.CommandTimeout = SqlTimeoutSec;

            // The table and its four indexes go into one text. System.Data.SQLite runs the
            // semicolon-separated statements in order within a single ExecuteNonQuery.
            StringBuilder sb = new StringBuilder(1000);

            //来店明細テーブル作成
            sb.Append("CREATE TABLE IF NOT EXISTS ");
            //スキーマ指定不要です
            sb.Append("R_RAITEN_MEISAI");
            sb.Append("( ");
            // Tabs and spaces in the column list are only whitespace to SQLite. VARCHAR lengths
            // are not enforced by SQLite, so the widths of 8, 6 and 3 on the YMD, HMS and FFF
            // columns are not checked by the database.
            sb.Append(" RaitenRirekiID\t\t        BIGINT      NOT NULL ");
            sb.Append(",RaitenRirekiMeisaiSeqNo     BIGINT\t\tNOT NULL ");
            // RyokinID and JiyuRan have no NOT NULL and may be left empty, while Ryokin and all
            // the Toroku and Koshin columns must be supplied.
            sb.Append(",RyokinID\t\t\t\t\tBIGINT ");
            sb.Append(",JiyuRan\t\t\t\t\t    VARCHAR(40) ");
            sb.Append(",Ryokin\t\t\t\t\t\tBIGINT\t\tNOT NULL ");
            sb.Append(",TorokuYMD\t\t            VARCHAR(8)\tNOT NULL ");
            sb.Append(",TorokuHMS\t\t            VARCHAR(6)\tNOT NULL ");
            sb.Append(",TorokuFFF\t\t            VARCHAR(3)\tNOT NULL ");
            sb.Append(",TorokuUserID\t            BIGINT\t\tNOT NULL ");
            sb.Append(",KoshinYMD\t\t            VARCHAR(8)\tNOT NULL ");
            sb.Append(",KoshinHMS\t\t            VARCHAR(6)\tNOT NULL ");
            sb.Append(",KoshinFFF\t\t            VARCHAR(3)\tNOT NULL ");
            sb.Append(",KoshinUserID\t            BIGINT\t\tNOT NULL ");
            // The composite key makes each detail row unique by visit ID plus sequence number, so
            // inserting the same pair twice fails.
            sb.Append(",PRIMARY KEY ");
            sb.Append(" ( ");
            sb.Append("      RaitenRirekiID ");
            sb.Append("     ,RaitenRirekiMeisaiSeqNo ");
            sb.Append(" ) ");
            sb.Append("); ");

            //インデックス作成
            //RaitenRirekiID
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            // IF NOT EXISTS makes each index statement a no-op when the index is already there.
            // The same holds for the table, so the method can be called repeatedly without error.
            sb.Append("IDX_R_RAITEN_MEISAI_1 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN_MEISAI");
            sb.Append(" ( ");
            sb.Append(" RaitenRirekiID ");
            sb.Append(" ); ");

            //RaitenRirekiMeisaiSeqNo
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_MEISAI_2 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN_MEISAI");
            sb.Append(" ( ");
            sb.Append(" RaitenRirekiMeisaiSeqNo ");
            sb.Append(" ); ");

            //RyokinID
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_MEISAI_3 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN_MEISAI");
            sb.Append(" ( ");
            sb.Append(" RyokinID ");
            sb.Append(" ); ");

            //Ryokin
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_MEISAI_4 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN_MEISAI");
            sb.Append(" ( ");
            sb.Append(" Ryokin ");
            sb.Append(" ); ");

            sltc.CommandText = sb.ToString();

            sltc.Prepare();
            // The affected-row count is discarded; success shows only as the absence of an
            // exception.
            _ = sltc.ExecuteNonQuery();
        }
    }
}
