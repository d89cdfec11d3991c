/*
 * Three insert routines each write one row into the table named in their SQL: M_KOKYAKU,
 * M_POSITION or M_RYOKIN, filled from the method's arguments. Each routine checks
 * ComDB.SQL.IsSQLServerUserMode on every call. When it is true, the routine calls a SQL Server
 * stored procedure of the same name; otherwise it builds a parameterized INSERT statement for
 * SQLite. Both paths take the connection, the current transaction and the timeout from ComDB.SQL,
 * so the rows join whatever transaction it holds, and committing or rolling back happens outside
 * these methods. Nothing is returned, and database errors are not caught here, so they reach the
 * caller as exceptions.
 */
using System;
using System.Linq;
using System.Text;
using ComDB;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace AppDB {
    public static partial class SQL {

        /// <summary>
        /// 客SQL
        /// </summary>
        public static void ZZZ_DEMO_INS_M_KOKYAKU(
            long kokyakuID,
            string sei,
            string mei,
            string kanaSei,
            string kanaMei,
            string kanaKashiramoji,
            long? keishoID,
            long? seibetsuID,
            string seinenYMD,
            string yubinBango,
            string jusho1,
            string jusho2,
            string keitaiDenwaBango,
            string koteiDenwaBango,
            string eMailAddress,
            string biko,
            bool juyoFlag,
            bool sakujoFlag,
            string torokuYMD,
            string torokuHMS,
            string torokuFFF,
            long torokuUserID,
            string koshinYMD,
            string koshinHMS ,
            string koshinFFF ,
            long koshinUserID
            ) {


            // The flag selects the backend for this call only. Both branches write the same 26
            // columns, so a column added to one branch must also be added to the other.
            if (ComDB.SQL.IsSQLServerUserMode) {
                // Here the command text is a procedure name, not SQL. With
                // CommandType.StoredProcedure set next, SqlClient sends an RPC call and matches
                // the @ parameters to the procedure's parameters by name.
                SqlCommand cmd = new SqlCommand("ZZZ_DEMO_INS_M_KOKYAKU", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The command has to carry the shared transaction. SqlClient refuses to execute a
                // command on a connection with a pending local transaction unless the command's
                // Transaction is that same transaction.
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                // The value is in seconds and comes from ComDB.SQL, so every query built this way
                // shares one limit.
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // Names must match the procedure's parameter names exactly. The order of the Add
                // calls is irrelevant for a stored procedure call, but a name the procedure does
                // not declare makes the call fail.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text));
                // KeishoID and SeibetsuID are long? here, unlike the other IDs, so callers may
                // pass null for them. How a null is turned into a parameter value is decided
                // inside InputParam.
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
                // Each timestamp arrives as three strings (YMD, HMS, FFF) and is passed through as
                // text without checks or formatting. Their content is entirely up to the caller.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
                // Prepare runs only after every parameter has been added. ExecuteNonQuery then
                // runs the procedure once, and the affected-row count it returns is discarded.
                cmd.Prepare();
                cmd.ExecuteNonQuery();
            }
            else {
                // The command is created on the shared SQLite connection with no text yet.
                // CommandText is assigned once the statement has been assembled below.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // The command is tied to the transaction held by ComDB.SQL, so nothing in this
                // method commits. The row becomes permanent only when that outer transaction
                // commits.
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // An initial capacity of 1000 characters is only a starting size, because
                // StringBuilder grows if the assembled statement is longer.
                StringBuilder sb = new StringBuilder(1000);
                // Every fragment ends with a space so tokens stay apart after joining. For
                // example, "INSERT INTO M_KOKYAKU " + "( " yields "INSERT INTO M_KOKYAKU ( ".
                sb.Append("INSERT INTO M_KOKYAKU ");
                sb.Append("( ");
                // The first column has a leading space and each later one a leading comma, which
                // gives a comma-separated list with no trailing comma. Keep this pattern when
                // inserting or reordering columns.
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
                // The column and its placeholder are spelled EmailAddress, while the argument is
                // eMailAddress and the SQL Server parameter is @EMailAddress. Within this branch,
                // the placeholder and the parameter added below use the same name.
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
                // Placeholders follow in exactly the column order, so the nth column gets the nth
                // placeholder's value. Swapping two lines on one side only would store values in
                // the wrong columns.
                sb.Append("VALUES ");
                sb.Append("( ");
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
                // The statement text holds only @ placeholders and no argument values. Characters
                // such as quotes in names or addresses therefore cannot change the statement's
                // structure, and the values arrive through the parameters added below.
                cmd.CommandText = sb.ToString();

                // SQLite parameters bind by the names written in the statement text, so every name
                // here must match a placeholder above. DbType replaces the SqlDbType of the other
                // branch; for example, Text becomes String.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String));
                // These two nullable IDs are bound with the same Int64 type as the non-nullable
                // ones. Only the argument type differs.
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
                // Prepare compiles the statement on the connection before the single execution.
                // The inserted-row count is not checked, so a zero result would pass silently,
                // while a constraint violation surfaces as an exception.
                cmd.Prepare();
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// 役職SQL
        /// </summary>
        public static void ZZZ_DEMO_INS_M_POSITION(
            long positionID,
            string meisho,
            string tsusho,
            bool kanrishaFlag,
            long hyojijun,
            bool sakujoFlag,
            string torokuYMD,
            string torokuHMS,
            string torokuFFF,
            long torokuUserID,
            string koshinYMD,
            string koshinHMS ,
            string koshinFFF ,
            long koshinUserID
            ) {

            // The layout matches the M_KOKYAKU insert, with 14 columns for M_POSITION. The backend
            // again depends solely on the mode flag read at call time.
            if (ComDB.SQL.IsSQLServerUserMode) {
                // The procedure name equals the method name. Renaming either the method or the
                // procedure requires changing this string to keep the call working.
                SqlCommand cmd = new SqlCommand("ZZZ_DEMO_INS_M_POSITION", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // Names must match the procedure's parameters. Each argument is bound exactly
                // once, and the order is irrelevant for SQL Server.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
                // Flags are sent as Bit on SQL Server and as Boolean in the SQLite branch, so the
                // bool argument maps to each backend's own true/false type.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanrishaFlag", kanrishaFlag, SqlDbType.Bit));
                // The SQL Server name is @Hyojijun, while the SQLite column and placeholder are
                // spelled HyojiJun. Each branch is consistent with itself, so a rename must update
                // the matching pair within the same branch.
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
            }
            else {
                // The setup is the same as in the other SQLite branches: shared connection, shared
                // transaction and shared timeout, with the text supplied afterwards.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // The statement is assembled from space-terminated fragments as above. The column
                // list and the VALUES list both hold 14 entries and must stay equal in count and
                // order.
                StringBuilder sb = new StringBuilder(1000);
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
                cmd.CommandText = sb.ToString();

                // Each name matches a placeholder in the text above. The SQLite provider resolves
                // them by name, so the order of the Add calls has no effect on which column gets
                // which value.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@KanrishaFlag", kanrishaFlag, DbType.Boolean));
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
                // The insert runs once inside the shared transaction. Any exception propagates
                // unchanged, and the caller decides whether to roll back.
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// 料金SQL
        /// </summary>
        public static void ZZZ_DEMO_INS_M_RYOKIN(
            long ryokinID,
            long? ryokinBunruiID,
            string meisho,
            string tsusho,
            long ryokin,
            long hyojijun,
            bool sakujoFlag,
            string torokuYMD,
            string torokuHMS,
            string torokuFFF,
            long torokuUserID,
            string koshinYMD,
            string koshinHMS ,
            string koshinFFF ,
            long koshinUserID
            ) {

            // This routine writes one M_RYOKIN row with 15 columns, following the same SQL Server
            // or SQLite split as the two routines above.
            if (ComDB.SQL.IsSQLServerUserMode) {
                // The stored procedure name must match the procedure defined on the server. Its
                // parameter names are the ones added below.
                SqlCommand cmd = new SqlCommand("ZZZ_DEMO_INS_M_RYOKIN", ComDB.SQL.GetSQLServerCon());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, SqlDbType.BigInt));
                // RyokinBunruiID is the only nullable argument in this method. Callers may pass
                // null, and InputParam turns it into the parameter value.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, SqlDbType.BigInt));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
                // The amount is a long bound as BigInt here and as Int64 in SQLite, so only whole
                // numbers pass through this method. For example, 1500 is stored as 1500, and no
                // fractional part can be supplied.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, SqlDbType.BigInt));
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
            }
            else {
                // The SQLite path mirrors the other two inserts and uses the shared connection,
                // transaction and timeout.
                SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                StringBuilder sb = new StringBuilder(1000);
                // Column order here decides which placeholder fills which column. RyokinBunruiID
                // is the second entry in both lists.
                sb.Append("INSERT INTO M_RYOKIN ");
                sb.Append("( ");
                sb.Append(" RyokinID ");
                sb.Append(",RyokinBunruiID ");
                sb.Append(",Meisho ");
                sb.Append(",Tsusho ");
                sb.Append(",Ryokin ");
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
                sb.Append(" @RyokinID ");
                // This placeholder pairs with RyokinBunruiID in the column list. Removing one
                // without the other would give the two lists different counts, and the statement
                // would be rejected.
                sb.Append(",@RyokinBunruiID ");
                sb.Append(",@Meisho ");
                sb.Append(",@Tsusho ");
                sb.Append(",@Ryokin ");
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
                cmd.CommandText = sb.ToString();

                cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, DbType.Int64));
                // The nullable category ID is bound with the same Int64 type as RyokinID. Only the
                // argument's nullability sets it apart.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, DbType.Int64));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
                // Ryokin and HyojiJun are both Int64, which matches the long arguments, so any
                // value of that range is passed as is.
                cmd.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, DbType.Int64));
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
                // The single execution completes the insert. As in the other routines, the row
                // count is ignored, and committing or rolling back is left to the owner of the
                // shared transaction.
                cmd.ExecuteNonQuery();
            }

        }

    }

}
