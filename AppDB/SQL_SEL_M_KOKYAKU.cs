/*
 * Searches M_KOKYAKU and returns the matching rows as a typed M_KOKYAKU table. Each row also
 * carries the M_SEIBETSU and M_KEISHO names, the earliest and latest R_RAITEN rows, the R_TANTO
 * user with no TantoEndYMD, and the M_USER LoginID, Sei and Mei of the registering and updating
 * users. ComDB.SQL's mode flag picks the backend: in SQL Server user mode the criteria go to a
 * stored procedure, otherwise a SQLite query is built here with a condition only for each
 * criterion that is set. Both paths fill the table with the same copy by column name, so both
 * result sets must expose the same column names. The connection is opened before either path and
 * closed in a finally block, and each command joins the transaction ComDB.SQL currently holds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace AppDB
{
    public static partial class SQL
    {
        /// <summary>
        /// Each string, ID and range criterion is optional, and null means no filter. An empty
        /// string is still applied: in SQLite an empty Sei becomes LIKE '%', which matches every
        /// non-null Sei. The three bool flags narrow the result only when true. An exception from
        /// either backend propagates after the connection is closed.
        /// </summary>
        public static DsMaster.M_KOKYAKUDataTable SEL_M_KOKYAKU(long? kokyakuID, string sei, string mei, string kanaSei, string kanaMei, string kanaKashiramoji, long? seibetsuID, string seinenYMDFr, string seinenYMDTo, string shokaiRaitenYMDFr, string shokaiRaitenYMDTo, string zenkaiRaitenYMDFr, string zenkaiRaitenYMDTo, long? saishinTantoUserID, bool isJuyoOnly, bool isRaitenZumiOnly, bool isSakujoDataNozoku)
        {
            DsMaster.M_KOKYAKUDataTable dtM_KOKYAKU = new DsMaster.M_KOKYAKUDataTable();

            try
            {
                // Open is paired with the Close in finally, so the connection is released even if
                // building or running the command throws.
                ComDB.SQL.Open();

                // The flag chooses the backend for this call only; both branches fill dtM_KOKYAKU
                // the same way.
                if (ComDB.SQL.IsSQLServerUserMode == true)
                {//SQLサーバーユーザーモードの場合

                    // The first argument is a stored procedure name, not SQL text, because
                    // CommandType is set to StoredProcedure on the next line.
                    SqlCommand cm = new SqlCommand("SEL_M_KOKYAKU", ComDB.SQL.GetSQLServerCon());
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command carries that transaction, so it is taken from
                    // ComDB.SQL rather than left unset.
                    cm.Transaction = ComDB.SQL.GetSQLServerTran();
                    cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
                    // All 17 parameters are sent every time, including nulls and false flags.
                    // Unlike the SQLite branch, the choice of which criteria apply is left to the
                    // procedure, and InputParam decides how a null is bound.
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, SqlDbType.BigInt));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, SqlDbType.BigInt));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDFr", seinenYMDFr, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDTo", seinenYMDTo, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDFr", shokaiRaitenYMDFr, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDTo", shokaiRaitenYMDTo, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDFr", zenkaiRaitenYMDFr, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDTo", zenkaiRaitenYMDTo, SqlDbType.Text));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@SaishinTantoUserID", saishinTantoUserID, SqlDbType.BigInt));
                    // The flags go as Bit values here, while the SQLite branch turns them into
                    // literal conditions instead of parameters.
                    cm.Parameters.Add(ComDB.SQL.InputParam("@IsJuyoOnly", isJuyoOnly, SqlDbType.Bit));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@IsRaitenZumiOnly", isRaitenZumiOnly, SqlDbType.Bit));
                    cm.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

                    // Rows are read forward one at a time; a lookup by name throws if the
                    // procedure's result lacks any column name used below.
                    SqlDataReader dr = cm.ExecuteReader();

                    while (dr.Read())
                    {
                        DsMaster.M_KOKYAKURow drM_KOKYAKU = dtM_KOKYAKU.NewM_KOKYAKURow();

                        // Every column is stored as text through ToString, whatever its database
                        // type. A database NULL arrives as DBNull, whose ToString gives an empty
                        // string, so unmatched joined columns show empty strings rather than
                        // nulls.
                        drM_KOKYAKU.KokyakuID = dr["KokyakuID"].ToString();
                        drM_KOKYAKU.Sei = dr["Sei"].ToString();
                        drM_KOKYAKU.Mei = dr["Mei"].ToString();
                        drM_KOKYAKU.KanaSei = dr["KanaSei"].ToString();
                        drM_KOKYAKU.KanaMei = dr["KanaMei"].ToString();
                        drM_KOKYAKU.KanaKashiramoji = dr["KanaKashiramoji"].ToString();
                        drM_KOKYAKU.KeishoID = dr["KeishoID"].ToString();
                        drM_KOKYAKU.SeibetsuID = dr["SeibetsuID"].ToString();
                        drM_KOKYAKU.SeinenYMD = dr["SeinenYMD"].ToString();
                        drM_KOKYAKU.YubinBango = dr["YubinBango"].ToString();
                        drM_KOKYAKU.Jusho1 = dr["Jusho1"].ToString();
                        drM_KOKYAKU.Jusho2 = dr["Jusho2"].ToString();
                        drM_KOKYAKU.KeitaiDenwaBango = dr["KeitaiDenwaBango"].ToString();
                        drM_KOKYAKU.KoteiDenwaBango = dr["KoteiDenwaBango"].ToString();
                        drM_KOKYAKU.EMailAddress = dr["EMailAddress"].ToString();
                        drM_KOKYAKU.Biko = dr["Biko"].ToString();
                        drM_KOKYAKU.JuyoFlag = dr["JuyoFlag"].ToString();
                        drM_KOKYAKU.SakujoFlag = dr["SakujoFlag"].ToString();
                        drM_KOKYAKU.TorokuYMD = dr["TorokuYMD"].ToString();
                        drM_KOKYAKU.TorokuHMS = dr["TorokuHMS"].ToString();
                        drM_KOKYAKU.TorokuFFF = dr["TorokuFFF"].ToString();
                        drM_KOKYAKU.TorokuUserID = dr["TorokuUserID"].ToString();
                        drM_KOKYAKU.KoshinYMD = dr["KoshinYMD"].ToString();
                        drM_KOKYAKU.KoshinHMS = dr["KoshinHMS"].ToString();
                        drM_KOKYAKU.KoshinFFF = dr["KoshinFFF"].ToString();
                        drM_KOKYAKU.KoshinUserID = dr["KoshinUserID"].ToString();
                        drM_KOKYAKU.SeibetsuMeisho = dr["SeibetsuMeisho"].ToString();
                        drM_KOKYAKU.KeishoMeisho = dr["KeishoMeisho"].ToString();
                        drM_KOKYAKU.ShokaiRaitenRirekiID = dr["ShokaiRaitenRirekiID"].ToString();
                        drM_KOKYAKU.ShokaiRaitenYMD = dr["ShokaiRaitenYMD"].ToString();
                        drM_KOKYAKU.ZenkaiRaitenRirekiID = dr["ZenkaiRaitenRirekiID"].ToString();
                        drM_KOKYAKU.ZenkaiRaitenYMD = dr["ZenkaiRaitenYMD"].ToString();
                        drM_KOKYAKU.SaishinTantoUserID = dr["SaishinTantoUserID"].ToString();
                        drM_KOKYAKU.SaishinTantoUserLoginID = dr["SaishinTantoUserLoginID"].ToString();
                        drM_KOKYAKU.SaishinTantoUserSei = dr["SaishinTantoUserSei"].ToString();
                        drM_KOKYAKU.SaishinTantoUserMei = dr["SaishinTantoUserMei"].ToString();
                        drM_KOKYAKU.TorokuUserLoginID = dr["TorokuUserLoginID"].ToString();
                        drM_KOKYAKU.TorokuUserSei = dr["TorokuUserSei"].ToString();
                        drM_KOKYAKU.TorokuUserMei = dr["TorokuUserMei"].ToString();
                        drM_KOKYAKU.KoshinUserLoginID = dr["KoshinUserLoginID"].ToString();
                        drM_KOKYAKU.KoshinUserSei = dr["KoshinUserSei"].ToString();
                        drM_KOKYAKU.KoshinUserMei = dr["KoshinUserMei"].ToString();

                        // NewM_KOKYAKURow only creates a detached row with the table's schema; it
                        // joins the result when AddM_KOKYAKURow is called.
                        dtM_KOKYAKU.AddM_KOKYAKURow(drM_KOKYAKU);
                    }
                }
                else
                {//SQLサーバーユーザーモードでない場合

                    // Here the command text is assembled below, and parameters are added only for
                    // the criteria that are actually set.
                    SQLiteCommand cm = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
                    cm.Transaction = ComDB.SQL.GetSQLiteTran();
                    cm.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

                    // 1000 is only the starting capacity; the builder grows as the text gets
                    // longer.
                    StringBuilder sb = new StringBuilder(1000);

                    // MK.* supplies the base columns read by name later; each other output column
                    // is aliased to the exact name the copy loop expects.
                    sb.Append("SELECT ");
                    sb.Append("	 MK.* ");
                    sb.Append("	,MS.Meisho									AS SeibetsuMeisho ");
                    sb.Append("	,MKEI.Meisho								AS KeishoMeisho ");
                    sb.Append("	,RRS.RaitenRirekiID							AS ShokaiRaitenRirekiID ");
                    sb.Append("	,RRS.RaitenYMD								AS ShokaiRaitenYMD ");
                    sb.Append("	,RRZ.RaitenRirekiID							AS ZenkaiRaitenRirekiID ");
                    sb.Append("	,RRZ.RaitenYMD								AS ZenkaiRaitenYMD ");
                    sb.Append("	,RT.TantoUserID								AS SaishinTantoUserID ");
                    sb.Append("	,MUST.LoginID								AS SaishinTantoUserLoginID ");
                    sb.Append("	,MUST.Sei									AS SaishinTantoUserSei ");
                    sb.Append("	,MUST.Mei									AS SaishinTantoUserMei ");
                    sb.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
                    sb.Append("	,MUT.Sei		AS TorokuUserSei ");
                    sb.Append("	,MUT.Mei		AS TorokuUserMei ");
                    sb.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
                    sb.Append("	,MUK.Sei		AS KoshinUserSei ");
                    sb.Append("	,MUK.Mei		AS KoshinUserMei ");

                    sb.Append("FROM ");
                    sb.Append("	M_KOKYAKU AS MK ");
                    // Each LEFT OUTER JOIN keeps the M_KOKYAKU row even without a match and leaves
                    // the joined columns NULL. The always-true 0=0 lets every real condition start
                    // with AND, so lines can be added or removed without touching the first one.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_SEIBETSU AS MS ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MS.SeibetsuID = MK.SeibetsuID ");
                    // Only M_SEIBETSU rows with SakujoFlag 0 match, so a customer pointing at a
                    // flagged row gets an empty SeibetsuMeisho; M_KEISHO is filtered the same way
                    // below.
                    sb.Append("AND MS.SakujoFlag = 0 ");
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_KEISHO AS MKEI ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MKEI.KeishoID = MK.KeishoID ");
                    sb.Append("AND MKEI.SakujoFlag = 0 ");
                    // RRS is the one R_RAITEN row of this customer with the smallest RaitenYMD.
                    // When several rows share that value, ORDER BY RaitenRirekiID ASC with LIMIT 1
                    // picks the lowest ID. For example, with IDs 5 and 7 on the smallest RaitenYMD
                    // and ID 9 on a larger one, RRS is row 5.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	R_RAITEN	AS RRS ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND RRS.RaitenRirekiID = ");
                    sb.Append("	( ");
                    sb.Append("		SELECT ");
                    sb.Append("			RR.RaitenRirekiID ");
                    sb.Append("		FROM ");
                    sb.Append("			R_RAITEN	AS RR ");
                    sb.Append("		WHERE 0=0 ");
                    sb.Append("		AND RR.KokyakuID = MK.KokyakuID ");
                    sb.Append("		AND RR.RaitenYMD =  ");
                    sb.Append("		( ");
                    sb.Append("			SELECT ");
                    sb.Append("				MIN(RR1.RaitenYMD) ");
                    sb.Append("			FROM ");
                    sb.Append("				R_RAITEN	AS RR1 ");
                    sb.Append("			WHERE 0=0 ");
                    sb.Append("			AND RR1.KokyakuID = MK.KokyakuID ");
                    sb.Append("		) ");
                    sb.Append("		ORDER BY ");
                    sb.Append("			RR.RaitenRirekiID ASC ");
                    sb.Append("		LIMIT 1 ");
                    sb.Append("	) ");
                    // RRZ mirrors RRS with MAX and DESC: it is the row with the largest RaitenYMD,
                    // and ties go to the highest RaitenRirekiID. In the example above RRZ is row
                    // 9. A customer with one R_RAITEN row gets that row in both joins, and one
                    // with none gets NULLs in both.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	R_RAITEN	AS RRZ ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND RRZ.RaitenRirekiID = ");
                    sb.Append("	( ");
                    sb.Append("	SELECT ");
                    sb.Append("		RR.RaitenRirekiID ");
                    sb.Append("	FROM ");
                    sb.Append("		R_RAITEN	AS RR ");
                    sb.Append("	WHERE 0=0 ");
                    sb.Append("	AND RR.KokyakuID = MK.KokyakuID ");
                    sb.Append("	AND RR.RaitenYMD =  ");
                    sb.Append("	( ");
                    sb.Append("		SELECT ");
                    sb.Append("			MAX(RR1.RaitenYMD) ");
                    sb.Append("		FROM ");
                    sb.Append("			R_RAITEN	AS RR1 ");
                    sb.Append("		WHERE 0=0 ");
                    sb.Append("		AND RR1.KokyakuID = MK.KokyakuID ");
                    sb.Append("	) ");
                    sb.Append("ORDER BY ");
                    sb.Append("	RR.RaitenRirekiID DESC ");
                    sb.Append("LIMIT 1 ");
                    sb.Append("	) ");
                    // Only R_TANTO rows without a TantoEndYMD match. If a customer has more than
                    // one such row, the join yields one result row per match, so that customer
                    // appears several times.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	R_TANTO		AS RT ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	RT.KokyakuID	= MK.KokyakuID ");
                    sb.Append("AND	RT.TantoEndYMD	IS NULL ");
                    // MUST resolves the user of that R_TANTO row; without a matching R_TANTO row
                    // its columns stay NULL as well.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS	MUST ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUST.UserID				= RT.TantoUserID ");
                    // M_USER is joined twice under different aliases, MUT for TorokuUserID and MUK
                    // for KoshinUserID, so each user gets its own LoginID, Sei and Mei columns.
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUT ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUT.UserID = MK.TorokuUserID ");
                    sb.Append("LEFT OUTER JOIN ");
                    sb.Append("	M_USER		AS MUK ");
                    sb.Append("ON 0=0 ");
                    sb.Append("AND	MUK.UserID = MK.KoshinUserID ");
                    // Each optional criterion below appends its condition and adds its parameter
                    // in the same block, so every placeholder placed in the text has a bound
                    // value.
                    sb.Append("WHERE 0=0 ");

                    if (kokyakuID != null)
                    {
                        // The ID is bound as an integer and cast to text inside the SQL, so the
                        // comparison with MK.KokyakuID is made on text; SeibetsuID and
                        // SaishinTantoUserID are handled the same way below.
                        cm.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("MK.KokyakuID = CAST(@KokyakuID AS TEXT) ");
                    }
                    // When Sei and KanaSei are both given, a row matches if either column starts
                    // with its value. When only one is given, just that column is tested. For
                    // example, sei 'A' with kanaSei 'B' keeps rows whose Sei starts with A or
                    // whose KanaSei starts with B, while sei 'A' alone requires Sei to start with
                    // A.
                    if (sei != null && kanaSei != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));
                        cm.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));
                        sb.Append("AND ");
                        sb.Append("( ");
                        // The '%' is appended inside SQL, which makes each name condition a prefix
                        // match rather than an exact one; a NULL column never matches.
                        sb.Append(" MK.Sei LIKE @Sei || '%' ");
                        sb.Append(" OR ");
                        sb.Append(" MK.KanaSei LIKE @KanaSei || '%' ");
                        sb.Append(") ");
                    }
                    else
                    {
                        if (sei != null)
                        {
                            cm.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.Sei LIKE @Sei || '%' ");
                        }
                        if (kanaSei != null)
                        {
                            cm.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.KanaSei LIKE @KanaSei || '%' ");
                        }
                    }
                    // Mei and KanaMei follow the same pairing rule as Sei and KanaSei above.
                    if (mei != null && kanaMei != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));
                        cm.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));
                        sb.Append("AND ");
                        sb.Append("( ");
                        sb.Append(" MK.Mei LIKE @Mei || '%' ");
                        sb.Append(" OR ");
                        sb.Append(" MK.KanaMei LIKE @KanaMei || '%' ");
                        sb.Append(") ");
                    }
                    else
                    {
                        if (mei != null)
                        {
                            cm.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.Mei LIKE @Mei || '%' ");
                        }
                        if (kanaMei != null)
                        {
                            cm.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, DbType.String));
                            sb.Append("AND ");
                            sb.Append("MK.KanaMei LIKE @KanaMei || '%' ");
                        }
                    }
                    // KanaKashiramoji is compared for equality, not by prefix like the name
                    // columns.
                    if (kanaKashiramoji != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, DbType.String));
                        sb.Append("AND ");
                        sb.Append("MK.KanaKashiramoji = @KanaKashiramoji ");
                    }
                    if (seibetsuID != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("MK.SeibetsuID = CAST(@SeibetsuID AS TEXT) ");
                    }
                    // Range bounds are inclusive and independent: either end may be given alone,
                    // so only a From value leaves the range open at the top.
                    if (seinenYMDFr != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDFr", seinenYMDFr, DbType.String));
                        sb.Append("AND ");
                        sb.Append("MK.SeinenYMD >= @SeinenYMDFr ");
                    }
                    if (seinenYMDTo != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMDTo", seinenYMDTo, DbType.String));
                        sb.Append("AND ");
                        sb.Append("MK.SeinenYMD <= @SeinenYMDTo ");
                    }
                    // These bounds test the RRS row. A customer with no R_RAITEN row has NULL
                    // there and fails the comparison, so any Shokai or Zenkai bound also drops
                    // customers without such rows.
                    if (shokaiRaitenYMDFr != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDFr", shokaiRaitenYMDFr, DbType.String));
                        sb.Append("AND ");
                        sb.Append("RRS.RaitenYMD >= @ShokaiRaitenYMDFr ");
                    }
                    if (shokaiRaitenYMDTo != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@ShokaiRaitenYMDTo", shokaiRaitenYMDTo, DbType.String));
                        sb.Append("AND ");
                        sb.Append("RRS.RaitenYMD <= @ShokaiRaitenYMDTo ");
                    }
                    // Same as above, but for RRZ, the row with the largest RaitenYMD.
                    if (zenkaiRaitenYMDFr != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDFr", zenkaiRaitenYMDFr, DbType.String));
                        sb.Append("AND ");
                        sb.Append("RRZ.RaitenYMD >= @ZenkaiRaitenYMDFr ");
                    }
                    if (zenkaiRaitenYMDTo != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@ZenkaiRaitenYMDTo", zenkaiRaitenYMDTo, DbType.String));
                        sb.Append("AND ");
                        sb.Append("RRZ.RaitenYMD <= @ZenkaiRaitenYMDTo ");
                    }
                    // This is compared against the R_TANTO row with no TantoEndYMD, so customers
                    // without such a row are excluded.
                    if (saishinTantoUserID != null)
                    {
                        cm.Parameters.Add(ComDB.SQL.InputParam("@SaishinTantoUserID", saishinTantoUserID, DbType.Int64));
                        sb.Append("AND ");
                        sb.Append("RT.TantoUserID = CAST(@SaishinTantoUserID AS TEXT) ");
                    }
                    // The three flags add fixed conditions with no parameters, and only when true;
                    // false leaves that column unfiltered.
                    if (isJuyoOnly == true)
                    {
                        sb.Append("AND ");
                        sb.Append("MK.JuyoFlag = 1 ");
                    }
                    // RRS is non-null exactly when the customer has at least one R_RAITEN row,
                    // because the subquery then always returns an ID.
                    if (isRaitenZumiOnly == true)
                    {
                        sb.Append("AND ");
                        sb.Append("RRS.RaitenRirekiID IS NOT NULL ");
                    }
                    // In SQL, NULL <> 1 is not true, so setting this flag also excludes rows whose
                    // SakujoFlag is NULL.
                    if (isSakujoDataNozoku == true)
                    {
                        sb.Append("AND ");
                        sb.Append("MK.SakujoFlag <> 1 ");
                    }

                    // Rows with JuyoFlag 1 come first, then the order goes by KanaKashiramoji and
                    // KokyakuID. The keys after KokyakuID only decide between rows with the same
                    // KokyakuID.
                    sb.Append("ORDER BY ");
                    sb.Append("	MK.JuyoFlag         DESC ");
                    sb.Append(",MK.KanaKashiramoji	ASC ");
                    sb.Append(",MK.KokyakuID	    ASC ");
                    sb.Append(",MK.KanaMei	        ASC ");
                    sb.Append(",RRZ.RaitenYMD	    DESC ");
                    sb.Append(",RRS.RaitenYMD	        DESC ");

                    // Prepare must come after CommandText is final and all parameters are added,
                    // since the text differs with each combination of criteria.
                    cm.CommandText = sb.ToString();
                    cm.Prepare();

                    // The loop below is the same mapping as in the SQL Server branch and relies on
                    // the aliases above; rows are added in the ORDER BY order.
                    SQLiteDataReader dr = cm.ExecuteReader();

                    while (dr.Read())
                    {
                        DsMaster.M_KOKYAKURow drM_KOKYAKU = dtM_KOKYAKU.NewM_KOKYAKURow();

                        // As in the other branch, NULLs from unmatched joins become empty strings
                        // here.
                        drM_KOKYAKU.KokyakuID = dr["KokyakuID"].ToString();
                        drM_KOKYAKU.Sei = dr["Sei"].ToString();
                        drM_KOKYAKU.Mei = dr["Mei"].ToString();
                        drM_KOKYAKU.KanaSei = dr["KanaSei"].ToString();
                        drM_KOKYAKU.KanaMei = dr["KanaMei"].ToString();
                        drM_KOKYAKU.KanaKashiramoji = dr["KanaKashiramoji"].ToString();
                        drM_KOKYAKU.KeishoID = dr["KeishoID"].ToString();
                        drM_KOKYAKU.SeibetsuID = dr["SeibetsuID"].ToString();
                        drM_KOKYAKU.SeinenYMD = dr["SeinenYMD"].ToString();
                        drM_KOKYAKU.YubinBango = dr["YubinBango"].ToString();
                        drM_KOKYAKU.Jusho1 = dr["Jusho1"].ToString();
                        drM_KOKYAKU.Jusho2 = dr["Jusho2"].ToString();
                        drM_KOKYAKU.KeitaiDenwaBango = dr["KeitaiDenwaBango"].ToString();
                        drM_KOKYAKU.KoteiDenwaBango = dr["KoteiDenwaBango"].ToString();
                        drM_KOKYAKU.EMailAddress = dr["EMailAddress"].ToString();
                        drM_KOKYAKU.Biko = dr["Biko"].ToString();
                        drM_KOKYAKU.JuyoFlag = dr["JuyoFlag"].ToString();
                        drM_KOKYAKU.SakujoFlag = dr["SakujoFlag"].ToString();
                        drM_KOKYAKU.TorokuYMD = dr["TorokuYMD"].ToString();
                        drM_KOKYAKU.TorokuHMS = dr["TorokuHMS"].ToString();
                        drM_KOKYAKU.TorokuFFF = dr["TorokuFFF"].ToString();
                        drM_KOKYAKU.TorokuUserID = dr["TorokuUserID"].ToString();
                        drM_KOKYAKU.KoshinYMD = dr["KoshinYMD"].ToString();
                        drM_KOKYAKU.KoshinHMS = dr["KoshinHMS"].ToString();
                        drM_KOKYAKU.KoshinFFF = dr["KoshinFFF"].ToString();
                        drM_KOKYAKU.KoshinUserID = dr["KoshinUserID"].ToString();
                        drM_KOKYAKU.SeibetsuMeisho = dr["SeibetsuMeisho"].ToString();
                        drM_KOKYAKU.KeishoMeisho = dr["KeishoMeisho"].ToString();
                        drM_KOKYAKU.ShokaiRaitenRirekiID = dr["ShokaiRaitenRirekiID"].ToString();
                        drM_KOKYAKU.ShokaiRaitenYMD = dr["ShokaiRaitenYMD"].ToString();
                        drM_KOKYAKU.ZenkaiRaitenRirekiID = dr["ZenkaiRaitenRirekiID"].ToString();
                        drM_KOKYAKU.ZenkaiRaitenYMD = dr["ZenkaiRaitenYMD"].ToString();
                        drM_KOKYAKU.SaishinTantoUserID = dr["SaishinTantoUserID"].ToString();
                        drM_KOKYAKU.SaishinTantoUserLoginID = dr["SaishinTantoUserLoginID"].ToString();
                        drM_KOKYAKU.SaishinTantoUserSei = dr["SaishinTantoUserSei"].ToString();
                        drM_KOKYAKU.SaishinTantoUserMei = dr["SaishinTantoUserMei"].ToString();
                        drM_KOKYAKU.TorokuUserLoginID = dr["TorokuUserLoginID"].ToString();
                        drM_KOKYAKU.TorokuUserSei = dr["TorokuUserSei"].ToString();
                        drM_KOKYAKU.TorokuUserMei = dr["TorokuUserMei"].ToString();
                        drM_KOKYAKU.KoshinUserLoginID = dr["KoshinUserLoginID"].ToString();
                        drM_KOKYAKU.KoshinUserSei = dr["KoshinUserSei"].ToString();
                        drM_KOKYAKU.KoshinUserMei = dr["KoshinUserMei"].ToString();

                        dtM_KOKYAKU.AddM_KOKYAKURow(drM_KOKYAKU);
                    }
                }
            }
            finally
            {
                // This runs both on success and on exception, so the Open above is always matched
                // by one Close.
                ComDB.SQL.Close();
            }

            // The table was created before the try, so a search with no matches returns it empty
            // rather than null.
            return dtM_KOKYAKU;
        }
    }
}
