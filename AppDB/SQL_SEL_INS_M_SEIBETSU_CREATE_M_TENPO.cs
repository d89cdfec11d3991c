/*
 * Reads and inserts gender master rows and creates the SQLite store master table with its indexes.
 * Each method branches on ComDB.SQL.IsSQLServerUserMode: in SQL Server mode it calls a stored
 * procedure of the same name, and in SQLite mode it builds the SQL text here. Connection,
 * transaction and timeout all come from the shared ComDB.SQL state. SEL_M_SEIBETSU opens and
 * closes that connection itself. INS_M_SEIBETSU and CREATE_M_TENPO call neither Open nor Close, so
 * they run on whatever connection and transaction ComDB.SQL currently returns. Query results are
 * copied column by column, as strings, into a typed M_SEIBETSU DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;

using ComUtil;
using ComDB;

namespace AppDB
{
    public static partial class SQL
    {
        #region 性別マスタ

        //[SQLite]
        /// <summary>
        /// 性別マスタデータを取得
        /// </summary>
        /// <param name="seibetsuID">性別ID</param>
        /// <param name="meisho">名称</param>
        /// <param name="isSakujoDataNozoku">削除データを除くか</param>
        /// <returns>性別マスタ</returns>
        public static DsMaster.M_SEIBETSUDataTable SEL_M_SEIBETSU(
             long? seibetsuID = null
            ,string meisho = null
            ,bool isSakujoDataNozoku = true
        )
        {
            // The result table starts empty, so when no row matches the caller gets an empty table
            // rather than null.
            var returnDT = new DsMaster.M_SEIBETSUDataTable();

            // The finally block makes Close run even when the query throws; the exception still
            // reaches the caller after the connection is closed.
            try
            {
                ComDB.SQL.Open();

                // In SQL Server mode all filtering and sorting is left to the stored procedure;
                // only the SQLite branch below shows the query itself.
                if (ComDB.SQL.IsSQLServerUserMode == true)
                {
                    //SQL Server

                    var cmd = new SqlCommand("SEL_M_SEIBETSU", ComDB.SQL.GetSQLServerCon());
                    // With CommandType.StoredProcedure the command text is taken as the procedure
                    // name, not as SQL.
                    cmd.CommandType = CommandType.StoredProcedure;
                    // ADO.NET requires a SqlCommand on a connection with a pending local
                    // transaction to carry that transaction, otherwise execution throws.
                    cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    //パラメータを追加
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt));
                    // All three parameters are always sent here, even when null, whereas the
                    // SQLite branch leaves a null filter out of the SQL entirely.
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

                    //パラメータを更新結果を返す
                    cmd.Prepare();

                    //データリーダーで取得する
                    var dr = cmd.ExecuteReader();
                    // Each row is copied through ToString, so a DBNull column becomes an empty
                    // string; a column name missing from the result set throws when it is looked
                    // up.
                    while (dr.Read() == true)
                    {
                        var r = returnDT.NewM_SEIBETSURow();
                        // The typed row columns are set from strings, so IDs, display order and
                        // flags arrive as text, not numbers.
                        r.SeibetsuID = dr["SeibetsuID"].ToString();
                        r.Meisho = dr["Meisho"].ToString();
                        r.HyojiJun = dr["HyojiJun"].ToString();
                        r.SakujoFlag = dr["SakujoFlag"].ToString();
                        r.TorokuYMD = dr["TorokuYMD"].ToString();
                        r.TorokuHMS = dr["TorokuHMS"].ToString();
                        r.TorokuFFF = dr["TorokuFFF"].ToString();
                        r.TorokuUserID = dr["TorokuUserID"].ToString();
                        r.KoshinYMD = dr["KoshinYMD"].ToString();
                        r.KoshinHMS = dr["KoshinHMS"].ToString();
                        r.KoshinFFF = dr["KoshinFFF"].ToString();
                        r.KoshinUserID = dr["KoshinUserID"].ToString();
                        // These six user columns are not in M_SEIBETSU itself; they must come back
                        // from the procedure, as the SQLite join below produces them.
                        r.TorokuUserLoginID = dr["TorokuUserLoginID"].ToString();
                        r.TorokuUserSei = dr["TorokuUserSei"].ToString();
                        r.TorokuUserMei = dr["TorokuUserMei"].ToString();
                        r.KoshinUserLoginID = dr["KoshinUserLoginID"].ToString();
                        r.KoshinUserSei = dr["KoshinUserSei"].ToString();
                        r.KoshinUserMei = dr["KoshinUserMei"].ToString();
                        returnDT.AddM_SEIBETSURow(r);
                    }
                }
                else
                {
                    //SQLite

                    //コマンドのインスタンスを生成して接続とトランザクションをセット
                    var cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    // The command joins the shared SQLite transaction so it sees rows written
                    // earlier in that transaction.
                    cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    //View SELECT SQLを組み立てる
                    var sb = new StringBuilder(1000);
                    // Selects every gender column plus the login ID and name of the registering
                    // user (MUT) and the updating user (MUK).
                    sb.Append("SELECT ");
                    sb.Append("	 MS.* ");
                    sb.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    sb.Append("	,MUT.Sei		AS TorokuUserSei ");
                    sb.Append("	,MUT.Mei		AS TorokuUserMei ");
                    sb.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    sb.Append("	,MUK.Sei		AS KoshinUserSei ");
                    sb.Append("	,MUK.Mei		AS KoshinUserMei ");
                    sb.Append("FROM ");
                    sb.Append("	M_SEIBETSU AS MS ");
                    // LEFT OUTER JOIN keeps a gender row even when its user ID has no M_USER row;
                    // those user columns are then NULL and end up as empty strings.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUT ");
                    // "0=0" is always true, so each real condition can be appended with a leading
                    // AND without special-casing the first.
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUT.UserID = MS.TorokuUserID ");
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUK ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUK.UserID = MS.KoshinUserID ");
                    // With no filters the WHERE stays "0=0" and every row is returned before the
                    // deleted-row check below.
                    sb.Append("WHERE 0=0 ");

                    //性別IDで絞り込む
                    if (seibetsuID != null)
                    {
                        // The parameter is added only together with its SQL condition, keeping the
                        // parameter list and the placeholders in the text in step.
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("MS.SeibetsuID = CAST(@SeibetsuID AS TEXT) ");
                    }

                    //名称で絞り込む
                    if (meisho != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.DbType.String));
                        sb.Append("AND ");
                        // Prefix match: meisho "AB" becomes LIKE 'AB%'. An empty string matches
                        // every row, and % or _ inside meisho act as wildcards.
                        sb.Append("MS.Meisho LIKE @Meisho || '%' ");
                    }

                    //削除データを除外
                    if (isSakujoDataNozoku == true)
                    {
                        // A row whose SakujoFlag is NULL is also dropped, because NULL <> 1 is not
                        // true in SQL.
                        sb.Append("AND ");
                        sb.Append("MS.SakujoFlag <> 1 ");
                    }

                    //表示順でソートする
                    sb.Append("ORDER BY ");
                    // Sort by display order first; equal orders fall back to name and then ID, so
                    // the order is deterministic.
                    sb.Append("	 MS.HyojiJun	ASC ");
                    sb.Append(" ,MS.Meisho		ASC ");
                    sb.Append(" ,MS.SeibetsuID	ASC ");

                    //コマンドに取得SQLを登録
                    cmd.CommandText = sb.ToString();

                    //パラメータを更新結果を返す
                    cmd.Prepare();

                    //データリーダーで取得する
                    var dr = cmd.ExecuteReader();
                    // This mapping repeats the SQL Server branch column for column; a column added
                    // to one branch has to be added to the other.
                    while (dr.Read() == true)
                    {
                        var r = returnDT.NewM_SEIBETSURow();
                        r.SeibetsuID = dr["SeibetsuID"].ToString();
                        r.Meisho = dr["Meisho"].ToString();
                        r.HyojiJun = dr["HyojiJun"].ToString();
                        r.SakujoFlag = dr["SakujoFlag"].ToString();
                        r.TorokuYMD = dr["TorokuYMD"].ToString();
                        r.TorokuHMS = dr["TorokuHMS"].ToString();
                        r.TorokuFFF = dr["TorokuFFF"].ToString();
                        r.TorokuUserID = dr["TorokuUserID"].ToString();
                        r.KoshinYMD = dr["KoshinYMD"].ToString();
                        r.KoshinHMS = dr["KoshinHMS"].ToString();
                        r.KoshinFFF = dr["KoshinFFF"].ToString();
                        r.KoshinUserID = dr["KoshinUserID"].ToString();
                        r.TorokuUserLoginID = dr["TorokuUserLoginID"].ToString();
                        r.TorokuUserSei = dr["TorokuUserSei"].ToString();
                        r.TorokuUserMei = dr["TorokuUserMei"].ToString();
                        r.KoshinUserLoginID = dr["KoshinUserLoginID"].ToString();
                        r.KoshinUserSei = dr["KoshinUserSei"].ToString();
                        r.KoshinUserMei = dr["KoshinUserMei"].ToString();
                        returnDT.AddM_SEIBETSURow(r);
                    }
                }
            }
            finally
            {
                // Closing here pairs with the Open at the top of the try.
                ComDB.SQL.Close();
            }

            return returnDT;
        }

        //[SQLite]
        /// <summary>
        /// データ登録（性別マスタ）
        /// </summary>
        /// <param name="meisho">名称</param>
        /// <param name="hyojijun">表示順</param>
        /// <param name="sakujoFlag">削除フラグ</param>
        /// <param name="torokuYMD">登録年月日</param>
        /// <param name="torokuHMS">登録時分秒</param>
        /// <param name="torokuFFF">登録ミリ秒</param>
        /// <param name="torokuUserID">登録ユーザーID</param>
        /// <param name="koshinYMD">更新年月日</param>
        /// <param name="koshinHMS">更新時分秒</param>
        /// <param name="koshinFFF">更新ミリ秒</param>
        /// <param name="koshinUserID">更新ユーザーID</param>
        /// <returns>性別ID</returns>
        public static long INS_M_SEIBETSU(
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
            //性別IDの初期値
            long seibetsuID = -1;

            // On SQL Server the procedure assigns the new ID and hands it back through an output
            // parameter.
            if (ComDB.SQL.IsSQLServerUserMode == true)
            {
                //SQL Server

                var cmd = new SqlCommand("INS_M_SEIBETSU", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                //パラメータを追加
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));

                //パラメータを更新結果を返す
                cmd.Prepare();
                // Output parameter values are available only after the command has executed.
                cmd.ExecuteNonQuery();

                //パラメータから性別IDを取得
                seibetsuID = ComUtil.String.ToLong(cmd.Parameters["@SeibetsuID"].Value.ToString());
            }
            else
            {
                //SQLite

                //コマンドのインスタンスを生成して接続とトランザクションをセット
                var cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // The ID lookup and the INSERT below both use this one command and its
                // transaction.
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;


                var sb = new StringBuilder(1000);

                //性別IDを取得するSQL
                sb.Append("SELECT IFNULL(MAX(MS.SeibetsuID), 0) + 1 AS NewID FROM M_SEIBETSU AS MS; ");

                //コマンド設定
                cmd.CommandText = sb.ToString();

                //コマンド実行
                cmd.Prepare();
                var dr = cmd.ExecuteReader();
                // An aggregate query yields exactly one row, so the loop reads it once and breaks;
                // seibetsuID keeps -1 only if no row comes back.
                while (dr.Read() == true)
                {
                    seibetsuID = ComUtil.String.ToLong(dr["NewID"].ToString());
                    break;
                }
                // The reader is disposed before the same command is reused for the INSERT.
                dr.Dispose();

                // Both the SQL text and the parameter list are reset so the INSERT does not
                // inherit the ID query.
                sb.Clear();
                cmd.Parameters.Clear();

                //性別マスタ登録SQLを組み立てる
                sb.Append("INSERT INTO M_SEIBETSU ");
                sb.Append("( ");
                sb.Append(" SeibetsuID ");
                sb.Append(",Meisho ");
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
                sb.Append(" @SeibetsuID ");
                sb.Append(",@Meisho ");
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

                //コマンドに登録
                cmd.CommandText = sb.ToString();

                //登録パラメータを追加
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, System.Data.DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.DbType.Boolean));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                //パラメータを更新結果を返す
                cmd.Prepare();
                // Nothing is read back after the insert; the caller gets the precomputed ID.
                cmd.ExecuteNonQuery();
            }

            // Returns the procedure's output ID on SQL Server, or MAX+1 on SQLite.
            return seibetsuID;
        }

        #endregion

        #region テーブル定義クリエイト

        //[SQLite]
        /// <summary>
        /// テーブル定義クリエイト（店舗マスタ）
        /// </summary>
        public static void CREATE_M_TENPO()
        {
            //SQL Serverは除外
            if (ComDB.SQL.IsSQLServerUserMode == true)
            {
                // In SQL Server mode this method does nothing, so it is safe to call
                // unconditionally at startup in either mode.
                return;
            }

            //コマンドのインスタンスを生成して接続とトランザクションをセット
            var cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
            // The DDL runs inside the shared SQLite transaction.
            cmd.Transaction = ComDB.SQL.GetSQLiteTran();
            cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

            //SQLを組み立てる
            var sb = new StringBuilder(1000);
            // IF NOT EXISTS makes repeat calls harmless: an existing table and its data are left
            // alone, but an existing table is also never altered to match these column
            // definitions.
            sb.Append("CREATE TABLE IF NOT EXISTS ");
            sb.Append("M_TENPO");
            sb.Append("( ");
            // The tabs and spaces inside each column definition are only whitespace to SQLite and
            // do not affect the schema.
            sb.Append(" TenpoID\t\t        BIGINT      NOT NULL ");
            sb.Append(",Meisho              VARCHAR(40)\tNOT NULL ");
            sb.Append(",Tsusho              VARCHAR(40)\tNOT NULL ");
            sb.Append(",OwnerUserID\t\t    BIGINT ");
            sb.Append(",TenchoUserID\t\tBIGINT ");
            sb.Append(",KaitenYMD\t\t\tVARCHAR(8) ");
            sb.Append(",YubinBango\t\t\tVARCHAR(10) ");
            sb.Append(",Jusho1\t\t\t\tVARCHAR(100) ");
            sb.Append(",Jusho2\t\t\t\tVARCHAR(100) ");
            sb.Append(",DenwaBango\t\t\tVARCHAR(20) ");
            sb.Append(",FaxBango\t\t\tVARCHAR(20) ");
            sb.Append(",EMailAddress\t\tVARCHAR(50) ");
            sb.Append(",Gazo\t\t\t\tBLOB ");
            sb.Append(",SakujoFlag\t        INT\t\t    NOT NULL ");
            sb.Append(",TorokuYMD\t\t    VARCHAR(8)\tNOT NULL ");
            sb.Append(",TorokuHMS\t\t    VARCHAR(6)\tNOT NULL ");
            sb.Append(",TorokuFFF\t\t    VARCHAR(3)\tNOT NULL ");
            sb.Append(",TorokuUserID\t    BIGINT\t\tNOT NULL ");
            sb.Append(",KoshinYMD\t\t    VARCHAR(8)\tNOT NULL ");
            sb.Append(",KoshinHMS\t\t    VARCHAR(6)\tNOT NULL ");
            sb.Append(",KoshinFFF\t\t    VARCHAR(3)\tNOT NULL ");
            sb.Append(",KoshinUserID\t    BIGINT\t\tNOT NULL ");
            // TenpoID alone is the primary key, so two stores cannot share an ID.
            sb.Append(",PRIMARY KEY ");
            sb.Append(" ( ");
            sb.Append("      TenpoID ");
            sb.Append(" ) ");
            sb.Append("); ");

            //INDEX作成
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_TENPO_1 ");
            sb.Append("ON ");
            sb.Append("M_TENPO");
            sb.Append(" ( ");
            sb.Append(" Meisho ");
            sb.Append(" ); ");

            //INDEX作成
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_TENPO_2 ");
            sb.Append("ON ");
            sb.Append("M_TENPO");
            sb.Append(" ( ");
            sb.Append(" Tsusho ");
            sb.Append(" ); ");

            //INDEX作成
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_TENPO_3 ");
            sb.Append("ON ");
            sb.Append("M_TENPO");
            sb.Append(" ( ");
            sb.Append(" OwnerUserID ");
            sb.Append(" ); ");

            //INDEX作成
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_TENPO_4 ");
            sb.Append("ON ");
            sb.Append("M_TENPO");
            sb.Append(" ( ");
            sb.Append(" TenchoUserID ");
            sb.Append(" ); ");

            //INDEX作成
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_M_TENPO_5 ");
            sb.Append("ON ");
            sb.Append("M_TENPO");
            sb.Append(" ( ");
            sb.Append(" KaitenYMD ");
            sb.Append(" ); ");

            //コマンド設定
            cmd.CommandText = sb.ToString();

            //コマンド実行
            cmd.Prepare();
            // Prepare is called before execution, matching the pattern used by the other methods
            // in this file.
            cmd.ExecuteNonQuery();
        }

        #endregion

    }
}
