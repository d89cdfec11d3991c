/*
 * Marks a user row as deleted, creates the R_RAITEN table with its indexes, and searches R_RAITEN
 * joined with customer and user details. Each method branches on ComDB.SQL.IsSQLServerUserMode:
 * the SQL Server side calls a stored procedure of the same name, while the SQLite side builds and
 * runs its own SQL here. All commands use the connection, transaction and timeout held by
 * ComDB.SQL. DEL_M_USER and CREATE_R_RAITEN never call ComDB.SQL.Open or Close, so they rely on
 * whatever connection and transaction state the caller has set up. SEL_R_RAITEN opens and closes
 * the connection itself.
 */
using System;
using System.Text;

using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SQLite;
using ComUtil;
using ComDB;

namespace AppDB
{
    /// <summary>
    /// データベースへのアクセスをまとめたクラスです。
    /// SQLServerとSQLiteの仕様の差を吸収するため
    /// SQL.(ストアド or SQL)(SQLID)(テーブルID).CS＿TOP という命名規則のメソッドは
    /// 各SQLの仕様に応じて、利用する変数の型は「適切な場所」で変換を行うこと
    /// これに基づかないメソッドを作る場合は 区出し文字を付けてください(●●●●部分は自由)
    /// SQL.●●●●(SQLID)(テーブルID).CS＿TOP
    /// </summary>
    public static partial class SQL
    {
        /// <summary>
        /// User情報をDelete更新さします
        /// キー：Key：UserID
        /// Del
        /// M_USER
        /// </summary>  
        public static long DEL_M_USER(long userID
                                    , string koshinYMD
                                    , string koshinHMS
                                    , string koshinFFF
                                    , long koshinUserID
                                    , string checkKoshinYMD
                                    , string checkKoshinHMS
                                    , string checkKoshinFFF
                                    , long checkKoshinUserID
                                    )
        {
            // -1 is the failure result. On SQL Server it is also the initial value of the output
            // parameter, which the procedure's value then replaces. On SQLite it stays -1 when the
            // concurrency check finds no row.
            long result = -1;

            // On SQL Server the whole check-and-update is handed to the stored procedure. On
            // SQLite it is done here as a SELECT followed by an UPDATE on the same command and
            // transaction.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                SqlCommand cmd = new SqlCommand("DEL_M_USER", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Taking the transaction from ComDB.SQL puts this delete in the caller's unit of
                // work. SqlClient rejects a command whose Transaction is unset while its
                // connection has a pending local transaction.
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                //ストアドにパラメタを渡します
                cmd.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.SqlDbType.BigInt));
                // Two stamp sets are sent. Koshin* is the new update stamp to write, and Check* is
                // the stamp the caller last saw. How the procedure uses them is defined on the
                // server.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.SqlDbType.BigInt));
                //ストアドから結果を受け取ります
                cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, System.Data.SqlDbType.BigInt));
                //パラメタを渡してクエリを発行します
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The output value goes through ToString and then ComUtil.String.ToLong. Its
                // meaning comes from the stored procedure.
                result = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
            }
            else
            {
                // SQLite path. It first verifies that the row still carries the expected stamp,
                // and only then writes the delete.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);
                //Where存在チェック
                sb.Append("SELECT ");
                sb.Append("	MU.UserID ");
                sb.Append("FROM ");
                sb.Append("	M_USER AS MU ");
                // "WHERE 0=0" is always true, so every real condition can be appended uniformly as
                // "AND ...".
                sb.Append("WHERE 0=0 ");
                sb.Append("AND MU.UserID          = @UserID ");
                //排他用Where
                sb.Append("AND MU.KoshinYMD       = @CheckKoshinYMD ");
                sb.Append("AND MU.KoshinHMS       = @CheckKoshinHMS ");
                sb.Append("AND MU.KoshinFFF       = @CheckKoshinFFF ");
                sb.Append("AND MU.KoshinUserID    = @CheckKoshinUserID ");

                cmd.CommandText = sb.ToString();
                cmd.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.DbType.Int64));
                //排他用Where
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, System.Data.DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, System.Data.DbType.Int64));

                cmd.Prepare();

                // The reader is used only to learn whether any row matched; no column values are
                // read.
                SQLiteDataReader rd = cmd.ExecuteReader();

                bool hasRows = rd.HasRows;

                // The reader is disposed before the same command and connection are reused for the
                // UPDATE.
                rd.Dispose();

                // Both the text and the parameters are cleared, so the UPDATE does not inherit the
                // SELECT's Check* parameters.
                sb.Clear();
                cmd.Parameters.Clear();

                // If no row matched, because the UserID is absent or the stamp has changed, the
                // UPDATE is skipped and -1 is returned.
                if (hasRows)
                {
                    //テーブルの更新
                    sb.Append("UPDATE ");
                    sb.Append(" M_USER ");
                    sb.Append("SET ");
                    // This is a logical delete: the row stays in M_USER with SakujoFlag set to 1.
                    // Because the stamp is replaced too, any other caller still holding the old
                    // stamp will fail its own check.
                    sb.Append(" SakujoFlag			= 1 ");
                    sb.Append(",KoshinYMD			= @KoshinYMD ");
                    sb.Append(",KoshinHMS			= @KoshinHMS ");
                    sb.Append(",KoshinFFF			= @KoshinFFF ");
                    sb.Append(",KoshinUserID		= @KoshinUserID ");
                    sb.Append("WHERE 0=0 ");
                    // The UPDATE filters only by UserID. The stamp comparison has already been
                    // made by the preceding SELECT within the same transaction.
                    sb.Append("AND UserID          = @UserID ");
                    sb.Append("; ");

                    cmd.CommandText = sb.ToString();

                    // Parameters are rebuilt for the UPDATE's placeholders: the new stamp plus the
                    // key.
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.DbType.Int64));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                    cmd.Prepare();

                    // The result is the number of rows the UPDATE changed, which is normally the
                    // rows the SELECT just found. It is a positive count on success, in contrast
                    // to -1 for a failed check.
                    result = cmd.ExecuteNonQuery();
                }
                else
                {
                    // Explicit -1 for a stamp mismatch or a missing user, matching the initial
                    // value.
                    result = -1;
                }
            }

            return result;
        }
        #region 立天システム専用
        /// <summary>
        /// 新規に立つ天情報を取得するテーブルを作成するメソッド。
        /// ユーザーモードがSQLiteのとき、実行する。
        /// </summary>
        public static void CREATE_R_RAITEN()
        {
            // This table is created only in SQLite mode; under SQL Server the method does nothing.
            if (ComDB.SQL.IsSQLServerUserMode == true)
            {
                return;
            }
            // The method uses the shared connection and transaction but does not open the
            // connection itself.
            SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
            cmd.Transaction = ComDB.SQL.GetSQLiteTran();
            cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

            StringBuilder sb = new StringBuilder(1000);
            //テーブルを作成します
            sb.Append("CREATE TABLE IF NOT EXISTS ");
            sb.Append("R_RAITEN");
            sb.Append("( ");
            // SQLite maps these declared types to affinities: BIGINT gives INTEGER affinity and
            // VARCHAR(n) gives TEXT affinity. The length in VARCHAR(n) is not enforced.
            sb.Append(" RaitenRirekiID		BIGINT      NOT NULL ");
            sb.Append(",KokyakuID			BIGINT		NOT NULL ");
            sb.Append(",RaitenYMD			VARCHAR(8)	NOT NULL ");
            sb.Append(",SeikyuGaku			BIGINT		NOT NULL ");
            sb.Append(",TenchoUserID		BIGINT ");
            sb.Append(",MainTantoUserID     BIGINT ");
            sb.Append(",SubTantoUserID		BIGINT ");
            sb.Append(",Biko				VARCHAR(200) ");
            //登録情報
            sb.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
            sb.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
            sb.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
            sb.Append(",TorokuUserID	    BIGINT		NOT NULL ");
            sb.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
            sb.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
            sb.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
            sb.Append(",KoshinUserID	    BIGINT		NOT NULL ");

            // Because the key column is declared BIGINT rather than exactly INTEGER, SQLite does
            // not make it a rowid alias. RaitenRirekiID is therefore not auto-assigned and must be
            // supplied on insert.
            sb.Append(",PRIMARY KEY ");
            sb.Append(" ( ");
            sb.Append("      RaitenRirekiID ");
            sb.Append(" ) ");
            sb.Append("); ");
            //インデックスを作成します
            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_1 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN");
            sb.Append(" ( ");
            sb.Append(" KokyakuID ");
            sb.Append(" ); ");

            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_2 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN");
            sb.Append(" ( ");
            sb.Append(" RaitenYMD ");
            sb.Append(" ); ");

            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_3 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN");
            sb.Append(" ( ");
            sb.Append(" SeikyuGaku ");
            sb.Append(" ); ");

            sb.Append("CREATE INDEX IF NOT EXISTS ");
            sb.Append("IDX_R_RAITEN_4 ");
            sb.Append("ON ");
            sb.Append("R_RAITEN");
            sb.Append(" ( ");
            sb.Append(" MainTantoUserID ");
            sb.Append(" ); ");

            // The table and its four indexes are sent as one command text of five
            // semicolon-separated statements, all inside the current transaction.
            cmd.CommandText = sb.ToString();
            cmd.Prepare();
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 立天情報を検索
        /// </summary>
        public static DsRireki.R_RAITENDataTable SEL_R_RAITEN
            (
            long? raitenRirekiID
            , long? kokyakuID
            , string raitenYMDFr
            , string raitenYMDTo
            , string kokyakuSei
            , string kokyakuMei
            , string kokyakuKanaSei
            , string kokyakuKanaMei
            , string kokyakuKanaKashiramoji
            , long? seikyuGakuFr
            , long? seikyuGakuTo
            , bool isKokyakuJuyoOnly
            )
        {
            // The table is created before the query runs, so a search that matches nothing returns
            // an empty table, never null.
            DsRireki.R_RAITENDataTable result = new DsRireki.R_RAITENDataTable();
            try
            {
                // The connection is opened here and closed in the finally block, even when the
                // query throws. There is no catch, so exceptions still reach the caller.
                ComDB.SQL.Open();

                // On SQL Server, all twelve filters are passed every time, including null ones,
                // and the procedure decides how to apply them. On SQLite, only the filters that
                // are present are added to the SQL.
                if (ComDB.SQL.IsSQLServerUserMode)
                {
                    SqlCommand cmd = new SqlCommand("SEL_R_RAITEN", ComDB.SQL.GetSQLServerCon());
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                    //ストアドにパラメタを渡します
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, System.Data.SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMDFr", raitenYMDFr, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMDTo", raitenYMDTo, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuSei", kokyakuSei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuMei", kokyakuMei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaSei", kokyakuKanaSei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaMei", kokyakuKanaMei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaKashiramoji", kokyakuKanaKashiramoji, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SeikyuGakuFr", seikyuGakuFr, System.Data.SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SeikyuGakuTo", seikyuGakuTo, System.Data.SqlDbType.BigInt));
                    // The important-customer flag is sent as a Bit.
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@IsKokyakuJuyoOnly", isKokyakuJuyoOnly, System.Data.SqlDbType.Bit));
                    //パラメタを渡してクエリを発行します
                    cmd.Prepare();

                    SqlDataReader rd = cmd.ExecuteReader();

                    while (rd.Read())
                    {
                        // Every column is stored as text via ToString. A database NULL becomes an
                        // empty string, because DBNull.ToString returns "".
                        DsRireki.R_RAITENRow row = result.NewR_RAITENRow();

                        row.RaitenRirekiID = rd["RaitenRirekiID"].ToString();
                        row.KokyakuID = rd["KokyakuID"].ToString();
                        row.RaitenYMD = rd["RaitenYMD"].ToString();
                        row.SeikyuGaku = rd["SeikyuGaku"].ToString();
                        row.MainTantoUserID = rd["MainTantoUserID"].ToString();
                        row.SubTantoUserID = rd["SubTantoUserID"].ToString();
                        row.Biko = rd["Biko"].ToString();
                        row.TorokuYMD = rd["TorokuYMD"].ToString();
                        row.TorokuHMS = rd["TorokuHMS"].ToString();
                        row.TorokuFFF = rd["TorokuFFF"].ToString();
                        row.TorokuUserID = rd["TorokuUserID"].ToString();
                        row.KoshinYMD = rd["KoshinYMD"].ToString();
                        row.KoshinHMS = rd["KoshinHMS"].ToString();
                        row.KoshinFFF = rd["KoshinFFF"].ToString();
                        row.KoshinUserID = rd["KoshinUserID"].ToString();

                        // Joined customer and user columns are read by alias names. These names
                        // must match those produced by the procedure and by the SQLite query
                        // below.
                        row.KokyakuSei = rd["KokyakuSei"].ToString();
                        row.KokyakuMei = rd["KokyakuMei"].ToString();
                        row.KokyakuKanaSei = rd["KokyakuKanaSei"].ToString();
                        row.KokyakuKanaMei = rd["KokyakuKanaMei"].ToString();
                        row.KokyakuSeibetsuID = rd["KokyakuSeibetsuID"].ToString();
                        row.KokyakuSeibetsuMeisho = rd["KokyakuSeibetsuMeisho"].ToString();
                        row.KokyakuSeinenYMD = rd["KokyakuSeinenYMD"].ToString();
                        row.KokyakuJuyoFlag = rd["KokyakuJuyoFlag"].ToString();
                        row.KokyakuJusho1 = rd["KokyakuJusho1"].ToString();
                        row.KokyakuJusho2 = rd["KokyakuJusho2"].ToString();
                        row.MainTantoUserSei = rd["MainTantoUserSei"].ToString();
                        row.MainTantoUserMei = rd["MainTantoUserMei"].ToString();
                        row.SubTantoUserSei = rd["SubTantoUserSei"].ToString();
                        row.SubTantoUserMei = rd["SubTantoUserMei"].ToString();
                        row.TorokuUserLoginID = rd["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = rd["TorokuUserSei"].ToString();
                        row.TorokuUserMei = rd["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = rd["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = rd["KoshinUserSei"].ToString();
                        row.KoshinUserMei = rd["KoshinUserMei"].ToString();


                        // Rows are appended in the order the reader returns them, so the
                        // server-side ORDER BY decides the result order.
                        result.AddR_RAITENRow(row);
                    }
                }
                else
                {
                    // SQLite path. The SELECT is assembled from fixed joins plus optional WHERE
                    // fragments.
                    SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    StringBuilder sb = new StringBuilder(1000);

                    sb.Append("SELECT ");
                    // RR.* returns every R_RAITEN column. The aliases give the joined columns
                    // distinct names, which is needed because several joined tables share Sei and
                    // Mei.
                    sb.Append("	 RR.* ");
                    sb.Append("	,MK.Sei				AS KokyakuSei ");
                    sb.Append("	,MK.Mei				AS KokyakuMei ");
                    sb.Append("	,MK.KanaSei			AS KokyakuKanaSei ");
                    sb.Append("	,MK.KanaMei			AS KokyakuKanaMei ");
                    sb.Append("	,MK.SeinenYMD		AS KokyakuSeinenYMD ");
                    sb.Append("	,MK.JuyoFlag		AS KokyakuJuyoFlag ");
                    sb.Append("	,MK.SeibetsuID		AS KokyakuSeibetsuID ");
                    sb.Append("	,MK.Jusho1			AS KokyakuJusho1 ");
                    sb.Append("	,MK.Jusho2			AS KokyakuJusho2 ");
                    sb.Append("	,MKS.Meisho			AS KokyakuSeibetsuMeisho ");
                    sb.Append("	,MUM.Sei			AS MainTantoUserSei ");
                    sb.Append("	,MUM.Mei			AS MainTantoUserMei ");
                    sb.Append("	,MUS.Sei			AS SubTantoUserSei ");
                    sb.Append("	,MUS.Mei			AS SubTantoUserMei ");
                    sb.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    sb.Append("	,MUT.Sei		AS TorokuUserSei ");
                    sb.Append("	,MUT.Mei		AS TorokuUserMei ");
                    sb.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    sb.Append("	,MUK.Sei		AS KoshinUserSei ");
                    sb.Append("	,MUK.Mei		AS KoshinUserMei ");
                    sb.Append("FROM ");
                    sb.Append("	R_RAITEN AS RR ");
                    // LEFT OUTER JOINs keep a visit row even when its customer or a referenced
                    // user is missing. The joined columns then come back NULL and end up as empty
                    // strings in the row.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_KOKYAKU AS MK ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MK.KokyakuID = RR.KokyakuID ");

                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_SEIBETSU AS MKS ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MKS.SeibetsuID = MK.SeibetsuID ");

                    // M_USER is joined four times under different aliases: main staff, sub staff,
                    // registering user and updating user. The alias names must stay distinct.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER AS MUM ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUM.UserID = RR.MainTantoUserID ");

                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER AS MUS ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUS.UserID = RR.SubTantoUserID ");

                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUT ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUT.UserID = RR.TorokuUserID ");

                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUK ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUK.UserID = RR.KoshinUserID ");

                    // Starts the WHERE clause with an always-true condition so each optional
                    // filter can simply append "AND ...".
                    sb.Append("WHERE 0=0 ");
                    #region Where
                    // Each optional filter adds its parameter and its SQL fragment together. A
                    // placeholder is therefore never left without a parameter, and no parameter is
                    // left unused.
                    if (raitenRirekiID.HasValue)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));
                        sb.Append("AND ");
                        // The parameter is cast to text. Because the column has integer affinity,
                        // SQLite converts that text back to a number before comparing, so the
                        // comparison stays numeric.
                        sb.Append("RR.RaitenRirekiID = CAST(@RaitenRirekiID AS TEXT) ");
                    }

                    if (kokyakuID.HasValue)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, System.Data.DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("RR.KokyakuID = CAST(@KokyakuID AS TEXT) ");
                    }

                    // The date bounds are plain text comparisons on the fixed-width 8-character
                    // RaitenYMD, so text order equals date order. Both bounds are inclusive, and
                    // either may be given alone.
                    if (raitenYMDFr != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMDFr", raitenYMDFr, System.Data.DbType.String));
                        sb.Append("AND ");
                        sb.Append("RR.RaitenYMD >= @RaitenYMDFr ");
                    }

                    if (raitenYMDTo != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMDTo", raitenYMDTo, System.Data.DbType.String));
                        sb.Append("AND ");
                        sb.Append("RR.RaitenYMD <= @RaitenYMDTo ");
                    }

                    // When both the kanji and kana surname are given, they are ORed, so a prefix
                    // match on either is enough. When only one is given, it alone must match.
                    // Appending '%' makes it a prefix search, so "ab" matches "abc".
                    if (kokyakuSei != null && kokyakuKanaSei != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuSei", kokyakuSei, System.Data.DbType.String));
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaSei", kokyakuKanaSei, System.Data.DbType.String));
                        sb.Append("AND ");
                        sb.Append("( ");
                        sb.Append(" MK.Sei LIKE @KokyakuSei || '%' ");
                        sb.Append(" OR ");
                        sb.Append(" MK.KanaSei LIKE @KokyakuKanaSei || '%' ");
                        sb.Append(") ");
                    }
                    else
                    {
                        // An empty string is not null, so it still adds a condition. With the '%'
                        // suffix, that condition matches every non-null surname.
                        if (kokyakuSei != null)
                        {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuSei", kokyakuSei, System.Data.DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.Sei LIKE @KokyakuSei || '%' ");
                        }

                        if (kokyakuKanaSei != null)
                        {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaSei", kokyakuKanaSei, System.Data.DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.KanaSei LIKE @KokyakuKanaSei || '%' ");
                        }
                    }

                    // Given names follow the same rule as surnames: OR when both kanji and kana
                    // are supplied, a single condition otherwise.
                    if (kokyakuMei != null && kokyakuKanaMei != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuMei", kokyakuMei, System.Data.DbType.String));
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaMei", kokyakuKanaMei, System.Data.DbType.String));
                        sb.Append("AND ");
                        sb.Append("( ");
                        sb.Append(" MK.Mei LIKE @KokyakuMei || '%' ");
                        sb.Append(" OR ");
                        sb.Append(" MK.KanaMei LIKE @KokyakuKanaMei || '%' ");
                        sb.Append(") ");
                    }
                    else
                    {
                        if (kokyakuMei != null)
                        {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuMei", kokyakuMei, System.Data.DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.Mei LIKE @KokyakuMei || '%' ");
                        }
                        if (kokyakuKanaMei != null)
                        {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuKanaMei", kokyakuKanaMei, System.Data.DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.KanaMei LIKE @KokyakuKanaMei || '%' ");
                        }
                    }

                    // The kana initial is an exact match, not a prefix. The SQLite parameter is
                    // named @KanaKashiramoji, and the placeholder on the next line must keep that
                    // same name.
                    if (kokyakuKanaKashiramoji != null)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kokyakuKanaKashiramoji, System.Data.DbType.String));
                        sb.Append("AND ");
                        sb.Append("MK.KanaKashiramoji = @KanaKashiramoji ");
                    }

                    // The billed-amount bounds are inclusive. For example, a lower bound of 1000
                    // keeps 1000 and 1500 and drops 900, compared numerically as explained for the
                    // ID filter.
                    if (seikyuGakuFr.HasValue)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@SeikyuGakuFr", seikyuGakuFr, System.Data.DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("RR.SeikyuGaku >= CAST(@SeikyuGakuFr AS TEXT) ");
                    }

                    if (seikyuGakuTo.HasValue)
                    {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@SeikyuGakuTo", seikyuGakuTo, System.Data.DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("RR.SeikyuGaku <= CAST(@SeikyuGakuTo AS TEXT) ");
                    }
                    
                    // When false, no condition is added at all, so every customer is included.
                    // When true, only rows whose joined customer has JuyoFlag 1 remain.
                    if (isKokyakuJuyoOnly)
                    {
                        sb.Append("AND ");
                        sb.Append("MK.JuyoFlag = 1 ");
                    }

                    #endregion

                    // Sort order is newest visit date first, then higher history ID, then customer
                    // kana initial, kana surname, kana given name and customer ID, all ascending.
                    sb.Append("ORDER BY ");
                    sb.Append("	 RR.RaitenYMD			DESC ");
                    sb.Append(" ,RR.RaitenRirekiID		DESC ");
                    sb.Append(" ,MK.Kanakashiramoji		ASC ");
                    sb.Append(" ,MK.KanaSei		        ASC ");
                    sb.Append(" ,MK.KanaMei		        ASC ");
                    sb.Append(" ,MK.KokyakuID		    ASC ");

                    // The command text is assigned only after every optional fragment and the
                    // ORDER BY have been appended.
                    cmd.CommandText = sb.ToString();
                    cmd.Prepare();

                    // The mapping below matches the SQL Server branch column for column, so both
                    // backends return identically shaped rows.
                    SQLiteDataReader rd = cmd.ExecuteReader();

                    while (rd.Read())
                    {
                        DsRireki.R_RAITENRow row = result.NewR_RAITENRow();

                        row.RaitenRirekiID = rd["RaitenRirekiID"].ToString();
                        row.KokyakuID = rd["KokyakuID"].ToString();
                        row.RaitenYMD = rd["RaitenYMD"].ToString();
                        row.SeikyuGaku = rd["SeikyuGaku"].ToString();
                        row.MainTantoUserID = rd["MainTantoUserID"].ToString();
                        row.SubTantoUserID = rd["SubTantoUserID"].ToString();
                        row.Biko = rd["Biko"].ToString();
                        row.TorokuYMD = rd["TorokuYMD"].ToString();
                        row.TorokuHMS = rd["TorokuHMS"].ToString();
                        row.TorokuFFF = rd["TorokuFFF"].ToString();
                        row.TorokuUserID = rd["TorokuUserID"].ToString();
                        row.KoshinYMD = rd["KoshinYMD"].ToString();
                        row.KoshinHMS = rd["KoshinHMS"].ToString();
                        row.KoshinFFF = rd["KoshinFFF"].ToString();
                        row.KoshinUserID = rd["KoshinUserID"].ToString();

                        row.KokyakuSei = rd["KokyakuSei"].ToString();
                        row.KokyakuMei = rd["KokyakuMei"].ToString();
                        row.KokyakuKanaSei = rd["KokyakuKanaSei"].ToString();
                        row.KokyakuKanaMei = rd["KokyakuKanaMei"].ToString();
                        row.KokyakuSeibetsuID = rd["KokyakuSeibetsuID"].ToString();
                        row.KokyakuSeibetsuMeisho = rd["KokyakuSeibetsuMeisho"].ToString();
                        row.KokyakuSeinenYMD = rd["KokyakuSeinenYMD"].ToString();
                        row.KokyakuJuyoFlag = rd["KokyakuJuyoFlag"].ToString();
                        row.KokyakuJusho1 = rd["KokyakuJusho1"].ToString();
                        row.KokyakuJusho2 = rd["KokyakuJusho2"].ToString();
                        row.MainTantoUserSei = rd["MainTantoUserSei"].ToString();
                        row.MainTantoUserMei = rd["MainTantoUserMei"].ToString();
                        row.SubTantoUserSei = rd["SubTantoUserSei"].ToString();
                        row.SubTantoUserMei = rd["SubTantoUserMei"].ToString();
                        row.TorokuUserLoginID = rd["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = rd["TorokuUserSei"].ToString();
                        row.TorokuUserMei = rd["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = rd["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = rd["KoshinUserSei"].ToString();
                        row.KoshinUserMei = rd["KoshinUserMei"].ToString();


                        // Each mapped row is added to the result table.
                        result.AddR_RAITENRow(row);
                    }
                }
            }
            finally
            {
                // Runs whether the query succeeded or threw, releasing the connection opened at
                // the start of the method.
                ComDB.SQL.Close();
            }
            // Returns the filled table, or an empty table when nothing matched.
            return result;
        }
        #endregion 立天システム専用
    }
}
