/*
 * Keeps one shared database connection, backed by SQL Server or by SQLite depending on the flag
 * given to InitSetting. InitSetting must run first: it records the mode and lets the chosen nested
 * class build ConnectionString and SqlTimeoutSec, which Open later reads. Each public connection
 * and transaction method checks IsSQLServerUserMode and forwards to the matching nested class.
 * Each nested class holds one static Connection and one static Tran; BeginTran needs a Connection
 * that Open has set, and Commit or Rollback dispose and clear Tran. Parameter factories build
 * input and output parameters for either provider.
 */
using ComUtil;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace ComDB
{
    /// <summary>
    /// DB操作を行うクラス
    /// </summary>
    public static class SQL
    {
        /// <summary>
        /// SQL ServerユーザモードかどうかのFlagを取得する
        /// </summary>
        public static bool IsSQLServerUserMode { get; private set; }

        /// <summary>
        /// DBコネクション文字列を取得する
        /// </summary>
        public static string ConnectionString { get; private set; }

        /// <summary>
        /// SQL実行オブジェクトのタイムアウト値を取得する
        /// </summary>
        public static int SqlTimeoutSec { get; private set; }

        /// <summary>
        /// DBアクセスの設定を行う
        /// </summary>
        /// <param name="isSQLServerUserMode">SQLServerユーザモードかどうか</param>
        /// <param name="dataSource">データソース。SQLServerユーザモードの場合：必須、それ以外無視。</param>
        /// <param name="initialCatalog">データベース名。SQLServerユーザモードの場合：必須、それ以外無視。</param>
        /// <param name="dbFilePath">データベースファイル名。SQLServerユーザモードの場合 無視。それ以外は必須。</param>
        /// <param name="userID">ユーザID</param>
        /// <param name="password">パスワード</param>
        /// <param name="connectTimeoutSec">接続タイムアウト値(秒)</param>
        /// <param name="sqlTimeoutSec">SQLCommandのタイムアウト値(秒)</param>
        public static void InitSetting(
            bool isSQLServerUserMode, string dataSource, string initialCatalog, string dbFilePath,
            string userID, string password, int connectTimeoutSec, int sqlTimeoutSec)
        {
            // The flag is stored before dispatching so that Open, BeginTran and the rest route to
            // the same backend that built ConnectionString. Calling InitSetting again with the
            // other flag switches routing but leaves the previous backend's Connection and Tran
            // untouched.
            SQL.IsSQLServerUserMode = isSQLServerUserMode;

            // Only the arguments for the selected backend are passed on: dbFilePath is dropped for
            // SQL Server, and dataSource and initialCatalog are dropped for SQLite. Either path
            // overwrites the shared ConnectionString and SqlTimeoutSec.
            if (SQL.IsSQLServerUserMode == true)
            {
                // SQLServerユーザモードの場合

                SQL.SQLServer.InitSetting(dataSource, initialCatalog, userID, password,
                                          connectTimeoutSec, sqlTimeoutSec);
            }
            else
            {
                // SQLServer以外(SQLite)

                SQL.SQLite.InitSetting(dbFilePath, userID, password,
                                       connectTimeoutSec, sqlTimeoutSec);
            }

            return;
        }

        /// <summary>
        /// DB接続を開く
        /// </summary>
        public static void Open()
        {
            // The nested Open builds its connection from ConnectionString, so InitSetting must
            // have run beforehand in the same mode.
            if (SQL.IsSQLServerUserMode == true)
            {
                // SQLServerユーザモードの場合

                SQL.SQLServer.Open();
            }
            else
            {
                // SQLServer以外(SQLite)

                SQL.SQLite.Open();
            }

            return;
        }

        /// <summary>
        /// DB接続を閉じる
        /// </summary>
        public static void Close()
        {
            // Calling Close when nothing is open does nothing, because each nested Close returns
            // early while its Connection is null.
            if (SQL.IsSQLServerUserMode == true)
            {
                // SQLServerユーザモードの場合

                SQL.SQLServer.Close();
            }
            else
            {
                // SQLServer以外(SQLite)

                SQL.SQLite.Close();
            }

            return;
        }

        /// <summary>
        /// トランザクションを開始する
        /// </summary>
        public static void BeginTran()
        {
            // The nested BeginTran uses Connection without a null check, so Open must have
            // succeeded first; the transaction is kept in the nested Tran for callers to attach to
            // their commands.
            if (SQL.IsSQLServerUserMode == true)
            {
                // SQLServerユーザモードの場合

                SQL.SQLServer.BeginTran();
            }
            else
            {
                // SQLServer以外(SQLite)

                SQL.SQLite.BeginTran();
            }

            return;
        }

        /// <summary>
        /// 確定を実行する
        /// </summary>
        public static void Commit()
        {
            // Commit and Rollback both end the current transaction and clear it, so one of them
            // should follow each BeginTran; a second call finds Tran null and returns without
            // effect.
            if (SQL.IsSQLServerUserMode == true)
            {
                // SQLServerユーザモードの場合

                SQL.SQLServer.Commit();
            }
            else
            {
                // SQLServer以外(SQLite)

                SQL.SQLite.Commit();
            }

            return;
        }

        /// <summary>
        /// 取消を実行する
        /// </summary>
        public static void Rollback()
        {
            // Rollback can be placed in error handling even when BeginTran was never reached,
            // since the nested Rollback returns when Tran is null.
            if (SQL.IsSQLServerUserMode == true)
            {
                // SQLServerユーザモードの場合

                SQL.SQLServer.Rollback();
            }
            else
            {
                // SQLServer以外(SQLite)

                SQL.SQLite.Rollback();
            }

            return;
        }

        /// <summary>
        /// SQLServerのSQLConnectionクラスを取得する
        /// </summary>
        /// <returns>SQLConnectionクラス</returns>
        public static SqlConnection GetSQLServerCon()
        {
            // Returns the SQL Server connection whatever the mode flag is; it is null before Open
            // and after Close.
            return SQL.SQLServer.Connection;
        }

        /// <summary>
        /// SQLServerのSqlTransactionクラスを取得する
        /// </summary>
        /// <returns>SqlTransactionクラス</returns>
        public static SqlTransaction GetSQLServerTran()
        {
            // Null outside the span between BeginTran and Commit or Rollback.
            return SQL.SQLServer.Tran;
        }

        /// <summary>
        /// SQLServerの入力パラメータ設定クラスを生成する(サイズはNullableで設定不要なタイミングのみ設定しない)
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="paramValue">パラメータ値</param>
        /// <param name="sqlDBType">SqlDbType</param>
        /// <param name="size">最大サイズ</param>
        /// <returns>SqlParameterクラス</returns>
        public static SqlParameter InputParam(
                                       string paramName,
                                       object paramValue,
                                       SqlDbType sqlDBType,
                                       int? size = null)
        {
            // Overload resolution picks this one when the third argument is a SqlDbType and the
            // SQLite version below when it is a DbType.
            return SQL.SQLServer.Param.InputParam(paramName, paramValue, sqlDBType, size);
        }

        /// <summary>
        /// SQLServerの出力パラメータ設定クラスを生成する
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="paramValue">パラメータ値</param>
        /// <param name="sqlDBType">SqlDbType</param>
        /// <returns>SqlParameterクラス</returns>
        public static SqlParameter OutputParam(
                                       string paramName,
                                       object paramValue,
                                       SqlDbType sqlDBType)
        {
            // Builds a SQL Server parameter whose Value is read back after the command runs.
            return SQL.SQLServer.Param.OutputParam(paramName, paramValue, sqlDBType);
        }

        /// <summary>
        /// SQLiteのSQLConnectionクラスを取得する
        /// </summary>
        /// <returns>SQLiteConnectionクラス</returns>
        public static SQLiteConnection GetSQLiteCon()
        {
            // Returns the SQLite connection whatever the mode flag is; it is null before Open and
            // after Close.
            return SQL.SQLite.Connection;
        }

        /// <summary>
        /// SQLiteのSQLTransactionクラスを取得する
        /// </summary>
        /// <returns>SQLiteTransactionクラス</returns>
        public static SQLiteTransaction GetSQLiteTran()
        {
            // Null outside the span between BeginTran and Commit or Rollback.
            return SQL.SQLite.Tran;
        }

        /// <summary>
        /// SQLiteの入力パラメータ設定クラスを生成する
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="paramValue">パラメータ値</param>
        /// <param name="dbType">DbType</param>
        /// <param name="size">最大サイズ</param>
        /// <returns>SQLiteParameterクラス</returns>
        public static SQLiteParameter InputParam(
                                       string paramName,
                                       object paramValue,
                                       DbType dbType,
                                       int? size = null)
        {
            // Chosen over the SQL Server overload because the third argument is a DbType.
            return SQL.SQLite.Param.InputParam(paramName, paramValue, dbType, size);
        }

        /// <summary>
        /// SQLiteの出力パラメータ設定クラスを生成する
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="paramValue">パラメータ値</param>
        /// <param name="dbType">DbType</param>
        /// <returns>SQLiteParameterクラス</returns>
        public static SQLiteParameter OutputParam(
                                       string paramName,
                                       object paramValue,
                                       DbType dbType)
        {
            // Builds a SQLite parameter with Output direction; the value given is set as its
            // initial Value.
            return SQL.SQLite.Param.OutputParam(paramName, paramValue, dbType);
        }

        /// <summary>
        /// SQLServerの場合の処理をまとめたクラス
        /// </summary>
        private static class SQLServer
        {
            /// <summary>
            /// SqlConnectionクラスを取得する
            /// </summary>
            public static SqlConnection Connection { get; private set; }

            /// <summary>
            /// SQLTransactionクラスを取得する
            /// </summary>
            public static SqlTransaction Tran { get; private set; }

            /// <summary>
            /// DBアクセスの設定を行う
            /// </summary>
            /// <param name="in_dataSource">データソース</param>
            /// <param name="in_initialCatalog">データベース名</param>
            /// <param name="in_userID">ユーザID</param>
            /// <param name="in_password">パスワード</param>
            /// <param name="in_connectTimeoutSec">接続タイムアウト時間(秒)</param>
            /// <param name="in_sqlTimeoutSec">SQLCommandのタイムアウト時間(秒)</param>
            public static void InitSetting(string in_dataSource, string in_initialCatalog, string in_userID, string in_password, int in_connectTimeoutSec = 15, int in_sqlTimeoutSec = 15)
            {
                // 初期化

                string dataSource = "PC\\SQLEXPRESS1";
                // Each setting starts with a built-in default and is replaced only when the
                // matching argument is not blank by IsBlank, so a blank argument quietly keeps the
                // default.
                string initialCatalog = "TestDatabase";
                string userID = "sa";
                string password = "YOUR_PASSWORD";
                int connectTimeoutSec = 15;

                // データソース設定

                if (in_dataSource.IsBlank() != true)
                {
                    dataSource = in_dataSource;
                }

                // データベース名設定

                if (in_initialCatalog.IsBlank() != true)
                {
                    initialCatalog = in_initialCatalog;
                }

                // ユーザID設定

                if (in_userID.IsBlank() != true)
                {
                    userID = in_userID;
                }

                // パスワード設定

                if (in_password.IsBlank() != true)
                {
                    password = in_password;
                }

                // 接続タイムアウト設定

                if (0 < in_connectTimeoutSec && in_connectTimeoutSec < 300)
                {
                    // Only values strictly between 0 and 300 are accepted: 30 gives Connection
                    // Timeout=30, while 0, a negative number or 300 and above keep 15. The
                    // settings are then joined into ConnectionString exactly as given.
                    connectTimeoutSec = in_connectTimeoutSec;
                }

                // コネクション文字列の確定

                SQL.ConnectionString = "Data Source="      + dataSource       +
                                       ";Initial Catalog=" + initialCatalog   +
                                       ";User Id="         + userID           +
                                       ";Password="        + password         +
                                       ";Connection Timeout=" + connectTimeoutSec +
                                       ";";

                // SQLCommand実行オブジェクトのタイムアウトを設定する
                int sqlTimeoutSec = 15;

                // Same range rule as the connect timeout: 60 is used as is, while 600 or 0 falls
                // back to 15.
                if (0 < in_sqlTimeoutSec && in_sqlTimeoutSec < 300)
                {
                    sqlTimeoutSec = in_sqlTimeoutSec;
                }

                // Stored for callers to apply to their own commands; nothing in this class sets a
                // command timeout.
                SQL.SqlTimeoutSec = sqlTimeoutSec;
            }

            /// <summary>
            /// DB接続を開く
            /// </summary>
            public static void Open()
            {
                // An existing connection is closed and disposed first, so at most one SQL Server
                // connection is held. A failure while closing is only written to the console, so
                // the new connection is still attempted.
                if (SQL.SQLServer.Connection != null)
                {
                    try
                    {
                        SQL.SQLServer.Close();
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }

                // A fresh connection object is built on every Open, so an InitSetting made after
                // the previous Open takes effect here.
                SQL.SQLServer.Connection = new SqlConnection(SQL.ConnectionString);
                try
                {
                    SQL.SQLServer.Connection.Open();
                }
                catch (System.Exception ex)
                {
                    // On failure the connection string is logged as detail before the exception
                    // goes back to the caller.
                    List<string> detailMsgList = new List<string>(10);

                    if (SQL.SQLServer.Connection == null)
                    {
                        detailMsgList.Add("コネクション文字列＝<<コネクションオブジェクトそのものがNULLのため抽出不可能>>");

                    }
                    else
                    {
                        // パスワードはログに出力しない
                        SqlConnectionStringBuilder logBuilder = new SqlConnectionStringBuilder(SQL.SQLServer.Connection.ConnectionString);
                        // Parsing through SqlConnectionStringBuilder and replacing Password with
                        // asterisks keeps the password out of the log while the other keys are
                        // still shown.
                        logBuilder.Password = "****";
                        detailMsgList.Add("コネクション文字列＝" + logBuilder.ConnectionString);
                    }

                    Log.OutputLog("データベース接続に失敗しました。", detailMsgList);

                    // The caught exception is thrown again after logging so that callers still see
                    // the failure; Connection is left set to the object that did not open.
                    throw ex;
                }

                return;
            }

            /// <summary>
            /// DB接続を閉じる
            /// </summary>
            public static void Close()
            {
                // The early return lets Open and the public Close call this whether or not a
                // connection exists.
                if (SQL.SQLServer.Connection == null)
                {
                    return;
                }

                SQL.SQLServer.Connection.Close();

                SQL.SQLServer.Connection.Dispose();
                // Setting Connection to null after Dispose marks the closed state that Open and
                // Close test for.
                SQL.SQLServer.Connection = null;

                return;
            }

            /// <summary>
            /// トランザクション開始
            /// </summary>
            public static void BeginTran()
            {
                // Throws if Open has not run, since Connection is null then. A second BeginTran
                // before Commit or Rollback replaces the stored reference, and the earlier
                // transaction can no longer be ended through this class.
                SQL.SQLServer.Tran = SQL.SQLServer.Connection.BeginTransaction();

                return;
            }

            /// <summary>
            /// 確定
            /// </summary>
            public static void Commit()
            {
                if (SQL.SQLServer.Tran == null)
                {
                    return;
                }

                // If Commit throws, the Dispose and null below are skipped and Tran stays set, so
                // Rollback can still be called afterwards.
                SQL.SQLServer.Tran.Commit();

                SQL.SQLServer.Tran.Dispose();
                // Clearing Tran makes a repeated Commit or Rollback a no-op and lets a later
                // BeginTran start from a clean state.
                SQL.SQLServer.Tran = null;

                return;
            }

            /// <summary>
            /// 取消
            /// </summary>
            public static void Rollback()
            {
                if (SQL.SQLServer.Tran == null)
                {
                    return;
                }

                // If Rollback throws, Tran is not cleared, so the stored object remains as it was.
                SQL.SQLServer.Tran.Rollback();

                SQL.SQLServer.Tran.Dispose();
                // Clearing Tran makes repeated Rollback or Commit calls return early.
                SQL.SQLServer.Tran = null;

                return;
            }

            /// <summary>
            /// パラメータ設定クラス
            /// </summary>
            public static class Param
            {
                /// <summary>
                /// SQLServer SqlParameterの入力クラス生成関数
                /// </summary>
                /// <param name="paramName">パラメータ名</param>
                /// <param name="paramValue">パラメータの値</param>
                /// <param name="sqlDBType">SqlDbType</param>
                /// <param name="size">最大サイズ</param>
                /// <returns>SqlParameter</returns>
                public static SqlParameter InputParam(
                                               string paramName,
                                               object paramValue,
                                               SqlDbType sqlDBType,
                                               int? size = null)
                {
                    // The type is fixed at construction and Direction is set explicitly to Input.
                    SqlParameter parameter = new SqlParameter(paramName, sqlDBType);
                    parameter.Direction = ParameterDirection.Input;
                    parameter.Value = paramValue;

                    // Size is applied only when given: for example, 50 on an NVarChar parameter
                    // sets Size to 50, while null leaves Size at the parameter's default.
                    if (size != null)
                    {
                        parameter.Size = size.Value;
                    }

                    return parameter;
                }

                /// <summary>
                /// SQLServer SqlParameterの出力クラス生成関数
                /// </summary>
                /// <param name="paramName">パラメータ名</param>
                /// <param name="paramValue">パラメータの値</param>
                /// <param name="sqlDBType">SqlDbType</param>
                /// <returns>SqlParameter</returns>
                public static SqlParameter OutputParam(
                                               string paramName,
                                               object paramValue,
                                               SqlDbType sqlDBType)
                {
                    SqlParameter parameter = new SqlParameter(paramName, sqlDBType);
                    parameter.Direction = ParameterDirection.Output;
                    // Value is assigned even for output; after the command runs, the provider
                    // writes the returned value into the same Value property.
                    parameter.Value = paramValue;

                    return parameter;
                }
            }
        }

        /// <summary>
        /// SQLiteの場合の処理をまとめたクラス
        /// </summary>
        private static class SQLite
        {
            /// <summary>
            /// SQLiteConnectionクラスを取得する
            /// </summary>
            public static SQLiteConnection Connection { get; private set; }

            /// <summary>
            /// SQLiteTransactionクラスを取得する
            /// </summary>
            public static SQLiteTransaction Tran { get; private set; }

            /// <summary>
            /// DBアクセスの設定を行う
            /// </summary>
            /// <param name="in_dbFilePath">データベースファイル名</param>
            /// <param name="in_userID">ユーザID</param>
            /// <param name="in_password">パスワード</param>
            /// <param name="in_connectTimeoutSec">接続タイムアウト時間(秒)</param>
            /// <param name="in_sqlTimeoutSec">SQLCommandのタイムアウト時間(秒)</param>
            public static void InitSetting(
                string in_dbFilePath, string in_userID, string in_password, int in_connectTimeoutSec = 15, int in_sqlTimeoutSec = 15)
            {
                // 初期化

                string dataSource = "Test.db";

                // データソース設定

                if (in_dbFilePath.IsBlank() != true)
                {
                    // Only the file path has a default; a blank path uses the built-in file name.
                    dataSource = in_dbFilePath;
                }

                // コネクション文字列の確定
                SQLiteConnectionStringBuilder connectionStringBuilder;
                // The builder formats the key and value pairs of the connection string from the
                // properties set below.
                connectionStringBuilder = new SQLiteConnectionStringBuilder();
                connectionStringBuilder.DataSource  = dataSource;
                // The connect timeout is passed to BusyTimeout as given, with no range check.
                connectionStringBuilder.BusyTimeout = in_connectTimeoutSec;
                // Overwrites the shared ConnectionString, so settings from an earlier SQL Server
                // InitSetting are replaced.
                SQL.ConnectionString = connectionStringBuilder.ToString();

                // SQLCommand実行オブジェクトのタイムアウトを設定する
                int sqlTimeoutSec = 15;

                // Same rule as the SQL Server path: values strictly between 0 and 300 are kept, so
                // 45 stays 45 and 300 becomes 15.
                if (0 < in_sqlTimeoutSec && in_sqlTimeoutSec < 300)
                {
                    sqlTimeoutSec = in_sqlTimeoutSec;
                }

                // Stored for callers to apply to their commands; nothing in this class sets a
                // command timeout.
                SQL.SqlTimeoutSec = sqlTimeoutSec;
            }

            /// <summary>
            /// DB接続を開く
            /// </summary>
            public static void Open()
            {
                // An existing connection is closed first so only one SQLite connection is held; a
                // close failure is only printed to the console, so the new connection is still
                // attempted.
                if (SQL.SQLite.Connection != null)
                {
                    try
                    {
                        SQL.SQLite.Close();
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                }

                // A new connection object is built on each Open from the current ConnectionString.
                SQL.SQLite.Connection = new SQLiteConnection(SQL.ConnectionString);
                try
                {
                    SQL.SQLite.Connection.Open();
                }
                catch (System.Exception ex)
                {
                    List<string> detailMsgList = new List<string>(10);

                    if (SQL.SQLite.Connection == null)
                    {
                        detailMsgList.Add("コネクション文字列＝<<コネクションオブジェクトそのものがNULLのため抽出不可能>>");

                    }
                    else
                    {
                        // The connection string is logged in full; InitSetting builds it from only
                        // the data source and busy timeout.
                        detailMsgList.Add("コネクション文字列＝" + SQL.SQLite.Connection.ConnectionString);
                    }

                    Log.OutputLog("データベース接続に失敗しました。", detailMsgList);

                    // The caught exception is thrown again after logging; Connection keeps the
                    // object that failed to open.
                    throw ex;
                }

                return;
            }

            /// <summary>
            /// DB接続を閉じる
            /// </summary>
            public static void Close()
            {
                // The early return lets Open and the public Close call this whether or not a
                // connection exists.
                if (SQL.SQLite.Connection == null)
                {
                    return;
                }

                SQL.SQLite.Connection.Close();

                SQL.SQLite.Connection.Dispose();
                // Nulling after Dispose marks the closed state that Open and Close check.
                SQL.SQLite.Connection = null;

                return;
            }

            /// <summary>
            /// トランザクション開始
            /// </summary>
            public static void BeginTran()
            {
                // Throws if Open has not run, since Connection is null then; calling it again
                // before Commit or Rollback replaces the stored reference.
                SQL.SQLite.Tran = SQL.SQLite.Connection.BeginTransaction();

                return;
            }

            /// <summary>
            /// 確定
            /// </summary>
            public static void Commit()
            {
                if (SQL.SQLite.Tran == null)
                {
                    return;
                }

                // If Commit throws, Tran stays set, so a following Rollback still reaches the same
                // transaction.
                SQL.SQLite.Tran.Commit();

                SQL.SQLite.Tran.Dispose();
                // Clearing Tran makes a repeated Commit or Rollback return early.
                SQL.SQLite.Tran = null;

                return;
            }

            /// <summary>
            /// 取消
            /// </summary>
            public static void Rollback()
            {
                if (SQL.SQLite.Tran == null)
                {
                    return;
                }

                // If Rollback throws, Tran is left set and is not disposed here.
                SQL.SQLite.Tran.Rollback();

                SQL.SQLite.Tran.Dispose();
                // Clearing Tran lets a later BeginTran start from a clean state.
                SQL.SQLite.Tran = null;

                return;
            }

            /// <summary>
            /// パラメータ設定クラス
            /// </summary>
            public static class Param
            {
                /// <summary>
                /// SQLite SQLiteParameterの入力クラス生成関数
                /// </summary>
                /// <param name="paramName">パラメータ名</param>
                /// <param name="paramValue">パラメータの値</param>
                /// <param name="dbType">DbType</param>
                /// <param name="size">最大サイズ</param>
                /// <returns>SQLiteParameter</returns>
                public static SQLiteParameter InputParam(
                                               string paramName,
                                               object paramValue,
                                               DbType dbType,
                                               int? size = null)
                {
                    // The DbType is fixed at construction, and Direction is set explicitly to
                    // Input.
                    SQLiteParameter parameter = new SQLiteParameter(paramName, dbType);
                    parameter.Direction = ParameterDirection.Input;
                    parameter.Value     = paramValue;

                    // Size is applied only when given, for example 100 for a text value; null
                    // leaves Size at its default.
                    if (size != null)
                    {
                        parameter.Size = size.Value;
                    }

                    return parameter;
                }

                /// <summary>
                /// SQLite SQLiteParameterの出力クラス生成関数
                /// </summary>
                /// <param name="paramName">パラメータ名</param>
                /// <param name="paramValue">パラメータの値</param>
                /// <param name="dbType">DbType</param>
                /// <returns>SQLiteParameter</returns>
                public static SQLiteParameter OutputParam(
                                               string paramName,
                                               object paramValue,
                                               DbType dbType)
                {
                    SQLiteParameter parameter = new SQLiteParameter(paramName, dbType);
                    parameter.Direction = ParameterDirection.Output;
                    // Value is assigned even for output; the caller reads the parameter's Value
                    // after the command runs.
                    parameter.Value     = paramValue;

                    return parameter;
                }
            }
        }
    }
}
