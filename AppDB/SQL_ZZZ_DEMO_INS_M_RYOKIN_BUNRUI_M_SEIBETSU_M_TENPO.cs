/*
 * Inserts one row into each of three master tables, M_RYOKIN_BUNRUI, M_SEIBETSU and M_TENPO, with
 * one static method per table on the partial SQL class. Each method checks
 * ComDB.SQL.IsSQLServerUserMode when it is called. In that mode it runs a stored procedure with
 * the same name as the method; otherwise it builds a parameterized INSERT statement for SQLite.
 * Both paths take their connection, transaction and timeout from ComDB.SQL, so the insert joins
 * whatever transaction that shared state holds, and committing or rolling back is left to the
 * caller. Values are passed through without checks, nothing is returned, and any database
 * exception propagates unchanged.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.SQLite;


using ComDB;
using ComUtil;



namespace AppDB
{
    #region SQLクラス

    /// <summary>
    /// SQLクラス
    /// </summary>
    public static partial class SQL
    {
        #region public static void ZZZ_DEMO_INS_M_RYOKIN_BUNRUI(
        /// <summary>
        /// ZZZ_DEMO_INS_M_RYOKIN_BUNRUI 登録
        /// </summary>
        public static void ZZZ_DEMO_INS_M_RYOKIN_BUNRUI(
                                    long ryokinBunruiID,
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
                                    )
        {
            // The backend is chosen on every call, so changing the mode in ComDB.SQL changes which
            // database the next insert goes to. Each branch lists its columns separately, so
            // adding a column means editing both branches.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // Only the procedure name is given here. The column list lives in the stored
                // procedure on the server, so the table layout this branch writes to cannot be
                // seen from this code.
                SqlCommand sqlCommand = new SqlCommand("ZZZ_DEMO_INS_M_RYOKIN_BUNRUI", ComDB.SQL.GetSQLServerCon());
                // With CommandType.StoredProcedure, SqlClient passes parameters by name. Each name
                // below must match a parameter of the procedure exactly; the order they are added
                // in does not decide which value goes where.
                sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // The command must be enlisted in the shared transaction. SqlClient refuses to run
                // a command on a connection with a pending local transaction unless the command
                // carries that transaction.
                sqlCommand.Transaction = ComDB.SQL.GetSQLServerTran();
                // CommandTimeout is in seconds. Because the value comes from ComDB.SQL, all three
                // inserts share the same limit.
                sqlCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // InputParam is the ComDB helper that builds each parameter from a name, a value
                // and a type. The long ID arguments map to bigint.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.SqlDbType.Text));
                // This branch spells the name @Hyojijun, while the SQLite branch uses @HyojiJun.
                // Each spelling is tied to its own branch: here it is matched against the
                // procedure, there against the query text.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Hyojijun", hyojijun, System.Data.SqlDbType.BigInt));
                // The bool is sent as Bit, so false and true arrive as 0 and 1.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.SqlDbType.Bit));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));

                sqlCommand.Prepare();
                // ExecuteNonQuery runs the procedure after every parameter is in place. Its
                // affected-row count is discarded, so a call that writes no row is not reported
                // back to the caller.
                sqlCommand.ExecuteNonQuery();
            }
            else
            {

                // The SQLite command is created with only the connection. Its text is assigned
                // further down, once the INSERT statement has been built.
                SQLiteCommand sqlCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // Joining the shared SQLite transaction keeps this insert in the same unit of work
                // as other commands that use ComDB.SQL.
                sqlCommand.Transaction = ComDB.SQL.GetSQLiteTran();
                sqlCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // The builder starts with room for 1000 characters and grows if the text is
                // longer, so the capacity does not limit the statement.
                System.Text.StringBuilder query = new System.Text.StringBuilder(1000);
                // Every fragment ends in a space so that joined fragments stay separate tokens.
                // For example, ") " then "VALUES " then "( " yields ") VALUES ( ".
                query.Append("INSERT INTO M_RYOKIN_BUNRUI ");
                query.Append("( ");
                query.Append(" RyokinBunruiID ");
                query.Append(",Meisho ");
                // The column list and the VALUES list pair up by position: the third column,
                // HyojiJun, receives the third placeholder, @HyojiJun. Inserting or moving a
                // column therefore means changing both lists at the same point.
                query.Append(",HyojiJun ");
                query.Append(",SakujoFlag ");
                query.Append(",TorokuYMD ");
                query.Append(",TorokuHMS ");
                query.Append(",TorokuFFF ");
                query.Append(",TorokuUserID ");
                query.Append(",KoshinYMD ");
                query.Append(",KoshinHMS ");
                query.Append(",KoshinFFF ");
                query.Append(",KoshinUserID ");
                query.Append(") ");
                query.Append("VALUES ");
                query.Append("( ");
                query.Append(" @RyokinBunruiID ");
                query.Append(",@Meisho ");
                query.Append(",@HyojiJun ");
                query.Append(",@SakujoFlag ");
                query.Append(",@TorokuYMD ");
                query.Append(",@TorokuHMS ");
                query.Append(",@TorokuFFF ");
                query.Append(",@TorokuUserID ");
                query.Append(",@KoshinYMD ");
                query.Append(",@KoshinHMS ");
                query.Append(",@KoshinFFF ");
                query.Append(",@KoshinUserID ");

                // The closing parenthesis and semicolon end the single INSERT statement.
                query.Append("); ");

                sqlCommand.CommandText = query.ToString();

                // Values are bound by name to the placeholders in the text. Each name added here
                // must match one in the VALUES list, including the @HyojiJun spelling used in this
                // branch.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@RyokinBunruiID", ryokinBunruiID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
                // InputParam is called with DbType values in this branch, the form used for the
                // SQLite parameters, rather than the SqlDbType values of the other branch.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));


                // As in the SQL Server branch, the row count is dropped. A failing constraint,
                // such as a duplicate key if the table defines one, surfaces as an exception from
                // this call.
                sqlCommand.Prepare();
                sqlCommand.ExecuteNonQuery();
            }
        }
        #endregion


        #region public static void ZZZ_DEMO_INS_M_SEIBETSU(
        /// <summary>
        /// ZZZ_DEMO_INS_M_SEIBETSU 登録
        /// </summary>
        public static void ZZZ_DEMO_INS_M_SEIBETSU(
                                    long seibetsuID,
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
                                    )
        {
            // Same two-branch shape as ZZZ_DEMO_INS_M_RYOKIN_BUNRUI, with SeibetsuID in place of
            // RyokinBunruiID. The other eleven values and their types are identical.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // Runs the stored procedure ZZZ_DEMO_INS_M_SEIBETSU on the shared connection. As
                // in the other methods, the parameters must match that procedure by name.
                SqlCommand sqlCommand = new SqlCommand("ZZZ_DEMO_INS_M_SEIBETSU", ComDB.SQL.GetSQLServerCon());
                sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCommand.Transaction = ComDB.SQL.GetSQLServerTran();
                sqlCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Hyojijun", hyojijun, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.SqlDbType.Bit));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));

                sqlCommand.Prepare();
                sqlCommand.ExecuteNonQuery();
            }
            else
            {

                // In SQLite mode the statement text is written here in code, so the M_SEIBETSU
                // column names below must match the SQLite table as it actually exists.
                SQLiteCommand sqlCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                sqlCommand.Transaction = ComDB.SQL.GetSQLiteTran();
                sqlCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                System.Text.StringBuilder query = new System.Text.StringBuilder(1000);
                query.Append("INSERT INTO M_SEIBETSU ");
                query.Append("( ");
                query.Append(" SeibetsuID ");
                query.Append(",Meisho ");
                query.Append(",HyojiJun ");
                query.Append(",SakujoFlag ");
                query.Append(",TorokuYMD ");
                query.Append(",TorokuHMS ");
                query.Append(",TorokuFFF ");
                query.Append(",TorokuUserID ");
                query.Append(",KoshinYMD ");
                query.Append(",KoshinHMS ");
                query.Append(",KoshinFFF ");
                query.Append(",KoshinUserID ");
                query.Append(") ");
                query.Append("VALUES ");
                query.Append("( ");
                query.Append(" @SeibetsuID ");
                query.Append(",@Meisho ");
                query.Append(",@HyojiJun ");
                query.Append(",@SakujoFlag ");
                query.Append(",@TorokuYMD ");
                query.Append(",@TorokuHMS ");
                query.Append(",@TorokuFFF ");
                query.Append(",@TorokuUserID ");
                query.Append(",@KoshinYMD ");
                query.Append(",@KoshinHMS ");
                query.Append(",@KoshinFFF ");
                query.Append(",@KoshinUserID ");

                query.Append("); ");

                sqlCommand.CommandText = query.ToString();

                // Example: in SQLite mode, a call with seibetsuID 2 and meisho "X" binds
                // @SeibetsuID to 2 and @Meisho to "X", and produces one new M_SEIBETSU row whose
                // SeibetsuID is 2.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));


                sqlCommand.Prepare();
                sqlCommand.ExecuteNonQuery();
            }
        }
        #endregion


        #region public static void ZZZ_DEMO_INS_M_TENPO(
        /// <summary>
        /// ZZZ_DEMO_INS_M_TENPO 登録
        /// </summary>
        public static void ZZZ_DEMO_INS_M_TENPO(
                                    long tenpoID,
                                    string meisho,
                                    string tsusho,
                                    long? ownerUserID,
                                    long? tenchoUserID,
                                    string kaitenYMD,
                                    string yubinBango,
                                    string jusho1,
                                    string jusho2,
                                    string denwaBango,
                                    string faxBango,
                                    string eMailAddress,
                                    byte[] gazo,
                                    bool sakujoFlag,
                                    string torokuYMD,
                                    string torokuHMS,
                                    string torokuFFF,
                                    long torokuUserID,
                                    string koshinYMD,
                                    string koshinHMS,
                                    string koshinFFF,
                                    long koshinUserID
                                    )
        {
            // M_TENPO takes twenty-two values. Besides the ID, Meisho and the Toroku and Koshin
            // fields, it carries two nullable user IDs, several text fields and a byte array, so
            // this method has the most places where its two branches can drift apart.
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                SqlCommand sqlCommand = new SqlCommand("ZZZ_DEMO_INS_M_TENPO", ComDB.SQL.GetSQLServerCon());
                sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                sqlCommand.Transaction = ComDB.SQL.GetSQLServerTran();
                sqlCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, System.Data.SqlDbType.Text));
                // ownerUserID and tenchoUserID are long? and are handed to InputParam as they are.
                // What reaches the database for a null value is decided inside InputParam.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMD", kaitenYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@DenwaBango", denwaBango, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@FaxBango", faxBango, System.Data.SqlDbType.Text));
                // This branch names the parameter @EMailAddress, matched against the procedure.
                // The SQLite branch below uses @EmailAddress in both its text and its parameter
                // list.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, System.Data.SqlDbType.Text));
                // The byte array is sent as VarBinary with no size set here. How a null array is
                // sent is again decided by InputParam.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Gazo", gazo, System.Data.SqlDbType.VarBinary));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.SqlDbType.Bit));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));

                sqlCommand.Prepare();
                sqlCommand.ExecuteNonQuery();
            }
            else
            {

                // Same SQLite setup as the other two methods: connection, shared transaction and
                // timeout, all taken from ComDB.SQL.
                SQLiteCommand sqlCommand = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                sqlCommand.Transaction = ComDB.SQL.GetSQLiteTran();
                sqlCommand.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                System.Text.StringBuilder query = new System.Text.StringBuilder(1000);
                query.Append("INSERT INTO M_TENPO ");
                query.Append("( ");
                query.Append(" TenpoID ");
                query.Append(",Meisho ");
                query.Append(",Tsusho ");
                query.Append(",OwnerUserID ");
                query.Append(",TenchoUserID ");
                query.Append(",KaitenYMD ");
                query.Append(",YubinBango ");
                query.Append(",Jusho1 ");
                query.Append(",Jusho2 ");
                query.Append(",DenwaBango ");
                query.Append(",FaxBango ");
                // The column is EmailAddress and its placeholder below is @EmailAddress. The
                // parameter added later uses the same spelling, which is what binds eMailAddress
                // to it.
                query.Append(",EmailAddress ");
                query.Append(",Gazo ");
                query.Append(",SakujoFlag ");
                query.Append(",TorokuYMD ");
                query.Append(",TorokuHMS ");
                query.Append(",TorokuFFF ");
                query.Append(",TorokuUserID ");
                query.Append(",KoshinYMD ");
                query.Append(",KoshinHMS ");
                query.Append(",KoshinFFF ");
                query.Append(",KoshinUserID ");
                query.Append(") ");
                query.Append("VALUES ");
                query.Append("( ");
                query.Append(" @TenpoID ");
                query.Append(",@Meisho ");
                query.Append(",@Tsusho ");
                query.Append(",@OwnerUserID ");
                query.Append(",@TenchoUserID ");
                query.Append(",@KaitenYMD ");
                query.Append(",@YubinBango ");
                query.Append(",@Jusho1 ");
                query.Append(",@Jusho2 ");
                query.Append(",@DenwaBango ");
                query.Append(",@FaxBango ");
                query.Append(",@EmailAddress ");
                // Gazo is the thirteenth column and pairs with the thirteenth placeholder, @Gazo.
                // Moving either one breaks the pairing for every column after it.
                query.Append(",@Gazo ");
                query.Append(",@SakujoFlag ");
                query.Append(",@TorokuYMD ");
                query.Append(",@TorokuHMS ");
                query.Append(",@TorokuFFF ");
                query.Append(",@TorokuUserID ");
                query.Append(",@KoshinYMD ");
                query.Append(",@KoshinHMS ");
                query.Append(",@KoshinFFF ");
                query.Append(",@KoshinUserID ");

                query.Append("); ");

                sqlCommand.CommandText = query.ToString();

                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
                // The nullable IDs use DbType.Int64 like the required IDs. Nullability is carried
                // only by the long? argument, not by the parameter type.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMD", kaitenYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@DenwaBango", denwaBango, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@FaxBango", faxBango, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@EmailAddress", eMailAddress, DbType.String));
                // The image bytes are bound as DbType.Binary, so they go to the database as binary
                // data rather than text.
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@Gazo", gazo, DbType.Binary));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
                sqlCommand.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));


                sqlCommand.Prepare();
                // Nothing here commits. If ComDB.SQL supplied a transaction, the new row becomes
                // permanent only when that transaction is committed elsewhere.
                sqlCommand.ExecuteNonQuery();
            }
        }
        #endregion
    }
    #endregion

}
