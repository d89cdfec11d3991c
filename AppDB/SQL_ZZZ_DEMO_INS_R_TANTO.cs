/*
 * Records customer staff-assignment history in R_TANTO from visit data. In SQL Server mode it
 * calls a stored procedure of the same name; otherwise it runs the equivalent steps itself against
 * SQLite. ComDB.SQL supplies the mode flag, the open connection, the current transaction and the
 * timeout, so these must be set up before the call. The SQLite path first copies every R_RAITEN
 * row into three parallel lists, then walks them in customer and visit-date order. For each visit
 * that has a main staff member, it either closes the open assignment and opens a new one, changes
 * the staff on an assignment that began that same day, or opens a first one.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Data.SQLite;
using ComUtil;
using ComDB;

namespace AppDB
{
    public static partial class SQL
    {
        /// <summary>
        /// ZZZ_DEMO_INS_R_TANTOを実行します
        /// </summary>
        /// <param name="torokuYMD">@TorokuYMD     :登録年月日 (システム日付)</param>
        /// <param name="torokuHMS">@TorokuHMS     :登録時分秒 (システム時間)</param>
        /// <param name="torokuFFF">@TorokuFFF     :登録端末名</param>
        /// <param name="torokuUserID">@TorokuUserID  :登録利用者</param>
        /// <param name="koshinYMD">@KoshinYMD     :更新年月日 (更新)</param>
        /// <param name="koshinHMS">@KoshinHMS     :更新時分秒 (更新)</param>
        /// <param name="koshinFFF">@KoshinFFF     :更新端末名 (更新)</param>
        /// <param name="koshinUserID">@KoshinUserID  :更新利用者 (更新)</param>
        public static void ZZZ_DEMO_INS_R_TANTO(
             string torokuYMD //1
            , string torokuHMS //2
            , string torokuFFF //3
            , Int64 torokuUserID //4
            , string koshinYMD //5
            , string koshinHMS //6
            , string koshinFFF //7
            , Int64 koshinUserID //8
        )
        {
            //===================================================================
            // C#のSQLServer形式のクエリを使用する
            //===================================================================
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                //実行SQLを作成する
                var sqlServerCMD = new SqlCommand("ZZZ_DEMO_INS_R_TANTO", ComDB.SQL.GetSQLServerCon());
                // The command text is read as a procedure name, so in this mode the database does
                // the work; only the eight argument values are passed through.
                sqlServerCMD.CommandType = System.Data.CommandType.StoredProcedure;
                // Enlists the call in the transaction held by ComDB.SQL, so its writes commit or
                // roll back together with the caller's other work on that connection.
                sqlServerCMD.Transaction = ComDB.SQL.GetSQLServerTran();
                // The timeout in seconds comes from ComDB.SQL.SqlTimeoutSec, the same setting the
                // SQLite branch uses.
                sqlServerCMD.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                //パラメータを設定する
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, SqlDbType.Text)); //01
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, SqlDbType.Text)); //02
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, SqlDbType.Text)); //03
                // The two user IDs are sent as BigInt to match their Int64 arguments. The date,
                // time and terminal values are sent as Text.
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, SqlDbType.BigInt)); //04
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text)); //05
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text)); //06
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text)); //07
                sqlServerCMD.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt)); //08

                //プリペア
                sqlServerCMD.Prepare();

                //実行
                sqlServerCMD.ExecuteNonQuery();
            }
            //===================================================================
            // C#のSQLite形式のクエリを使用する
            //===================================================================
            else
            {
                //SQLを作成する
                var sqlLiteCmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                // Every SQLite statement below runs in this one transaction on one connection.
                // Later existence checks therefore see the rows that earlier loop iterations have
                // already updated or inserted.
                sqlLiteCmd.Transaction = ComDB.SQL.GetSQLiteTran();
                sqlLiteCmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                // One buffer is shared by every statement in this branch. It is cleared before
                // each new statement because Append only adds to the existing text.
                StringBuilder sb = new StringBuilder(1000);

                //--------------------------------------------------
                // 最初の来店連絡を
                // R_TANTOへ反映する
                //--------------------------------------------------
                var kokyakuID = new System.Collections.Generic.List<string>(100);
                // kokyakuID, raitenYMD and mainTantoUserID are parallel lists: index i in all
                // three describes the same R_RAITEN row. The capacity of 100 is only a starting
                // size and grows as needed.
                var raitenYMD = new System.Collections.Generic.List<string>(100);
                var mainTantoUserID = new System.Collections.Generic.List<string>(100);

                //来店履歴を取得するクエリ
                sb.Append("SELECT ");
                sb.Append(" RR.KokyakuID ");
                sb.Append(",RR.RaitenYMD ");
                sb.Append(",RR.MainTantoUserID ");

                sb.Append("FROM ");
                sb.Append("  R_RAITEN	AS RR ");

                // 0=0 is always true and no AND follows, so every row of R_RAITEN is read.
                sb.Append("WHERE 0=0 ");

                // Sorting by customer and then by visit date gives each customer's visits in time
                // order. The loop depends on this, because each visit closes the open assignment
                // created by the visit before it.
                sb.Append("ORDER BY ");
                sb.Append("  RR.KokyakuID ASC ");
                sb.Append(" ,RR.RaitenYMD ASC ");
                sb.Append("; ");


                //データ取得SQLを実行する
                sqlLiteCmd.CommandText = sb.ToString();
                sqlLiteCmd.Prepare();
                SQLiteDataReader dataReader = sqlLiteCmd.ExecuteReader();

                // All rows are copied out as strings before any write. This lets the reader be
                // disposed and the same command be reused for the per-visit statements; the values
                // are converted back to numbers inside the loop.
                while (dataReader.Read())
                {
                    //顧客ID
                    kokyakuID.Add(dataReader["KokyakuID"].ToString());
                    //来訪日
                    raitenYMD.Add(dataReader["RaitenYMD"].ToString());
                    //メイン担当
                    mainTantoUserID.Add(dataReader["MainTantoUserID"].ToString());
                }

                //アクティブなデータリーダを解放
                dataReader.Dispose();


                //---------------------------
                // InsertSQLを使いまわしたいので一度SQLをクリアします
                //---------------------------
                sb.Clear();
                // Leaves the command empty before the loop. Each iteration also clears at its
                // start, so every pass begins from the same state.
                sqlLiteCmd.Parameters.Clear();


                // j holds the count once; the lists are not changed inside the loop.
                for (int i = 0, j = kokyakuID.Count; i < j; i++)
                {
                    //メイン担当未設定時は処理しない
                    if (ComUtil.String.IsBlank(mainTantoUserID[i]))
                    {
                        // A visit row with a blank main staff value leaves R_TANTO untouched. It
                        // also does not close any open assignment for that customer.
                        continue;
                    }

                    //---------------------------
                    // InsertSQLを使いまわしたいので一度SQLをクリアします
                    //---------------------------
                    sb.Clear();
                    sqlLiteCmd.Parameters.Clear();

                    //Param初期化
                    long pKokyakuID = ComUtil.String.ToLong(kokyakuID[i]);
                    string pRaitenYMD = raitenYMD[i];
                    // The visit date stays a string and is bound with DbType.String. The < and =
                    // tests below compare it with TantoStartYMD as stored values.
                    long pMainTantoUserID = ComUtil.String.ToLong(mainTantoUserID[i]);

                    //対象の顧客での担当移動のレコード有無を確認するクエリ
                    //有の場合:Update
                    //無の場合:Insert
                    sb.Append("SELECT ");
                    sb.Append("	RT.TantoRirekiID ");
                    sb.Append("FROM ");
                    sb.Append("	R_TANTO	AS RT ");

                    sb.Append("WHERE 0=0 ");
                    // Looks for an open assignment (TantoEndYMD NULL) that started strictly before
                    // this visit. Example: customer 7 has visits on day D1 with main 3 and later
                    // day D2 with main 4, and R_TANTO starts empty. At D1 nothing is found here or
                    // in the same-day check, so (start D1, user 3, end NULL) is inserted. At D2
                    // this query finds that row, its end is set to D2, and (start D2, user 4, end
                    // NULL) is inserted.
                    sb.Append("AND RT.KokyakuID		= @KokyakuID ");
                    sb.Append("AND RT.TantoStartYMD	< @RaitenYMD ");
                    sb.Append("AND RT.TantoEndYMD	IS NULL ");

                    sb.Append("; ");

                    //クエリを準備
                    sqlLiteCmd.CommandText = sb.ToString();
                    // Parameters are bound by name after each Clear, so these names must match the
                    // placeholders just appended.
                    sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", pKokyakuID, System.Data.DbType.Int64));
                    sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", pRaitenYMD, System.Data.DbType.String));

                    //プリペア
                    sqlLiteCmd.Prepare();

                    //クエリを実行
                    dataReader = sqlLiteCmd.ExecuteReader();

                    //HasRows=true(Update)
                    if (dataReader.HasRows)
                    {
                        //アクティブなデータリーダを解放
                        dataReader.Dispose();

                        //---------------------------
                        // InsertSQLを使いまわしたいので一度SQLをクリアします
                        //---------------------------
                        sb.Clear();
                        sqlLiteCmd.Parameters.Clear();

                        //対象の顧客での担当終了日を来店日でUpdate
                        sb.Append("UPDATE ");
                        // Closes the open assignment by setting its end to the visit date. The
                        // WHERE repeats the check's three conditions, so the same rows the SELECT
                        // found are ended.
                        sb.Append("	R_TANTO ");
                        sb.Append("SET ");
                        sb.Append("	TantoEndYMD		= @RaitenYMD ");

                        sb.Append("WHERE 0=0 ");
                        sb.Append("AND KokyakuID	= @KokyakuID ");
                        sb.Append("AND TantoStartYMD	< @RaitenYMD ");
                        sb.Append("AND TantoEndYMD	IS NULL ");
                        sb.Append("; ");

                        //クエリを準備
                        sqlLiteCmd.CommandText = sb.ToString();
                        // @KokyakuID and @RaitenYMD are bound again because Clear removed them
                        // along with the previous statement.
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", pKokyakuID, System.Data.DbType.Int64));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", pRaitenYMD, System.Data.DbType.String));

                        //プリペア
                        sqlLiteCmd.Prepare();

                        //クエリを実行
                        sqlLiteCmd.ExecuteNonQuery();


                        //---------------------------
                        // InsertSQLを使いまわしたいので一度SQLをクリアします
                        //---------------------------
                        sb.Clear();
                        sqlLiteCmd.Parameters.Clear();

                        //対象キー=MAX値
                        long pTantoRirekiID = -1;

                        //主キーのMAXを採番
                        sb.Append("SELECT IFNULL(MAX(RT.TantoRirekiID), 0) + 1 AS NewID FROM R_TANTO AS RT; ");

                        //クエリを準備
                        sqlLiteCmd.CommandText = sb.ToString();

                        //プリペア
                        sqlLiteCmd.Prepare();

                        //クエリを実行
                        dataReader = sqlLiteCmd.ExecuteReader();
                        // An aggregate with no GROUP BY returns one row even on an empty table, so
                        // this loop reads NewID once and break stops after it. Example: if the
                        // largest TantoRirekiID is 41, NewID is 42; an empty R_TANTO gives
                        // IFNULL(NULL, 0) + 1 = 1. The initial -1 would remain only if no row came
                        // back.
                        while (dataReader.Read())
                        {
                            // NewID is read as text and converted with ComUtil.String.ToLong, in
                            // the same way as the other IDs.
                            pTantoRirekiID = ComUtil.String.ToLong(dataReader["NewID"].ToString());
                            break;
                        }
                        // The reader is disposed before the command is reused for the INSERT.
                        dataReader.Dispose();

                        //---------------------------
                        // InsertSQLを使いまわしたいので一度SQLをクリアします
                        //---------------------------
                        sb.Clear();
                        sqlLiteCmd.Parameters.Clear();

                        //来店日を最新の担当移動とする為Insert
                        sb.Append("INSERT INTO R_TANTO ");

                        // The column list and the VALUES list are matched by position: the
                        // thirteenth placeholder fills the thirteenth column. Any edit must change
                        // both lists at the same place.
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
                        sb.Append(" @TantoRirekiID ");
                        sb.Append(",@KokyakuID ");
                        // The new period belongs to this visit's main staff member and starts on
                        // the visit date.
                        sb.Append(",@MainTantoUserID ");
                        sb.Append(",@RaitenYMD ");
                        // A NULL end marks this as the customer's open assignment, which the next
                        // later visit will find and close.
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

                        //クエリを準備
                        sqlLiteCmd.CommandText = sb.ToString();
                        // The ID read above becomes the new row's key. Every other value is bound
                        // again after Clear.
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@TantoRirekiID", pTantoRirekiID, System.Data.DbType.Int64));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", pKokyakuID, System.Data.DbType.Int64));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@MainTantoUserID", pMainTantoUserID, System.Data.DbType.Int64));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", pRaitenYMD, System.Data.DbType.String));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                        //プリペア
                        sqlLiteCmd.Prepare();

                        //クエリを実行
                        sqlLiteCmd.ExecuteNonQuery();

                    }
                    //HasRows=false(Insert)
                    else
                    {
                        //アクティブなデータリーダを解放
                        dataReader.Dispose();

                        //---------------------------
                        // InsertSQLを使いまわしたいので一度SQLをクリアします
                        //---------------------------
                        sb.Clear();
                        sqlLiteCmd.Parameters.Clear();

                        //対象の顧客で来店日に開始した担当移動の有無を確認するクエリ
                        sb.Append("SELECT ");
                        sb.Append("	RT.TantoRirekiID ");
                        sb.Append("FROM ");
                        sb.Append("	R_TANTO	AS RT ");

                        sb.Append("WHERE 0=0 ");
                        sb.Append("AND RT.KokyakuID		= @KokyakuID ");
                        // This is reached only when no open assignment started before the visit.
                        // It checks for an open assignment that started on this same date, created
                        // by an earlier row with the same customer and date.
                        sb.Append("AND RT.TantoStartYMD	= @RaitenYMD ");
                        sb.Append("AND RT.TantoEndYMD	IS NULL ");

                        sb.Append("; ");

                        //クエリを準備
                        sqlLiteCmd.CommandText = sb.ToString();
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", pKokyakuID, System.Data.DbType.Int64));
                        // The same two values are bound as in the first check, but the test is now
                        // equality on the start date.
                        sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", pRaitenYMD, System.Data.DbType.String));

                        //プリペア
                        sqlLiteCmd.Prepare();

                        //クエリを実行
                        dataReader = sqlLiteCmd.ExecuteReader();

                        //HasRows=true(Update)
                        if (dataReader.HasRows)
                        {
                            //アクティブなデータリーダを解放
                            dataReader.Dispose();

                            //---------------------------
                            // InsertSQLを使いまわしたいので一度SQLをクリアします
                            //---------------------------
                            sb.Clear();
                            sqlLiteCmd.Parameters.Clear();

                            //対象の顧客での担当者をメイン担当でUpdate
                            sb.Append("UPDATE ");
                            sb.Append(" R_TANTO ");
                            sb.Append("SET ");
                            // Only the staff member changes; the start date and the open end stay
                            // as they are. Continuing the example, a second D2 row with main 5
                            // finds no open row starting before D2, lands here, and changes the D2
                            // row's user from 4 to 5. The last same-date row processed therefore
                            // decides the staff member.
                            sb.Append(" TantoUserID     = @TantoUserID ");

                            sb.Append("WHERE 0=0 ");
                            sb.Append("AND KokyakuID	= @KokyakuID ");
                            sb.Append("AND TantoStartYMD	= @RaitenYMD ");
                            sb.Append("AND TantoEndYMD	IS NULL ");
                            sb.Append("; ");

                            //クエリを準備
                            sqlLiteCmd.CommandText = sb.ToString();
                            // Here the main staff value is bound under the name @TantoUserID,
                            // which matches the placeholder in this UPDATE rather than
                            // @MainTantoUserID.
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@TantoUserID", pMainTantoUserID, System.Data.DbType.Int64));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", pKokyakuID, System.Data.DbType.Int64));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", pRaitenYMD, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                            //プリペア
                            sqlLiteCmd.Prepare();

                            //クエリを実行
                            sqlLiteCmd.ExecuteNonQuery();
                        }
                        //HasRows=false(Insert)
                        else
                        {
                            //アクティブなデータリーダを解放
                            dataReader.Dispose();

                            //---------------------------
                            // InsertSQLを使いまわしたいので一度SQLをクリアします
                            //---------------------------
                            sb.Clear();
                            sqlLiteCmd.Parameters.Clear();

                            long pTantoRirekiID = -1;

                            // Reached when the customer has no open assignment starting on or
                            // before the visit date, as for the customer's first visit with a main
                            // staff member. The next key is numbered in the same way as in the
                            // update path.
                            sb.Append("SELECT IFNULL(MAX(RT.TantoRirekiID), 0) + 1 AS NewID FROM R_TANTO AS RT; ");

                            //クエリを準備
                            sqlLiteCmd.CommandText = sb.ToString();
                            //プリペア
                            sqlLiteCmd.Prepare();

                            //クエリを実行
                            dataReader = sqlLiteCmd.ExecuteReader();
                            // Same single-row read as in the update path: one NewID, then break.
                            while (dataReader.Read())
                            {
                                pTantoRirekiID = ComUtil.String.ToLong(dataReader["NewID"].ToString());
                                break;
                            }
                            // The reader is disposed before the INSERT reuses the command.
                            dataReader.Dispose();

                            //---------------------------
                            // InsertSQLを使いまわしたいので一度SQLをクリアします
                            //---------------------------
                            sb.Clear();
                            sqlLiteCmd.Parameters.Clear();

                            //対象の顧客での担当移動を来店日でInsert
                            sb.Append("INSERT INTO R_TANTO ");

                            // Same column layout and value mapping as the insert in the update
                            // path. The difference is that no earlier row was closed first.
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
                            sb.Append(" @TantoRirekiID ");
                            sb.Append(",@KokyakuID ");
                            sb.Append(",@MainTantoUserID ");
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

                            //クエリを準備
                            sqlLiteCmd.CommandText = sb.ToString();
                            // All values are bound again after Clear, so this insert has no link
                            // to parameters from the earlier statements.
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@TantoRirekiID", pTantoRirekiID, System.Data.DbType.Int64));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", pKokyakuID, System.Data.DbType.Int64));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@MainTantoUserID", pMainTantoUserID, System.Data.DbType.Int64));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", pRaitenYMD, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
                            sqlLiteCmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));

                            //プリペア
                            sqlLiteCmd.Prepare();

                            //クエリを実行
                            sqlLiteCmd.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
    }
}
