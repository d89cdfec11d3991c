/*
 * Looks up user master rows that match optional filters and returns them as a typed M_USER table
 * whose columns are all stored as strings. When ComDB.SQL.IsSQLServerUserMode is set it calls the
 * SEL_M_USER stored procedure with every filter passed as a parameter. Otherwise it builds a
 * SQLite SELECT that adds a WHERE condition only for filters that are non-null or true. Both paths
 * copy the same columns into new rows, including names joined in from the gender, position,
 * registering-user and updating-user tables. ComDB.SQL.Open runs before any connection or
 * transaction is fetched, and Close runs in finally.
 */
namespace AppDB {
    
    
    public static partial class SQL    {
        
        /// <summary>
        /// Null ids and null strings mean "no filter" in the SQLite branch, and false flags add no
        /// condition. In the SQL Server branch every argument is handed on, and the stored
        /// procedure decides what it filters. If nothing matches, the returned table is empty
        /// rather than null.
        /// </summary>
        public static DsMaster.M_USERDataTable SEL_M_USER(long? userID, string loginID, string sei, string mei, string kanaSei, string kanaMei, string kanaKashiramoji, long? positionID, long? seibetsuID, string nyutenYMDFr, string nyutenYMDTo, bool isTantoOnly, bool isKanrishaOnly, bool isSakujoDataNozoku) {
            // This table is the only result and is returned after Close even when no row was read.
            DsMaster.M_USERDataTable ret = new DsMaster.M_USERDataTable();
            try {
                // Must come before GetSQLServerCon/GetSQLiteCon and the transaction getters; the
                // matching Close is in the finally block.
                ComDB.SQL.Open();
                if (ComDB.SQL.IsSQLServerUserMode) {
                    // The command text is only the procedure name, so the filtering and column
                    // list for this branch come from the database side.
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SEL_M_USER", ComDB.SQL.GetSQLServerCon());
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // Attaches the command to whatever transaction ComDB.SQL currently holds, so
                    // the read sees that transaction's uncommitted changes.
                    cmd.Transaction = ComDB.SQL.GetSQLServerTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                    // Unlike the SQLite branch, every parameter is added whether or not it is
                    // null; the three booleans go as Bit.
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, System.Data.SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.SqlDbType.BigInt));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMDFr", nyutenYMDFr, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMDTo", nyutenYMDTo, System.Data.SqlDbType.Text));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@IsTantoOnly", isTantoOnly, System.Data.SqlDbType.Bit));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@IsKanrishaOnly", isKanrishaOnly, System.Data.SqlDbType.Bit));
                    cmd.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, System.Data.SqlDbType.Bit));
                    cmd.Prepare();
                    // Each column is read by name, so the procedure's result set must contain
                    // every name used below or the indexer throws.
                    System.Data.SqlClient.SqlDataReader sr = cmd.ExecuteReader();
                    while (sr.Read()) {
                        DsMaster.M_USERRow newRow = ret.NewM_USERRow();
                        // ToString turns DBNull into an empty string, so a NULL column arrives as
                        // "" and ids arrive as their text form.
                        newRow.UserID = sr["UserID"].ToString();
                        newRow.LoginID = sr["LoginID"].ToString();
                        newRow.LoginPassword = sr["LoginPassword"].ToString();
                        newRow.Sei = sr["Sei"].ToString();
                        newRow.Mei = sr["Mei"].ToString();
                        newRow.KanaSei = sr["KanaSei"].ToString();
                        newRow.KanaMei = sr["KanaMei"].ToString();
                        newRow.KanaKashiramoji = sr["KanaKashiramoji"].ToString();
                        newRow.SeibetsuID = sr["SeibetsuID"].ToString();
                        newRow.PositionID = sr["PositionID"].ToString();
                        newRow.NyutenYMD = sr["NyutenYMD"].ToString();
                        newRow.SeinenYMD = sr["SeinenYMD"].ToString();
                        newRow.YubinBango = sr["YubinBango"].ToString();
                        newRow.Jusho1 = sr["Jusho1"].ToString();
                        newRow.Jusho2 = sr["Jusho2"].ToString();
                        newRow.KeitaiDenwaBango = sr["KeitaiDenwaBango"].ToString();
                        newRow.KoteiDenwaBango = sr["KoteiDenwaBango"].ToString();
                        newRow.EMailAddress = sr["EMailAddress"].ToString();
                        newRow.TantoFlag = sr["TantoFlag"].ToString();
                        newRow.SakujoFlag = sr["SakujoFlag"].ToString();
                        newRow.TorokuYMD = sr["TorokuYMD"].ToString();
                        newRow.TorokuHMS = sr["TorokuHMS"].ToString();
                        newRow.TorokuFFF = sr["TorokuFFF"].ToString();
                        newRow.TorokuUserID = sr["TorokuUserID"].ToString();
                        newRow.KoshinYMD = sr["KoshinYMD"].ToString();
                        newRow.KoshinHMS = sr["KoshinHMS"].ToString();
                        newRow.KoshinFFF = sr["KoshinFFF"].ToString();
                        newRow.KoshinUserID = sr["KoshinUserID"].ToString();
                        newRow.SeibetsuMeisho = sr["SeibetsuMeisho"].ToString();
                        newRow.PositionMeisho = sr["PositionMeisho"].ToString();
                        newRow.PositionTsusho = sr["PositionTsusho"].ToString();
                        newRow.PositionKanrishaFlag = sr["PositionKanrishaFlag"].ToString();
                        newRow.TorokuUserLoginID = sr["TorokuUserLoginID"].ToString();
                        newRow.TorokuUserSei = sr["TorokuUserSei"].ToString();
                        newRow.TorokuUserMei = sr["TorokuUserMei"].ToString();
                        newRow.KoshinUserLoginID = sr["KoshinUserLoginID"].ToString();
                        newRow.KoshinUserSei = sr["KoshinUserSei"].ToString();
                        newRow.KoshinUserMei = sr["KoshinUserMei"].ToString();
                        // Rows are appended in the order the reader returns them, so the
                        // database's ordering is kept.
                        ret.AddM_USERRow(newRow);
                    }
                }
                else {
                    // No CommandType is set, so the default text command runs the SQL assembled
                    // below.
                    System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    cmd.Transaction = ComDB.SQL.GetSQLiteTran();
                    cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    System.Text.StringBuilder sb = new System.Text.StringBuilder(1000);
                    sb.Append("SELECT ");
                    // MU.* supplies the user's own columns; each alias below must match a name
                    // read back from the reader, or that read throws.
                    sb.Append(" MU.* ");
                    sb.Append(",MS.Meisho			AS SeibetsuMeisho ");
                    sb.Append(",MP.Meisho			AS PositionMeisho ");
                    sb.Append(",MP.Tsusho			AS PositionTsusho ");
                    sb.Append(",MP.KanrishaFlag	AS PositionKanrishaFlag ");
                    sb.Append(",MUT.LoginID	AS TorokuUserLoginID ");
                    sb.Append(",MUT.Sei		AS TorokuUserSei ");
                    sb.Append(",MUT.Mei		AS TorokuUserMei ");
                    sb.Append(",MUK.LoginID	AS KoshinUserLoginID ");
                    sb.Append(",MUK.Sei		AS KoshinUserSei ");
                    sb.Append(",MUK.Mei		AS KoshinUserMei ");
                    sb.Append("	FROM ");
                    sb.Append("M_USER AS MU ");
                    // The gender and position joins match only rows with SakujoFlag = 0. A user
                    // pointing at a deleted or missing entry still appears, but its joined names
                    // are NULL and become "".
                    sb.Append("	LEFT OUTER JOIN ");
                    sb.Append("M_SEIBETSU AS MS ");
                    // "0=0" makes every real join condition start with AND, so lines can be added
                    // or removed without special-casing the first one.
                    sb.Append("	ON 0=0 ");
                    sb.Append("	AND	MS.SeibetsuID = MU.SeibetsuID ");
                    sb.Append("	AND MS.SakujoFlag = 0 ");
                    sb.Append("	LEFT OUTER JOIN ");
                    sb.Append("M_POSITION AS MP ");
                    sb.Append("	ON 0=0 ");
                    sb.Append("	AND	MP.PositionID = MU.PositionID ");
                    sb.Append("	AND MP.SakujoFlag = 0 ");
                    // M_USER is joined twice more, as MUT and MUK, to turn TorokuUserID and
                    // KoshinUserID into login ids and names. There is no SakujoFlag test here, so
                    // deleted users still resolve.
                    sb.Append("	LEFT OUTER JOIN ");
                    sb.Append("M_USER		AS MUT ");
                    sb.Append("	ON 0=0 ");
                    sb.Append("	AND	MUT.UserID = MU.TorokuUserID ");
                    sb.Append("	LEFT OUTER JOIN ");
                    sb.Append("M_USER		AS MUK ");
                    sb.Append("	ON 0=0 ");
                    sb.Append("	AND	MUK.UserID = MU.KoshinUserID ");
                    // Same trick as the joins: each optional filter below is appended as "AND
                    // ...".
                    sb.Append("WHERE 0=0 ");
                    // Each parameter is added only in the same branch that writes its placeholder,
                    // so the SQL and the parameter list stay paired.
                    if (userID != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.DbType.Int64));
                        // The id is cast to TEXT before comparing, so it matches MU.UserID as
                        // text; for example, 42 matches a stored '42'.
                        sb.Append("AND "); sb.Append("MU.UserID = CAST(@UserID AS TEXT) ");
                    }
                    if (loginID != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, System.Data.DbType.String));
                        sb.Append("AND "); sb.Append("MU.LoginID = @LoginID ");
                    }
                    // Surname and kana surname are ORed inside one parenthesised group. With sei
                    // "Ta" and kanaSei "ta" this yields "AND ( MU.Sei LIKE @Sei || '%' OR
                    // MU.KanaSei LIKE @KanaSei || '%' )". With only one of them set, there is no
                    // OR.
                    if ((sei != null) || (kanaSei != null)) {
                        sb.Append("AND ");
                        sb.Append("( ");
                        if (sei != null) {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, System.Data.DbType.String));
                            // Prefix match: the parameter is concatenated with '%'. An empty
                            // string therefore becomes '%' and matches every non-null surname.
                            sb.Append("MU.Sei LIKE @Sei || '%' ");
                        }
                        if (kanaSei != null) {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, System.Data.DbType.String));
                            // The OR is written only when the Sei clause precedes it, otherwise
                            // the group would start with OR.
                            if (sei != null) { sb.Append("OR "); }
                            sb.Append("MU.KanaSei LIKE @KanaSei || '%' ");
                        }
                        sb.Append(") ");
                    }
                    // Same grouping as the surname block, for given name and kana given name.
                    if ((mei != null) || (kanaMei != null)) {
                        sb.Append("AND ");
                        sb.Append("( ");
                        if (mei != null) {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, System.Data.DbType.String));
                            sb.Append("MU.Mei LIKE @Mei || '%' ");
                        }
                        if (kanaMei != null) {
                            cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, System.Data.DbType.String));
                            if (mei != null) { sb.Append("OR "); }
                            sb.Append("MU.KanaMei LIKE @KanaMei || '%' ");
                        }
                        sb.Append(") ");
                    }
                    // Exact equality here, not a prefix LIKE as for the name fields.
                    if (kanaKashiramoji != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, System.Data.DbType.String));
                        sb.Append("AND "); sb.Append("MU.KanaKashiramoji = @KanaKashiramoji ");
                    }
                    if (positionID != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, System.Data.DbType.Int64));
                        // Same text cast as the user id; gender below is handled the same way.
                        sb.Append("AND "); sb.Append("MU.PositionID = CAST(@PositionID AS TEXT) ");
                    }
                    if (seibetsuID != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.DbType.Int64));
                        sb.Append("AND "); sb.Append("MU.SeibetsuID = CAST(@SeibetsuID AS TEXT) ");
                    }
                    // A text comparison, so both bounds are inclusive and values are ordered
                    // character by character. Either bound may be given alone.
                    if (nyutenYMDFr != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMDFr", nyutenYMDFr, System.Data.DbType.String));
                        sb.Append("AND "); sb.Append("MU.NyutenYMD >= @NyutenYMDFr ");
                    }
                    if (nyutenYMDTo != null) {
                        cmd.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMDTo", nyutenYMDTo, System.Data.DbType.String));
                        sb.Append("AND "); sb.Append("MU.NyutenYMD <= @NyutenYMDTo ");
                    }
                    // The flag filters are fixed literals, so they add no parameters.
                    if (isTantoOnly) {
                        sb.Append("AND ");
                        sb.Append("MU.TantoFlag = 1 ");
                    }
                    // Tests the joined position, not the user. A user whose position is missing or
                    // deleted gets a NULL flag and is excluded.
                    if (isKanrishaOnly) {
                        sb.Append("AND ");
                        sb.Append("MP.KanrishaFlag = 1 ");
                    }
                    // "<> 1" also drops rows whose SakujoFlag is NULL, since NULL <> 1 is not true
                    // in SQL.
                    if (isSakujoDataNozoku) {
                        sb.Append("AND ");
                        sb.Append("MU.SakujoFlag <> 1 ");
                    }

                    // Rows whose position has KanrishaFlag 1 sort first. In SQLite, NULLs sort
                    // last under DESC, so users without a live position come after the rest. The
                    // keys after UserID only order rows whose UserID is equal.
                    sb.Append("ORDER BY ");
                    sb.Append("	MP.KanrishaFlag	DESC ");
                    sb.Append(",MU.UserID			ASC ");
                    sb.Append(",MU.KanaKashiramoji	ASC ");
                    sb.Append(",MU.KanaSei	        ASC ");
                    sb.Append(",MU.KanaMei	        ASC ");
                    sb.Append(",MU.NyutenYMD	    ASC ");
                    sb.Append(",MU.LoginID	        ASC ");
                    // The text is assigned only after every filter has been appended and its
                    // parameter added.
                    cmd.CommandText = sb.ToString();
                    cmd.Prepare();
                    System.Data.SQLite.SQLiteDataReader sr = cmd.ExecuteReader();
                    while (sr.Read()) {
                        DsMaster.M_USERRow newRow = ret.NewM_USERRow();
                        // This mapping must stay in step with the SQL Server branch's, since both
                        // fill the same row type from the same column names.
                        newRow.UserID = sr["UserID"].ToString();
                        newRow.LoginID = sr["LoginID"].ToString();
                        newRow.LoginPassword = sr["LoginPassword"].ToString();
                        newRow.Sei = sr["Sei"].ToString();
                        newRow.Mei = sr["Mei"].ToString();
                        newRow.KanaSei = sr["KanaSei"].ToString();
                        newRow.KanaMei = sr["KanaMei"].ToString();
                        newRow.KanaKashiramoji = sr["KanaKashiramoji"].ToString();
                        newRow.SeibetsuID = sr["SeibetsuID"].ToString();
                        newRow.PositionID = sr["PositionID"].ToString();
                        newRow.NyutenYMD = sr["NyutenYMD"].ToString();
                        newRow.SeinenYMD = sr["SeinenYMD"].ToString();
                        newRow.YubinBango = sr["YubinBango"].ToString();
                        newRow.Jusho1 = sr["Jusho1"].ToString();
                        newRow.Jusho2 = sr["Jusho2"].ToString();
                        newRow.KeitaiDenwaBango = sr["KeitaiDenwaBango"].ToString();
                        newRow.KoteiDenwaBango = sr["KoteiDenwaBango"].ToString();
                        newRow.EMailAddress = sr["EMailAddress"].ToString();
                        newRow.TantoFlag = sr["TantoFlag"].ToString();
                        newRow.SakujoFlag = sr["SakujoFlag"].ToString();
                        newRow.TorokuYMD = sr["TorokuYMD"].ToString();
                        newRow.TorokuHMS = sr["TorokuHMS"].ToString();
                        newRow.TorokuFFF = sr["TorokuFFF"].ToString();
                        newRow.TorokuUserID = sr["TorokuUserID"].ToString();
                        newRow.KoshinYMD = sr["KoshinYMD"].ToString();
                        newRow.KoshinHMS = sr["KoshinHMS"].ToString();
                        newRow.KoshinFFF = sr["KoshinFFF"].ToString();
                        newRow.KoshinUserID = sr["KoshinUserID"].ToString();
                        newRow.SeibetsuMeisho = sr["SeibetsuMeisho"].ToString();
                        newRow.PositionMeisho = sr["PositionMeisho"].ToString();
                        newRow.PositionTsusho = sr["PositionTsusho"].ToString();
                        newRow.PositionKanrishaFlag = sr["PositionKanrishaFlag"].ToString();
                        newRow.TorokuUserLoginID = sr["TorokuUserLoginID"].ToString();
                        newRow.TorokuUserSei = sr["TorokuUserSei"].ToString();
                        newRow.TorokuUserMei = sr["TorokuUserMei"].ToString();
                        newRow.KoshinUserLoginID = sr["KoshinUserLoginID"].ToString();
                        newRow.KoshinUserSei = sr["KoshinUserSei"].ToString();
                        newRow.KoshinUserMei = sr["KoshinUserMei"].ToString();
                        // Rows keep the ORDER BY sequence built above.
                        ret.AddM_USERRow(newRow);
                    }
                }
            }
            finally {
                // Runs whether the query succeeds or throws, so an exception still reaches the
                // caller after Close.
                ComDB.SQL.Close();
            }
            // Reached only when nothing threw; an error propagates instead of returning a partial
            // table.
            return ret;
        }
    }
}
