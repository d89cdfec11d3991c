/*
 * Inserts single demo rows into three tables: a user master row, a visit header row and a visit
 * detail row. Each method takes one row's column values and picks a path from
 * ComDB.SQL.IsSQLServerUserMode. On SQL Server it calls a stored procedure with the same name as
 * the method. Otherwise it builds an INSERT statement with named placeholders and runs it on
 * SQLite. Both paths get their connection, transaction and timeout from ComDB.SQL, so every insert
 * joins whatever transaction that class holds, and committing or rolling back is left to the
 * caller.
 */
namespace AppDB
{
	//====================================================================================================
	// SQL
	//====================================================================================================

	///	<summary>
	///	SQL
	///	</summary>
	public static partial class SQL
	{
		//------------------------------------------------------------------------------------------------
		// SQL
		//------------------------------------------------------------------------------------------------

		///	<summary>
		///	ユーザーマスター
		///	</summary>
		///	<param name="userID">ユーザーＩＤ</param>
		///	<param name="loginID">ログインＩＤ</param>
		///	<param name="loginPassword">ログインパスワード</param>
		///	<param name="sei">姓</param>
		///	<param name="mei">名</param>
		///	<param name="kanaSei">カナ姓</param>
		///	<param name="kanaMei">カナ名</param>
		///	<param name="kanaKashiramoji">カナ姓名頭文字</param>
		///	<param name="seibetsuID">性別ＩＤ</param>
		///	<param name="positionID">役職・役柄ＩＤ</param>
		///	<param name="nyutenYMD">入店日</param>
		///	<param name="seinenYMD">生年月日</param>
		///	<param name="yubinBango">郵便番号</param>
		///	<param name="jusho1">住所１</param>
		///	<param name="jusho2">住所２</param>
		///	<param name="keitaiDenwaBango">携帯電話番号</param>
		///	<param name="koteiDenwaBango">固定電話番号</param>
		///	<param name="eMailAddress">メールアドレス</param>
		///	<param name="tantoFlag">担当フラグ</param>
		///	<param name="sakujoFlag">削除フラグ</param>
		///	<param name="torokuYMD">登録年月日</param>
		///	<param name="torokuHMS">登録時刻</param>
		///	<param name="torokuFFF">登録タイムスタンプ</param>
		///	<param name="torokuUserID">登録ユーザＩＤ</param>
		///	<param name="koshinYMD">更新年月日</param>
		///	<param name="koshinHMS">更新時刻</param>
		///	<param name="koshinFFF">更新タイムスタンプ</param>
		///	<param name="koshinUserID">更新ユーザＩＤ</param>
		public static void ZZZ_DEMO_INS_M_USER(
			long userID,
			string loginID,
			string loginPassword,
			string sei,
			string mei,
			string kanaSei,
			string kanaMei,
			string kanaKashiramoji,
			long? seibetsuID,
			long? positionID,
			string nyutenYMD,
			string seinenYMD,
			string yubinBango,
			string jusho1,
			string jusho2,
			string keitaiDenwaBango,
			string koteiDenwaBango,
			string eMailAddress,
			bool tantoFlag,
			bool sakujoFlag,
			string torokuYMD,
			string torokuHMS,
			string torokuFFF,
			long torokuUserID,
			string koshinYMD,
			string koshinHMS,
			string koshinFFF,
			long koshinUserID)
		{
			// The flag decides the backend for this one call; each branch builds its own command
			// object, so nothing carries between the two paths.
			if (ComDB.SQL.IsSQLServerUserMode)
			{
				// The command text is only the procedure name; with CommandType.StoredProcedure
				// the column list lives in the procedure, so the parameter names added below must
				// match that procedure's parameter names exactly.
				System.Data.SqlClient.SqlCommand sqlCom = new System.Data.SqlClient.SqlCommand("ZZZ_DEMO_INS_M_USER", ComDB.SQL.GetSQLServerCon());
				sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
				// Attaching the current transaction is required when one is open on the
				// connection, since SqlClient rejects a command on a connection with a pending
				// transaction unless the command carries that transaction.
				sqlCom.Transaction = ComDB.SQL.GetSQLServerTran();
				// The same timeout value from ComDB.SQL is applied in both branches, so a slow
				// insert fails the same way whichever backend is active.
				sqlCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// Each value is wrapped by ComDB.SQL.InputParam with an explicit SqlDbType, so the
				// declared type comes from here, not from the C# type of the argument.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@LoginPassword", loginPassword, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, System.Data.SqlDbType.Text));
				// SeibetsuID and PositionID are the only nullable arguments in this method; how a
				// null is written is decided inside InputParam.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMD", nyutenYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, System.Data.SqlDbType.Text));
				// This parameter is spelled @EMailAddress, unlike @EmailAddress in the SQLite
				// branch; each spelling has to match its own target (the procedure parameter here,
				// the placeholder text there).
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, System.Data.SqlDbType.Text));
				// Both flags go in as Bit, so true and false reach the database as 1 and 0.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TantoFlag", tantoFlag, System.Data.SqlDbType.Bit));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.SqlDbType.Bit));
				// Dates, times and the fractional timestamp part are passed as plain text in the
				// form the caller gives; nothing here checks or reformats them.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
				// Prepare runs after all parameters are added, since SqlClient needs each
				// parameter's type before it can prepare the statement.
				sqlCom.Prepare();
				// The affected-row count from ExecuteNonQuery is discarded, so a failure shows up
				// only as an exception thrown from here.
				sqlCom.ExecuteNonQuery();
			}
			else
			{
				// The SQLite command is made on the shared connection without text; the INSERT
				// text is assembled below and set just before the parameters.
				System.Data.SQLite.SQLiteCommand sqlCom = new System.Data.SQLite.SQLiteCommand(ComDB.SQL.GetSQLiteCon());
				// Joining the SQLite transaction from ComDB.SQL keeps this insert inside the same
				// unit of work as the other calls made under that transaction.
				sqlCom.Transaction = ComDB.SQL.GetSQLiteTran();
				sqlCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// 1000 is only the starting capacity of the builder; a longer statement still
				// grows the buffer.
				System.Text.StringBuilder buf = new System.Text.StringBuilder(1000);
				// Every fragment ends in a space so that pieces never run together; for example
				// "INSERT INTO M_USER " followed by "( " gives "INSERT INTO M_USER ( ".
				buf.Append("INSERT INTO M_USER ");
				buf.Append("( ");
				// Columns are written comma-first: only the first entry has a leading space
				// instead of a comma, so a column can be added or removed at any later position
				// without touching its neighbours.
				buf.Append(" UserID ");
				buf.Append(",LoginID ");
				buf.Append(",LoginPassword ");
				buf.Append(",Sei ");
				buf.Append(",Mei ");
				buf.Append(",KanaSei ");
				buf.Append(",KanaMei ");
				buf.Append(",KanaKashiramoji ");
				buf.Append(",SeibetsuID ");
				buf.Append(",PositionID ");
				buf.Append(",NyutenYMD ");
				buf.Append(",SeinenYMD ");
				buf.Append(",YubinBango ");
				buf.Append(",Jusho1 ");
				buf.Append(",Jusho2 ");
				buf.Append(",KeitaiDenwaBango ");
				buf.Append(",KoteiDenwaBango ");
				// The column list and the VALUES list are paired by position, so the 28th column
				// here, EmailAddress, receives the 28th placeholder, @EmailAddress.
				buf.Append(",EmailAddress ");
				buf.Append(",TantoFlag ");
				buf.Append(",SakujoFlag ");
				buf.Append(",TorokuYMD ");
				buf.Append(",TorokuHMS ");
				buf.Append(",TorokuFFF ");
				buf.Append(",TorokuUserID ");
				buf.Append(",KoshinYMD ");
				buf.Append(",KoshinHMS ");
				buf.Append(",KoshinFFF ");
				buf.Append(",KoshinUserID ");
				buf.Append(") ");
				buf.Append("VALUES ");
				buf.Append("( ");
				// The placeholders must keep the column order above, and each name must match a
				// parameter added below, or the statement fails when run.
				buf.Append(" @UserID ");
				buf.Append(",@LoginID ");
				buf.Append(",@LoginPassword ");
				buf.Append(",@Sei ");
				buf.Append(",@Mei ");
				buf.Append(",@KanaSei ");
				buf.Append(",@KanaMei ");
				buf.Append(",@KanaKashiramoji ");
				buf.Append(",@SeibetsuID ");
				buf.Append(",@PositionID ");
				buf.Append(",@NyutenYMD ");
				buf.Append(",@SeinenYMD ");
				buf.Append(",@YubinBango ");
				buf.Append(",@Jusho1 ");
				buf.Append(",@Jusho2 ");
				buf.Append(",@KeitaiDenwaBango ");
				buf.Append(",@KoteiDenwaBango ");
				buf.Append(",@EmailAddress ");
				buf.Append(",@TantoFlag ");
				buf.Append(",@SakujoFlag ");
				buf.Append(",@TorokuYMD ");
				buf.Append(",@TorokuHMS ");
				buf.Append(",@TorokuFFF ");
				buf.Append(",@TorokuUserID ");
				buf.Append(",@KoshinYMD ");
				buf.Append(",@KoshinHMS ");
				buf.Append(",@KoshinFFF ");
				buf.Append(",@KoshinUserID ");
				// The closing parenthesis with a semicolon ends the single statement; only one
				// INSERT is built per call.
				buf.Append("); ");

				// The text is set before the parameters are attached and before Prepare, so the
				// prepared statement contains all 28 placeholders.
				sqlCom.CommandText = buf.ToString();
				// The SQLite branch uses DbType instead of SqlDbType; Int64 and String here line
				// up with BigInt and Text in the SQL Server branch.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@UserID", userID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@LoginID", loginID, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@LoginPassword", loginPassword, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Sei", sei, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Mei", mei, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KanaSei", kanaSei, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KanaMei", kanaMei, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KanaKashiramoji", kanaKashiramoji, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SeibetsuID", seibetsuID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@NyutenYMD", nyutenYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SeinenYMD", seinenYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KeitaiDenwaBango", keitaiDenwaBango, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoteiDenwaBango", koteiDenwaBango, System.Data.DbType.String));
				// The name here must stay @EmailAddress to match the placeholder text built above.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@EmailAddress", eMailAddress, System.Data.DbType.String));
				// The two flags are bound as DbType.Boolean, which corresponds to the Bit binding
				// on the SQL Server path.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TantoFlag", tantoFlag, System.Data.DbType.Boolean));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, System.Data.DbType.Boolean));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));
				sqlCom.Prepare();
				// As on the SQL Server path, the affected-row count is ignored and errors surface
				// as exceptions.
				sqlCom.ExecuteNonQuery();
			}
		}

		///	<summary>
		///	来店履歴ヘッダ
		///	</summary>
		///	<param name="raitenRirekiID">来店履歴ＩＤ</param>
		///	<param name="kokyakuID">顧客ＩＤ</param>
		///	<param name="raitenYMD">来店年月日</param>
		///	<param name="seikyuGaku">請求額</param>
		///	<param name="mainTantoUserID">主担当ユーザＩＤ</param>
		///	<param name="subTantoUserID">副担当ユーザＩＤ</param>
		///	<param name="biko">備考</param>
		///	<param name="torokuYMD">登録年月日</param>
		///	<param name="torokuHMS">登録時刻</param>
		///	<param name="torokuFFF">登録タイムスタンプ</param>
		///	<param name="torokuUserID">登録ユーザＩＤ</param>
		///	<param name="koshinYMD">更新年月日</param>
		///	<param name="koshinHMS">更新時刻</param>
		///	<param name="koshinFFF">更新タイムスタンプ</param>
		///	<param name="koshinUserID">更新ユーザＩＤ</param>
		public static void ZZZ_DEMO_INS_R_RAITEN(
			long raitenRirekiID,
			long kokyakuID,
			string raitenYMD,
			long seikyuGaku,
			long? mainTantoUserID,
			long? subTantoUserID,
			string biko,
			string torokuYMD,
			string torokuHMS,
			string torokuFFF,
			long torokuUserID,
			string koshinYMD,
			string koshinHMS,
			string koshinFFF,
			long koshinUserID)
		{
			// This method follows the same two-path pattern as the user insert, for the visit
			// header table.
			if (ComDB.SQL.IsSQLServerUserMode)
			{
				// The procedure name equals the method name, so the 15 parameters below must match
				// that procedure's parameter list.
				System.Data.SqlClient.SqlCommand sqlCom = new System.Data.SqlClient.SqlCommand("ZZZ_DEMO_INS_R_RAITEN", ComDB.SQL.GetSQLServerCon());
				sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
				sqlCom.Transaction = ComDB.SQL.GetSQLServerTran();
				sqlCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, System.Data.SqlDbType.Text));
				// SeikyuGaku is a non-nullable long bound as BigInt, so an amount is always sent.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SeikyuGaku", seikyuGaku, System.Data.SqlDbType.BigInt));
				// MainTantoUserID and SubTantoUserID are the only nullable arguments here; null
				// handling is left to InputParam.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@MainTantoUserID", mainTantoUserID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SubTantoUserID", subTantoUserID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Biko", biko, System.Data.SqlDbType.Text));
				// The same text audit fields as the user insert are sent as Text, exactly as the
				// caller formats them.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
				// Prepare comes after every parameter has its type, then the procedure runs once.
				sqlCom.Prepare();
				sqlCom.ExecuteNonQuery();
			}
			else
			{
				// The SQLite path uses the shared connection and, on the next line, the shared
				// transaction, so the header insert sits in the same unit of work as any detail
				// inserts run under it.
				System.Data.SQLite.SQLiteCommand sqlCom = new System.Data.SQLite.SQLiteCommand(ComDB.SQL.GetSQLiteCon());
				sqlCom.Transaction = ComDB.SQL.GetSQLiteTran();
				sqlCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// The builder's size is a starting capacity only; this statement, with 15 columns,
				// fits within it.
				System.Text.StringBuilder buf = new System.Text.StringBuilder(1000);
				// Fragments end in a space, so "INSERT INTO R_RAITEN " + "( " + " RaitenRirekiID "
				// reads as one valid clause.
				buf.Append("INSERT INTO R_RAITEN ");
				buf.Append("( ");
				// The 15 columns here pair by position with the 15 placeholders after VALUES.
				buf.Append(" RaitenRirekiID ");
				buf.Append(",KokyakuID ");
				buf.Append(",RaitenYMD ");
				buf.Append(",SeikyuGaku ");
				buf.Append(",MainTantoUserID ");
				buf.Append(",SubTantoUserID ");
				buf.Append(",Biko ");
				buf.Append(",TorokuYMD ");
				buf.Append(",TorokuHMS ");
				buf.Append(",TorokuFFF ");
				buf.Append(",TorokuUserID ");
				buf.Append(",KoshinYMD ");
				buf.Append(",KoshinHMS ");
				buf.Append(",KoshinFFF ");
				buf.Append(",KoshinUserID ");
				buf.Append(") ");
				buf.Append("VALUES ");
				buf.Append("( ");
				// Each placeholder name must equal a parameter name added below, or the statement
				// fails when run.
				buf.Append(" @RaitenRirekiID ");
				buf.Append(",@KokyakuID ");
				buf.Append(",@RaitenYMD ");
				buf.Append(",@SeikyuGaku ");
				buf.Append(",@MainTantoUserID ");
				buf.Append(",@SubTantoUserID ");
				buf.Append(",@Biko ");
				buf.Append(",@TorokuYMD ");
				buf.Append(",@TorokuHMS ");
				buf.Append(",@TorokuFFF ");
				buf.Append(",@TorokuUserID ");
				buf.Append(",@KoshinYMD ");
				buf.Append(",@KoshinHMS ");
				buf.Append(",@KoshinFFF ");
				buf.Append(",@KoshinUserID ");
				buf.Append("); ");

				// The text is set before the parameters, so Prepare sees the complete statement.
				sqlCom.CommandText = buf.ToString();
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KokyakuID", kokyakuID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenYMD", raitenYMD, System.Data.DbType.String));
				// The amount is bound as Int64, which corresponds to BigInt on the SQL Server
				// path.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SeikyuGaku", seikyuGaku, System.Data.DbType.Int64));
				// The two nullable staff IDs are passed as they are; InputParam decides how a null
				// is bound.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@MainTantoUserID", mainTantoUserID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@SubTantoUserID", subTantoUserID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Biko", biko, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));
				sqlCom.Prepare();
				// The row count is discarded; a failed insert shows up only as an exception from
				// this call.
				sqlCom.ExecuteNonQuery();
			}
		}

		///	<summary>
		///	来店履歴明細
		///	</summary>
		///	<param name="raitenRirekiID">来店履歴ＩＤ</param>
		///	<param name="raitenRirekiMeisaiSeqNo">来店履歴明細連番</param>
		///	<param name="ryokinID">料金ＩＤ</param>
		///	<param name="jiyuRan">自由欄</param>
		///	<param name="ryokin">料金</param>
		///	<param name="torokuYMD">登録年月日</param>
		///	<param name="torokuHMS">登録時刻</param>
		///	<param name="torokuFFF">登録タイムスタンプ</param>
		///	<param name="torokuUserID">登録ユーザＩＤ</param>
		///	<param name="koshinYMD">更新年月日</param>
		///	<param name="koshinHMS">更新時刻</param>
		///	<param name="koshinFFF">更新タイムスタンプ</param>
		///	<param name="koshinUserID">更新ユーザＩＤ</param>
		public static void ZZZ_DEMO_INS_R_RAITEN_MEISAI(
			long raitenRirekiID,
			long raitenRirekiMeisaiSeqNo,
			long? ryokinID,
			string jiyuRan,
			long ryokin,
			string torokuYMD,
			string torokuHMS,
			string torokuFFF,
			long torokuUserID,
			string koshinYMD,
			string koshinHMS,
			string koshinFFF,
			long koshinUserID)
		{
			// The detail insert uses the same branch on IsSQLServerUserMode as the two methods
			// above.
			if (ComDB.SQL.IsSQLServerUserMode)
			{
				// The procedure name matches the method name, and its 13 parameters must match the
				// names added below.
				System.Data.SqlClient.SqlCommand sqlCom = new System.Data.SqlClient.SqlCommand("ZZZ_DEMO_INS_R_RAITEN_MEISAI", ComDB.SQL.GetSQLServerCon());
				sqlCom.CommandType = System.Data.CommandType.StoredProcedure;
				sqlCom.Transaction = ComDB.SQL.GetSQLServerTran();
				sqlCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// RaitenRirekiID and RaitenRirekiMeisaiSeqNo are the first two values, the same ID
				// that the header insert takes plus a sequence number; this method does not check
				// that they form a new pair.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiMeisaiSeqNo", raitenRirekiMeisaiSeqNo, System.Data.SqlDbType.BigInt));
				// RyokinID is the only nullable argument in this method, while the Ryokin amount
				// below is always supplied.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@JiyuRan", jiyuRan, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, System.Data.SqlDbType.BigInt));
				// Audit date, time and timestamp go in as text, in whatever form the caller
				// formatted them.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.SqlDbType.BigInt));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.SqlDbType.Text));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.SqlDbType.BigInt));
				sqlCom.Prepare();
				// As in the other methods, the result count is ignored and only an exception
				// signals failure.
				sqlCom.ExecuteNonQuery();
			}
			else
			{
				// The SQLite command shares the connection and, on the next line, the transaction
				// from ComDB.SQL, so detail rows commit or roll back together with the header
				// written under the same transaction.
				System.Data.SQLite.SQLiteCommand sqlCom = new System.Data.SQLite.SQLiteCommand(ComDB.SQL.GetSQLiteCon());
				sqlCom.Transaction = ComDB.SQL.GetSQLiteTran();
				sqlCom.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// Capacity 1000 is only the builder's initial size.
				System.Text.StringBuilder buf = new System.Text.StringBuilder(1000);
				// The trailing space after the table name keeps the next "( " fragment separate.
				buf.Append("INSERT INTO R_RAITEN_MEISAI ");
				buf.Append("( ");
				// These 13 columns pair by position with the 13 placeholders after VALUES, so both
				// lists must change together.
				buf.Append(" RaitenRirekiID ");
				buf.Append(",RaitenRirekiMeisaiSeqNo ");
				buf.Append(",RyokinID ");
				buf.Append(",JiyuRan ");
				buf.Append(",Ryokin ");
				buf.Append(",TorokuYMD ");
				buf.Append(",TorokuHMS ");
				buf.Append(",TorokuFFF ");
				buf.Append(",TorokuUserID ");
				buf.Append(",KoshinYMD ");
				buf.Append(",KoshinHMS ");
				buf.Append(",KoshinFFF ");
				buf.Append(",KoshinUserID ");
				buf.Append(") ");
				buf.Append("VALUES ");
				buf.Append("( ");
				// Placeholder names must match both the column order above and the parameter names
				// below.
				buf.Append(" @RaitenRirekiID ");
				buf.Append(",@RaitenRirekiMeisaiSeqNo ");
				buf.Append(",@RyokinID ");
				buf.Append(",@JiyuRan ");
				buf.Append(",@Ryokin ");
				buf.Append(",@TorokuYMD ");
				buf.Append(",@TorokuHMS ");
				buf.Append(",@TorokuFFF ");
				buf.Append(",@TorokuUserID ");
				buf.Append(",@KoshinYMD ");
				buf.Append(",@KoshinHMS ");
				buf.Append(",@KoshinFFF ");
				buf.Append(",@KoshinUserID ");
				buf.Append("); ");

				// The text is set before the parameters are bound and before Prepare.
				sqlCom.CommandText = buf.ToString();
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiID", raitenRirekiID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RaitenRirekiMeisaiSeqNo", raitenRirekiMeisaiSeqNo, System.Data.DbType.Int64));
				// The nullable RyokinID is bound as Int64, and InputParam decides how a null is
				// sent.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@RyokinID", ryokinID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@JiyuRan", jiyuRan, System.Data.DbType.String));
				// Ryokin is a non-nullable long, bound as Int64.
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@Ryokin", ryokin, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuYMD", torokuYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuHMS", torokuHMS, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuFFF", torokuFFF, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@TorokuUserID", torokuUserID, System.Data.DbType.Int64));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, System.Data.DbType.String));
				sqlCom.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, System.Data.DbType.Int64));
				sqlCom.Prepare();
				// The single INSERT runs here, and the row count is discarded.
				sqlCom.ExecuteNonQuery();
			}
		}

	}
}
