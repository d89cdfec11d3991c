/*
 * Runs each data operation either as a SQL Server stored procedure of the same name or, when
 * ComDB.SQL.IsSQLServerUserMode is false, as equivalent SQL text on SQLite. Every command in both
 * branches uses the connection, transaction and timeout from ComDB.SQL, so its changes are
 * committed or rolled back with that transaction. In the SQLite form, two routines keep R_TANTO, a
 * per-customer history of assignee rows with start and end dates. One closes open rows and opens a
 * new one for a visit date, and the other undoes an assignment made on that same date. The
 * remaining routines empty groups of tables or insert one M_KEISHO row.
 */
using ComDB;
using ComUtil;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;
using System.Linq;

namespace AppDB
{
    public static partial class SQL
    {
        // UPD_INS_R_TANTO
        public static long UPD_INS_R_TANTO(long kokyakuID, string raitenYMD, long tantoUserID, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID)
        {
            // 戻り値
            long ret = -1;

            // SQL Server ユーザモード?
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // SQL Serverコマンドオブジェクトの作成
                SqlCommand cm = new SqlCommand("UPD_INS_R_TANTO", ComDB.SQL.GetSQLServerCon());
                // The SQL Server branch hands the whole change to the stored procedure of the same
                // name and attaches the shared transaction, so the procedure's work belongs to the
                // caller's unit of work.
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = ComDB.SQL.GetSQLServerTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));
                cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TantoUserID", tantoUserID, SqlDbType.BigInt));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                // @Result is read back after execution, converted through its string form with
                // ComUtil.String.ToLong, and becomes the method's return value in this mode.
                cm.Parameters.Add(ComDB.SQL.OutputParam("@Result", ret, SqlDbType.BigInt));
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();

                // 戻り値取得
                ret = ComUtil.String.ToLong(cm.Parameters["@Result"].Value.ToString());
            }
            else
            {
                // SQLiteコマンドオブジェクトの作成
                SQLiteCommand cm = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // The SQLite branch carries out the same change as up to three statements on one
                // reused command object: close open rows, compute the next ID, insert. All three
                // share one transaction, so a failure part way leaves the outcome to the caller's
                // rollback.
                cm.Transaction = ComDB.SQL.GetSQLiteTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // 文字列バッファ
                StringBuilder sb = new StringBuilder(1000);

                // 未終了の担当履歴の検索
                sb.Append("SELECT ");
                sb.Append("\tRT.TantoRirekiID ");
                sb.Append("FROM ");
                sb.Append("\tR_TANTO\tAS RT ");
                // WHERE 0=0 is always true and only lets each real condition begin with AND. Dates
                // are compared as text, so <= follows calendar order only while every stored and
                // passed value uses the same fixed-width digit format.
                sb.Append("WHERE 0=0 ");
                sb.Append("AND RT.KokyakuID\t= @KokyakuID ");
                sb.Append("AND RT.TantoStartYMD\t<= @RaitenYMD ");
                sb.Append("AND RT.TantoEndYMD\tIS NULL ");
                cm.CommandText = sb.ToString();
                // Parameters are bound by name, so the order of these Add calls does not have to
                // follow the order of the placeholders in the text.
                cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, DbType.String));
                cm.Prepare();

                // 該当レコードが存在する?
                SQLiteDataReader dr = cm.ExecuteReader();
                // Only whether any row exists is used; the IDs are never read. The reader is
                // disposed before the same command is given new text.
                bool isExistTantoRireki = dr.HasRows;
                dr.Dispose();

                // 各クリア
                sb.Clear();
                // The command object is reused, so its old text and parameters are cleared here;
                // otherwise the next statement would still carry the previous bindings.
                cm.Parameters.Clear();

                // 該当レコードが存在する?
                if (isExistTantoRireki == true)
                {
                    // 担当終了日付の更新
                    sb.Append("UPDATE ");
                    sb.Append(" R_TANTO ");
                    sb.Append("SET ");
                    // The open row's end date becomes the visit date, so the closed row and the
                    // new row below meet on the same day. The WHERE repeats the SELECT's
                    // conditions, so every matching open row is closed, not just one. An open row
                    // that starts after the visit date is left open.
                    sb.Append(" TantoEndYMD         = @RaitenYMD ");
                    sb.Append(",KoshinYMD           = @KoshinYMD ");
                    sb.Append(",KoshinHMS           = @KoshinHMS ");
                    sb.Append(",KoshinFFF           = @KoshinFFF ");
                    sb.Append(",KoshinUserID        = @KoshinUserID ");
                    sb.Append("WHERE 0=0 ");
                    sb.Append("AND KokyakuID\t    = @KokyakuID ");
                    sb.Append("AND TantoStartYMD\t<= @RaitenYMD ");
                    sb.Append("AND TantoEndYMD\t    IS NULL ");
                    sb.Append("; ");
                    cm.CommandText = sb.ToString();
                    // The update stamp columns receive the caller's Koshin values, the same values
                    // used for the inserted row below.
                    cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                    cm.Prepare();
                    cm.ExecuteNonQuery();

                    // 各クリア
                    sb.Clear();
                    cm.Parameters.Clear();
                }

                // 担当履歴ID
                long newTantoRirekiID = -1;

                // 最大担当履歴ID+1取得
                sb.Append("SELECT IFNULL(MAX(RT.TantoRirekiID), 0) + 1 AS NewID FROM R_TANTO AS RT; ");
                cm.CommandText = sb.ToString();
                cm.Prepare();
                SQLiteDataReader tan = cm.ExecuteReader();
                // An aggregate without GROUP BY returns exactly one row, so the loop reads that
                // row and breaks; newTantoRirekiID would stay -1 only if no row came back.
                while (tan.Read())
                {
                    newTantoRirekiID = ComUtil.String.ToLong(tan["NewID"].ToString());
                    break;
                }
                tan.Dispose();

                // 各クリア
                sb.Clear();
                cm.Parameters.Clear();

                // 担当履歴挿入
                sb.Append("INSERT INTO R_TANTO ");
                sb.Append("( ");
                sb.Append(" TantoRirekiID ");
                sb.Append(",KokyakuID ");
                sb.Append(",TantoUserID ");
                sb.Append(",TantoStartYMD ");
                sb.Append(",TantoEndYMD ");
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
                // The new row starts on the visit date with a NULL end date, so it is open until a
                // later call closes it. The Toroku columns are filled from the same Koshin
                // parameters, giving the row identical creation and update stamps.
                sb.Append(" @TantoRirekiID ");
                sb.Append(",@KokyakuID ");
                sb.Append(",@TantoUserID ");
                sb.Append(",@RaitenYMD ");
                sb.Append(",NULL ");
                sb.Append(",@KoshinYMD ");
                sb.Append(",@KoshinHMS ");
                sb.Append(",@KoshinFFF ");
                sb.Append(",@KoshinUserID ");
                sb.Append(",@KoshinYMD ");
                sb.Append(",@KoshinHMS ");
                sb.Append(",@KoshinFFF ");
                sb.Append(",@KoshinUserID ");
                sb.Append("); ");
                cm.CommandText = sb.ToString();
                // newTantoRirekiID is the value computed by the MAX query above, so this insert
                // depends on that query having run first on the same transaction.
                cm.Parameters.Add(ComDB.SQL.InputParam("@TantoRirekiID", newTantoRirekiID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TantoUserID", tantoUserID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));
                cm.Prepare();
                // In SQLite mode the result is the insert's affected-row count, which is 1 when
                // the row is written.
                ret = cm.ExecuteNonQuery();
            }

            // 戻り値を返す
            return ret;
        }

        // UPD_DEL_R_TANTO
        public static long UPD_DEL_R_TANTO(long kokyakuID, string raitenYMD, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID)
        {
            // 戻り値
            long ret = -1;

            // SQL Server ユーザモード?
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // SQL Serverコマンドオブジェクトの作成
                SqlCommand cm = new SqlCommand("UPD_DEL_R_TANTO", ComDB.SQL.GetSQLServerCon());
                // Same stored-procedure pattern as the method above, without an assignee
                // parameter; @Result again supplies the return value.
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = ComDB.SQL.GetSQLServerTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));
                cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                cm.Parameters.Add(ComDB.SQL.OutputParam("@Result", ret, SqlDbType.BigInt));
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();

                // 戻り値取得
                ret = ComUtil.String.ToLong(cm.Parameters["@Result"].Value.ToString());
            }
            else
            {
                // SQLiteコマンドオブジェクトの作成
                SQLiteCommand cm = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // The SQLite branch undoes an assignment that began on the visit date. It deletes
                // that open row and then reopens the customer's previous row, all inside the
                // shared transaction.
                cm.Transaction = ComDB.SQL.GetSQLiteTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // 文字列バッファ
                StringBuilder sb = new StringBuilder(1000);

                // 担当開始日付が来店日付と同じ未終了レコードの検索
                sb.Append("SELECT ");
                sb.Append("\tRT.TantoRirekiID ");
                sb.Append("FROM ");
                sb.Append("\tR_TANTO\tAS RT ");
                sb.Append("WHERE 0=0 ");
                sb.Append("AND RT.KokyakuID     = @KokyakuID ");
                // The start date must equal the visit date exactly, unlike the <= in the method
                // above, so only an assignment begun on that same day qualifies for removal.
                sb.Append("AND RT.TantoStartYMD\t= @RaitenYMD ");
                sb.Append("AND RT.TantoEndYMD\tIS NULL ");
                cm.CommandText = sb.ToString();
                cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, DbType.String));
                cm.Prepare();
                SQLiteDataReader dr = cm.ExecuteReader();
                // Only existence matters here, and the reader is disposed before the command is
                // reused for the delete.
                bool isExistTantoRireki = dr.HasRows;
                dr.Dispose();

                // 各クリア
                sb.Clear();
                cm.Parameters.Clear();

                // 該当レコードが存在する?
                if(isExistTantoRireki == true)
                {
                    // 担当履歴を削除
                    sb.Append("DELETE FROM ");
                    // The delete repeats the SELECT's conditions, so every open row for this
                    // customer that started on the visit date is removed.
                    sb.Append("\tR_TANTO ");
                    sb.Append("WHERE 0=0 ");
                    sb.Append("AND KokyakuID        = @KokyakuID ");
                    sb.Append("AND TantoStartYMD\t= @RaitenYMD ");
                    sb.Append("AND TantoEndYMD\t    IS NULL ");
                    cm.CommandText = sb.ToString();
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, DbType.String));
                    cm.Prepare();
                    cm.ExecuteNonQuery();

                    // 各クリア
                    sb.Clear();
                    cm.Parameters.Clear();

                    // 直前の担当履歴の終了日付をクリア
                    sb.Append("UPDATE ");
                    sb.Append(" R_TANTO ");
                    sb.Append("SET ");
                    sb.Append(" TantoEndYMD         = NULL ");
                    sb.Append(",KoshinYMD           = @KoshinYMD ");
                    sb.Append(",KoshinHMS           = @KoshinHMS ");
                    sb.Append(",KoshinFFF           = @KoshinFFF ");
                    sb.Append(",KoshinUserID        = @KoshinUserID ");
                    sb.Append("WHERE 0=0 ");
                    sb.Append("AND TantoRirekiID\t= ( ");
                    sb.Append("                         SELECT ");
                    // The row reopened has the highest TantoRirekiID among this customer's closed
                    // rows that started before the visit date; it is chosen by ID, not by end
                    // date. With no such row the subquery yields NULL, TantoRirekiID = NULL
                    // matches nothing, and the update changes 0 rows.
                    sb.Append("                             MAX(RR.TantoRirekiID) ");
                    sb.Append("                         FROM ");
                    sb.Append("                             R_TANTO AS RR ");
                    sb.Append("                         WHERE 0=0 ");
                    sb.Append("                         AND RR.KokyakuID\t\t= @KokyakuID ");
                    sb.Append("                         AND RR.TantoStartYMD\t< @RaitenYMD ");
                    sb.Append("                         AND RR.TantoEndYMD\t\tIS NOT NULL ");
                    sb.Append("                     ) ");
                    sb.Append("; ");
                    cm.CommandText = sb.ToString();
                    cm.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                    cm.Prepare();
                    // The result is this update's row count: 1 when a previous row was reopened, 0
                    // when none existed. When no open row started on the visit date, the else
                    // branch returns -1 without changing any data.
                    ret = cm.ExecuteNonQuery();
                }
                else
                {
                    // 該当レコードなし
                    ret = (-1);
                }
            }

            // 戻り値を返す
            return ret;
        }

        // 初期移行データ削除 DEL_FOR_SHOKI_IKO
        public static void DEL_FOR_SHOKI_IKO()
        {
            // SQL Server ユーザモード?
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // SQL Serverコマンドオブジェクトの作成
                SqlCommand cm = new SqlCommand("DEL_FOR_SHOKI_IKO", ComDB.SQL.GetSQLServerCon());
                // Calls the parameterless stored procedure of the same name inside the shared
                // transaction; nothing is returned to the caller.
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = ComDB.SQL.GetSQLServerTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();
            }
            else
            {
                // SQLiteコマンドオブジェクトの作成
                SQLiteCommand cm = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cm.Transaction = ComDB.SQL.GetSQLiteTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // 文字列バッファ
                StringBuilder sb = new StringBuilder(1000);

                // The SQLite branch empties five tables, and each always-true WHERE 0=0 deletes
                // every row. M_POSITION, M_SEIBETSU, M_RYOKIN_BUNRUI, M_RYOKIN, M_TENPO and M_USER
                // keep their rows here, unlike in ZZZ_DEMO_DEL_ALL below.
                sb.Append("DELETE FROM ");
                sb.Append(" M_KEISHO ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_KOKYAKU ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" R_RAITEN ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" R_RAITEN_MEISAI ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" R_TANTO ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                // The five DELETE statements are joined with semicolons into one command text and
                // run by a single ExecuteNonQuery on the shared transaction, so they are committed
                // or rolled back together with the caller's work.
                cm.CommandText = sb.ToString();
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();
            }
        }

        // ZZZ_DEMO_DEL_ALL
        public static void ZZZ_DEMO_DEL_ALL()
        {
            // SQL Server ユーザモード?
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // SQL Serverコマンドオブジェクトの作成
                SqlCommand cm = new SqlCommand("ZZZ_DEMO_DEL_ALL", ComDB.SQL.GetSQLServerCon());
                // Same parameterless stored-procedure call as the method above, under this
                // method's own procedure name.
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = ComDB.SQL.GetSQLServerTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();
            }
            else
            {
                // SQLiteコマンドオブジェクトの作成
                SQLiteCommand cm = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cm.Transaction = ComDB.SQL.GetSQLiteTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // 文字列バッファ
                StringBuilder sb = new StringBuilder(1000);

                // Clears eleven tables: the five emptied by DEL_FOR_SHOKI_IKO plus M_POSITION,
                // M_SEIBETSU, M_RYOKIN_BUNRUI, M_RYOKIN, M_TENPO and M_USER. Each WHERE 0=0
                // matches every row.
                sb.Append("DELETE FROM ");
                sb.Append(" M_KEISHO ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_KOKYAKU ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_POSITION ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_SEIBETSU ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_RYOKIN_BUNRUI ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_RYOKIN ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_TENPO ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" M_USER ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" R_RAITEN ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" R_RAITEN_MEISAI ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                sb.Append("DELETE FROM ");
                sb.Append(" R_TANTO ");
                sb.Append("WHERE 0=0 ");
                sb.Append("; ");

                // All eleven deletes run as one semicolon-separated batch through a single
                // ExecuteNonQuery inside the shared transaction.
                cm.CommandText = sb.ToString();
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();
            }
        }

        // ZZZ_DEMO_INS_M_KEISHO
        public static void ZZZ_DEMO_INS_M_KEISHO(long keishoID, string meisho, long hyojijun, bool sakujoFlag, string torokuYMD, string torokuHMS, string torokuFFF, long torokuUserID, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID)
        {
            // SQL Server ユーザモード?
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // SQL Serverコマンドオブジェクトの作成
                SqlCommand cm = new SqlCommand("ZZZ_DEMO_INS_M_KEISHO", ComDB.SQL.GetSQLServerCon());
                // Inserts one M_KEISHO row with every column supplied by the caller, including the
                // ID and both sets of stamps. No value is generated here, so choosing a unique
                // keishoID is left to the caller.
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = ComDB.SQL.GetSQLServerTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                cm.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, SqlDbType.BigInt));
                cm.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@Hyojijun", hyojijun, SqlDbType.BigInt));
                // sakujoFlag is sent to the procedure as a bit.
                cm.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();
            }
            else
            {
                // SQLiteコマンドオブジェクトの作成
                SQLiteCommand cm = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cm.Transaction = ComDB.SQL.GetSQLiteTran();
                cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // 文字列バッファ
                StringBuilder sb = new StringBuilder(1000);

                // The SQLite branch writes the same row with a direct INSERT; each placeholder
                // must match the name of a parameter added below, because binding is by name.
                sb.Append("INSERT INTO M_KEISHO ");
                sb.Append("( ");
                sb.Append(" KeishoID ");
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
                sb.Append(" @KeishoID ");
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

                cm.CommandText = sb.ToString();
                cm.Parameters.Add(ComDB.SQL.InputParam("@KeishoID", keishoID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
                // The flag is bound as DbType.Boolean here, where the SQL Server branch uses
                // SqlDbType.Bit.
                cm.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                cm.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));
                // The affected-row count from the insert is discarded, because this method returns
                // nothing in either mode.
                cm.Prepare();

                // クエリ実行
                cm.ExecuteNonQuery();
            }
        }
    }
}
