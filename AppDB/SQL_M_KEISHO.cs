/*
 * Creates, searches and inserts rows of the M_KEISHO master. The two data methods switch on
 * ComDB.SQL.IsSQLServerUserMode: they call a stored procedure on SQL Server and build their own
 * SQL on SQLite. CREATE_M_KEISHO builds the SQLite table and two indexes. SEL_M_KEISHO filters
 * rows, joins the registering and updating users from M_USER, and copies every column into a
 * DsMaster.M_KEISHODataTable as strings. INS_M_KEISHO assigns a new ID and inserts a row. All
 * commands share the connection, transaction and timeout held by ComDB.SQL; only SEL_M_KEISHO
 * opens and closes that connection itself.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;

using System.Data.SQLite;		// SQLite用
using ComUtil;

namespace AppDB
{
    public static partial class SQL
    {
        /// <summary>
        /// SQLiteのテーブル定義
        /// </summary>
        public static void CREATE_M_KEISHO()
        {
            // SQLServerモードの場合は何もしない
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // In SQL Server mode no table is created, because this method builds only the
                // SQLite schema.
                return;
            }
            // The command joins ComDB.SQL's current transaction, so the DDL commits or rolls back
            // together with the caller's other work.
            SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
            cmd.Transaction = ComDB.SQL.GetSQLiteTran();
            cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

            // SQLiteのテーブルを定義
            StringBuilder dySQL = new StringBuilder(1000);

            // IF NOT EXISTS makes repeat calls harmless, but an existing table keeps its old
            // columns even when this list changes.
            dySQL.Append("CREATE TABLE IF NOT EXISTS ");
            dySQL.Append("M_KEISHO");
            dySQL.Append("( ");
            dySQL.Append(" KeishoID            BIGINT      NOT NULL ");
            dySQL.Append(",Meisho              VARCHAR(10)	NOT NULL ");
            dySQL.Append(",HyojiJun	        BIGINT		NOT NULL ");
            dySQL.Append(",SakujoFlag	        INT		    NOT NULL ");
            dySQL.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
            dySQL.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
            dySQL.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
            dySQL.Append(",TorokuUserID	    BIGINT		NOT NULL ");
            dySQL.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
            dySQL.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
            dySQL.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
            dySQL.Append(",KoshinUserID	    BIGINT		NOT NULL ");

            // KeishoID alone is the key, which is why INS_M_KEISHO must produce a fresh ID before
            // inserting.
            dySQL.Append(",PRIMARY KEY ");
            dySQL.Append(" ( ");
            dySQL.Append("      KeishoID ");
            dySQL.Append(" ) ");
            dySQL.Append("); ");

            // The two indexes are on Meisho and HyojiJun, the columns that SEL_M_KEISHO filters by
            // prefix and sorts first.
            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KEISHO_1 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KEISHO");
            dySQL.Append(" ( ");
            dySQL.Append(" Meisho ");
            dySQL.Append(" ); ");

            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KEISHO_2 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KEISHO");
            dySQL.Append(" ( ");
            dySQL.Append(" HyojiJun ");
            dySQL.Append(" ); ");

            // Table and index statements run together in one ExecuteNonQuery.
            cmd.CommandText = dySQL.ToString();
            cmd.Prepare();
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 敬称マスタから一致する情報を取得
        /// </summary>
        /// <param name="keishoID">[IN]敬称ID</param>
        /// <param name="meisho">[IN]敬称の名称</param>
        /// <returns>データセット</returns>
        public static DsMaster.M_KEISHODataTable SEL_M_KEISHO(
              System.Nullable<long> keishoID
            , string meisho
            , bool isSakujoDataNozoku
        )
        {
            // The table is created before the try block, so the returned table holds only the rows
            // read in this call.
            DsMaster.M_KEISHODataTable dt = new DsMaster.M_KEISHODataTable();

            try
            {
                // Open is paired with Close in the finally block, so the connection is closed even
                // when a query or a column lookup throws.
                ComDB.SQL.Open();

                if (ComDB.SQL.IsSQLServerUserMode)
                {
                    // --ストアドの呼び出し
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SEL_M_KEISHO", ComDB.SQL.GetSQLServerCon());
                    // This branch passes all three arguments, null ones included, to the
                    // SEL_M_KEISHO procedure. The SQLite branch below instead adds a condition
                    // only for each filter that is given.
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    // --パラメータセット
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

                    cmd.Prepare();

                    // The loop reads the six joined user columns by name as well, so the
                    // procedure's result must contain them; a missing column name makes the
                    // reader's indexer throw.
                    System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        DsMaster.M_KEISHORow row = dt.NewM_KEISHORow();

                        // Every value is stored through ToString. A DBNull, such as a user column
                        // from an unmatched join, becomes an empty string.
                        row.KeishoID = dr["KeishoID"].ToString();
                        row.Meisho = dr["Meisho"].ToString();
                        row.HyojiJun = dr["HyojiJun"].ToString();
                        row.SakujoFlag = dr["SakujoFlag"].ToString();
                        row.TorokuYMD = dr["TorokuYMD"].ToString();
                        row.TorokuHMS = dr["TorokuHMS"].ToString();
                        row.TorokuFFF = dr["TorokuFFF"].ToString();
                        row.TorokuUserID = dr["TorokuUserID"].ToString();
                        row.KoshinYMD = dr["KoshinYMD"].ToString();
                        row.KoshinHMS = dr["KoshinHMS"].ToString();
                        row.KoshinFFF = dr["KoshinFFF"].ToString();
                        row.KoshinUserID = dr["KoshinUserID"].ToString();

                        // These six values come from M_USER rather than M_KEISHO. They describe
                        // the users recorded as TorokuUserID and KoshinUserID.
                        row.TorokuUserLoginID = dr["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = dr["TorokuUserSei"].ToString();
                        row.TorokuUserMei = dr["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = dr["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = dr["KoshinUserSei"].ToString();
                        row.KoshinUserMei = dr["KoshinUserMei"].ToString();

                        dt.AddM_KEISHORow(row);
                    }
                }
                else
                {
                    // The SQLite branch builds the SELECT text step by step, adding a parameter
                    // and a condition only for each filter that applies.
                    SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    StringBuilder dySQL = new StringBuilder(1000);

                    // MK.* supplies the table's own columns. The six aliased columns come from two
                    // separate joins to M_USER, one on TorokuUserID and one on KoshinUserID.
                    dySQL.Append("SELECT ");
                    dySQL.Append("	 MK.* ");
                    dySQL.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    dySQL.Append("	,MUT.Sei		AS TorokuUserSei ");
                    dySQL.Append("	,MUT.Mei		AS TorokuUserMei ");
                    dySQL.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    dySQL.Append("	,MUK.Sei		AS KoshinUserSei ");
                    dySQL.Append("	,MUK.Mei		AS KoshinUserMei ");
                    dySQL.Append("FROM ");
                    dySQL.Append("	M_KEISHO AS MK ");
                    // LEFT OUTER JOIN keeps a row whose user ID has no match in M_USER; its user
                    // columns then read as NULL.
                    dySQL.Append("LEFT OUTER JOIN ");
                    dySQL.Append("	M_USER		AS MUT ");
                    // ON 0=0 and WHERE 0=0 are always true, so every condition added after them
                    // can begin with AND whichever ones are present.
                    dySQL.Append("ON 0=0 ");
                    dySQL.Append("AND	MUT.UserID = MK.TorokuUserID ");
                    dySQL.Append("LEFT OUTER JOIN ");
                    dySQL.Append("	M_USER		AS MUK ");
                    dySQL.Append("ON 0=0 ");
                    dySQL.Append("AND	MUK.UserID = MK.KoshinUserID ");
                    dySQL.Append("WHERE 0=0 ");
                    
                    // A null keishoID adds no condition, so rows of every ID are returned.
                    if (keishoID != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, DbType.Int64));

                        // The bound Int64 is cast to TEXT inside the SQL before it is compared
                        // with MK.KeishoID.
                        dySQL.Append("AND ");
                        // --IDは一致
                        dySQL.Append("MK.KeishoID = CAST(@KeishoID AS TEXT) ");
                    }
                    // A null meisho skips this filter entirely. An empty string produces LIKE '%'
                    // and matches every row.
                    if (meisho != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));

                        // The parameter is concatenated with '%' for a prefix match: 'Sa' matches
                        // 'Sa', 'Sama' and 'San'. Any % or _ typed inside meisho also acts as a
                        // LIKE wildcard.
                        dySQL.Append("AND ");
                        // --内容は前方一致
                        dySQL.Append("MK.Meisho LIKE @Meisho || '%' ");
                    }
                    // When true, rows whose SakujoFlag is 1 are left out; when false, deleted rows
                    // and live rows both come back.
                    if (isSakujoDataNozoku)
                    {
                        dySQL.Append("AND ");
                        // --削除データを除く
                        dySQL.Append("MK.SakujoFlag <> 1 ");
                    }

                    // Rows are sorted by HyojiJun, then Meisho, then KeishoID, so rows with equal
                    // display order and name still come back in a fixed order.
                    dySQL.Append("ORDER BY ");
                    dySQL.Append("	 MK.HyojiJun	ASC ");
                    dySQL.Append(" ,MK.Meisho		ASC ");
                    dySQL.Append(" ,MK.KeishoID	ASC ");

                    cmd.CommandText = dySQL.ToString();
                    cmd.Prepare();

                    // The row mapping below matches the SQL Server branch column for column, so
                    // both modes fill the same DataTable shape.
                    SQLiteDataReader dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        DsMaster.M_KEISHORow row = dt.NewM_KEISHORow();

                        row.KeishoID = dr["KeishoID"].ToString();
                        row.Meisho = dr["Meisho"].ToString();
                        row.HyojiJun = dr["HyojiJun"].ToString();
                        row.SakujoFlag = dr["SakujoFlag"].ToString();
                        row.TorokuYMD = dr["TorokuYMD"].ToString();
                        row.TorokuHMS = dr["TorokuHMS"].ToString();
                        row.TorokuFFF = dr["TorokuFFF"].ToString();
                        row.TorokuUserID = dr["TorokuUserID"].ToString();
                        row.KoshinYMD = dr["KoshinYMD"].ToString();
                        row.KoshinHMS = dr["KoshinHMS"].ToString();
                        row.KoshinFFF = dr["KoshinFFF"].ToString();
                        row.KoshinUserID = dr["KoshinUserID"].ToString();
                        
                        row.TorokuUserLoginID = dr["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = dr["TorokuUserSei"].ToString();
                        row.TorokuUserMei = dr["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = dr["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = dr["KoshinUserSei"].ToString();
                        row.KoshinUserMei = dr["KoshinUserMei"].ToString();

                        dt.AddM_KEISHORow(row);
                    }
                }

                // The finally block runs Close before the caller receives dt.
                return dt;
            }
            finally
            {
                ComDB.SQL.Close();
            }
        }

        /// <summary>
        /// 敬称テーブルに新規登録する
        /// </summary>
        /// <returns>新規敬称ID。処理失敗時は-1</returns>
        public static long INS_M_KEISHO(
              string meisho
            , long hyojijun
            , bool sakujoFlag
            , string torokuYMD
            , string torokuHMS
            , string torokuFFF
            , long torokuUserID
            , string koshinYMD
            , string koshinHMS
            , string koshinFFF
            , long koshinUserID
        )
        {
            // 新規敬称ID（処理失敗時は-1）
            long keishoID = -1;

            // This method never calls Open or Close, so it runs on whatever connection and
            // transaction ComDB.SQL currently holds.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // --ストアドの呼び出し
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("INS_M_KEISHO", ComDB.SQL.GetSQLServerCon());
                // The procedure returns the new ID through the @KeishoID output parameter, which
                // starts out as -1.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // --パラメータセット
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@KeishoID", keishoID, System.Data.SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Hyojijun", hyojijun, SqlDbType.BigInt));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));	
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

                cmd.Prepare();
                cmd.ExecuteNonQuery();

                // The output value is turned into text and converted with ComUtil.String.ToLong,
                // and the result becomes the method's return value.
                keishoID = ComUtil.String.ToLong(cmd.Parameters["@KeishoID"].Value.ToString());
            }
            else
            {
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder dySQL = new StringBuilder(1000);
                {
                    // The new ID is one past the highest existing ID: an empty table gives 1, and
                    // a table whose largest ID is 7 gives 8. Deleted rows still count, because
                    // SakujoFlag is not filtered here. An aggregate without GROUP BY returns
                    // exactly one row, so the loop body runs once.
                    dySQL.Append("SELECT IFNULL(MAX(MK.KeishoID), 0) + 1 AS NewID FROM M_KEISHO AS MK; ");

                    cmd.CommandText = dySQL.ToString();
                    cmd.Prepare();

                    SQLiteDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        keishoID = ComUtil.String.ToLong(dr["NewID"].ToString());
                        break;
                    }
                    // The reader is disposed before the same command object is reused for the
                    // INSERT.
                    dr.Dispose();
                }

                // The SQL text and the parameter list are both reset, so the INSERT does not carry
                // over anything from the ID query.
                dySQL.Clear();
                cmd.Parameters.Clear();

                dySQL.Append("INSERT INTO M_KEISHO ");
                dySQL.Append("( ");
                dySQL.Append(" KeishoID ");
                dySQL.Append(",Meisho ");
                dySQL.Append(",HyojiJun ");
                dySQL.Append(",SakujoFlag ");
                dySQL.Append(",TorokuYMD ");
                dySQL.Append(",TorokuHMS ");
                dySQL.Append(",TorokuFFF ");
                dySQL.Append(",TorokuUserID ");
                dySQL.Append(",KoshinYMD ");
                dySQL.Append(",KoshinHMS ");
                dySQL.Append(",KoshinFFF ");
                dySQL.Append(",KoshinUserID ");
                dySQL.Append(") ");
                dySQL.Append("VALUES ");
                dySQL.Append("( ");
                dySQL.Append(" @KeishoID ");
                dySQL.Append(",@Meisho ");
                dySQL.Append(",@HyojiJun ");
                dySQL.Append(",@SakujoFlag ");
                dySQL.Append(",@TorokuYMD ");
                dySQL.Append(",@TorokuHMS ");
                dySQL.Append(",@TorokuFFF ");
                dySQL.Append(",@TorokuUserID ");
                dySQL.Append(",@KoshinYMD ");
                dySQL.Append(",@KoshinHMS ");
                dySQL.Append(",@KoshinFFF ");
                dySQL.Append(",@KoshinUserID ");
                dySQL.Append("); ");

                cmd.CommandText = dySQL.ToString();

                // The ID computed above is inserted explicitly; it is also the value this method
                // returns.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

                cmd.Prepare();
                cmd.ExecuteNonQuery();
            }

            // In SQL Server mode this is the procedure's output value; in SQLite mode it is the
            // MAX+1 value read before the INSERT.
            return keishoID;
        }
    }
}
