/*
 * Writes rows of the M_USER table by insert or update, and chooses one of two back ends through
 * ComDB.SQL.IsSQLServerUserMode. On SQL Server each method calls the stored procedure of its own
 * name and reads the result from an output parameter. On SQLite each method builds and runs its
 * own SQL text, first a SELECT and then the write. Both branches enlist their command in the
 * transaction that ComDB.SQL hands out, so commit and rollback stay with the code that owns that
 * transaction. INS_M_USER returns the new UserID. UPD_M_USER returns a row count, or -1 when the
 * SQLite stamp check finds no matching row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using ComDB;
using ComUtil;

namespace AppDB
{
    /// <summary>
    /// SQL関連クラス
    /// </summary>
    public static partial class SQL
    {

        /// <summary>
        /// INS_M_USER SQL
        /// </summary>
        /// <param name="loginID">loginID</param>
        /// <param name="loginPassword">loginPassword</param>
        /// <param name="sei">sei</param>
        /// <param name="mei">mei</param>
        /// <param name="kanaSei">kanaSei</param>
        /// <param name="kanaMei">kanaMei</param>
        /// <param name="kanaKashiramoji">kanaKashiramoji</param>
        /// <param name="seibetsuID">seibetsuID</param>
        /// <param name="positionID">positionID</param>
        /// <param name="nyutenYMD">nyutenYMD</param>
        /// <param name="seinenYMD">seinenYMD</param>
        /// <param name="yubinBango">yubinBango</param>
        /// <param name="jusho1">jusho1</param>
        /// <param name="jusho2">jusho2</param>
        /// <param name="keitaiDenwaBango">keitaiDenwaBango</param>
        /// <param name="koteiDenwaBango">koteiDenwaBango</param>
        /// <param name="eMailAddress">eMailAddress</param>
        /// <param name="tantoFlag">tantoFlag</param>
        /// <param name="sakujoFlag">sakujoFlag</param>
        /// <param name="torokuYMD">torokuYMD</param>
        /// <param name="torokuHMS">torokuHMS</param>
        /// <param name="torokuFFF">torokuFFF</param>
        /// <param name="torokuUserID">torokuUserID</param>
        /// <param name="koshinYMD">koshinYMD</param>
        /// <param name="koshinHMS">koshinHMS</param>
        /// <param name="koshinFFF">koshinFFF</param>
        /// <param name="koshinUserID">koshinUserID</param>
        public static long INS_M_USER(
                          string loginID
                        , string loginPassword
                        , string sei
                        , string mei
                        , string kanaSei
                        , string kanaMei
                        , string kanaKashiramoji
                        , long? seibetsuID
                        , long? positionID
                        , string nyutenYMD
                        , string seinenYMD
                        , string yubinBango
                        , string jusho1
                        , string jusho2
                        , string keitaiDenwaBango
                        , string koteiDenwaBango
                        , string eMailAddress
                        , bool tantoFlag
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
            // ---------------------------------
            // 返却値
            // ---------------------------------
            long result = -1;

            // ********************************
            // SQL処理
            // ********************************
            if (ComDB.SQL.IsSQLServerUserMode) // SQLServerモードの場合
            {
                // ********************************
                // SQL Server接続設定
                // ********************************
                SqlCommand command = new SqlCommand("INS_M_USER", ComDB.SQL.GetSQLServerCon());
                // With CommandType.StoredProcedure, the command text is the procedure name rather
                // than SQL, and each parameter below binds by name to a parameter of that
                // procedure.
                command.CommandType = CommandType.StoredProcedure;
                // SqlClient refuses to run a command on a connection that has a pending local
                // transaction unless the command's Transaction is set. This line also makes the
                // insert commit or roll back together with the other work in that transaction.
                command.Transaction = ComDB.SQL.GetSQLServerTran();
                // The timeout is in seconds and shared through ComDB.SQL, so all commands in this
                // class use the same limit.
                command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // ********************************
                // SQL Server ストアドパラメータ設定
                // ********************************
                command.Parameters.Add(ComDB.SQL.OutputParam("@UserID", result, SqlDbType.BigInt));
                // The @UserID output parameter added just above starts with result's initial -1
                // and receives the new key from the procedure. The inputs below bind by name, so
                // each name must match the procedure exactly, but their order does not matter
                // here.
                command.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, SqlDbType.Text)); // ログインID
                command.Parameters.Add(ComDB.SQL.InputParam("@LoginPassword", loginPassword, SqlDbType.Text)); // ログインパスワード
                command.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text)); // 氏
                command.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text)); // 名
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text)); // カナ氏
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text)); // カナ名
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text)); // カナイニシャル
                // The nullable IDs go to InputParam unchanged, and that helper decides how a null
                // is sent.
                command.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt)); // 性別ID
                command.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, SqlDbType.BigInt)); // ポジションID
                command.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMD", nyutenYMD, SqlDbType.Text)); // 入店日
                command.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, SqlDbType.Text)); // 生年月日
                command.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, SqlDbType.Text)); // 郵便番号
                command.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, SqlDbType.Text)); // 住所1
                command.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, SqlDbType.Text)); // 住所2
                command.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, SqlDbType.Text)); // 携帯電話番号
                command.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, SqlDbType.Text)); // 勤務先電話番号
                command.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, SqlDbType.Text)); // Eメールアドレス
                // The flags are sent as Bit, so true and false reach the procedure as 1 and 0.
                command.Parameters.Add(ComDB.SQL.InputParam("@TantoFlag", tantoFlag, SqlDbType.Bit)); // 担当フラグ
                command.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit)); // 削除フラグ
                // Each timestamp comes in three separate strings: date (YMD), time (HMS) and
                // milliseconds (FFF). They are stored as given and are not built here from a
                // clock.
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text)); // 登録日
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text)); // 登録時刻
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text)); // 登録ミリ秒
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt)); // 登録ユーザーID
                // The update stamp written here (KoshinYMD, KoshinHMS, KoshinFFF, KoshinUserID) is
                // the same set that UPD_M_USER later compares against its check values. A caller
                // must pass back exactly these strings and this ID, or an update will find no
                // match.
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text)); // 更新日
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text)); // 更新時刻
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text)); // 更新ミリ秒
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt)); // 更新ユーザーID
                // Prepare is called only after every parameter has been added. An exception from
                // Prepare or from ExecuteNonQuery goes up to the caller, and no value is returned
                // in that case.
                command.Prepare();
                // After execution, the @UserID output value is turned into text and converted with
                // ToLong, and that number becomes the returned ID.
                command.ExecuteNonQuery();
                // ********************************
                // SQL Server 出力パラメータ取得
                // ********************************
                result = command.Parameters["@UserID"].Value.ToString().ToLong();
            }
            else  // SQLiteモードの場合
            {
                // ********************************
                // SQLite接続設定
                // ********************************
                SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // A single SQLiteCommand is used for two statements in turn: the ID query and then
                // the INSERT. Both run on the same connection and transaction.
                command.Transaction = ComDB.SQL.GetSQLiteTran();
                // This is the same shared timeout in seconds as the SQL Server branch.
                command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // The value 1000 is only the builder's starting capacity. The builder is cleared
                // and refilled between the two statements.
                StringBuilder sb = new StringBuilder(1000);
                // ********************************
                // 事前処理 ID発番
                // ********************************
                sb.Append("SELECT IFNULL(MAX(MU.UserID), 0) + 1 AS NewID FROM M_USER AS MU; ");

                // The next ID is the largest UserID plus one. When the table is empty, MAX returns
                // NULL and IFNULL turns it into 0, so the first user gets 1. For example, with
                // UserIDs 1, 2 and 5, NewID is 6; gaps below the maximum are never filled.
                command.CommandText = sb.ToString();
                command.Prepare();
                // An aggregate query without GROUP BY returns exactly one row, even on an empty
                // table, so the loop below gets a value.
                SQLiteDataReader reader = command.ExecuteReader();
                // ********************************
                // SQLite 出力パラメータ取得
                // ********************************
                while (reader.Read())
                {
                    // NewID is read through its string form. The break stops the loop after the
                    // first row, and if no row were read, result would keep -1.
                    result = reader["NewID"].ToString().ToLong();
                    break;
                }
                // Disposing the reader releases the SELECT so that the same command can be reused
                // for the INSERT.
                reader.Dispose();

                sb.Clear();
                // The SELECT had no parameters. Clearing the collection means it holds only the
                // INSERT parameters added below.
                command.Parameters.Clear();

                // ********************************
                // SQLite INSERT文作成
                // ********************************
                sb.Append("INSERT INTO M_USER ");
                // INSERT pairs columns with VALUES by position, so this column list and the
                // placeholder list below must stay in the same order and have the same count.
                sb.Append("( ");
                sb.Append(" UserID ");
                sb.Append(",LoginID "); // ログインID
                sb.Append(",LoginPassword "); // ログインパスワード
                sb.Append(",Sei "); // 氏
                sb.Append(",Mei "); // 名
                sb.Append(",KanaSei "); // カナ氏
                sb.Append(",KanaMei "); // カナ名
                sb.Append(",KanaKashiramoji "); // カナイニシャル
                sb.Append(",SeibetsuID "); // 性別ID
                sb.Append(",PositionID "); // ポジションID
                sb.Append(",NyutenYMD "); // 入店日
                sb.Append(",SeinenYMD "); // 生年月日
                sb.Append(",YubinBango "); // 郵便番号
                sb.Append(",Jusho1 "); // 住所1
                sb.Append(",Jusho2 "); // 住所2
                sb.Append(",KeitaiDenwaBango "); // 携帯電話番号
                sb.Append(",KoteiDenwaBango "); // 勤務先電話番号
                // This column is spelled EmailAddress, while the UPDATE below uses EMailAddress.
                // SQLite compares identifiers without regard to case, so both name the same
                // column.
                sb.Append(",EmailAddress "); // Eメールアドレス
                sb.Append(",TantoFlag "); // 担当フラグ
                sb.Append(",SakujoFlag "); // 削除フラグ
                sb.Append(",TorokuYMD "); // 登録日
                sb.Append(",TorokuHMS "); // 登録時刻
                sb.Append(",TorokuFFF "); // 登録ミリ秒
                sb.Append(",TorokuUserID "); // 登録ユーザーID
                sb.Append(",KoshinYMD "); // 更新日
                sb.Append(",KoshinHMS "); // 更新時刻
                sb.Append(",KoshinFFF "); // 更新ミリ秒
                sb.Append(",KoshinUserID "); // 更新ユーザーID
                sb.Append(") ");
                sb.Append("VALUES ");
                sb.Append("( ");
                // Each placeholder here is matched by name to a parameter added below, so every
                // placeholder needs a parameter of the same name.
                sb.Append(" @UserID ");
                sb.Append(",@LoginID "); // ログインID
                sb.Append(",@LoginPassword "); // ログインパスワード
                sb.Append(",@Sei "); // 氏
                sb.Append(",@Mei "); // 名
                sb.Append(",@KanaSei "); // カナ氏
                sb.Append(",@KanaMei "); // カナ名
                sb.Append(",@KanaKashiramoji "); // カナイニシャル
                sb.Append(",@SeibetsuID "); // 性別ID
                sb.Append(",@PositionID "); // ポジションID
                sb.Append(",@NyutenYMD "); // 入店日
                sb.Append(",@SeinenYMD "); // 生年月日
                sb.Append(",@YubinBango "); // 郵便番号
                sb.Append(",@Jusho1 "); // 住所1
                sb.Append(",@Jusho2 "); // 住所2
                sb.Append(",@KeitaiDenwaBango "); // 携帯電話番号
                sb.Append(",@KoteiDenwaBango "); // 勤務先電話番号
                // This placeholder uses the same spelling, @EmailAddress, as the parameter added
                // for eMailAddress further down.
                sb.Append(",@EmailAddress "); // Eメールアドレス
                sb.Append(",@TantoFlag "); // 担当フラグ
                sb.Append(",@SakujoFlag "); // 削除フラグ
                sb.Append(",@TorokuYMD "); // 登録日
                sb.Append(",@TorokuHMS "); // 登録時刻
                sb.Append(",@TorokuFFF "); // 登録ミリ秒
                sb.Append(",@TorokuUserID "); // 登録ユーザーID
                sb.Append(",@KoshinYMD "); // 更新日
                sb.Append(",@KoshinHMS "); // 更新時刻
                sb.Append(",@KoshinFFF "); // 更新ミリ秒
                sb.Append(",@KoshinUserID "); // 更新ユーザーID
                sb.Append("); ");

                // CommandText is replaced after the reader is disposed, so the prepared INSERT
                // starts with fresh SQL text.
                command.CommandText = sb.ToString();

                // ********************************
                // SQLite INSERT文パラメータ設定
                // ********************************
                command.Parameters.Add(ComDB.SQL.InputParam("@UserID", result, DbType.Int64));
                // The @UserID parameter just above carries the MAX+1 value computed earlier. That
                // is the same number the method returns, so the caller receives the key of the row
                // it inserted.
                command.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, DbType.String)); // ログインID
                command.Parameters.Add(ComDB.SQL.InputParam("@LoginPassword", loginPassword, DbType.String)); // ログインパスワード
                command.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String)); // 氏
                command.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String)); // 名
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String)); // カナ氏
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String)); // カナ名
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String)); // カナイニシャル
                // Nullable IDs are passed as Int64, and InputParam decides how a null is sent, as
                // in the SQL Server branch.
                command.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64)); // 性別ID
                command.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64)); // ポジションID
                command.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMD", nyutenYMD, DbType.String)); // 入店日
                command.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, DbType.String)); // 生年月日
                command.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String)); // 郵便番号
                command.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String)); // 住所1
                command.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String)); // 住所2
                command.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, DbType.String)); // 携帯電話番号
                command.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, DbType.String)); // 勤務先電話番号
                command.Parameters.Add(ComDB.SQL.InputParam("@EmailAddress", eMailAddress, DbType.String)); // Eメールアドレス
                // The flags are bound as DbType.Boolean, and the data provider chooses the form in
                // which they are stored.
                command.Parameters.Add(ComDB.SQL.InputParam("@TantoFlag", tantoFlag, DbType.Boolean)); // 担当フラグ
                command.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean)); // 削除フラグ
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, DbType.String)); // 登録日
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, DbType.String)); // 登録時刻
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, DbType.String)); // 登録ミリ秒
                command.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, DbType.Int64)); // 登録ユーザーID
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String)); // 更新日
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String)); // 更新時刻
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String)); // 更新ミリ秒
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64)); // 更新ユーザーID
                command.Prepare();
                // The affected-row count from ExecuteNonQuery is not used. result keeps the ID
                // computed before the INSERT.
                command.ExecuteNonQuery();
            }
            // On SQL Server this is the procedure's output ID, and on SQLite it is the computed
            // MAX+1. The initial -1 is returned only if neither branch replaced it.
            return result;
        }

        /// <summary>
        /// UPD_M_USER SQL
        /// </summary>
        /// <param name="userID">userID</param>
        /// <param name="loginID">loginID</param>
        /// <param name="loginPassword">loginPassword</param>
        /// <param name="sei">sei</param>
        /// <param name="mei">mei</param>
        /// <param name="kanaSei">kanaSei</param>
        /// <param name="kanaMei">kanaMei</param>
        /// <param name="kanaKashiramoji">kanaKashiramoji</param>
        /// <param name="seibetsuID">seibetsuID</param>
        /// <param name="positionID">positionID</param>
        /// <param name="nyutenYMD">nyutenYMD</param>
        /// <param name="seinenYMD">seinenYMD</param>
        /// <param name="yubinBango">yubinBango</param>
        /// <param name="jusho1">jusho1</param>
        /// <param name="jusho2">jusho2</param>
        /// <param name="keitaiDenwaBango">keitaiDenwaBango</param>
        /// <param name="koteiDenwaBango">koteiDenwaBango</param>
        /// <param name="eMailAddress">eMailAddress</param>
        /// <param name="tantoFlag">tantoFlag</param>
        /// <param name="sakujoFlag">sakujoFlag</param>
        /// <param name="koshinYMD">koshinYMD</param>
        /// <param name="koshinHMS">koshinHMS</param>
        /// <param name="koshinFFF">koshinFFF</param>
        /// <param name="koshinUserID">koshinUserID</param>
        /// <param name="checkKoshinYMD">checkKoshinYMD</param>
        /// <param name="checkKoshinHMS">checkKoshinHMS</param>
        /// <param name="checkKoshinFFF">checkKoshinFFF</param>
        /// <param name="checkKoshinUserID">checkKoshinUserID</param>
        public static long UPD_M_USER(
                          long userID
                        , string loginID
                        , string loginPassword
                        , string sei
                        , string mei
                        , string kanaSei
                        , string kanaMei
                        , string kanaKashiramoji
                        , long? seibetsuID
                        , long? positionID
                        , string nyutenYMD
                        , string seinenYMD
                        , string yubinBango
                        , string jusho1
                        , string jusho2
                        , string keitaiDenwaBango
                        , string koteiDenwaBango
                        , string eMailAddress
                        , bool tantoFlag
                        , bool sakujoFlag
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
            // ---------------------------------
            // 返却値
            // ---------------------------------
            long result = -1;

            // ********************************
            // SQL処理
            // ********************************
            if (ComDB.SQL.IsSQLServerUserMode) // SQLServerモードの場合
            {
                // ********************************
                // SQL Server接続設定
                // ********************************
                SqlCommand command = new SqlCommand("UPD_M_USER", ComDB.SQL.GetSQLServerCon());
                // As in the insert, the command names a stored procedure, and its parameters bind
                // by name.
                command.CommandType = CommandType.StoredProcedure;
                // Enlisting in the shared transaction keeps this update inside the caller's unit
                // of work.
                command.Transaction = ComDB.SQL.GetSQLServerTran();
                // The shared timeout applies to the procedure call.
                command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // ********************************
                // SQL Server ストアドパラメータ設定
                // ********************************
                command.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, SqlDbType.BigInt)); // ユーザーID
                // The values for the new row state follow @UserID, which identifies the row to
                // change.
                command.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, SqlDbType.Text)); // ログインID
                command.Parameters.Add(ComDB.SQL.InputParam("@LoginPassword", loginPassword, SqlDbType.Text)); // ログインパスワード
                command.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text)); // 氏
                command.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text)); // 名
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text)); // カナ氏
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text)); // カナ名
                command.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text)); // カナイニシャル
                command.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt)); // 性別ID
                command.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, SqlDbType.BigInt)); // ポジションID
                command.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMD", nyutenYMD, SqlDbType.Text)); // 入店日
                command.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, SqlDbType.Text)); // 生年月日
                command.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, SqlDbType.Text)); // 郵便番号
                command.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, SqlDbType.Text)); // 住所1
                command.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, SqlDbType.Text)); // 住所2
                command.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, SqlDbType.Text)); // 携帯電話番号
                command.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, SqlDbType.Text)); // 勤務先電話番号
                command.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, SqlDbType.Text)); // Eメールアドレス
                command.Parameters.Add(ComDB.SQL.InputParam("@TantoFlag", tantoFlag, SqlDbType.Bit)); // 担当フラグ
                command.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit)); // 削除フラグ
                // The new update stamp written here becomes the check value that the next caller
                // must send back.
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text)); // 更新日
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text)); // 更新時刻
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text)); // 更新ミリ秒
                command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt)); // 更新ユーザーID
                // The Check values are the stamp the caller last read. As the inline comments say,
                // a null date, time or millisecond check lifts that condition. checkKoshinUserID
                // is a plain long and cannot be null.
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text)); // 更新日（nullは条件解除）
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text)); // 更新時刻（nullは条件解除）
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text)); // 更新ミリ秒（nullは条件解除）
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt)); // 更新ユーザーID
                // @Result, described in its comment as the affected row count, is added last and
                // starts at -1. Because binding is by name, its position in the list does not
                // matter.
                command.Parameters.Add(ComDB.SQL.OutputParam("@Result", result, SqlDbType.BigInt)); // 影響を受けた行数
                command.Prepare();
                // After execution, @Result is converted through its string form with ToLong and
                // becomes the return value.
                command.ExecuteNonQuery();
                // ********************************
                // SQL Server 出力パラメータ取得
                // ********************************
                result = command.Parameters["@Result"].Value.ToString().ToLong();
            }
            else // SQLiteモードの場合
            {
                // ********************************
                // SQLite接続設定
                // ********************************
                SQLiteCommand command = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // As in the insert, one command runs two statements in turn on the shared
                // connection and transaction: here a stamp check and then the UPDATE.
                command.Transaction = ComDB.SQL.GetSQLiteTran();
                // The shared timeout applies to both statements.
                command.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                // The builder starts with capacity 1000 and is cleared and reused for the UPDATE
                // text.
                StringBuilder sb = new StringBuilder(1000);
                // ********************************
                // SQLite SELECT文作成
                // ********************************
                sb.Append("SELECT ");
                // The SELECT only tests whether a row with this UserID still carries the stamp the
                // caller expects. The selected column itself is never read.
                sb.Append("\tMU.UserID ");
                sb.Append("FROM ");
                sb.Append("\tM_USER AS MU ");
                // WHERE 0=0 is always true, so every real condition below can begin with AND.
                sb.Append("WHERE 0=0 ");
                // The row is chosen by its key.
                sb.Append("AND MU.UserID         = @UserID ");
                // The form (@p IS NULL OR column = @p) makes a null check value match any stored
                // value. For example, if the stored stamp is date A, time B, millisecond C and
                // user 7, a call with a null date, B, C and 7 still matches.
                sb.Append("AND (@CheckKoshinYMD IS NULL OR MU.KoshinYMD = @CheckKoshinYMD) ");
                sb.Append("AND (@CheckKoshinHMS IS NULL OR MU.KoshinHMS = @CheckKoshinHMS) ");
                sb.Append("AND (@CheckKoshinFFF IS NULL OR MU.KoshinFFF = @CheckKoshinFFF) ");
                // KoshinUserID has no null escape, so the row must always have been last updated
                // by checkKoshinUserID for the check to pass.
                sb.Append("AND MU.KoshinUserID    = @CheckKoshinUserID ");

                // The check SQL is set before its parameters are added, and the parameters bind by
                // name.
                command.CommandText = sb.ToString();

                // ********************************
                // SQLite SELECT文パラメータ設定
                // ********************************
                command.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, DbType.Int64));
                // The string check values are bound as DbType.String, and a null here is what
                // switches off the matching condition above.
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String)); // 更新日
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String)); // 更新時刻
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String)); // 更新ミリ秒
                command.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64)); // 更新ユーザーID
                command.Prepare();
                // The reader is used only to see whether the check matched.
                SQLiteDataReader reader = command.ExecuteReader();

                // HasRows is copied to a local because the reader is disposed on the next line and
                // cannot be asked afterwards.
                bool hasRows = reader.HasRows;

                // The reader must be released before the command is reused for the UPDATE.
                reader.Dispose();

                sb.Clear();
                // The UPDATE adds its own @UserID again, so the check's parameters are removed
                // first to leave one clean set.
                command.Parameters.Clear();

                // ********************************
                // SQLite UPDATE文作成
                // ********************************
                if (hasRows)
                {
                    // The UPDATE is built and run only when the stamp check found the row.
                    sb.Append("UPDATE ");
                    sb.Append(" M_USER ");
                    sb.Append("SET ");
                    // The tabs and spaces inside these SQL strings are only whitespace, and SQLite
                    // ignores them.
                    sb.Append(" LoginID\t\t\t\t= @LoginID "); // ログインID
                    sb.Append(",LoginPassword\t\t= @LoginPassword "); // ログインパスワード
                    sb.Append(",Sei\t\t\t\t    = @Sei "); // 氏
                    sb.Append(",Mei\t\t\t\t    = @Mei "); // 名
                    sb.Append(",KanaSei\t\t\t    = @KanaSei "); // カナ氏
                    sb.Append(",KanaMei\t\t\t    = @KanaMei "); // カナ名
                    sb.Append(",KanaKashiramoji     = @KanaKashiramoji "); // カナイニシャル
                    sb.Append(",SeibetsuID\t\t\t= @SeibetsuID "); // 性別ID
                    sb.Append(",PositionID\t\t\t= @PositionID "); // ポジションID
                    sb.Append(",NyutenYMD\t\t\t= @NyutenYMD "); // 入店日
                    sb.Append(",SeinenYMD\t\t\t= @SeinenYMD "); // 生年月日
                    sb.Append(",YubinBango\t\t\t= @YubinBango "); // 郵便番号
                    sb.Append(",Jusho1\t\t\t\t= @Jusho1 "); // 住所1
                    sb.Append(",Jusho2\t\t\t\t= @Jusho2 "); // 住所2
                    sb.Append(",KeitaiDenwaBango\t= @KeitaiDenwaBango "); // 携帯電話番号
                    sb.Append(",KoteiDenwaBango     = @KoteiDenwaBango "); // 勤務先電話番号
                    // Here the column is spelled EMailAddress, where the INSERT uses EmailAddress;
                    // SQLite matches both to the same column.
                    sb.Append(",EMailAddress\t\t= @EMailAddress "); // Eメールアドレス
                    sb.Append(",TantoFlag\t\t\t= @TantoFlag "); // 担当フラグ
                    sb.Append(",SakujoFlag\t\t\t= @SakujoFlag "); // 削除フラグ
                    // Writing the new stamp means a later update that still carries the old stamp
                    // fails the check above.
                    sb.Append(",KoshinYMD\t\t\t= @KoshinYMD "); // 更新日
                    sb.Append(",KoshinHMS\t\t\t= @KoshinHMS "); // 更新時刻
                    sb.Append(",KoshinFFF\t\t\t= @KoshinFFF "); // 更新ミリ秒
                    sb.Append(",KoshinUserID\t\t= @KoshinUserID "); // 更新ユーザーID
                    sb.Append("WHERE 0=0 ");
                    // The UPDATE filters on UserID only, because the stamp was already checked by
                    // the SELECT in the same transaction.
                    sb.Append("AND UserID          = @UserID ");

                    sb.Append("; ");

                    // CommandText is replaced with the UPDATE before its parameters are added.
                    command.CommandText = sb.ToString();

                    // ********************************
                    // SQLiteパラメータ設定
                    // ********************************
                    command.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, DbType.Int64)); // ユーザーID
                    // The parameter names must match the placeholders in the SET clause, and
                    // @UserID was added just above for the WHERE clause.
                    command.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, DbType.String)); // ログインID
                    command.Parameters.Add(ComDB.SQL.InputParam("@LoginPassword", loginPassword, DbType.String)); // ログインパスワード
                    command.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String)); // 氏
                    command.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String)); // 名
                    command.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String)); // カナ氏
                    command.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String)); // カナ名
                    command.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String)); // カナイニシャル
                    // Nullable IDs are passed as they are, and InputParam decides how a null is
                    // sent.
                    command.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64)); // 性別ID
                    command.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64)); // ポジションID
                    command.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMD", nyutenYMD, DbType.String)); // 入店日
                    command.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, DbType.String)); // 生年月日
                    command.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String)); // 郵便番号
                    command.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String)); // 住所1
                    command.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String)); // 住所2
                    command.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, DbType.String)); // 携帯電話番号
                    command.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, DbType.String)); // 勤務先電話番号
                    command.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, DbType.String)); // Eメールアドレス
                    // The flags are bound as Boolean, as in the INSERT.
                    command.Parameters.Add(ComDB.SQL.InputParam("@TantoFlag", tantoFlag, DbType.Boolean)); // 担当フラグ
                    command.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean)); // 削除フラグ
                    command.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String)); // 更新日
                    command.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String)); // 更新時刻
                    command.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String)); // 更新ミリ秒
                    command.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64)); // 更新ユーザーID
                    command.Prepare();
                    // result becomes the count of rows whose UserID matched, as reported by
                    // ExecuteNonQuery.
                    result = command.ExecuteNonQuery();
                }
                else
                {
                    // When the check found no row, -1 is returned and no UPDATE runs. A caller can
                    // take -1 to mean the row is gone or its stamp has changed.
                    result = -1;
                }
            }

            // On SQL Server this is @Result. On SQLite it is the UPDATE's row count, or -1 when
            // the stamp check failed.
            return result;
        }

    }
}
