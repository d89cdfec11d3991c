/*
 * Reads, inserts and updates rows of the M_RYOKIN table through one of two backends, chosen per
 * call by ComDB.SQL.IsSQLServerUserMode: SQL Server through stored procedures named like the
 * methods, or SQLite through SQL text built here. All three methods take the connection,
 * transaction and timeout from ComDB.SQL, so each command joins whatever transaction that class
 * holds. SEL_M_RYOKIN opens and closes the connection itself, but INS_M_RYOKIN and UPD_M_RYOKIN
 * call neither Open nor Close, so the caller must have the connection ready before calling them.
 * Updates carry the last-update stamp the caller read, and on SQLite that stamp is checked before
 * the row is written.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;


namespace AppDB
{
    public static partial class SQL
    {
        /// <summary>
        /// Searches rates and returns them in a DsMaster.M_RYOKINDataTable. The table is empty when
        /// nothing matches. On SQLite a null argument adds no condition, and a false
        /// isSakujoDataNozoku keeps flagged rows. On SQL Server every argument goes to the
        /// procedure, and the filtering happens there.
        /// </summary>
        public static DsMaster.M_RYOKINDataTable SEL_M_RYOKIN(
             long? ryokinID
            ,long? ryokinBunruiID
            ,string meisho
            ,string tsusho
            ,string kanaMeisho
            ,string kanaTsusho
            ,long? ryokinFr
            ,long? ryokinTo
            ,bool isSakujoDataNozoku
            )
        {
            // The table is created before the try. If a read throws, the exception passes through
            // the finally and no partial table is returned.
            DsMaster.M_RYOKINDataTable result = new DsMaster.M_RYOKINDataTable();

            // Open here is paired with Close in the finally, so the connection is released even
            // when building or running the command fails.
            try
            {
                //接続
                ComDB.SQL.Open();

                // Both branches copy the same 22 columns into the row, so callers get the same
                // shape from either backend.
                if (ComDB.SQL.IsSQLServerUserMode)
                {
                    #region SQL Server

                    #region コマンド生成
                    // Filtering and ordering for SQL Server are done inside this stored procedure,
                    // not in this method.
                    SqlCommand _cmd = new SqlCommand("SEL_M_RYOKIN", ComDB.SQL.GetSQLServerCon());
                    _cmd.CommandType = CommandType.StoredProcedure;
                    // The transaction is taken from ComDB.SQL so the read sees uncommitted changes
                    // made earlier in the same transaction.
                    _cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                    _cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                    #endregion


                    #region 引数設定

                    // All nine parameters are added whether or not their value is null. The SQLite
                    // branch below adds only the ones it uses.
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, SqlDbType.BigInt));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, SqlDbType.BigInt));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMeisho", kanaMeisho, SqlDbType.Text));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaTsusho", kanaTsusho, SqlDbType.Text));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinFr", ryokinFr, SqlDbType.BigInt));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinTo", ryokinTo, SqlDbType.BigInt));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));
                    #endregion


                    //事前コンパイル
                    _cmd.Prepare();
                    //SQL実行
                    SqlDataReader _reader = _cmd.ExecuteReader();

                    // Each reader row becomes one DataTable row. ToString turns every column into
                    // text, and a DBNull becomes an empty string.
                    while (_reader.Read())
                    {
                        // NewM_RYOKINRow builds a detached row with the table's schema. It only
                        // becomes part of the result when AddM_RYOKINRow is called.
                        DsMaster.M_RYOKINRow _row = result.NewM_RYOKINRow();

                        // Each column name read here must exist in the procedure's result set. The
                        // reader's string indexer throws IndexOutOfRangeException for an unknown
                        // name.
                        _row.RyokinID = _reader["RyokinID"].ToString();
                        _row.RyokinBunruiID = _reader["RyokinBunruiID"].ToString();
                        _row.Meisho = _reader["Meisho"].ToString();
                        _row.Tsusho = _reader["Tsusho"].ToString();
                        _row.Ryokin = _reader["Ryokin"].ToString();
                        _row.HyojiJun = _reader["HyojiJun"].ToString();
                        _row.SakujoFlag = _reader["SakujoFlag"].ToString();
                        _row.TorokuYMD = _reader["TorokuYMD"].ToString();
                        _row.TorokuHMS = _reader["TorokuHMS"].ToString();
                        _row.TorokuFFF = _reader["TorokuFFF"].ToString();
                        _row.TorokuUserID = _reader["TorokuUserID"].ToString();
                        _row.KoshinYMD = _reader["KoshinYMD"].ToString();
                        _row.KoshinHMS = _reader["KoshinHMS"].ToString();
                        _row.KoshinFFF = _reader["KoshinFFF"].ToString();
                        _row.KoshinUserID = _reader["KoshinUserID"].ToString();
                        // These user and category name columns are not stored in M_RYOKIN. They
                        // come from joins, as the SQLite query shows.
                        _row.TorokuUserLoginID = _reader["TorokuUserLoginID"].ToString();
                        _row.TorokuUserSei = _reader["TorokuUserSei"].ToString();
                        _row.TorokuUserMei = _reader["TorokuUserMei"].ToString();
                        _row.KoshinUserLoginID = _reader["KoshinUserLoginID"].ToString();
                        _row.KoshinUserSei = _reader["KoshinUserSei"].ToString();
                        _row.KoshinUserMei = _reader["KoshinUserMei"].ToString();
                        _row.RyokinBunruiMeisho = _reader["RyokinBunruiMeisho"].ToString();

                        result.AddM_RYOKINRow(_row);
                    }

                    #endregion
                }
                else
                {
                    #region SQLite


                    #region コマンド生成
                    // The command is created without text. The SELECT is assembled first and
                    // assigned to CommandText afterwards.
                    SQLiteCommand _cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    _cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                    _cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                    #endregion



                    #region 検索SQL作成
                    //検索SQL
                    System.Text.StringBuilder strSql = new System.Text.StringBuilder(1000);

                    // MR.* brings every M_RYOKIN column, and the aliases below give the joined
                    // columns the names the row mapping expects.
                    strSql.Append("SELECT ");
                    strSql.Append("	 MR.* ");
                    strSql.Append("	,MRB.Meisho		AS RyokinBunruiMeisho ");
                    strSql.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    strSql.Append("	,MUT.Sei		AS TorokuUserSei ");
                    strSql.Append("	,MUT.Mei		AS TorokuUserMei ");
                    strSql.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    strSql.Append("	,MUK.Sei		AS KoshinUserSei ");
                    strSql.Append("	,MUK.Mei		AS KoshinUserMei ");
                    strSql.Append("FROM ");
                    strSql.Append("	M_RYOKIN AS MR ");
                    // LEFT OUTER JOIN keeps a rate even when its category or user row is missing.
                    // The joined columns then read as empty strings after ToString.
                    strSql.Append("LEFT OUTER JOIN ");
                    strSql.Append("	M_RYOKIN_BUNRUI		AS MRB ");
                    // The always-true 0=0 here and in WHERE lets every following condition start
                    // with AND. Filters can then be appended in any combination without tracking
                    // which one comes first.
                    strSql.Append("ON 0=0 ");
                    strSql.Append("AND	MRB.RyokinBunruiID = MR.RyokinBunruiID ");
                    strSql.Append("LEFT OUTER JOIN ");
                    strSql.Append("	M_USER		AS MUT ");
                    strSql.Append("ON 0=0 ");
                    strSql.Append("AND	MUT.UserID = MR.TorokuUserID ");
                    strSql.Append("LEFT OUTER JOIN ");
                    // M_USER is joined twice under two aliases: MUT for the registering user and
                    // MUK for the updating user.
                    strSql.Append("	M_USER		AS MUK ");
                    strSql.Append("ON 0=0 ");
                    strSql.Append("AND	MUK.UserID = MR.KoshinUserID ");
                    strSql.Append("WHERE 0=0 ");

                    // Each filter adds its parameter and its SQL only when the argument is
                    // non-null, so the text and the bound parameters always match.
                    if (ryokinID != null)
                    {
                        _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, System.Data.DbType.Int64));
                        strSql.Append("AND ");
                        // The parameter is cast to text before comparing. For example, ryokinID 5
                        // is compared as '5'.
                        strSql.Append("MR.RyokinID = CAST(@RyokinID AS TEXT) ");
                    }

                    if (ryokinBunruiID != null)
                    {
                        _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, System.Data.DbType.Int64));
                        strSql.Append("AND ");
                        strSql.Append("MR.RyokinBunruiID = CAST(@RyokinBunruiID AS TEXT) ");
                    }

                    // The four name filters form one parenthesised OR group, so a row passes if it
                    // matches any given prefix. The group as a whole is ANDed with the other
                    // filters. For example, meisho "A" and tsusho "B" give AND ( Meisho LIKE 'A%'
                    // OR Tsusho LIKE 'B%' ).
                    if (meisho != null
                        || kanaMeisho != null
                        || tsusho != null
                        || kanaTsusho != null)
                    {
                        strSql.Append("AND ");

                        strSql.Append("( ");

                        if (meisho != null)
                        {
                            _cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.DbType.String));
                            // Appending '%' with || makes this a prefix match, so "abc" matches
                            // "abcdef". A % or _ inside the argument keeps its LIKE meaning.
                            strSql.Append("MR.Meisho LIKE @Meisho || '%' ");
                        }

                        if (kanaMeisho != null)
                        {
                            _cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMeisho", kanaMeisho, System.Data.DbType.String));
                            // OR is written only when an earlier condition in the group was
                            // appended, so the group never starts with OR.
                            if (meisho != null) { strSql.Append("OR "); }
                            // kanaMeisho is compared with the Meisho column itself, as kanaTsusho
                            // is compared with Tsusho further down.
                            strSql.Append("MR.Meisho LIKE @KanaMeisho || '%' ");
                        }

                        if (tsusho != null)
                        {
                            _cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, System.Data.DbType.String));
                            // Each OR check lists every earlier argument of the group. A new name
                            // filter added here must extend these checks too.
                            if (meisho != null || kanaMeisho != null) { strSql.Append("OR "); }
                            strSql.Append("MR.Tsusho LIKE @Tsusho || '%' ");
                        }

                        if (kanaTsusho != null)
                        {
                            _cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaTsusho", kanaTsusho, System.Data.DbType.String));
                            if (meisho != null || kanaMeisho != null || tsusho != null) { strSql.Append("OR "); }
                            strSql.Append("MR.Tsusho LIKE @KanaTsusho || '%' ");
                        }

                        strSql.Append(") ");
                    }

                    // Both bounds are inclusive, and either may be null to leave that end open.
                    // For example, ryokinFr 100 and ryokinTo 500 keep rows with 100 ≤ Ryokin ≤
                    // 500.
                    if (ryokinFr != null)
                    {
                        _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinFr", ryokinFr, System.Data.DbType.Int64));
                        strSql.Append("AND ");
                        strSql.Append("MR.Ryokin >= CAST(@RyokinFr AS TEXT) ");
                    }

                    if (ryokinTo != null)
                    {
                        _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinTo", ryokinTo, System.Data.DbType.Int64));
                        strSql.Append("AND ");
                        strSql.Append("MR.Ryokin <= CAST(@RyokinTo AS TEXT) ");
                    }

                    // Only rows whose SakujoFlag is not 1 are kept. A NULL flag is also dropped,
                    // because NULL <> 1 does not evaluate to true in SQL.
                    if (isSakujoDataNozoku)
                    {
                        strSql.Append("AND ");
                        strSql.Append("MR.SakujoFlag <> 1 ");
                    }

                    // Rows are sorted by display order first. Ties are broken by category
                    // (descending), name, rate (descending) and finally RyokinID, which makes the
                    // order fully determined.
                    strSql.Append("ORDER BY ");
                    strSql.Append("	 MR.HyojiJun	        ASC ");
                    strSql.Append(" ,MR.RyokinBunruiID		DESC ");
                    strSql.Append(" ,MR.Meisho	            ASC ");
                    strSql.Append(" ,MR.Ryokin	            DESC ");
                    strSql.Append(" ,MR.RyokinID	        ASC ");




                    #endregion

                    //検索SQLセット
                    _cmd.CommandText = strSql.ToString();

                    //事前コンパイル
                    _cmd.Prepare();

                    //検索SQL実行
                    SQLiteDataReader _reader = _cmd.ExecuteReader();


                    // The same mapping as the SQL Server branch. The SELECT aliases above supply
                    // the names TorokuUserLoginID through RyokinBunruiMeisho.
                    while (_reader.Read())
                    {
                        DsMaster.M_RYOKINRow _row = result.NewM_RYOKINRow();

                        _row.RyokinID = _reader["RyokinID"].ToString();
                        _row.RyokinBunruiID = _reader["RyokinBunruiID"].ToString();
                        _row.Meisho = _reader["Meisho"].ToString();
                        _row.Tsusho = _reader["Tsusho"].ToString();
                        _row.Ryokin = _reader["Ryokin"].ToString();
                        _row.HyojiJun = _reader["HyojiJun"].ToString();
                        _row.SakujoFlag = _reader["SakujoFlag"].ToString();
                        _row.TorokuYMD = _reader["TorokuYMD"].ToString();
                        _row.TorokuHMS = _reader["TorokuHMS"].ToString();
                        _row.TorokuFFF = _reader["TorokuFFF"].ToString();
                        _row.TorokuUserID = _reader["TorokuUserID"].ToString();
                        _row.KoshinYMD = _reader["KoshinYMD"].ToString();
                        _row.KoshinHMS = _reader["KoshinHMS"].ToString();
                        _row.KoshinFFF = _reader["KoshinFFF"].ToString();
                        _row.KoshinUserID = _reader["KoshinUserID"].ToString();
                        _row.TorokuUserLoginID = _reader["TorokuUserLoginID"].ToString();
                        _row.TorokuUserSei = _reader["TorokuUserSei"].ToString();
                        _row.TorokuUserMei = _reader["TorokuUserMei"].ToString();
                        _row.KoshinUserLoginID = _reader["KoshinUserLoginID"].ToString();
                        _row.KoshinUserSei = _reader["KoshinUserSei"].ToString();
                        _row.KoshinUserMei = _reader["KoshinUserMei"].ToString();
                        _row.RyokinBunruiMeisho = _reader["RyokinBunruiMeisho"].ToString();

                        result.AddM_RYOKINRow(_row);
                    }

                    #endregion
                }

            }
            finally
            {
                //切断
                ComDB.SQL.Close();

            }

            // Reached only when no exception was thrown. The connection has already been closed by
            // the finally.
            return result;
        }


        ///<returns>成功 挿入IDが戻る。失敗 -1が戻る</returns>
        public static long INS_M_RYOKIN(
            long? ryokinBunruiID
            ,string meisho
            ,string tsusho
            ,long ryokin
            ,long hyojijun
            ,bool sakujoFlag
            ,string torokuYMD
            ,string torokuHMS
            ,string torokuFFF
            ,long torokuUserID
            ,string koshinYMD
            ,string koshinHMS
            ,string koshinFFF
            ,long koshinUserID
            )
        {
            // Starts at -1, and each branch overwrites it with the new ID. An exception propagates
            // rather than returning -1. No Open or Close is done here, so the caller must have
            // opened the connection.
            long result = -1;

            // On SQL Server the procedure generates the ID. On SQLite it is computed here before
            // inserting.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                #region コマンド生成
                SqlCommand _cmd = new SqlCommand("INS_M_RYOKIN", ComDB.SQL.GetSQLServerCon());
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                _cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                #endregion

                #region 引数
                // @RyokinID is an output parameter with the initial value -1. After
                // ExecuteNonQuery its value is read back and converted with ComUtil.String.ToLong
                // to become the return value.
                _cmd.Parameters.Add(ComDB.SQL.OutputParam("@RyokinID", result, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.SqlDbType.Bit));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
                #endregion

                //事前コンパイル
                _cmd.Prepare();

                //SQL実行
                _cmd.ExecuteNonQuery();

                //挿入IDの取得
                result = ComUtil.String.ToLong(_cmd.Parameters["@RyokinID"].Value.ToString());
            }
            else
            {
                #region コマンド生成
                // The SQLite branch reuses one command for two statements: first the SELECT that
                // computes the next ID, then the INSERT.
                SQLiteCommand _cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                _cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                _cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                #endregion

                #region 新しいIDの取得
                //新しいID取得SQL
                System.Text.StringBuilder strSql = new System.Text.StringBuilder(1000);

                // The next ID is the highest existing RyokinID plus one. IFNULL turns an empty
                // table's NULL maximum into 0, so the first ID is 1. For example, existing IDs 1,
                // 2 and 7 give 8.
                strSql.Append("SELECT IFNULL(MAX(MR.RyokinID), 0) + 1 AS NewID FROM M_RYOKIN AS MR; ");


                //取得SQLセット
                _cmd.CommandText = strSql.ToString();

                //事前コンパイル
                _cmd.Prepare();

                //取得SQL実行
                SQLiteDataReader _reader = _cmd.ExecuteReader();


                // The aggregate yields a single row, so only the first row is read before break.
                // If no row were read, result would stay -1.
                while (_reader.Read())
                {
                    result = ComUtil.String.ToLong(_reader["NewID"].ToString());
                    break;
                }

                //Close()を速くする
                _reader.Dispose();
                #endregion

                #region 処理
                // Both the SQL text and the parameter list are reset, so the reused command
                // carries only the INSERT's text and parameters.
                strSql.Clear();
                _cmd.Parameters.Clear();

                // Column names and VALUES placeholders are listed in the same order. The
                // parameters themselves are bound by name further down.
                strSql.Append("INSERT INTO M_RYOKIN ");
                strSql.Append("( ");
                strSql.Append(" RyokinID ");
                strSql.Append(",RyokinBunruiID ");
                strSql.Append(",Meisho ");
                strSql.Append(",Tsusho ");
                strSql.Append(",Ryokin ");
                strSql.Append(",HyojiJun ");
                strSql.Append(",SakujoFlag ");
                strSql.Append(",TorokuYMD ");
                strSql.Append(",TorokuHMS ");
                strSql.Append(",TorokuFFF ");
                strSql.Append(",TorokuUserID ");
                strSql.Append(",KoshinYMD ");
                strSql.Append(",KoshinHMS ");
                strSql.Append(",KoshinFFF ");
                strSql.Append(",KoshinUserID ");
                strSql.Append(") ");
                strSql.Append("VALUES ");
                strSql.Append("( ");
                strSql.Append(" @RyokinID ");
                strSql.Append(",@RyokinBunruiID ");
                strSql.Append(",@Meisho ");
                strSql.Append(",@Tsusho ");
                strSql.Append(",@Ryokin ");
                strSql.Append(",@HyojiJun ");
                strSql.Append(",@SakujoFlag ");
                strSql.Append(",@TorokuYMD ");
                strSql.Append(",@TorokuHMS ");
                strSql.Append(",@TorokuFFF ");
                strSql.Append(",@TorokuUserID ");
                strSql.Append(",@KoshinYMD ");
                strSql.Append(",@KoshinHMS ");
                strSql.Append(",@KoshinFFF ");
                strSql.Append(",@KoshinUserID ");
                strSql.Append("); ");

                //登録SQLセット
                _cmd.CommandText = strSql.ToString();

                #region 引数設定
                // The computed ID is bound here, so the value this method returns is the key
                // actually written.
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", result, System.Data.DbType.Int64));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, System.Data.DbType.Int64));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, System.Data.DbType.Int64));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, System.Data.DbType.Int64));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.DbType.Boolean));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.DbType.Int64));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));
                #endregion


                //事前コンパイル
                _cmd.Prepare();

                //SQL実行
                _cmd.ExecuteNonQuery();
                #endregion
            }

            // On SQLite this is the computed ID even though the INSERT's affected-row count is not
            // checked. On SQL Server it is the procedure's output.
            return result;
        }

        ///<returns>成功 更新件数が戻る。失敗 -1が戻る</returns>
        public static long UPD_M_RYOKIN(
            long ryokinID
            ,long? ryokinBunruiID
            ,string meisho
            ,string tsusho
            ,long ryokin
            ,long hyojijun
            ,bool sakujoFlag
            ,string koshinYMD
            ,string koshinHMS
            ,string koshinFFF
            ,long koshinUserID
            ,string checkKoshinYMD
            ,string checkKoshinHMS
            ,string checkKoshinFFF
            ,long checkKoshinUserID
            )
        {
            // Starts at -1. On SQLite it stays -1 when the stamp check finds no row. As with
            // INS_M_RYOKIN, the caller must have the connection open.
            long result = -1;

            // The procedure receives both the new stamp (Koshin*) and the stamp the caller last
            // read (CheckKoshin*). How it uses them is decided inside the procedure.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                #region コマンド生成
                SqlCommand _cmd = new SqlCommand("UPD_M_RYOKIN", ComDB.SQL.GetSQLServerCon());
                _cmd.CommandType = CommandType.StoredProcedure;
                _cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                _cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                #endregion

                #region 引数
                // RyokinID is passed as a plain long here; only RyokinBunruiID may be null.
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.SqlDbType.Bit));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.SqlDbType.Text));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.SqlDbType.BigInt));
                // @Result is an output parameter with the initial value -1. Its value after
                // execution becomes the return value.
                _cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, System.Data.SqlDbType.BigInt));
                #endregion

                //事前コンパイル
                _cmd.Prepare();

                //SQL実行
                _cmd.ExecuteNonQuery();


                // The output value is converted through its string form with
                // ComUtil.String.ToLong.
                result = ComUtil.String.ToLong(_cmd.Parameters["@Result"].Value.ToString());
            }
            else
            {
                #region コマンド生成
                // The SQLite branch works in two steps on one command: first a stamp check, then
                // the UPDATE only if the check found the row.
                SQLiteCommand _cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                _cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                _cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                #endregion


                #region 存在チェック
                // This SELECT finds the row only if it still has the update date, time, fraction
                // and user the caller last read. If another update changed any of them, no row is
                // returned.
                System.Text.StringBuilder strSql = new System.Text.StringBuilder(1000);

                strSql.Append("SELECT ");
                strSql.Append("	MR.RyokinID ");
                strSql.Append("FROM ");
                strSql.Append("	M_RYOKIN AS MR ");
                strSql.Append("WHERE 0=0 ");
                strSql.Append("AND MR.RyokinID        = @RyokinID ");
                strSql.Append("AND MR.KoshinYMD       = @CheckKoshinYMD ");
                strSql.Append("AND MR.KoshinHMS       = @CheckKoshinHMS ");
                strSql.Append("AND MR.KoshinFFF       = @CheckKoshinFFF ");
                strSql.Append("AND MR.KoshinUserID    = @CheckKoshinUserID ");


                //取得SQLセット
                _cmd.CommandText = strSql.ToString();

                #region 引数設定
                // All four check values must equal the stored ones exactly. Passing the new stamp
                // instead of the one that was read would make the check fail.
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, System.Data.DbType.Int64));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.DbType.String));
                _cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.DbType.Int64));
                #endregion

                //事前コンパイル
                _cmd.Prepare();

                //取得SQL実行
                SQLiteDataReader _reader = _cmd.ExecuteReader();

                //行があるか否か
                bool _hasRows = _reader.HasRows;


                //Close()を速くする
                _reader.Dispose();
                #endregion


                #region 更新
                // Both are cleared before the UPDATE is built. The parameters from the check
                // SELECT would otherwise still be bound to the command.
                strSql.Clear();
                _cmd.Parameters.Clear();

                // The UPDATE runs only when the stamp check matched a row.
                if (_hasRows)
                {
                    // Every editable column and the new update stamp are written. The Toroku*
                    // registration columns are left unchanged.
                    strSql.Append("UPDATE ");
                    strSql.Append(" M_RYOKIN ");
                    strSql.Append("SET ");
                    strSql.Append(" RyokinBunruiID  = @RyokinBunruiID ");
                    strSql.Append(",Meisho          = @Meisho ");
                    strSql.Append(",Tsusho          = @Tsusho ");
                    strSql.Append(",Ryokin          = @Ryokin ");
                    strSql.Append(",HyojiJun        = @HyojiJun ");
                    strSql.Append(",SakujoFlag      = @SakujoFlag ");
                    strSql.Append(",KoshinYMD       = @KoshinYMD ");
                    strSql.Append(",KoshinHMS       = @KoshinHMS ");
                    strSql.Append(",KoshinFFF       = @KoshinFFF ");
                    strSql.Append(",KoshinUserID    = @KoshinUserID ");
                    strSql.Append("WHERE 0=0 ");
                    // The WHERE uses the ID alone, because the stamp was already verified by the
                    // SELECT above.
                    strSql.Append("AND RyokinID        = @RyokinID ");
                    strSql.Append("; ");


                    //更新SQLセット
                    _cmd.CommandText = strSql.ToString();

                    #region 引数設定
                    // @RyokinID has to be added again because the parameter list was cleared.
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, System.Data.DbType.Int64));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, System.Data.DbType.Int64));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.DbType.String));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, System.Data.DbType.String));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, System.Data.DbType.Int64));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, System.Data.DbType.Int64));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.DbType.Boolean));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                    _cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));
                    #endregion

                    //事前コンパイル
                    _cmd.Prepare();

                    //SQL実行
                    result = _cmd.ExecuteNonQuery();
                }
                else
                {
                    // Either a missing row or a changed stamp leads here, and the return value
                    // does not tell the two apart.
                    result = -1;
                }

                #endregion
            }

            // On SQLite this is the ExecuteNonQuery row count, normally 1, or -1 from the failed
            // check.
            return result;
        }

    }
}
