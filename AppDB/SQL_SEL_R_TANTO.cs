/*
 * Reads R_TANTO history records that match optional search criteria and returns them as a
 * DsRireki.R_TANTODataTable in which every field is a string. The work runs between ComDB.SQL.Open
 * and a Close placed in finally, and ComDB.SQL.IsSQLServerUserMode picks one of two back ends. The
 * SQL Server branch calls the stored procedure SEL_R_TANTO and passes every criterion. The SQLite
 * branch builds a SELECT whose WHERE clause gains a condition only for each criterion that is
 * non-null or true. Both branches use the connection and transaction shared through ComDB.SQL and
 * copy the same named columns into new rows, so a field added to one mapping loop must also be
 * added to the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;
using ComDB;

namespace AppDB
{
    // 顧客関連SQL関数クラス
    public static partial class SQL
    {
        // 担当履歴情報取得
        public static DsRireki.R_TANTODataTable SEL_R_TANTO(long? kokyakuID, string sei, string mei, string kanaSei, string kanaMei, string kanaKashiramoji, long? seibetsuID, string seinenYMDFr, string seinenYMDTo, string shokaiRaitenYMDFr, string shokaiRaitenYMDTo, string zenkaiRaitenYMDFr, string zenkaiRaitenYMDTo, long? tantoUserID, bool isJuyoOnly, bool isRaitenZumiOnly, bool isSakujoDataNozoku)
        {

            // Created before the try so it can be returned after the finally; when the reader
            // yields no rows the caller gets this empty table, not null.
            DsRireki.R_TANTODataTable returnTable = new DsRireki.R_TANTODataTable();

            try
            {
                // Open has to come first because both branches then take the connection and
                // transaction from ComDB.SQL; if Open throws, the finally block still calls Close.
                ComDB.SQL.Open();

                // ユーザーモードによって処理を切り分ける
                #region "ユーザーモードによって処理を切り分ける"

                // 「SQLServer」モードの場合：
                if (ComDB.SQL.IsSQLServerUserMode)
                {
                    // In this mode all filtering happens inside the stored procedure, so the C#
                    // side only forwards arguments; the CommandType set next makes the text a
                    // procedure name rather than a query.
                    SqlCommand sqlServerCom = new SqlCommand("SEL_R_TANTO", ComDB.SQL.GetSQLServerCon());
                    sqlServerCom.CommandType = CommandType.StoredProcedure;
                    // Attaches the command to the transaction held by ComDB.SQL, so it runs in the
                    // same transaction context as other commands on that shared connection.
                    sqlServerCom.Transaction = ComDB.SQL.GetSQLServerTran();
                    sqlServerCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                    // All seventeen criteria are added on every call, null ones included, so the
                    // procedure's parameter names must match these exactly; how a null value is
                    // sent depends on InputParam.
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt));
                    // Dates travel as text, not as a date type, so the procedure receives them in
                    // whatever string form the caller supplied.
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDFr", seinenYMDFr, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDTo", seinenYMDTo, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDFr", shokaiRaitenYMDFr, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDTo", shokaiRaitenYMDTo, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDFr", zenkaiRaitenYMDFr, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDTo", zenkaiRaitenYMDTo, SqlDbType.Text));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@TantoUserID", tantoUserID, SqlDbType.BigInt));
                    // The three flags are always sent as Bit, true or false, whereas the SQLite
                    // branch simply omits a flag that is false.
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@IsJuyoOnly", isJuyoOnly, SqlDbType.Bit));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@IsRaitenZumiOnly", isRaitenZumiOnly, SqlDbType.Bit));
                    sqlServerCom.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

                    // The reader streams rows one at a time, and the loop below copies each one
                    // into the typed table.
                    SqlDataReader reader = sqlServerCom.ExecuteReader();

                    while (reader.Read())
                    {
                        DsRireki.R_TANTORow row = returnTable.NewR_TANTORow();
                        // Each column is read by name and converted with ToString, so a DBNull
                        // value becomes an empty string and missing joined data shows up as "". A
                        // name that is absent from the result set makes the SqlDataReader indexer
                        // throw IndexOutOfRangeException.
                        row.TantoRirekiID = reader["TantoRirekiID"].ToString();
                        row.KokyakuID = reader["KokyakuID"].ToString();
                        row.TantoUserID = reader["TantoUserID"].ToString();
                        row.TantoStartYMD = reader["TantoStartYMD"].ToString();
                        row.TantoEndYMD = reader["TantoEndYMD"].ToString();
                        row.TorokuYMD = reader["TorokuYMD"].ToString();
                        row.TorokuHMS = reader["TorokuHMS"].ToString();
                        row.TorokuFFF = reader["TorokuFFF"].ToString();
                        row.TorokuUserID = reader["TorokuUserID"].ToString();
                        row.KoshinYMD = reader["KoshinYMD"].ToString();
                        row.KoshinHMS = reader["KoshinHMS"].ToString();
                        row.KoshinFFF = reader["KoshinFFF"].ToString();
                        row.KoshinUserID = reader["KoshinUserID"].ToString();
                        row.TorokuUserLoginID = reader["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = reader["TorokuUserSei"].ToString();
                        row.TorokuUserMei = reader["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = reader["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = reader["KoshinUserSei"].ToString();
                        row.KoshinUserMei = reader["KoshinUserMei"].ToString();
                        row.KokyakuSei = reader["KokyakuSei"].ToString();
                        row.KokyakuMei = reader["KokyakuMei"].ToString();
                        row.KokyakuKanaSei = reader["KokyakuKanaSei"].ToString();
                        row.KokyakuKanaMei = reader["KokyakuKanaMei"].ToString();
                        row.KokyakuKanaKashiramoji = reader["KokyakuKanaKashiramoji"].ToString();
                        row.KokyakuSeibetsuID = reader["KokyakuSeibetsuID"].ToString();
                        row.KokyakuSeibetsuMeisho = reader["KokyakuSeibetsuMeisho"].ToString();
                        row.KokyakuSeinenYMD = reader["KokyakuSeinenYMD"].ToString();
                        row.KokyakuJuyoFlag = reader["KokyakuJuyoFlag"].ToString();
                        row.TantoUserSei = reader["TantoUserSei"].ToString();
                        row.TantoUserMei = reader["TantoUserMei"].ToString();
                        row.TantoUserLoginID = reader["TantoUserLoginID"].ToString();
                        // NewR_TANTORow only creates a detached row; the row becomes part of the
                        // table only through this call.
                        returnTable.AddR_TANTORow(row);
                    }
                }

                // 「SQLite」モードの場合：
                else
                {
                    // The command has no text yet; the text is set near the end, once every
                    // optional condition has been appended.
                    SQLiteCommand sqlLiteCom = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    sqlLiteCom.Transaction = ComDB.SQL.GetSQLiteTran();
                    sqlLiteCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    // クエリ文
                    StringBuilder sqlText = new StringBuilder(1000);
                    // RT.* brings in every R_TANTO column, and the aliases that follow supply
                    // names such as KokyakuSei and TantoUserSei that the reader loop looks up.
                    sqlText.Append("SELECT ");
                    sqlText.Append("\t RT.* ");
                    sqlText.Append("\t,MK.Sei\t\t\t\t\tAS KokyakuSei ");
                    sqlText.Append("\t,MK.Mei\t\t\t\t\tAS KokyakuMei ");
                    sqlText.Append("\t,MK.KanaSei\t\t\t\tAS KokyakuKanaSei ");
                    sqlText.Append("\t,MK.KanaMei\t\t\t\tAS KokyakuKanaMei ");
                    sqlText.Append("\t,MK.KanaKashiramoji\t\tAS KokyakuKanaKashiramoji ");
                    sqlText.Append("\t,MK.SeibetsuID\t\t\tAS KokyakuSeibetsuID ");
                    sqlText.Append("\t,MK.SeinenYMD\t\t\tAS KokyakuSeinenYMD ");
                    sqlText.Append("\t,MS.Meisho\t\t\t\tAS KokyakuSeibetsuMeisho ");
                    sqlText.Append("\t,MK.JuyoFlag\t\t\tAS KokyakuJuyoFlag ");
                    sqlText.Append("\t,MU.Sei\t\t\t\t\tAS TantoUserSei ");
                    sqlText.Append("\t,MU.Mei\t\t\t\t\tAS TantoUserMei ");
                    sqlText.Append("\t,MU.LoginID\t\t\t\tAS TantoUserLoginID ");
                    sqlText.Append("\t,RRS.RaitenRirekiID\t\tAS ShokaiRaitenRirekiID ");
                    sqlText.Append("\t,RRS.RaitenYMD\t\t\tAS ShokaiRaitenYMD ");
                    sqlText.Append("\t,RRZ.RaitenRirekiID\t\tAS ZenkaiRaitenRirekiID ");
                    sqlText.Append("\t,RRZ.RaitenYMD\t\t\tAS ZenkaiRaitenYMD ");
                    // M_USER is joined three times under different aliases: MU for the assigned
                    // user, MUT for the registering user and MUK for the updating user. Each alias
                    // therefore needs its own column aliases.
                    sqlText.Append("\t,MUT.LoginID\tAS TorokuUserLoginID ");
                    sqlText.Append("\t,MUT.Sei\t\tAS TorokuUserSei ");
                    sqlText.Append("\t,MUT.Mei\t\tAS TorokuUserMei ");
                    sqlText.Append("\t,MUK.LoginID\tAS KoshinUserLoginID ");
                    sqlText.Append("\t,MUK.Sei\t\tAS KoshinUserSei ");
                    sqlText.Append("\t,MUK.Mei\t\tAS KoshinUserMei ");
                    sqlText.Append("FROM ");
                    // Every join is LEFT OUTER, so each R_TANTO row is kept even when the
                    // customer, gender, user or visit lookup finds nothing; the columns from that
                    // lookup then come back NULL.
                    sqlText.Append("\tR_TANTO AS RT ");
                    sqlText.Append("LEFT OUTER JOIN ");
                    sqlText.Append("\tM_KOKYAKU AS MK ");
                    // ON 0=0 is always true and lets each real condition start with AND; WHERE 0=0
                    // below follows the same pattern.
                    sqlText.Append("ON 0=0 ");
                    sqlText.Append("AND MK.KokyakuID\t= RT.KokyakuID ");
                    // The SakujoFlag = 0 test sits in the join rather than in WHERE, so a deleted
                    // customer keeps its history row but with NULL customer columns. Any later
                    // filter on an MK column then evaluates to NULL and drops that row.
                    sqlText.Append("AND MK.SakujoFlag\t= 0 ");
                    sqlText.Append("LEFT OUTER JOIN ");
                    sqlText.Append("\tM_SEIBETSU AS MS ");
                    sqlText.Append("\tON 0=0 ");
                    sqlText.Append("\tAND\tMS.SeibetsuID\t= MK.SeibetsuID ");
                    sqlText.Append("\tAND MS.SakujoFlag\t= 0 ");
                    sqlText.Append("\tLEFT OUTER JOIN ");
                    sqlText.Append("\t\tM_USER AS MU ");
                    sqlText.Append("\tON 0=0 ");
                    sqlText.Append("\tAND\tMU.UserID\t\t= RT.TantoUserID ");
                    sqlText.Append("\tAND MU.SakujoFlag\t= 0 ");
                    sqlText.Append("LEFT OUTER JOIN ");
                    sqlText.Append("\tR_RAITEN\tAS RRS ");
                    sqlText.Append("ON 0=0 ");
                    // RRS is the customer's first visit. The innermost query finds the earliest
                    // RaitenYMD, and among visits on that date ORDER BY ASC LIMIT 1 keeps the
                    // smallest RaitenRirekiID. For visits 5 and 3 on the earliest day and visit 7
                    // later, RRS is visit 3.
                    sqlText.Append("AND RRS.RaitenRirekiID = ");
                    sqlText.Append("\t( ");
                    sqlText.Append("\t\tSELECT ");
                    sqlText.Append("\t\t\tRR.RaitenRirekiID ");
                    sqlText.Append("\t\tFROM ");
                    sqlText.Append("\t\t\tR_RAITEN\tAS RR ");
                    sqlText.Append("\t\tWHERE 0=0 ");
                    // The correlation uses MK.KokyakuID, not RT.KokyakuID, so when the customer
                    // join found no row the subquery matches nothing and RRS stays NULL.
                    sqlText.Append("\t\tAND RR.KokyakuID = MK.KokyakuID ");
                    sqlText.Append("\t\tAND RR.RaitenYMD =  ");
                    sqlText.Append("\t\t( ");
                    sqlText.Append("\t\t\tSELECT ");
                    sqlText.Append("\t\t\t\tMIN(RR1.RaitenYMD) ");
                    sqlText.Append("\t\t\tFROM ");
                    sqlText.Append("\t\t\t\tR_RAITEN\tAS RR1 ");
                    sqlText.Append("\t\t\tWHERE 0=0 ");
                    sqlText.Append("\t\t\tAND RR1.KokyakuID = MK.KokyakuID ");
                    sqlText.Append("\t\t) ");
                    sqlText.Append("\t\tORDER BY ");
                    sqlText.Append("\t\t\tRR.RaitenRirekiID ASC ");
                    sqlText.Append("\t\tLIMIT 1 ");
                    sqlText.Append("\t) ");
                    sqlText.Append("LEFT OUTER JOIN ");
                    sqlText.Append("\tR_RAITEN\tAS RRZ ");
                    sqlText.Append("ON 0=0 ");
                    // RRZ mirrors RRS for the latest visit: MAX(RaitenYMD) picks the last day, and
                    // ORDER BY DESC LIMIT 1 keeps the largest RaitenRirekiID on that day. With
                    // visits 5 and 3 on one day and visit 7 later, RRZ is visit 7; with a single
                    // visit, RRS and RRZ are the same row.
                    sqlText.Append("AND RRZ.RaitenRirekiID = ");
                    sqlText.Append("\t( ");
                    sqlText.Append("\tSELECT ");
                    sqlText.Append("\t\tRR.RaitenRirekiID ");
                    sqlText.Append("\tFROM ");
                    sqlText.Append("\t\tR_RAITEN\tAS RR ");
                    sqlText.Append("\tWHERE 0=0 ");
                    sqlText.Append("\tAND RR.KokyakuID = MK.KokyakuID ");
                    sqlText.Append("\tAND RR.RaitenYMD =  ");
                    sqlText.Append("\t( ");
                    sqlText.Append("\t\tSELECT ");
                    sqlText.Append("\t\t\tMAX(RR1.RaitenYMD) ");
                    sqlText.Append("\t\tFROM ");
                    sqlText.Append("\t\t\tR_RAITEN\tAS RR1 ");
                    sqlText.Append("\t\tWHERE 0=0 ");
                    sqlText.Append("\t\tAND RR1.KokyakuID = MK.KokyakuID ");
                    sqlText.Append("\t) ");
                    sqlText.Append("ORDER BY ");
                    sqlText.Append("\tRR.RaitenRirekiID DESC ");
                    sqlText.Append("LIMIT 1 ");
                    sqlText.Append("\t) ");
                    sqlText.Append("LEFT OUTER JOIN ");
                    // Unlike MU, the MUT and MUK joins have no SakujoFlag condition, so a deleted
                    // user still supplies the registering or updating user's login ID and name.
                    sqlText.Append("\tM_USER\t\tAS MUT ");
                    sqlText.Append("ON 0=0 ");
                    sqlText.Append("AND\tMUT.UserID = RT.TorokuUserID ");
                    sqlText.Append("LEFT OUTER JOIN ");
                    sqlText.Append("\tM_USER\t\tAS MUK ");
                    sqlText.Append("ON 0=0 ");
                    sqlText.Append("AND\tMUK.UserID = RT.KoshinUserID ");
                    // Every condition appended after this point begins with AND, so conditions can
                    // be added in any combination. With none added, every history row is returned.
                    sqlText.Append("WHERE 0=0 ");
                    // 顧客IDが条件にある場合
                    if (kokyakuID!=null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));

                        // The parameter is bound only inside its branch, so the command holds
                        // exactly the parameters that the SQL text refers to.
                        sqlText.Append("AND ");
                        // The Int64 value is cast to text before it is compared with RT.KokyakuID,
                        // so an id of 42 is compared as '42'.
                        sqlText.Append("RT.KokyakuID = CAST(@KokyakuID AS TEXT) ");
                    }
                    // 姓・セイが条件にある場合
                    if (sei != null&&kanaSei!=null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));

                        // When both the surname and the kana surname are given, the two are ORed
                        // and a customer matching either prefix qualifies; when only one is given,
                        // it becomes its own AND condition. With sei '山' and kanaSei 'ヤ', a
                        // customer whose Sei is '山田' or whose KanaSei is 'ヤマダ' is returned.
                        sqlText.Append("AND ");
                        sqlText.Append("( ");
                        // Appending '%' makes this a prefix match; a % or _ inside the input
                        // itself also acts as a wildcard, because the input is not escaped.
                        sqlText.Append(" MK.Sei LIKE @Sei || '%' ");
                        sqlText.Append(" OR ");
                        sqlText.Append(" MK.KanaSei LIKE @KanaSei || '%' ");
                        sqlText.Append(") ");
                    }
                    else
                    {
                        // 姓が条件にある場合
                        if (sei!=null)
                        {
                            //データベース接続情報のパラメータ化
                            sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));

                            // An empty string, unlike null, still adds this condition and matches
                            // every non-NULL surname, because '' || '%' is just '%'.
                            sqlText.Append("AND ");
                            sqlText.Append("MK.Sei LIKE @Sei || '%' ");
                        }
                        // セイが条件にある場合
                        if (kanaSei != null)
                        {
                            //データベース接続情報のパラメータ化
                            sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));

                            sqlText.Append("AND ");
                            sqlText.Append("MK.KanaSei LIKE @KanaSei || '%' ");
                        }

                    }
                    // 名・メイが条件にある場合
                    if (mei != null && kanaMei != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));

                        // Given names follow the same rule as surnames: when both are present the
                        // two prefixes are ORed, and when one is present that prefix alone must
                        // match.
                        sqlText.Append("AND ");
                        sqlText.Append("( ");
                        sqlText.Append(" MK.Mei LIKE @Mei || '%' ");
                        sqlText.Append(" OR ");
                        sqlText.Append(" MK.KanaMei LIKE @KanaMei || '%' ");
                        sqlText.Append(") ");
                    }
                    else
                    {
                        // 名が条件にある場合
                        if (mei != null)
                        {
                            //データベース接続情報のパラメータ化
                            sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));

                            sqlText.Append("AND ");
                            sqlText.Append("MK.Mei LIKE @Mei || '%' ");
                        }
                        // メイが条件にある場合
                        if (kanaMei != null)
                        {
                            //データベース接続情報のパラメータ化
                            sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));

                            sqlText.Append("AND ");
                            sqlText.Append("MK.KanaMei LIKE @KanaMei || '%' ");
                        }

                    }
                    // 頭文字が条件にある場合
                    if (kanaKashiramoji != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String));

                        sqlText.Append("AND ");
                        // The initial is matched exactly with =, not by prefix.
                        sqlText.Append("MK.KanaKashiramoji = @KanaKashiramoji ");
                    }
                    // 性別IDが条件にある場合
                    if (seibetsuID != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64));

                        sqlText.Append("AND ");
                        // As with the customer id, the gender id is compared as text, so 2 becomes
                        // '2'.
                        sqlText.Append("MK.SeibetsuID = CAST(@SeibetsuID AS TEXT) ");

                    }
                    // 生年月日Frが条件にある場合
                    if (seinenYMDFr != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDFr", seinenYMDFr, DbType.String));

                        sqlText.Append("AND ");
                        // Date bounds are compared as strings and are inclusive. Each bound is
                        // independent, so a From with no To gives an open-ended range. String
                        // comparison orders dates correctly only when both sides use the same
                        // fixed-width format.
                        sqlText.Append("MK.SeinenYMD >= @SeinenYMDFr ");
                    }
                    // 生年月日Toが条件にある場合
                    if (seinenYMDTo != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDTo", seinenYMDTo, DbType.String));

                        sqlText.Append("AND ");
                        sqlText.Append("MK.SeinenYMD <= @SeinenYMDTo ");
                    }
                    // 初回来店年月日Frが条件にある場合
                    if (shokaiRaitenYMDFr != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDFr", shokaiRaitenYMDFr, DbType.String));

                        sqlText.Append("AND ");
                        // Filtering on RRS.RaitenYMD drops customers with no visit, because a NULL
                        // date fails both >= and <=.
                        sqlText.Append("RRS.RaitenYMD >= @ShokaiRaitenYMDFr ");
                    }
                    // 初回来店年月日Toが条件にある場合
                    if (shokaiRaitenYMDTo != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDTo", shokaiRaitenYMDTo, DbType.String));

                        sqlText.Append("AND ");
                        sqlText.Append("RRS.RaitenYMD <= @ShokaiRaitenYMDTo ");
                    }
                    // 前回来店年月日Frが条件にある場合
                    if (zenkaiRaitenYMDFr != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDFr", zenkaiRaitenYMDFr, DbType.String));

                        // These bounds test only the latest visit date found by the RRZ join. A
                        // customer whose latest visit falls outside the range is dropped even if
                        // an earlier visit falls inside it.
                        sqlText.Append("AND ");
                        sqlText.Append("RRZ.RaitenYMD >= @ZenkaiRaitenYMDFr ");
                    }
                    // 前回来店年月日Toが条件にある場合
                    if (zenkaiRaitenYMDTo != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDTo", zenkaiRaitenYMDTo, DbType.String));

                        sqlText.Append("AND ");
                        sqlText.Append("RRZ.RaitenYMD <= @ZenkaiRaitenYMDTo ");
                    }
                    // TantoUserIDが条件にある場合
                    if (tantoUserID != null)
                    {
                        //データベース接続情報のパラメータ化
                        sqlLiteCom.Parameters.Add(ComDB.SQL.InputParam("@TantoUserID", tantoUserID, DbType.Int64));

                        sqlText.Append("AND ");
                        // Compares against the assigned user stored on the history row itself, so
                        // the filter works even when the MU lookup found no active user.
                        sqlText.Append("RT.TantoUserID = CAST(@TantoUserID AS TEXT) ");
                    }
                    // 重要な客様FlagがTrue
                    if (isJuyoOnly)
                    {
                        // A false flag adds nothing; it does not restrict the result to customers
                        // who are not important or have not visited.
                        sqlText.Append("AND ");
                        sqlText.Append("MK.JuyoFlag = 1 ");
                    }
                    // 来店済がTrue
                    if (isRaitenZumiOnly)
                    {
                        sqlText.Append("AND ");
                        // A non-NULL first-visit id means the customer has at least one R_RAITEN
                        // row.
                        sqlText.Append("RRS.RaitenRirekiID IS NOT NULL ");
                    }
                    // 削除済みを除くがTrue
                    if (isSakujoDataNozoku)
                    {
                        sqlText.Append("AND ");
                        // A history row whose customer join failed has a NULL SakujoFlag, and NULL
                        // <> 1 is not true, so this test also drops such rows.
                        sqlText.Append("MK.SakujoFlag <> 1 ");
                    }
                    // Sorting starts with the customer id from MK, so rows whose customer join
                    // failed carry NULL there, and SQLite places those first in ascending order.
                    // Within one customer, rows are ordered by assigned user and then by history
                    // id.
                    sqlText.Append("ORDER BY ");
                    sqlText.Append("\tMK.KokyakuID\t\tASC ");
                    sqlText.Append(",MK.JuyoFlag         DESC ");
                    sqlText.Append(",MK.KanaKashiramoji\tASC ");
                    sqlText.Append(",RT.TantoUserID\t    ASC ");
                    sqlText.Append(",RT.TantoRirekiID\tASC ");
                    sqlText.Append(",RRZ.RaitenYMD\t    DESC ");
                    sqlText.Append(",RRS.RaitenYMD\t    DESC ");

                    // The text is assigned and prepared only now, because the statement depends on
                    // which conditions were appended and which parameters were bound.
                    sqlLiteCom.CommandText = sqlText.ToString();
                    sqlLiteCom.Prepare();

                    SQLiteDataReader reader = sqlLiteCom.ExecuteReader();

                    // returnTableに行を挿入
                    while (reader.Read())
                    {
                        DsRireki.R_TANTORow row = returnTable.NewR_TANTORow();
                        // This is the same column-to-field mapping as the SQL Server loop, and
                        // NULLs from unmatched left joins again become empty strings.
                        row.TantoRirekiID = reader["TantoRirekiID"].ToString();
                        row.KokyakuID = reader["KokyakuID"].ToString();
                        row.TantoUserID = reader["TantoUserID"].ToString();
                        row.TantoStartYMD = reader["TantoStartYMD"].ToString();
                        row.TantoEndYMD = reader["TantoEndYMD"].ToString();
                        row.TorokuYMD = reader["TorokuYMD"].ToString();
                        row.TorokuHMS = reader["TorokuHMS"].ToString();
                        row.TorokuFFF = reader["TorokuFFF"].ToString();
                        row.TorokuUserID = reader["TorokuUserID"].ToString();
                        row.KoshinYMD = reader["KoshinYMD"].ToString();
                        row.KoshinHMS = reader["KoshinHMS"].ToString();
                        row.KoshinFFF = reader["KoshinFFF"].ToString();
                        row.KoshinUserID = reader["KoshinUserID"].ToString();
                        row.TorokuUserLoginID = reader["TorokuUserLoginID"].ToString();
                        row.TorokuUserSei = reader["TorokuUserSei"].ToString();
                        row.TorokuUserMei = reader["TorokuUserMei"].ToString();
                        row.KoshinUserLoginID = reader["KoshinUserLoginID"].ToString();
                        row.KoshinUserSei = reader["KoshinUserSei"].ToString();
                        row.KoshinUserMei = reader["KoshinUserMei"].ToString();
                        row.KokyakuSei = reader["KokyakuSei"].ToString();
                        row.KokyakuMei = reader["KokyakuMei"].ToString();
                        row.KokyakuKanaSei = reader["KokyakuKanaSei"].ToString();
                        row.KokyakuKanaMei = reader["KokyakuKanaMei"].ToString();
                        row.KokyakuKanaKashiramoji = reader["KokyakuKanaKashiramoji"].ToString();
                        row.KokyakuSeibetsuID = reader["KokyakuSeibetsuID"].ToString();
                        row.KokyakuSeibetsuMeisho = reader["KokyakuSeibetsuMeisho"].ToString();
                        row.KokyakuSeinenYMD = reader["KokyakuSeinenYMD"].ToString();
                        row.KokyakuJuyoFlag = reader["KokyakuJuyoFlag"].ToString();
                        row.TantoUserSei = reader["TantoUserSei"].ToString();
                        row.TantoUserMei = reader["TantoUserMei"].ToString();
                        row.TantoUserLoginID = reader["TantoUserLoginID"].ToString();
                        returnTable.AddR_TANTORow(row);
                    }
                }

                #endregion

            }
            finally
            {
                //障害の有無に関わらず、DBをクローズする
                ComDB.SQL.Close();
            }
            // This is reached only when nothing threw; an exception from Open, the command or the
            // reader reaches the caller after Close has run in finally.
            return returnTable;
        }
    }
}
