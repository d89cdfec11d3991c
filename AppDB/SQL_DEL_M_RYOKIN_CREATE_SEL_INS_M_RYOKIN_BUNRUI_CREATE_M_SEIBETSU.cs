/*
 * Provides data access for M_RYOKIN, M_RYOKIN_BUNRUI and M_SEIBETSU. Each method checks
 * ComDB.SQL.IsSQLServerUserMode: on SQL Server it calls a stored procedure of the same name with
 * typed parameters, and on SQLite it builds the SQL text itself. DEL_M_RYOKIN sets a delete flag
 * on a row, but on SQLite only after a SELECT confirms that the row still carries the caller's
 * stamp values. The CREATE methods make SQLite tables and indexes and do nothing on SQL Server.
 * SEL_M_RYOKIN_BUNRUI opens and closes the connection itself. DEL_M_RYOKIN and INS_M_RYOKIN_BUNRUI
 * only take the connection and transaction from ComDB.SQL, so the caller must open the connection
 * first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace AppDB
{
    /// <summary>
    /// AppSQLクラスです
    /// </summary>
    public static partial class SQL
    {

        #region メソッド

        #region 削除
        /// <summary>
		/// 料金テーブルの指定の行を削除します
		/// </summary>
        public static long DEL_M_RYOKIN(
            long ryokinID, //料金ID
            string koshinYMD, //更新年月日
            string koshinHMS, //更新時分秒
            string koshinFFF, //更新ミリ秒
            long koshinUserID, //更新ユーザーID
            string checkKoshinYMD, //チェック用：更新年月日
            string checkKoshinHMS, //チェック用：更新時分秒
            string checkKoshinFFF, //チェック用：更新ミリ秒
            long checkKoshinUserID //チェック用：更新ユーザーID
            )
        {
            // Starts at -1. On SQLite it stays -1 when the stamp check finds no row. On SQL Server
            // it is also the starting value of the @Result output parameter, and it is overwritten
            // with whatever the procedure writes there.
            long result = -1;
            
            #region SQLServer

            if (ComDB.SQL.IsSQLServerUserMode)
            {
                
                // On SQL Server the stamp check and the delete both happen inside the stored
                // procedure, so this method only binds parameters and reads back the output.
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("DEL_M_RYOKIN", ComDB.SQL.GetSQLServerCon());
                command.CommandType = System.Data.CommandType.StoredProcedure;
                // Enlisting the command in the shared transaction makes the delete commit or roll
                // back together with the caller's other work on the same connection.
                command.Transaction = ComDB.SQL.GetSQLServerTran();
                command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                command.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, SqlDbType.BigInt));
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

                // The Check values are the stamps the caller read earlier. On SQLite they must
                // equal the row's current columns for the delete to happen.
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));

                // The output parameter is read back after ExecuteNonQuery. Its value becomes the
                // method's return value on this path.
                command.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, SqlDbType.BigInt));

                command.Prepare();

                command.ExecuteNonQuery();

                // The output value goes through ToString and then ComUtil.String.ToLong to become
                // the long result.
                result = ComUtil.String.ToLong(command.Parameters["@Result"].Value.ToString());
                
            }
            #endregion

            #region SQLite

            else
            {
                // One command object is used twice on SQLite: first for the stamp-check SELECT,
                // then, if it finds a row, for the UPDATE.
                SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                command.Transaction = ComDB.SQL.GetSQLiteTran();
                command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder sql = new StringBuilder(1000);
                
                sql.Append("SELECT ");
                sql.Append("	MR.RyokinID ");
                sql.Append("FROM ");
                sql.Append("	M_RYOKIN AS MR ");
                // Using WHERE 0=0 lets every condition that follows start with AND.
                sql.Append("WHERE 0=0 ");
                // A row matches only if the id and all four Check stamps are equal to the stored
                // values. For example, if the caller read KoshinHMS "101500" but the row now holds
                // "101730", nothing is returned, hasRows is false and the method returns -1.
                sql.Append("AND MR.RyokinID        = @RyokinID ");
                sql.Append("AND MR.KoshinYMD       = @CheckKoshinYMD ");
                sql.Append("AND MR.KoshinHMS       = @CheckKoshinHMS ");
                sql.Append("AND MR.KoshinFFF       = @CheckKoshinFFF ");
                sql.Append("AND MR.KoshinUserID    = @CheckKoshinUserID ");

                command.CommandText = sql.ToString();

                command.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, DbType.Int64));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));

                command.Prepare();

	            // The reader is used only for HasRows. No column values are read from it.
	            SQLiteDataReader sdatareader = command.ExecuteReader();

	            bool hasRows = sdatareader.HasRows;

	            // The reader is disposed before the same command gets new text and parameters, so
	            // the UPDATE does not run while the SELECT's reader is still open.
	            sdatareader.Dispose();
                sql.Clear();
	            // Clearing the parameters keeps the check parameters from staying on the UPDATE.
	            // It also stops @RyokinID from being added a second time below.
	            command.Parameters.Clear();

	            // The check and the update are separate statements, both run under the transaction
	            // from GetSQLiteTran.
	            if (hasRows){
                    sql.Append("UPDATE ");
	                sql.Append(" M_RYOKIN ");
	                sql.Append("SET ");
	                // The delete is logical: the row stays in M_RYOKIN with SakujoFlag set to 1,
	                // and its Koshin stamps are replaced with the new values.
	                sql.Append(" SakujoFlag      = 1 ");
	                sql.Append(",KoshinYMD       = @KoshinYMD ");
	                sql.Append(",KoshinHMS       = @KoshinHMS ");
	                sql.Append(",KoshinFFF       = @KoshinFFF ");
	                sql.Append(",KoshinUserID    = @KoshinUserID ");
	                sql.Append("WHERE 0=0 ");
	                // The UPDATE filters only on RyokinID, because the SELECT above has already
	                // checked the stamps.
	                sql.Append("AND RyokinID        = @RyokinID ");
				sql.Append("; ");

				command.CommandText = sql.ToString();

				command.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, DbType.Int64));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

				command.Prepare();

				// On SQLite the result is the number of rows the UPDATE changed, which is 1 when
				// the id matched one row. The caller therefore gets either a row count or -1.
				result = command.ExecuteNonQuery();

	            }else{
		            result = -1;
	            }

            }

            #endregion
	
	            return result;
        }
        #endregion

        #endregion

        #region 雑費分類

        /// <summary>
        /// Creates M_RYOKIN_BUNRUI and its two indexes on SQLite. Because of IF NOT EXISTS, calling
        /// it again leaves the existing table and data untouched. On SQL Server it returns at once
        /// and creates nothing.
        /// </summary>
        public static void CREATE_M_RYOKIN_BUNRUI()
        {
            //SqlServerの場合は処理しない
			if (ComDB.SQL.IsSQLServerUserMode)
            {
				return;
            }

            SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

            command.Transaction = ComDB.SQL.GetSQLiteTran();
            command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

            StringBuilder sql = new StringBuilder(1000);

            // The table and both indexes go into one CommandText separated by semicolons, and
            // System.Data.SQLite runs them one after another in a single ExecuteNonQuery.
            sql.Append("CREATE TABLE IF NOT EXISTS ");
            sql.Append("M_RYOKIN_BUNRUI");
            sql.Append("( ");
            sql.Append(" RyokinBunruiID		BIGINT      NOT NULL ");
            sql.Append(",Meisho              VARCHAR(10)	NOT NULL ");
            sql.Append(",HyojiJun	        BIGINT		NOT NULL ");
            sql.Append(",SakujoFlag	        INT		    NOT NULL ");
            // The stamp columns hold date, time and millisecond text of 8, 6 and 3 characters.
            // SQLite does not enforce VARCHAR lengths, so callers must keep to these widths.
            sql.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
            sql.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
            sql.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
            sql.Append(",TorokuUserID	    BIGINT		NOT NULL ");
            sql.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
            sql.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
            sql.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
            sql.Append(",KoshinUserID	    BIGINT		NOT NULL ");
            // RyokinBunruiID is the primary key but has no autoincrement. INS_M_RYOKIN_BUNRUI
            // therefore works out each new id itself on SQLite.
            sql.Append(",PRIMARY KEY ");
            sql.Append(" ( ");
            sql.Append("      RyokinBunruiID ");
            sql.Append(" ) ");
            sql.Append("); ");

            // These indexes cover Meisho and HyojiJun, which are the columns SEL_M_RYOKIN_BUNRUI
            // filters and sorts on.
            sql.Append("CREATE INDEX IF NOT EXISTS ");
            sql.Append("IDX_M_RYOKIN_BUNRUI_1 ");
            sql.Append("ON ");
            sql.Append("M_RYOKIN_BUNRUI");
            sql.Append(" ( ");
            sql.Append(" Meisho ");
            sql.Append(" ); ");

            sql.Append("CREATE INDEX IF NOT EXISTS ");
            sql.Append("IDX_M_RYOKIN_BUNRUI_2 ");
            sql.Append("ON ");
            sql.Append("M_RYOKIN_BUNRUI");
            sql.Append(" ( ");
            sql.Append(" HyojiJun ");
            sql.Append(" ); ");

            command.CommandText = sql.ToString();

            command.Prepare();

            command.ExecuteNonQuery();
        }



        /// <summary>
        /// 雑費分類テーブルのデータ取得
        /// </summary>
        /// <returns></returns>
        public static DsMaster.M_RYOKIN_BUNRUIDataTable SEL_M_RYOKIN_BUNRUI(
            long? ryokinBunruiID,
			string meisho,
			bool isSakujoDataNozoku
            )
        {
            // The typed table is filled row by row from a reader on either backend. It is returned
            // empty when no rows match.
            DsMaster.M_RYOKIN_BUNRUIDataTable dt = new DsMaster.M_RYOKIN_BUNRUIDataTable();

            try
            {
                // This method opens the connection itself, and the finally block closes it even if
                // the query throws.
                ComDB.SQL.Open();

                #region SQLServer

                if (ComDB.SQL.IsSQLServerUserMode)
                {
                    // On SQL Server all three arguments go to the stored procedure, which does the
                    // filtering and joining.
                    System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("SEL_M_RYOKIN_BUNRUI", ComDB.SQL.GetSQLServerCon());
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Transaction = ComDB.SQL.GetSQLServerTran();
                    command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    command.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, SqlDbType.BigInt));
                    command.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
					command.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

                    command.Prepare();
                    SqlDataReader sdataReader = command.ExecuteReader();

                    //データテーブルへLoad
                    while(sdataReader.Read())
                    {
                        DsMaster.M_RYOKIN_BUNRUIRow row = dt.NewM_RYOKIN_BUNRUIRow();

                        // Every column is copied through ToString, because the typed row's columns
                        // are assigned string values here.
                        row.RyokinBunruiID = sdataReader["RyokinBunruiID"].ToString();
                        row.Meisho = sdataReader["Meisho"].ToString();
                        row.HyojiJun = sdataReader["HyojiJun"].ToString();
                        row.SakujoFlag = sdataReader["SakujoFlag"].ToString();
                        row.TorokuYMD = sdataReader["TorokuYMD"].ToString();
                        row.TorokuHMS = sdataReader["TorokuHMS"].ToString();
                        row.TorokuFFF = sdataReader["TorokuFFF"].ToString();
                        row.TorokuUserID = sdataReader["TorokuUserID"].ToString();
                        row.KoshinYMD = sdataReader["KoshinYMD"].ToString();
                        row.KoshinHMS = sdataReader["KoshinHMS"].ToString();
                        row.KoshinFFF = sdataReader["KoshinFFF"].ToString();
                        row.KoshinUserID = sdataReader["KoshinUserID"].ToString();

						// The six user columns are not stored in M_RYOKIN_BUNRUI. They come from
						// looking up the registering and updating users.
						row.TorokuUserLoginID = sdataReader["TorokuUserLoginID"].ToString();
						row.TorokuUserSei = sdataReader["TorokuUserSei"].ToString();
						row.TorokuUserMei = sdataReader["TorokuUserMei"].ToString();
						row.KoshinUserLoginID = sdataReader["KoshinUserLoginID"].ToString();
						row.KoshinUserSei = sdataReader["KoshinUserSei"].ToString();
						row.KoshinUserMei = sdataReader["KoshinUserMei"].ToString();

                        dt.AddM_RYOKIN_BUNRUIRow(row);
                    }

                }
                #endregion

                #region SQLite

                else
                {
                    // On SQLite a filter clause and its parameter are added only when the matching
                    // argument is given, so a null id or name means no filter on that column.
                    SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    command.Transaction = ComDB.SQL.GetSQLiteTran();
                    command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    StringBuilder sql = new StringBuilder(1000);
                    sql.Append("SELECT ");
                    sql.Append("	 MRB.* ");
                    sql.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    sql.Append("	,MUT.Sei		AS TorokuUserSei ");
                    sql.Append("	,MUT.Mei		AS TorokuUserMei ");
                    sql.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    sql.Append("	,MUK.Sei		AS KoshinUserSei ");
                    sql.Append("	,MUK.Mei		AS KoshinUserMei ");
                    sql.Append("FROM ");
                    sql.Append("	M_RYOKIN_BUNRUI AS MRB ");
					// M_USER is joined twice, once for TorokuUserID and once for KoshinUserID. A
					// LEFT OUTER JOIN keeps the classification row even when no user matches, and
					// the user columns are then null.
					sql.Append("LEFT OUTER JOIN ");
					sql.Append("	M_USER		AS MUT ");
					sql.Append("ON 0=0 ");
					sql.Append("AND	MUT.UserID = MRB.TorokuUserID ");
					sql.Append("LEFT OUTER JOIN ");
					sql.Append("	M_USER		AS MUK ");
					sql.Append("ON 0=0 ");
					sql.Append("AND	MUK.UserID = MRB.KoshinUserID ");
                    sql.Append("WHERE 0=0 ");
                    if (ryokinBunruiID != null)
                    {
                        command.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, DbType.Int64));

                        sql.Append("AND ");
                        // The parameter is cast to TEXT, and SQLite's integer affinity on the
                        // column turns it back into a number for the comparison. For example, id 3
                        // becomes '3' and still matches the stored 3.
                        sql.Append("MRB.RyokinBunruiID = CAST(@RyokinBunruiID AS TEXT) ");
                    }

                    if (meisho != null)
                    {
                        command.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));

                        sql.Append("AND ");
                        // This is a prefix match: meisho "AB" becomes the pattern 'AB%' and
                        // matches every name that starts with AB. Any % or _ inside meisho also
                        // acts as a wildcard.
                        sql.Append("MRB.Meisho LIKE @Meisho || '%' ");
                    }

					// When isSakujoDataNozoku is true, rows whose SakujoFlag is 1 are left out.
					// When it is false, all rows are returned.
					if(isSakujoDataNozoku) {
                        sql.Append("AND ");
                        sql.Append("MRB.SakujoFlag <> 1 ");
                    }

                    // Rows are sorted by HyojiJun, then Meisho, then RyokinBunruiID. Because the
                    // last key is the primary key, rows with equal HyojiJun and Meisho still come
                    // back in a fixed order.
                    sql.Append("ORDER BY ");
                    sql.Append("	 MRB.HyojiJun	ASC ");
                    sql.Append(" ,MRB.Meisho		ASC ");
                    sql.Append(" ,MRB.RyokinBunruiID	ASC ");

                    command.CommandText = sql.ToString();
                    command.Prepare();
                    SQLiteDataReader sdatareader = command.ExecuteReader();
                    while (sdatareader.Read())
                    {
                        DsMaster.M_RYOKIN_BUNRUIRow row = dt.NewM_RYOKIN_BUNRUIRow();

                        row.RyokinBunruiID = sdatareader["RyokinBunruiID"].ToString();
                        row.Meisho = sdatareader["Meisho"].ToString();
                        row.HyojiJun = sdatareader["HyojiJun"].ToString();
                        row.SakujoFlag = sdatareader["SakujoFlag"].ToString();
                        row.TorokuYMD = sdatareader["TorokuYMD"].ToString();
                        row.TorokuHMS = sdatareader["TorokuHMS"].ToString();
                        row.TorokuFFF = sdatareader["TorokuFFF"].ToString();
                        row.TorokuUserID = sdatareader["TorokuUserID"].ToString();
                        row.KoshinYMD = sdatareader["KoshinYMD"].ToString();
                        row.KoshinHMS = sdatareader["KoshinHMS"].ToString();
                        row.KoshinFFF = sdatareader["KoshinFFF"].ToString();
                        row.KoshinUserID = sdatareader["KoshinUserID"].ToString();

						row.TorokuUserLoginID = sdatareader["TorokuUserLoginID"].ToString();
						row.TorokuUserSei = sdatareader["TorokuUserSei"].ToString();
						row.TorokuUserMei = sdatareader["TorokuUserMei"].ToString();
						row.KoshinUserLoginID = sdatareader["KoshinUserLoginID"].ToString();
						row.KoshinUserSei = sdatareader["KoshinUserSei"].ToString();
						row.KoshinUserMei = sdatareader["KoshinUserMei"].ToString();

                        dt.AddM_RYOKIN_BUNRUIRow(row);
                    }
                }
                #endregion
            }
            finally
            {
                // The connection is closed in finally so it is not left open after a failed read.
                ComDB.SQL.Close();
            }

            return dt;
        }

		/// <summary>
		/// Inserts one M_RYOKIN_BUNRUI row and returns its new id. The id is assigned by the stored
		/// procedure on SQL Server and by a MAX+1 query on SQLite.
		/// </summary>
		public static long INS_M_RYOKIN_BUNRUI(
			string meisho,
			long hyojijun,
			bool sakujoFlag,
			string torokuYMD,
			string torokuHMS,
			string torokuFFF,
			long torokuUserID,
			string koshinYMD,
			string koshinHMS,
			string koshinFFF,
			long koshinUserID
		){
			// Serves as the starting value of the SQL Server output parameter and, on SQLite,
			// holds the id computed before the insert.
			long result = -1;

			#region SQLServer

            if(ComDB.SQL.IsSQLServerUserMode){

				System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("INS_M_RYOKIN_BUNRUI", ComDB.SQL.GetSQLServerCon());
				command.CommandType = System.Data.CommandType.StoredProcedure;
				command.Transaction = ComDB.SQL.GetSQLServerTran();
				command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// The id is an output parameter here, so the caller supplies none. The procedure's
				// value is read back after execution.
				command.Parameters.Add(ComDB.SQL.OutputParam("@RyokinBunruiID", result, SqlDbType.BigInt));
				command.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, SqlDbType.BigInt));
				command.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

				command.Prepare();
				command.ExecuteNonQuery();

				// The output value is converted to long and becomes the method's return value.
				result = ComUtil.String.ToLong(command.Parameters["@RyokinBunruiID"].Value.ToString());
			}
			#endregion

			#region SQLite
			else
			{
				// On SQLite the id is computed first and then written by a separate INSERT on the
				// same command and transaction.
				SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
				command.Transaction = ComDB.SQL.GetSQLiteTran();
				command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				StringBuilder sql = new StringBuilder(1000);

				// IFNULL makes an empty table start at 1, since MAX gives null and 0 + 1 = 1. With
				// ids 1, 2 and 5 the next id is 6, and gaps left by missing ids are not reused.
				sql.Append("SELECT IFNULL(MAX(MRB.RyokinBunruiID), 0) + 1 AS NewID FROM M_RYOKIN_BUNRUI AS MRB; ");

				command.CommandText = sql.ToString();

				command.Prepare();

				SQLiteDataReader sdatareader = command.ExecuteReader();

	            // The aggregate returns a single row, so the loop reads it once and stops.
	            while(sdatareader.Read()){
					result = ComUtil.String.ToLong(sdatareader["NewID"].ToString());
					break;
	            }

				// The reader is disposed and the builder and parameters are cleared before the
				// same command is reused for the INSERT.
				sdatareader.Dispose();
	            sql.Clear();
	            command.Parameters.Clear();

				sql.Append("INSERT INTO M_RYOKIN_BUNRUI ");
				sql.Append("( ");
				sql.Append(" RyokinBunruiID ");
				sql.Append(",Meisho ");
				sql.Append(",HyojiJun ");
				sql.Append(",SakujoFlag ");
				sql.Append(",TorokuYMD ");
				sql.Append(",TorokuHMS ");
				sql.Append(",TorokuFFF ");
				sql.Append(",TorokuUserID ");
				sql.Append(",KoshinYMD ");
				sql.Append(",KoshinHMS ");
				sql.Append(",KoshinFFF ");
				sql.Append(",KoshinUserID ");
				sql.Append(") ");
				sql.Append("VALUES ");
				sql.Append("( ");
				sql.Append(" @RyokinBunruiID ");
				sql.Append(",@Meisho ");
				sql.Append(",@HyojiJun ");
				sql.Append(",@SakujoFlag ");
				sql.Append(",@TorokuYMD ");
				sql.Append(",@TorokuHMS ");
				sql.Append(",@TorokuFFF ");
				sql.Append(",@TorokuUserID ");
				sql.Append(",@KoshinYMD ");
				sql.Append(",@KoshinHMS ");
				sql.Append(",@KoshinFFF ");
				sql.Append(",@KoshinUserID ");
				sql.Append("); ");

				command.CommandText = sql.ToString();

				// The computed id is bound as the new key and is also the value returned at the
				// end.
				command.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", result, DbType.Int64));
				command.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
				command.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
				command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

				command.Prepare();
				command.ExecuteNonQuery();
			}
			#endregion

			// On both backends this is the id of the inserted row.
			return result;
		}

		#endregion

		#region 性別

		/// <summary>
		/// Creates M_SEIBETSU and two indexes on SQLite in the same way as CREATE_M_RYOKIN_BUNRUI,
		/// and does nothing on SQL Server.
		/// </summary>
		public static void CREATE_M_SEIBETSU()
		{
			//SqlServerの場合は処理しない
			if(ComDB.SQL.IsSQLServerUserMode){
				return;
			}

			SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

			command.Transaction = ComDB.SQL.GetSQLiteTran();
			command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

			StringBuilder sql = new StringBuilder(1000);

			sql.Append("CREATE TABLE IF NOT EXISTS ");
			sql.Append("M_SEIBETSU");
			sql.Append("( ");
			// SeibetsuID is the primary key. The remaining columns have the same names, types and
			// NOT NULL rules as in M_RYOKIN_BUNRUI.
			sql.Append(" SeibetsuID		    BIGINT      NOT NULL ");
			sql.Append(",Meisho              VARCHAR(10)	NOT NULL ");
			sql.Append(",HyojiJun	        BIGINT		NOT NULL ");
			sql.Append(",SakujoFlag	        INT		    NOT NULL ");
			sql.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
			sql.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
			sql.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
			sql.Append(",TorokuUserID	    BIGINT		NOT NULL ");
			sql.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
			sql.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
			sql.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
			sql.Append(",KoshinUserID	    BIGINT		NOT NULL ");
			sql.Append(",PRIMARY KEY ");
			sql.Append(" ( ");
			sql.Append("      SeibetsuID ");
			sql.Append(" ) ");
			sql.Append("); ");

			// Index names share one namespace across the whole SQLite schema, so these carry the
			// table name to avoid clashing with the M_RYOKIN_BUNRUI indexes.
			sql.Append("CREATE INDEX IF NOT EXISTS ");
			sql.Append("IDX_M_SEIBETSU_1 ");
			sql.Append("ON ");
			sql.Append("M_SEIBETSU");
			sql.Append(" ( ");
			sql.Append(" Meisho ");
			sql.Append(" ); ");

			sql.Append("CREATE INDEX IF NOT EXISTS ");
			sql.Append("IDX_M_SEIBETSU_2 ");
			sql.Append("ON ");
			sql.Append("M_SEIBETSU");
			sql.Append(" ( ");
			sql.Append(" HyojiJun ");
			sql.Append(" ); ");

			command.CommandText = sql.ToString();
			command.Prepare();
			command.ExecuteNonQuery();
		}
		#endregion

    }
}
