/*
 * Searches and inserts shop rows in the M_TENPO table, choosing the backend with
 * ComDB.SQL.IsSQLServerUserMode: on SQL Server it calls stored procedures, and on SQLite it runs
 * SQL text built here. The search opens the shared connection itself, closes it in a finally
 * block, and copies each result row into a typed DsMaster.M_TENPODataTable. The insert never calls
 * Open or Close, so the caller must already have opened the connection and, where used, the
 * transaction that the Get*Tran calls return. On SQLite the insert works out the next TenpoID
 * itself, writes the row with it and returns it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;

using ComDB;
using ComUtil;

namespace AppDB
{
	//--------------------------------------------------
	// Summary  : SQL共通クラス
	//--------------------------------------------------
	public static partial class SQL
	{
		//==================================================
		// M_Tenpo
		//==================================================
		//==================================================
		// Summary		: 店舗検索
		//==================================================
		public static DsMaster.M_TENPODataTable SEL_M_TENPO(
			  long? tenpoID
			, string meisho
			, string tsusho
			, string kanaMeisho
			, string kanaTsusho
			, long? ownerUserID
			, long? tenchoUserID
			, string kaitenYMDFr
			, string kaitenYMDTo
			, Boolean isSakujoDataNozoku)
		{
			// The table is created before the try, so a query that yields no rows returns an empty
			// table rather than null. An exception skips the return and propagates after the
			// finally block runs.
			DsMaster.M_TENPODataTable dt = new DsMaster.M_TENPODataTable();
			try
			{
				// Paired with the Close in the finally block, so the connection is released on
				// both success and failure.
				ComDB.SQL.Open();
				if (ComDB.SQL.IsSQLServerUserMode == true)
				{//SQLServer
					SqlCommand cmd = new SqlCommand("SEL_M_TENPO", ComDB.SQL.GetSQLServerCon());
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.Transaction = ComDB.SQL.GetSQLServerTran();
					cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
					// Every filter goes to the procedure, null or not, and the procedure decides
					// how to apply it. The SQLite branch below instead adds only the non-null
					// filters.
					cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, SqlDbType.BigInt));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, SqlDbType.Text));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, SqlDbType.Text));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMDFr", kaitenYMDFr, SqlDbType.Text));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMDTo", kaitenYMDTo, SqlDbType.Text));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@IsSakujoDataNozoku", isSakujoDataNozoku, SqlDbType.Bit));

					cmd.Prepare();

					SqlDataReader rd = cmd.ExecuteReader();
					while (rd.Read() == true)
					{
						DsMaster.M_TENPORow row = dt.NewM_TENPORow();
						// ToString turns a DBNull column into an empty string, so every text field
						// of the row is filled even when the database holds NULL.
						row.TenpoID = rd["TenpoID"].ToString();
						row.Meisho = rd["Meisho"].ToString();
						row.Tsusho = rd["Tsusho"].ToString();
						row.OwnerUserID = rd["OwnerUserID"].ToString();
						row.TenchoUserID = rd["TenchoUserID"].ToString();
						row.KaitenYMD = rd["KaitenYMD"].ToString();
						row.YubinBango = rd["YubinBango"].ToString();
						row.Jusho1 = rd["Jusho1"].ToString();
						row.Jusho2 = rd["Jusho2"].ToString();
						row.DenwaBango = rd["DenwaBango"].ToString();
						row.FaxBango = rd["FaxBango"].ToString();
						row.EMailAddress = rd["EMailAddress"].ToString();
						// Gazo is the only column not converted with ToString. A NULL image is
						// checked first and the field is left unset, because casting DBNull.Value
						// to byte[] throws.
						if (rd["Gazo"] != DBNull.Value)
						{
							row.Gazo = (byte[])rd["Gazo"];
						}
						row.SakujoFlag = rd["SakujoFlag"].ToString();
						row.TorokuYMD = rd["TorokuYMD"].ToString();
						row.TorokuHMS = rd["TorokuHMS"].ToString();
						row.TorokuFFF = rd["TorokuFFF"].ToString();
						row.TorokuUserID = rd["TorokuUserID"].ToString();
						row.KoshinYMD = rd["KoshinYMD"].ToString();
						row.KoshinHMS = rd["KoshinHMS"].ToString();
						row.KoshinFFF = rd["KoshinFFF"].ToString();
						row.KoshinUserID = rd["KoshinUserID"].ToString();
						row.TorokuUserLoginID = rd["TorokuUserLoginID"].ToString();
						row.TorokuUserSei = rd["TorokuUserSei"].ToString();
						row.TorokuUserMei = rd["TorokuUserMei"].ToString();
						row.KoshinUserLoginID = rd["KoshinUserLoginID"].ToString();
						row.KoshinUserSei = rd["KoshinUserSei"].ToString();
						row.KoshinUserMei = rd["KoshinUserMei"].ToString();
						dt.AddM_TENPORow(row);
					}
				}
				else
				{//SQLite
					// Each filter below adds its SQL clause and its parameter together, and only
					// when the argument is non-null. This keeps the placeholders in the text
					// matched to the parameters in the collection.
					SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
					cmd.Transaction = ComDB.SQL.GetSQLiteTran();
					cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
					StringBuilder sbSQL = new StringBuilder(1000);

					//SELECT文
					sbSQL.Append("SELECT ");
					// MT.* supplies every M_TENPO column that the reader loop reads by name. The
					// aliased M_USER columns add the login ID and names of the registering and
					// updating users.
					sbSQL.Append("	 MT.* ");
					sbSQL.Append("	,MUT.LoginID	AS TorokuUserLoginID ");
					sbSQL.Append("	,MUT.Sei		AS TorokuUserSei ");
					sbSQL.Append("	,MUT.Mei		AS TorokuUserMei ");
					sbSQL.Append("	,MUK.LoginID	AS KoshinUserLoginID ");
					sbSQL.Append("	,MUK.Sei		AS KoshinUserSei ");
					sbSQL.Append("	,MUK.Mei		AS KoshinUserMei ");
					sbSQL.Append("FROM ");
					sbSQL.Append("	M_TENPO AS MT ");
					// A LEFT OUTER JOIN keeps a shop whose TorokuUserID has no M_USER match. Its
					// TorokuUser* columns then come back NULL and become empty strings in the row.
					sbSQL.Append("LEFT OUTER JOIN ");
					sbSQL.Append("	M_USER		AS MUT ");
					// The always-true 0=0 lets every join condition and filter start with AND,
					// whichever of them are present.
					sbSQL.Append("ON 0=0 ");
					sbSQL.Append("AND	MUT.UserID = MT.TorokuUserID ");
					sbSQL.Append("LEFT OUTER JOIN ");
					sbSQL.Append("	M_USER		AS MUK ");
					sbSQL.Append("ON 0=0 ");
					sbSQL.Append("AND	MUK.UserID = MT.KoshinUserID ");
					sbSQL.Append("WHERE 0=0 ");

					//WHERE文
					if (tenpoID != null)
					{
						cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", tenpoID, DbType.Int64));
						sbSQL.Append("AND ");
						// The Int64 parameter is cast to TEXT before the comparison, so a tenpoID
						// of 12 is compared as '12'.
						sbSQL.Append("MT.TenpoID = CAST(@TenpoID AS TEXT) ");
					}
					// The four name filters are combined with OR inside one parenthesised group,
					// and that group is ANDed with the other filters. For example, with meisho
					// "AB" and tsusho "C" the code appends AND ( MT.Meisho LIKE @Meisho || '%' OR
					// MT.Tsusho LIKE @Tsusho || '%' ).
					if (meisho != null || kanaMeisho != null || tsusho != null || kanaTsusho != null)
					{
						sbSQL.Append("AND ");
						sbSQL.Append("( ");
						if (meisho != null)
						{
							cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
							// '%' is appended inside SQL, so this is a prefix match: "AB" matches
							// "AB" and "ABC", but not "XAB".
							sbSQL.Append("MT.Meisho LIKE @Meisho || '%' ");
						}
						if (kanaMeisho != null)
						{
							cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaMeisho", kanaMeisho, DbType.String));
							// OR is written only when an earlier term in the group was appended,
							// so the group never starts with OR. Each later term repeats this
							// check against all the terms before it.
							if (meisho != null)
							{
								sbSQL.Append("OR ");
							}
							sbSQL.Append("MT.KanaMeisho LIKE @KanaMeisho || '%' ");
						}
						if (tsusho != null)
						{
							cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
							if (meisho != null || kanaMeisho != null)
							{
								sbSQL.Append("OR ");
							}
							sbSQL.Append("MT.Tsusho LIKE @Tsusho || '%' ");
						}
						if (kanaTsusho != null)
						{
							cmd.Parameters.Add(ComDB.SQL.InputParam("@KanaTsusho", kanaTsusho, DbType.String));
							if (meisho != null || kanaMeisho != null || tsusho != null)
							{
								sbSQL.Append("OR ");
							}
							sbSQL.Append("MT.KanaTsusho LIKE @KanaTsusho || '%' ");
						}
						sbSQL.Append(") ");
					}
					if (ownerUserID != null)
					{
						cmd.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, DbType.Int64));
						sbSQL.Append("AND ");
						// The same CAST-to-TEXT comparison is used as for TenpoID, and the same
						// applies to TenchoUserID below.
						sbSQL.Append("MT.OwnerUserID = CAST(@OwnerUserID AS TEXT) ");
					}
					if (tenchoUserID != null)
					{
						cmd.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, DbType.Int64));
						sbSQL.Append("AND ");
						sbSQL.Append("MT.TenchoUserID = CAST(@TenchoUserID AS TEXT) ");
					}
					if (kaitenYMDFr != null)
					{
						cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMDFr", kaitenYMDFr, DbType.String));
						sbSQL.Append("AND ");
						// KaitenYMD is compared as a string, and both bounds are inclusive. For
						// fixed-width digit strings, the order of the text matches the order of
						// the numbers, so "FR <= value <= TO" selects a contiguous range.
						sbSQL.Append("MT.KaitenYMD >= @KaitenYMDFr ");
					}
					if (kaitenYMDTo != null)
					{
						cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMDTo", kaitenYMDTo, DbType.String));
						sbSQL.Append("AND ");
						sbSQL.Append("MT.KaitenYMD <= @KaitenYMDTo ");
					}
					// When deleted rows are excluded, a row whose SakujoFlag is NULL is dropped as
					// well, because NULL <> 1 is not true in SQL.
					if (isSakujoDataNozoku == true)
					{
						sbSQL.Append("AND ");
						sbSQL.Append("MT.SakujoFlag <> 1 ");
					}

					//ORDER BY文
					sbSQL.Append("ORDER BY ");
					sbSQL.Append("	 MT.Meisho	ASC ");
					sbSQL.Append(" ,MT.TenpoID		ASC ");

					// The text is assigned only after every optional clause has been appended.
					// Appending after this line would have no effect on the query that runs.
					cmd.CommandText = sbSQL.ToString();
					cmd.Prepare();
					SQLiteDataReader rd = cmd.ExecuteReader();
					while (rd.Read() == true)
					{
						DsMaster.M_TENPORow row = dt.NewM_TENPORow();
						row.TenpoID = rd["TenpoID"].ToString();
						row.Meisho = rd["Meisho"].ToString();
						row.Tsusho = rd["Tsusho"].ToString();
						row.OwnerUserID = rd["OwnerUserID"].ToString();
						row.TenchoUserID = rd["TenchoUserID"].ToString();
						row.KaitenYMD = rd["KaitenYMD"].ToString();
						row.YubinBango = rd["YubinBango"].ToString();
						row.Jusho1 = rd["Jusho1"].ToString();
						row.Jusho2 = rd["Jusho2"].ToString();
						row.DenwaBango = rd["DenwaBango"].ToString();
						row.FaxBango = rd["FaxBango"].ToString();
						row.EMailAddress = rd["EMailAddress"].ToString();
						if (rd["Gazo"] != DBNull.Value)
						{
							row.Gazo = (byte[])rd["Gazo"];
						}
						row.SakujoFlag = rd["SakujoFlag"].ToString();
						row.TorokuYMD = rd["TorokuYMD"].ToString();
						row.TorokuHMS = rd["TorokuHMS"].ToString();
						row.TorokuFFF = rd["TorokuFFF"].ToString();
						row.TorokuUserID = rd["TorokuUserID"].ToString();
						row.KoshinYMD = rd["KoshinYMD"].ToString();
						row.KoshinHMS = rd["KoshinHMS"].ToString();
						row.KoshinFFF = rd["KoshinFFF"].ToString();
						row.KoshinUserID = rd["KoshinUserID"].ToString();
						row.TorokuUserLoginID = rd["TorokuUserLoginID"].ToString();
						row.TorokuUserSei = rd["TorokuUserSei"].ToString();
						row.TorokuUserMei = rd["TorokuUserMei"].ToString();
						row.KoshinUserLoginID = rd["KoshinUserLoginID"].ToString();
						row.KoshinUserSei = rd["KoshinUserSei"].ToString();
						row.KoshinUserMei = rd["KoshinUserMei"].ToString();
						dt.AddM_TENPORow(row);
					}
				}
			}
			finally
			{
				// This runs whether the query succeeds or throws, so the connection Open call made
				// above is always balanced.
				ComDB.SQL.Close();
			}
			return dt;
		}

		//==================================================
		// Summary		: 店舗登録（登録したIDを戻り値で返す）
		//==================================================
		public static long INS_M_TENPO(
			  string meisho
			, string tsusho
			, long? ownerUserID
			, long? tenchoUserID
			, string kaitenYMD
			, string yubinBango
			, string jusho1
			, string jusho2
			, string denwaBango
			, string faxBango
			, string eMailAddress
			, byte[] gazo
			, Boolean sakujoFlag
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
			// -1 is the result unless a backend replaces it. On SQL Server it is also the initial
			// value of the output parameter.
			long newID = -1;

			if (ComDB.SQL.IsSQLServerUserMode == true)
			{//SQLServer

				SqlCommand cmd = new SqlCommand("INS_M_TENPO", ComDB.SQL.GetSQLServerCon());
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Transaction = ComDB.SQL.GetSQLServerTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
				// The procedure fills the output parameter @TenpoID with the new row's ID, and the
				// code reads it back after ExecuteNonQuery.
				cmd.Parameters.Add(ComDB.SQL.OutputParam("@TenpoID", newID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMD", kaitenYMD, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@DenwaBango", denwaBango, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@FaxBango", faxBango, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@EMailAddress", eMailAddress, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Gazo", gazo, SqlDbType.VarBinary));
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

				// The output value is converted through its string form, and that becomes the
				// method's return value.
				newID = ComUtil.String.ToLong(cmd.Parameters["@TenpoID"].Value.ToString());

			}
			else
			{//SQLite
				SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
				cmd.Transaction = ComDB.SQL.GetSQLiteTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
				StringBuilder sbSQL = new StringBuilder(1000);
				// The next ID is one more than the current maximum, and IFNULL makes it 1 for an
				// empty table. For example, existing IDs 1, 2 and 5 give 6. Deleted rows still
				// count, because MAX covers all rows regardless of SakujoFlag.
				sbSQL.Append("SELECT IFNULL(MAX(MT.TenpoID), 0) + 1 AS NewID FROM M_TENPO AS MT; ");
				cmd.CommandText = sbSQL.ToString();
				cmd.Prepare();

				SQLiteDataReader  dr= cmd.ExecuteReader();
				// An aggregate query returns one row, and the break takes only that first row.
				while (dr.Read() == true)
				{
					newID = ComUtil.String.ToLong(dr["NewID"].ToString());
					break;
				}
				// The reader is disposed, and the text and parameters are cleared, before the same
				// command object is reused for the INSERT.
				dr.Dispose();
				sbSQL.Clear();
				cmd.Parameters.Clear();


				sbSQL.Append("INSERT INTO M_TENPO ");
				sbSQL.Append("( ");
				sbSQL.Append(" TenpoID ");
				sbSQL.Append(",Meisho ");
				sbSQL.Append(",Tsusho ");
				sbSQL.Append(",OwnerUserID ");
				sbSQL.Append(",TenchoUserID ");
				sbSQL.Append(",KaitenYMD ");
				sbSQL.Append(",YubinBango ");
				sbSQL.Append(",Jusho1 ");
				sbSQL.Append(",Jusho2 ");
				sbSQL.Append(",DenwaBango ");
				sbSQL.Append(",FaxBango ");
				// SQLite treats column and parameter names without regard to case, so EmailAddress
				// here names the same column that SEL_M_TENPO reads as EMailAddress.
				sbSQL.Append(",EmailAddress ");
				sbSQL.Append(",Gazo ");
				sbSQL.Append(",SakujoFlag ");
				sbSQL.Append(",TorokuYMD ");
				sbSQL.Append(",TorokuHMS ");
				sbSQL.Append(",TorokuFFF ");
				sbSQL.Append(",TorokuUserID ");
				sbSQL.Append(",KoshinYMD ");
				sbSQL.Append(",KoshinHMS ");
				sbSQL.Append(",KoshinFFF ");
				sbSQL.Append(",KoshinUserID ");
				sbSQL.Append(") ");
				sbSQL.Append("VALUES ");
				sbSQL.Append("( ");
				sbSQL.Append(" @TenpoID ");
				sbSQL.Append(",@Meisho ");
				sbSQL.Append(",@Tsusho ");
				sbSQL.Append(",@OwnerUserID ");
				sbSQL.Append(",@TenchoUserID ");
				sbSQL.Append(",@KaitenYMD ");
				sbSQL.Append(",@YubinBango ");
				sbSQL.Append(",@Jusho1 ");
				sbSQL.Append(",@Jusho2 ");
				sbSQL.Append(",@DenwaBango ");
				sbSQL.Append(",@FaxBango ");
				sbSQL.Append(",@EmailAddress ");
				sbSQL.Append(",@Gazo ");
				sbSQL.Append(",@SakujoFlag ");
				sbSQL.Append(",@TorokuYMD ");
				sbSQL.Append(",@TorokuHMS ");
				sbSQL.Append(",@TorokuFFF ");
				sbSQL.Append(",@TorokuUserID ");
				sbSQL.Append(",@KoshinYMD ");
				sbSQL.Append(",@KoshinHMS ");
				sbSQL.Append(",@KoshinFFF ");
				sbSQL.Append(",@KoshinUserID ");
				sbSQL.Append("); ");

				cmd.CommandText = sbSQL.ToString();

				// The ID computed by the MAX query is written as the key explicitly. The same
				// value is returned to the caller.
				cmd.Parameters.Add(ComDB.SQL.InputParam("@TenpoID", newID, DbType.Int64));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@OwnerUserID", ownerUserID, DbType.Int64));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@TenchoUserID", tenchoUserID, DbType.Int64));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KaitenYMD", kaitenYMD, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@YubinBango", yubinBango, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho1", jusho1, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Jusho2", jusho2, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@DenwaBango", denwaBango, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@FaxBango", faxBango, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@EmailAddress", eMailAddress, DbType.String));
				// A null gazo is handed to ComDB.SQL.InputParam, and what it stores then depends
				// on that helper.
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Gazo", gazo, DbType.Binary));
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
				// The insert runs inside the transaction from GetSQLiteTran, so the caller's
				// commit or rollback decides whether the row persists.
				cmd.ExecuteNonQuery();

			}

			// On SQLite this is the ID computed before the insert, and on SQL Server it is the ID
			// the procedure reported.
			return newID;
		}
	}
}
