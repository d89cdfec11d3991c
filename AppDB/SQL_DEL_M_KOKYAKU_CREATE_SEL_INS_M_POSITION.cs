/*
 * Data-access routines for the customer master and the position master. Each routine picks a
 * database at run time from ComDB.SQL.IsSQLServerUserMode. On SQL Server it calls a stored
 * procedure of the same name. On SQLite it builds equivalent SQL in a StringBuilder and runs it on
 * the connection and transaction that ComDB.SQL returns. The delete and insert routines use
 * whatever connection and transaction are current. The select routine opens and closes the
 * connection itself through ComDB.SQL.Open and Close. The SQLite delete checks the row's
 * last-update stamp before marking it deleted, and the SQLite insert computes the next ID itself.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using ComDB;
using ComUtil;    

namespace AppDB
{
    public static partial class SQL
    {
        #region 得意先

        /// <summary>
        /// 得意先削除
        /// （ストアド参照。参照しない場合はストアドからSQL文に切り替えること）
        /// </summary>
        public static long DEL_M_KOKYAKU(long kokyakuID, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID, string checkKoshinYMD, string checkKoshinHMS, string checkKoshinFFF, long checkKoshinUserID)
        {
            // Starts at -1. On SQL Server it is also the seed value of the @Result output
            // parameter and is then replaced by what the procedure returns. On SQLite it stays -1
            // when the stamp check finds no matching row.
            long result = -1;

            #region SQLServer：ローカルDB無し

            // In SQL Server mode the delete is delegated to the DEL_M_KOKYAKU stored procedure.
            // Any other mode runs the hand-built SQLite statements in the else branch.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                SqlCommand dbCommand = new SqlCommand("DEL_M_KOKYAKU", ComDB.SQL.GetSQLServerCon());

                dbCommand.CommandType = CommandType.StoredProcedure;
                // Binds the command to the transaction object held by ComDB.SQL, so the delete
                // belongs to the same unit of work as the caller's other commands on that
                // connection.
                dbCommand.Transaction = ComDB.SQL.GetSQLServerTran();
                dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                // The Check* parameters carry the stamp the caller expects the row to still hold.
                // The new Koshin* values above are the stamp to write. The SQLite branch below
                // uses the same pair to gate its update.
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));
                dbCommand.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, SqlDbType.BigInt));

                dbCommand.Prepare();
                dbCommand.ExecuteNonQuery();

                // The output value is read back as text and converted with ComUtil.String.ToLong.
                // This value becomes the method's return on the SQL Server path.
                result = ComUtil.String.ToLong(dbCommand.Parameters["@Result"].Value.ToString());
            }

            #endregion

            #region SQLite：ローカルDB有り

            else
            {
                // The SQLite path runs two statements on one command object: first a SELECT that
                // checks the stamp, then an UPDATE only if that check found the row.
                SQLiteCommand dbCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

                dbCommand.Transaction = ComDB.SQL.GetSQLiteTran();
                dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);

                sb.Append("SELECT ");
                sb.Append("	MK.KokyakuID ");
                sb.Append("FROM ");
                sb.Append("	M_KOKYAKU AS MK ");
                // "0=0" is always true, so every real condition after it can start with AND.
                sb.Append("WHERE 0=0 ");
                // The row counts as unchanged only if its ID and all four stamp parts (date, time,
                // milliseconds, user) equal the Check* values. If another save has rewritten any
                // part, the SELECT returns nothing.
                sb.Append("AND MK.KokyakuID       = @KokyakuID ");
                sb.Append("AND MK.KoshinYMD       = @CheckKoshinYMD ");
                sb.Append("AND MK.KoshinHMS       = @CheckKoshinHMS ");
                sb.Append("AND MK.KoshinFFF       = @CheckKoshinFFF ");
                sb.Append("AND MK.KoshinUserID    = @CheckKoshinUserID ");

                dbCommand.CommandText = sb.ToString();

                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));

                dbCommand.Prepare();
                SQLiteDataReader reader = dbCommand.ExecuteReader();
                // HasRows is captured before the reader is disposed. The reader must be released
                // before the same command is reused for the UPDATE.
                bool isRecordFlg = reader.HasRows;
                reader.Dispose();

                // Clears both the text and the parameters so the UPDATE does not inherit the
                // SELECT's statement or its Check* parameters.
                sb.Clear();
                dbCommand.Parameters.Clear();

                if (isRecordFlg)
                {
                    // A logical delete: the row stays in M_KOKYAKU with SakujoFlag set to 1, and
                    // its stamp is replaced with the new Koshin* values. The WHERE uses only the
                    // ID because the SELECT above has already done the stamp check.
                    sb.Append("UPDATE ");
                    sb.Append(" M_KOKYAKU ");
                    sb.Append("SET ");
                    sb.Append(" SakujoFlag			= 1 ");
                    sb.Append(",KoshinYMD			= @KoshinYMD ");
                    sb.Append(",KoshinHMS			= @KoshinHMS ");
                    sb.Append(",KoshinFFF			= @KoshinFFF ");
                    sb.Append(",KoshinUserID		= @KoshinUserID ");
                    sb.Append("WHERE 0=0 ");
                    sb.Append("AND KokyakuID       = @KokyakuID ");
                    sb.Append("; ");

                    dbCommand.CommandText = sb.ToString();

                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

                    dbCommand.Prepare();
                    // The result is the number of rows the UPDATE changed, for example 1 when one
                    // customer row has this ID.
                    result = dbCommand.ExecuteNonQuery();
                }
                else
                {
                    // -1 reports that the row was missing or its stamp differed. For example, if
                    // the stored KoshinHMS is "101500" but checkKoshinHMS is "101200", the SELECT
                    // returns no rows and nothing is updated.
                    result = -1;
                }
            }

            #endregion

            // Returns the procedure's @Result on SQL Server. On SQLite it returns the UPDATE's
            // affected-row count, or -1.
            return result;
        }

        #endregion

        #region 役職

        /// <summary>
        /// 【SQLite】役職マスタテーブル作成
        /// </summary>
        public static void CREATE_M_POSITION()
        {
            // Table creation applies only to the local SQLite database. In SQL Server mode the
            // method returns without running anything.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                return;
            }

            SQLiteCommand dbCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
            dbCommand.Transaction = ComDB.SQL.GetSQLiteTran();
            dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

            StringBuilder sb = new StringBuilder(1000);

            // "IF NOT EXISTS" makes the script safe to run repeatedly: an existing table, its rows
            // and its indexes are left as they are. The stamps are stored as text of fixed width:
            // 8 characters for the date, 6 for the time and 3 for the milliseconds.
            sb.Append("CREATE TABLE IF NOT EXISTS ");
            sb.Append("M_POSITION");
            sb.Append("( ");
            sb.Append(" PositionID		    BIGINT      NOT NULL ");
            sb.Append(",Meisho              VARCHAR(20)	NOT NULL ");
            sb.Append(",Tsusho              VARCHAR(20)	NOT NULL ");
            sb.Append(",KanrishaFlag	    INT		    NOT NULL ");
            sb.Append(",HyojiJun	        BIGINT		NOT NULL ");
            sb.Append(",SakujoFlag	        INT		    NOT NULL ");
            sb.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
            sb.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
            sb.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
            sb.Append(",TorokuUserID	    BIGINT		NOT NULL ");
            sb.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
            sb.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
            sb.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
            sb.Append(",KoshinUserID	    BIGINT		NOT NULL ");
            // PositionID is the sole primary key. INS_M_POSITION fills it by taking the current
            // maximum plus one.
            sb.Append(",PRIMARY KEY ");
            sb.Append(" ( ");
            sb.Append("      PositionID ");
            sb.Append(" ) ");
            sb.Append("); ");

            // The four indexes cover the columns SEL_M_POSITION uses. Meisho and Tsusho are
            // searched by prefix, KanrishaFlag is used as a filter, and HyojiJun is the first sort
            // key.
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_POSITION_1 ");
            sb.Append("ON ");
            sb.Append("M_POSITION");
            sb.Append(" ( ");
            sb.Append(" Meisho ");
            sb.Append(" ); ");

            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_POSITION_2 ");
            sb.Append("ON ");
            sb.Append("M_POSITION");
            sb.Append(" ( ");
            sb.Append(" Tsusho ");
            sb.Append(" ); ");

            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_POSITION_3 ");
            sb.Append("ON ");
            sb.Append("M_POSITION");
            sb.Append(" ( ");
            sb.Append(" KanrishaFlag ");
            sb.Append(" ); ");

            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_POSITION_4 ");
            sb.Append("ON ");
            sb.Append("M_POSITION");
            sb.Append(" ( ");
            sb.Append(" HyojiJun ");
            sb.Append(" ); ");

            // The CREATE TABLE and the four CREATE INDEX statements are joined by semicolons into
            // one text and run by a single ExecuteNonQuery call.
            dbCommand.CommandText = sb.ToString();

            dbCommand.Prepare();
            dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 役職選択
        /// </summary>
        public static DsMaster.M_POSITIONDataTable SEL_M_POSITION(long? positionID, string meisho, string tsusho, string kanaMeisho, string kanaTsusho, bool isKanrishaOnly, bool isSakujoDataNozoku)
        {
            // Starts empty. If no rows match, or the query yields nothing, an empty table is
            // returned.
            DsMaster.M_POSITIONDataTable result = new DsMaster.M_POSITIONDataTable();

            try
            {
                // Paired with ComDB.SQL.Close in the finally block, so Close runs even if the
                // query or the row mapping throws.
                ComDB.SQL.Open();

                #region SQLServer：ローカルDB無し

                // SQL Server mode hands every filter to the SEL_M_POSITION procedure. SQLite mode
                // builds the WHERE clause below from whichever filters are supplied.
                if (ComDB.SQL.IsSQLServerUserMode)
                {
                    SqlCommand dbCommand = new SqlCommand("SEL_M_POSITION", ComDB.SQL.GetSQLServerCon());

                    dbCommand.CommandType = CommandType.StoredProcedure;
                    dbCommand.Transaction = ComDB.SQL.GetSQLServerTran();
                    dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, SqlDbType.BigInt));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KanaMeisho", kanaMeisho, SqlDbType.Text));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KanaTsusho", kanaTsusho, SqlDbType.Text));
                    // The two booleans are passed as Bit. How they filter rows is decided inside
                    // the procedure.
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@IsKanrishaOnly", isKanrishaOnly, SqlDbType.Bit));
                    dbCommand.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

                    dbCommand.Prepare();
                    SqlDataReader reader = dbCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        // Every column is copied into the typed row as a string via ToString. A
                        // database NULL becomes an empty string, because DBNull.ToString returns
                        // String.Empty.
                        DsMaster.M_POSITIONRow row = result.NewM_POSITIONRow();

                        row.PositionID = reader["PositionID"].ToString();
                        row.Meisho = reader["Meisho"].ToString();
                        row.Tsusho = reader["Tsusho"].ToString();
                        row.KanrishaFlag = reader["KanrishaFlag"].ToString();
                        row.HyojiJun = reader["HyojiJun"].ToString();
                        row.SakujoFlag = reader["SakujoFlag"].ToString();
                        row.TorokuYMD = reader["TorokuYMD"].ToString();
                        row.TorokuHMS = reader["TorokuHMS"].ToString();
                        row.TorokuFFF = reader["TorokuFFF"].ToString();
                        row.TorokuUserID = reader["TorokuUserID"].ToString();
                        row.KoshinYMD = reader["KoshinYMD"].ToString();
                        row.KoshinHMS = reader["KoshinHMS"].ToString();
                        row.KoshinFFF = reader["KoshinFFF"].ToString();
                        row.KoshinUserID = reader["KoshinUserID"].ToString();
                        // These six user columns must be present in the procedure's result set.
                        // Reading a column name the reader does not have throws.
                        row.TorokuUserLoginID= reader["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei= reader["TorokuUserSei"].ToString();
                        row.TorokuUserMei= reader["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = reader["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei= reader["KoshinUserSei"].ToString();
                        row.KoshinUserMei= reader["KoshinUserMei"].ToString();


                        result.AddM_POSITIONRow(row);
                    }
                }

                #endregion

                #region SQLite：ローカルDB有り

                else
                {
                    SQLiteCommand dbCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

                    dbCommand.Transaction = ComDB.SQL.GetSQLiteTran();
                    dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    StringBuilder sb = new StringBuilder(1000);

                    // Selects every position column plus the login ID and names of two users: the
                    // one who registered the row (alias MUT) and the one who last updated it
                    // (alias MUK). Both come from M_USER, joined twice.
                    sb.Append("SELECT ");
                    sb.Append("	 MP.* ");
                    sb.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    sb.Append("	,MUT.Sei		AS TorokuUserSei ");
                    sb.Append("	,MUT.Mei		AS TorokuUserMei ");
                    sb.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    sb.Append("	,MUK.Sei		AS KoshinUserSei ");
                    sb.Append("	,MUK.Mei		AS KoshinUserMei ");
                    sb.Append("FROM ");
                    sb.Append("	M_POSITION AS MP ");
                    // Outer joins keep positions whose Toroku or Koshin user ID has no row in
                    // M_USER. Those user columns come back NULL and are mapped to empty strings.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUT ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUT.UserID = MP.TorokuUserID ");
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUK ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUK.UserID = MP.KoshinUserID ");
                    sb.Append("WHERE 0=0 ");

                    #region ▼　WHERE句

                    // The ID filter is added only when a value is given. A null positionID leaves
                    // all IDs eligible.
                    if (positionID.HasValue)
                    {
                        dbCommand.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64));
                        sb.Append("AND ");
                        // The cast gives the parameter text affinity. SQLite then applies the
                        // column's integer affinity to it, so an ID of 5 still matches the stored
                        // 5.
                        sb.Append("MP.PositionID = CAST(@PositionID AS TEXT) ");
                    }

                    // The four text filters are grouped in one parenthesised OR block, so a row
                    // passes if any supplied prefix matches. Null means a filter is unused. An
                    // empty string is not null, and it matches every non-null value. For example,
                    // meisho "A" and tsusho "B" produce "AND ( MP.Meisho LIKE @Meisho || '%' OR
                    // MP.Tsusho LIKE @Tsusho || '%' )".
                    if (meisho != null || kanaMeisho != null || tsusho != null || kanaTsusho != null)
                    {
                        sb.Append("AND ");
                        sb.Append("( ");

                        if (meisho != null)
                        {
                            dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                            // Appending '%' turns this into a prefix search. A '%' or '_' inside
                            // the value also acts as a LIKE wildcard.
                            sb.Append("MP.Meisho LIKE @Meisho || '%' ");
                        }

                        // The kana filter is matched against the same Meisho column. M_POSITION as
                        // created above has no separate kana column.
                        if (kanaMeisho != null)
                        {
                            dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KanaMeisho", kanaMeisho, DbType.String));

                            // OR is written only when an earlier term was appended, so the block
                            // never opens with OR and never holds two ORs in a row.
                            if (meisho != null)
                            {
                                sb.Append("OR ");
                            }

                            sb.Append("MP.Meisho LIKE @KanaMeisho || '%' ");
                        }

                        if (tsusho != null)
                        {
                            dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));

                            if (meisho != null || kanaMeisho != null)
                            {
                                sb.Append("OR ");
                            }

                            sb.Append("MP.Tsusho LIKE @Tsusho || '%' ");
                        }

                        if (kanaTsusho != null)
                        {
                            dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KanaTsusho", kanaTsusho, DbType.String));

                            if (meisho != null || kanaMeisho != null || tsusho != null)
                            {
                                sb.Append("OR ");
                            }

                            sb.Append("MP.Tsusho LIKE @KanaTsusho || '%' ");
                        }

                        sb.Append(") ");
                    }

                    // When true, only positions with KanrishaFlag exactly 1 are returned.
                    if (isKanrishaOnly)
                    {
                        sb.Append("AND ");
                        sb.Append("MP.KanrishaFlag = 1 ");
                    }

                    if (isSakujoDataNozoku)
                    {
                        sb.Append("AND ");
                        // Excludes rows whose SakujoFlag is 1. Rows with any other value,
                        // including 0, are kept.
                        sb.Append("MP.SakujoFlag <> 1 ");
                    }

                    #endregion

                    #region ▼　ORDER BY句

                    // Rows are sorted by display order, then name, then ID, so ties have a fixed
                    // order. For example, two rows with HyojiJun 10 are ordered by Meisho, and if
                    // the names are equal as well, by PositionID.
                    sb.Append("ORDER BY ");
                    sb.Append("	 MP.HyojiJun	ASC ");
                    sb.Append(" ,MP.Meisho		ASC ");
                    sb.Append(" ,MP.PositionID	ASC ");

                    #endregion

                    dbCommand.CommandText = sb.ToString();

                    dbCommand.Prepare();
                    SQLiteDataReader reader = dbCommand.ExecuteReader();

                    // This loop maps the same twenty columns as the SQL Server branch, so callers
                    // get identically shaped rows from either database.
                    while (reader.Read())
                    {
                        DsMaster.M_POSITIONRow row = result.NewM_POSITIONRow();

                        row.PositionID = reader["PositionID"].ToString();
                        row.Meisho = reader["Meisho"].ToString();
                        row.Tsusho = reader["Tsusho"].ToString();
                        row.KanrishaFlag = reader["KanrishaFlag"].ToString();
                        row.HyojiJun = reader["HyojiJun"].ToString();
                        row.SakujoFlag = reader["SakujoFlag"].ToString();
                        row.TorokuYMD = reader["TorokuYMD"].ToString();
                        row.TorokuHMS = reader["TorokuHMS"].ToString();
                        row.TorokuFFF = reader["TorokuFFF"].ToString();
                        row.TorokuUserID = reader["TorokuUserID"].ToString();
                        row.KoshinYMD = reader["KoshinYMD"].ToString();
                        row.KoshinHMS = reader["KoshinHMS"].ToString();
                        row.KoshinFFF = reader["KoshinFFF"].ToString();
                        row.KoshinUserID = reader["KoshinUserID"].ToString();
                        row.TorokuUserLoginID = reader["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = reader["TorokuUserSei"].ToString();
                        row.TorokuUserMei = reader["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = reader["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = reader["KoshinUserSei"].ToString();
                        row.KoshinUserMei = reader["KoshinUserMei"].ToString();

                        result.AddM_POSITIONRow(row);
                    }
                }

                #endregion
            }
            finally
            {
                // Runs after both branches, and also after an exception.
                ComDB.SQL.Close();
            }

            return result;
        }

        /// <summary>
        /// 役職登録
        /// （ストアド参照。参照しない場合はストアドからSQL文に切り替えること）
        /// </summary>
        public static long INS_M_POSITION(string meisho, string tsusho, bool kanrishaFlag, long hyojijun,
                                                          bool sakujoFlag, string torokuYMD, string torokuHMS, string torokuFFF, long torokuUserID,
                                                          string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID)
        {
            // -1 seeds the @PositionID output parameter on SQL Server. On SQLite it is overwritten
            // by the computed next ID.
            long result = -1;

            #region SQLServer：ローカルDB無し

            if (ComDB.SQL.IsSQLServerUserMode)
            {
                SqlCommand dbCommand = new SqlCommand("INS_M_POSITION", ComDB.SQL.GetSQLServerCon());

                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.Transaction = ComDB.SQL.GetSQLServerTran();
                dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // @PositionID is an output parameter. The procedure supplies the new row's ID,
                // which is read back after execution.
                dbCommand.Parameters.Add(ComDB.SQL.OutputParam("@PositionID", result, SqlDbType.BigInt));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KanrishaFlag", kanrishaFlag, SqlDbType.Bit));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, SqlDbType.BigInt));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

                dbCommand.Prepare();
                dbCommand.ExecuteNonQuery();

                // The generated ID becomes the return value on the SQL Server path.
                result = ComUtil.String.ToLong(dbCommand.Parameters["@PositionID"].Value.ToString());
            }

            #endregion

            #region SQLite：ローカルDB有り

            else
            {
                SQLiteCommand dbCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

                dbCommand.Transaction = ComDB.SQL.GetSQLiteTran();
                dbCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);

                // The next ID is the highest existing ID plus one, and IFNULL makes an empty table
                // start at 1. For example, with existing IDs 1, 2 and 7 the new ID is 8; gaps
                // below the maximum are not reused.
                sb.Append("SELECT IFNULL(MAX(MP.PositionID), 0) + 1 AS NewID FROM M_POSITION AS MP; ");

                dbCommand.CommandText = sb.ToString();

                dbCommand.Prepare();
                SQLiteDataReader reader = dbCommand.ExecuteReader();

                // The aggregate query yields one row, and the loop reads it then stops. If no row
                // were read, result would keep its -1.
                while (reader.Read())
                {
                    result = ComUtil.String.ToLong(reader["NewID"].ToString());
                    break;
                }

                // The reader is released before the command is reused for the INSERT. The text and
                // parameters are then cleared so nothing from the SELECT carries over.
                reader.Dispose();

                sb.Clear();
                dbCommand.Parameters.Clear();

                sb.Append("INSERT INTO M_POSITION ");
                sb.Append("( ");
                sb.Append(" PositionID ");
                sb.Append(",Meisho ");
                sb.Append(",Tsusho ");
                sb.Append(",KanrishaFlag ");
                sb.Append(",HyojiJun ");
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
                sb.Append(" @PositionID ");
                sb.Append(",@Meisho ");
                sb.Append(",@Tsusho ");
                sb.Append(",@KanrishaFlag ");
                sb.Append(",@HyojiJun ");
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

                dbCommand.CommandText = sb.ToString();

                // The computed ID is written into the row and is also the value the method
                // returns.
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@PositionID", result, DbType.Int64));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KanrishaFlag", kanrishaFlag, DbType.Boolean));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                dbCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

                dbCommand.Prepare();
                // The affected-row count is ignored. The method reports the new PositionID
                // instead.
                dbCommand.ExecuteNonQuery();
            }
            #endregion

            // Returns the new row's PositionID on both paths.
            return result;
        }

        #endregion


    }
}
