/*
 * Updates and logically deletes rows of the M_TENPO table, and creates the M_USER table with its
 * indexes, against one of two backends chosen by ComDB.SQL.IsSQLServerUserMode. In SQL Server
 * mode, the update and delete each call a stored procedure with the same name and return the value
 * it writes to the @Result output parameter. In SQLite mode, each first runs a SELECT that
 * confirms the row still carries the update stamp the caller last read. Only if that row exists
 * does it run the UPDATE, returning the affected row count, or -1 when the stamp no longer
 * matches. Every command joins the connection and transaction handed out by ComDB.SQL, and nothing
 * here commits or rolls back, so that is left to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;
using ComUtil;

namespace AppDB
{
    /// <summary>
    /// SQL処理
    /// </summary>
    public static partial class SQL
    {
        /// <summary>
        /// SQL　UPD_M_TENPO
        /// </summary>
        public static long UPD_M_TENPO(long tenpoID, string meisho, string tsusho, long? ownerUserID, long? tenchoUserID, string kaitenYMD, string yubinBango, string jusho1, string jusho2, string denwaBango, string faxBango, string eMailAddress, byte[] gazo, bool sakujoFlag, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID, string checkKoshinYMD, string checkKoshinHMS, string checkKoshinFFF, long checkKoshinUserID)
        {
            // Starts at -1. The SQL Server branch overwrites it with @Result, and the SQLite
            // branch with the UPDATE's row count, or leaves it at -1 when the stamp check finds no
            // row.
            long result = -1;

            // Both branches take the same arguments. SQL Server hands the whole operation to the
            // stored procedure, while SQLite performs the stamp check and the update itself as two
            // separate statements on one command object.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // With CommandType set to StoredProcedure, the command text is the procedure name
                // rather than SQL.
                SqlCommand cmd = new SqlCommand("UPD_M_TENPO", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = CommandType.StoredProcedure;
                // Joining the shared transaction keeps this change in the same unit of work as the
                // caller's other statements. SqlClient rejects a command that omits the
                // transaction while one is pending on the connection.
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                // パラメータ
                // IN
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, SqlDbType.BigInt));
                // String columns are bound as SqlDbType.Text; any length limit is applied by the
                // procedure or the table, not here.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
                // The owner and manager IDs are nullable longs. How a null becomes a database
                // value is decided by ComDB.SQL.InputParam.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMD", kaitenYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@DenwaBango", denwaBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@FaxBango", faxBango, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, SqlDbType.Text));
                // The image bytes are bound as VarBinary, and the SQLite branch binds them as
                // Binary.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Gazo", gazo, SqlDbType.VarBinary));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
                // The Koshin values are the new update stamp to write: date, time, fraction and
                // user.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                // The CheckKoshin values are the stamp the caller read with the row, passed so the
                // procedure can compare them against the stored row.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));
                //OUT
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, SqlDbType.BigInt));
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The output value is turned into a string and parsed by ComUtil.String.ToLong.
                // For example, an output of 1 becomes 1L.
                result = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
            }
            else
            {
                // The SQLite branch builds SQL text, because SQLite has no stored procedures.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                StringBuilder sbSQL = new StringBuilder(1000);

                // The stamp-check query returns a row only when TenpoID and all four stored stamp
                // columns equal the values the caller read. If anyone saved the row after it was
                // read, at least one stamp column differs and the query returns nothing.
                sbSQL.Append("SELECT ");
                sbSQL.Append("	MT.TenpoID ");
                sbSQL.Append("FROM ");
                sbSQL.Append("	M_TENPO AS MT ");
                // WHERE 0=0 is always true, so every real condition below can begin with AND.
                sbSQL.Append("WHERE 0=0 ");
                sbSQL.Append("AND MT.TenpoID         = @TenpoID ");
                sbSQL.Append("AND MT.KoshinYMD       = @CheckKoshinYMD ");
                sbSQL.Append("AND MT.KoshinHMS       = @CheckKoshinHMS ");
                sbSQL.Append("AND MT.KoshinFFF       = @CheckKoshinFFF ");
                sbSQL.Append("AND MT.KoshinUserID    = @CheckKoshinUserID ");
                cmd.CommandText = sbSQL.ToString();
                // パラメータ
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));
                cmd.Prepare();
                // The reader is used only to learn whether any row matched; no column values are
                // read.
                SQLiteDataReader sr = cmd.ExecuteReader();
                bool hasRows = sr.HasRows;
                // The reader is disposed before the same command object is reused for the UPDATE.
                sr.Dispose();
                // Clearing both the SQL text and the parameters gives the UPDATE a clean start, so
                // the Check parameters do not carry over.
                sbSQL.Clear();
                cmd.Parameters.Clear();

                // No matching row means the stamp is stale or the ID is unknown, and the method
                // returns -1 without writing.
                if (hasRows)
                {
                    // The UPDATE rewrites every column plus the new stamp, filtered only by
                    // TenpoID, because the stamp was already checked by the SELECT above.
                    sbSQL.Append("UPDATE ");
                    sbSQL.Append(" M_TENPO ");
                    sbSQL.Append("SET ");
                    sbSQL.Append(" Meisho			= @Meisho ");
                    sbSQL.Append(",Tsusho			= @Tsusho ");
                    sbSQL.Append(",OwnerUserID		= @OwnerUserID ");
                    sbSQL.Append(",TenchoUserID	= @TenchoUserID ");
                    sbSQL.Append(",KaitenYMD		= @KaitenYMD ");
                    sbSQL.Append(",YubinBango		= @YubinBango ");
                    sbSQL.Append(",Jusho1			= @Jusho1 ");
                    sbSQL.Append(",Jusho2			= @Jusho2 ");
                    sbSQL.Append(",DenwaBango		= @DenwaBango ");
                    sbSQL.Append(",FaxBango		= @FaxBango ");
                    sbSQL.Append(",EMailAddress	= @EMailAddress ");
                    sbSQL.Append(",Gazo			= @Gazo ");
                    // Here SakujoFlag takes whatever the caller passes, so this method can also
                    // clear the delete flag. DEL_M_TENPO always sets it to 1.
                    sbSQL.Append(",SakujoFlag      = @SakujoFlag ");
                    sbSQL.Append(",KoshinYMD       = @KoshinYMD ");
                    sbSQL.Append(",KoshinHMS       = @KoshinHMS ");
                    sbSQL.Append(",KoshinFFF       = @KoshinFFF ");
                    sbSQL.Append(",KoshinUserID    = @KoshinUserID ");
                    sbSQL.Append("WHERE 0=0 ");
                    sbSQL.Append("AND TenpoID      = @TenpoID ");
                    sbSQL.Append("; ");

                    cmd.CommandText = sbSQL.ToString();
                    // パラメータ
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMD", kaitenYMD, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@DenwaBango", denwaBango, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@FaxBango", faxBango, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Gazo", gazo, DbType.Binary));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));
                    cmd.Prepare();
                    // ExecuteNonQuery returns the number of rows changed, which is 0 if the row
                    // disappeared between the check and the update.
                    result = cmd.ExecuteNonQuery();
                }
                else
                {
                    //INSERT は　当処理では使用しない
                    result = -1;
                }
            }

            // The caller tells outcomes apart by value. A value of -1 means nothing was written,
            // and other values are the row count or the procedure's @Result.
            return result;
        }

        /// <summary>
        /// SQL　DEL_M_TENPO
        /// </summary>
        public static long DEL_M_TENPO(long tenpoID, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID, string checkKoshinYMD, string checkKoshinHMS, string checkKoshinFFF, long checkKoshinUserID)
        {
            // Same convention as UPD_M_TENPO: -1 unless a branch produces a result.
            long result = -1;

            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // The delete is delegated to the DEL_M_TENPO stored procedure, which takes the new
                // stamp and the check stamp but no other column values.
                SqlCommand cmd = new SqlCommand("DEL_M_TENPO", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                // パラメータ
                // IN
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                // The check stamp is passed alongside the new stamp, the same way as in
                // UPD_M_TENPO.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));
                //OUT
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, SqlDbType.BigInt));
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // @Result is parsed the same way as in UPD_M_TENPO.
                result = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
            }
            else
            {
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                StringBuilder sbSQL = new StringBuilder(1000);

                // This is the same stamp-check SELECT as in UPD_M_TENPO: a row is found only if
                // the row's stored stamp still equals the check values.
                sbSQL.Append("SELECT ");
                sbSQL.Append("	MT.TenpoID ");
                sbSQL.Append("FROM ");
                sbSQL.Append("	M_TENPO AS MT ");
                sbSQL.Append("WHERE 0=0 ");
                sbSQL.Append("AND MT.TenpoID         = @TenpoID ");
                sbSQL.Append("AND MT.KoshinYMD       = @CheckKoshinYMD ");
                sbSQL.Append("AND MT.KoshinHMS       = @CheckKoshinHMS ");
                sbSQL.Append("AND MT.KoshinFFF       = @CheckKoshinFFF ");
                sbSQL.Append("AND MT.KoshinUserID    = @CheckKoshinUserID ");
                cmd.CommandText = sbSQL.ToString();
                // パラメータ
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));
                cmd.Prepare();
                // Only the presence of a row matters; the reader is closed right away so the
                // command can be reused.
                SQLiteDataReader sr = cmd.ExecuteReader();
                bool hasRows = sr.HasRows;
                sr.Dispose();
                sbSQL.Clear();
                // Old parameters are removed so the UPDATE binds only the five it uses.
                cmd.Parameters.Clear();

                if (hasRows)
                {
                    // The delete is logical: the row stays in M_TENPO with SakujoFlag set to 1 and
                    // a fresh Koshin stamp, so other queries must filter on SakujoFlag to hide it.
                    sbSQL.Append("UPDATE ");
                    sbSQL.Append(" M_TENPO ");
                    sbSQL.Append("SET ");
                    sbSQL.Append(" SakujoFlag      = 1 ");
                    sbSQL.Append(",KoshinYMD       = @KoshinYMD ");
                    sbSQL.Append(",KoshinHMS       = @KoshinHMS ");
                    sbSQL.Append(",KoshinFFF       = @KoshinFFF ");
                    sbSQL.Append(",KoshinUserID    = @KoshinUserID ");
                    sbSQL.Append("WHERE 0=0 ");
                    sbSQL.Append("AND TenpoID         = @TenpoID ");
                    sbSQL.Append("; ");

                    cmd.CommandText = sbSQL.ToString();
                    // パラメータ
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));
                    cmd.Prepare();
                    // The result is the number of rows flagged, as returned by ExecuteNonQuery.
                    result = cmd.ExecuteNonQuery();
                }
                else
                {
                    //更新対象データがない
                    result = -1;
                }
            }

            // The return value follows the same -1 or row count or @Result convention as
            // UPD_M_TENPO.
            return result;
        }

        /// <summary>
        /// SQL　CREATE_M_USER
        /// </summary>
        public static void CREATE_M_USER()
        {
            // 接続先がSQLSERVER時 スルー
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // In SQL Server mode this method does nothing; only the SQLite database gets the
                // table and indexes from this code.
                return;
            }

            SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
            // DDL runs in the shared SQLite transaction, so it is kept or undone along with the
            // caller's other work.
            cmd.Transaction = ComDB.SQL.GetSQLiteTran();
            cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
            StringBuilder sbSQL = new StringBuilder(1000);
            //SQL文組立
            sbSQL.Append("CREATE TABLE IF NOT EXISTS ");
            sbSQL.Append("M_USER");
            sbSQL.Append("( ");
            // UserID is the primary key, declared at the end of the column list.
            sbSQL.Append(" UserID              BIGINT      NOT NULL ");
            // SQLite does not enforce VARCHAR lengths, so these sizes do not limit what is stored.
            sbSQL.Append(",LoginID			    VARCHAR(10)	NOT NULL ");
            sbSQL.Append(",LoginPassword		VARCHAR(10)	NOT NULL ");
            sbSQL.Append(",Sei				    VARCHAR(20)	NOT NULL ");
            sbSQL.Append(",Mei				    VARCHAR(20)	NOT NULL ");
            sbSQL.Append(",KanaSei			    VARCHAR(40) ");
            sbSQL.Append(",KanaMei			    VARCHAR(40) ");
            sbSQL.Append(",KanaKashiramoji	    VARCHAR(2) ");
            sbSQL.Append(",KeishoID		    BIGINT ");
            sbSQL.Append(",SeibetsuID			BIGINT ");
            sbSQL.Append(",PositionID			BIGINT ");
            sbSQL.Append(",NyutenYMD			VARCHAR(8) ");
            sbSQL.Append(",SeinenYMD			VARCHAR(8) ");
            sbSQL.Append(",YubinBango	        VARCHAR(10) ");
            sbSQL.Append(",Jusho1				VARCHAR(100) ");
            sbSQL.Append(",Jusho2				VARCHAR(100) ");
            sbSQL.Append(",KeitaiDenwaBango	VARCHAR(20) ");
            sbSQL.Append(",KoteiDenwaBango	    VARCHAR(20) ");
            sbSQL.Append(",EMailAddress		VARCHAR(50) ");
            // The flags are plain INT columns; the delete flag follows the same logical-delete
            // pattern as M_TENPO.
            sbSQL.Append(",TantoFlag			INT	        NOT NULL ");
            sbSQL.Append(",SakujoFlag	        INT		    NOT NULL ");
            // The registration and update stamps are each split into date, time, fraction and user
            // columns. They match the four-part Koshin stamp that the M_TENPO checks compare.
            sbSQL.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
            sbSQL.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
            sbSQL.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
            sbSQL.Append(",TorokuUserID	    BIGINT		NOT NULL ");
            sbSQL.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
            sbSQL.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
            sbSQL.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
            sbSQL.Append(",KoshinUserID	    BIGINT		NOT NULL ");
            sbSQL.Append(",PRIMARY KEY ");
            sbSQL.Append(" ( ");
            sbSQL.Append("      UserID ");
            sbSQL.Append(" ) ");
            sbSQL.Append("); ");
            //INDEX作成
            sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
            sbSQL.Append("IDX_M_USER_1 ");
            sbSQL.Append("ON ");
            sbSQL.Append("M_USER");
            sbSQL.Append(" ( ");
            sbSQL.Append(" LoginID ");
            sbSQL.Append(" ); ");
            sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
            sbSQL.Append("IDX_M_USER_2 ");
            sbSQL.Append("ON ");
            sbSQL.Append("M_USER");
            sbSQL.Append(" ( ");
            sbSQL.Append(" Sei ");
            sbSQL.Append(" ); ");
            sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
            sbSQL.Append("IDX_M_USER_3 ");
            sbSQL.Append("ON ");
            sbSQL.Append("M_USER");
            sbSQL.Append(" ( ");
            sbSQL.Append(" KanaSei ");
            sbSQL.Append(" ); ");
            sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
            sbSQL.Append("IDX_M_USER_4 ");
            sbSQL.Append("ON ");
            sbSQL.Append("M_USER");
            sbSQL.Append(" ( ");
            sbSQL.Append(" KanaKashiramoji ");
            sbSQL.Append(" ); ");
            sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
            sbSQL.Append("IDX_M_USER_5 ");
            sbSQL.Append("ON ");
            sbSQL.Append("M_USER");
            sbSQL.Append(" ( ");
            sbSQL.Append(" PositionID ");
            sbSQL.Append(" ); ");
            sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
            sbSQL.Append("IDX_M_USER_6 ");
            sbSQL.Append("ON ");
            sbSQL.Append("M_USER");
            sbSQL.Append(" ( ");
            sbSQL.Append(" NyutenYMD ");
            sbSQL.Append(" ); ");
            // The command text holds the CREATE TABLE and six CREATE INDEX statements separated by
            // semicolons. System.Data.SQLite runs them in order in one ExecuteNonQuery call.
            cmd.CommandText = sbSQL.ToString();
            cmd.Prepare();
            cmd.ExecuteNonQuery();
        }
    }

}
