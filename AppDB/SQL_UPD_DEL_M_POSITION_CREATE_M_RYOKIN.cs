/*
 * Updates and logically deletes rows of the M_POSITION table and creates the M_RYOKIN table,
 * branching on ComDB.SQL.IsSQLServerUserMode between SQL Server and SQLite. On SQL Server, update
 * and delete call stored procedures of the same name and return the @Result output value. On
 * SQLite they first run a SELECT matching the row's ID plus the caller's check values for the
 * stored last-update date, time, milliseconds and user, and write only when that row is found,
 * otherwise returning -1. This is an optimistic concurrency check: a row saved by someone else
 * since it was read no longer matches. Every command joins the connection and transaction kept by
 * ComDB.SQL, so commit and rollback are left to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ComDB;
using ComUtil;
using System.Data.SQLite;

namespace AppDB
{
	public static partial class SQL
	{
		/// <summary>
		/// 肩書マスタ──更新
		/// </summary>
		/// <param name="positionID">肩書ID</param>
		/// <param name="meisho">名称</param>
		/// <param name="tsusho">通称</param>
		/// <param name="kanrishaFlag">管理者フラグ</param>
		/// <param name="hyojijun">表示順</param>
		/// <param name="sakujoFlag">削除フラグ</param>
		/// <param name="koshinYMD">更新日</param>
		/// <param name="koshinHMS">更新時刻</param>
		/// <param name="koshinFFF">更新秒(３桁)</param>
		/// <param name="koshinUserID">更新ユーザーID</param>
		/// <param name="checkKoshinYMD">更新日</param>
		/// <param name="checkKoshinHMS">更新時刻</param>
		/// <param name="checkKoshinFFF">更新秒(３桁)</param>
		/// <param name="checkKoshinUserID">更新ユーザーID</param>
		public static long UPD_M_POSITION
		(
			long positionID, string meisho, string tsusho, bool kanrishaFlag, long hyojijun, bool sakujoFlag, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID, string checkKoshinYMD, string checkKoshinHMS, string checkKoshinFFF, long checkKoshinUserID
		)
		{
			// Stays -1 when the SQLite check finds no row; on SQL Server it is also the initial
			// value handed to the @Result output parameter.
			long ret = -1;

			if (ComDB.SQL.IsSQLServerUserMode)
			{
				SqlCommand cmd = new SqlCommand("UPD_M_POSITION", ComDB.SQL.GetSQLServerCon());

				cmd.CommandType = CommandType.StoredProcedure;
				// Enlists the command in the transaction held by ComDB.SQL, so this write commits
				// or rolls back together with the caller's other work.
				cmd.Transaction = ComDB.SQL.GetSQLServerTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				// Parameter names must match those declared by the UPD_M_POSITION stored
				// procedure, since it is called by name as CommandType.StoredProcedure.
				cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KanrishaFlag", kanrishaFlag, SqlDbType.Bit));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, SqlDbType.Bit));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", ret, SqlDbType.BigInt));

				cmd.Prepare();
				cmd.ExecuteNonQuery();

				// The meaning of @Result is set by the stored procedure; its value goes through
				// ToString and ComUtil.String.ToLong to become the return value.
				ret = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
			}
			else
			{
				// One command object serves both the existence check and the UPDATE, so both run
				// on the same connection and transaction.
				SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

				cmd.Transaction = ComDB.SQL.GetSQLiteTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				StringBuilder query = new StringBuilder(1000);
				query.Append("SELECT ");
				query.Append("	MP.PositionID ");
				query.Append("FROM ");
				query.Append("	M_POSITION AS MP ");
				// "0=0" is always true and lets every following condition start uniformly with
				// AND.
				query.Append("WHERE 0=0 ");
				// All five conditions must match; if another user saved the row after the caller
				// read it, the stored KoshinHMS or KoshinUserID differs from the check value and
				// no row is returned.
				query.Append("AND MP.PositionID      = @PositionID ");
				query.Append("AND MP.KoshinYMD       = @CheckKoshinYMD ");
				query.Append("AND MP.KoshinHMS       = @CheckKoshinHMS ");
				query.Append("AND MP.KoshinFFF       = @CheckKoshinFFF ");
				query.Append("AND MP.KoshinUserID    = @CheckKoshinUserID ");


				cmd.CommandText = query.ToString();
				cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));

				cmd.Prepare();
				// Only whether any row exists matters, so HasRows is read and the reader is closed
				// before the same command gets new text and parameters.
				SQLiteDataReader reader = cmd.ExecuteReader();
				bool ans = reader.HasRows;
				reader.Dispose();

				query.Clear();
				// Clearing drops the @CheckKoshin… parameters so the UPDATE is bound only to the
				// values it uses.
				cmd.Parameters.Clear();

				if (ans)
				{
					query.Append("UPDATE ");
					query.Append(" M_POSITION ");
					query.Append("SET ");
					query.Append(" Meisho          = @Meisho ");
					query.Append(",Tsusho          = @Tsusho ");
					query.Append(",KanrishaFlag    = @KanrishaFlag ");
					query.Append(",HyojiJun        = @HyojiJun ");
					query.Append(",SakujoFlag      = @SakujoFlag ");
					query.Append(",KoshinYMD       = @KoshinYMD ");
					query.Append(",KoshinHMS       = @KoshinHMS ");
					query.Append(",KoshinFFF       = @KoshinFFF ");
					query.Append(",KoshinUserID    = @KoshinUserID ");
					query.Append("WHERE 0=0 ");
					// Filters on PositionID alone; the timestamp and user match was already
					// confirmed by the SELECT within the same transaction.
					query.Append("AND PositionID      = @PositionID ");
					query.Append("; ");

					cmd.CommandText = query.ToString();
					cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@Meisho", meisho, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@Tsusho", tsusho, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KanrishaFlag", kanrishaFlag, DbType.Boolean));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@HyojiJun", hyojijun, DbType.Int64));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@SakujoFlag", sakujoFlag, DbType.Boolean));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

					cmd.Prepare();
					// Returns the number of rows changed as reported by ExecuteNonQuery, normally
					// 1 because PositionID identifies the checked row.
					ret = cmd.ExecuteNonQuery();
				}
				else
				{
					// -1 tells the caller the row is missing or was changed since it was read, and
					// nothing was written.
					ret = -1;
				}
			}

			return ret;
		}

		/// <summary>
		/// 肩書マスタ──削除
		/// </summary>
		/// <param name="positionID">肩書ID</param>
		/// <param name="koshinYMD">更新日</param>
		/// <param name="koshinHMS">更新時刻</param>
		/// <param name="koshinFFF">更新秒(３桁)</param>
		/// <param name="koshinUserID">更新ユーザーID</param>
		/// <param name="checkKoshinYMD">更新日</param>
		/// <param name="checkKoshinHMS">更新時刻</param>
		/// <param name="checkKoshinFFF">更新秒(３桁)</param>
		/// <param name="checkKoshinUserID">更新ユーザーID</param>
		public static long DEL_M_POSITION
		(
			long positionID, string koshinYMD, string koshinHMS, string koshinFFF, long koshinUserID, string checkKoshinYMD, string checkKoshinHMS, string checkKoshinFFF, long checkKoshinUserID
		)
		{
			// Same flow as UPD_M_POSITION: SQL Server stored procedure with @Result, or on SQLite
			// a timestamp check followed by a write.
			long ret = -1;

			if (ComDB.SQL.IsSQLServerUserMode)
			{
				// Calls the DEL_M_POSITION stored procedure; what it does to the row is decided by
				// that procedure.
				SqlCommand cmd = new SqlCommand("DEL_M_POSITION", ComDB.SQL.GetSQLServerCon());

				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Transaction = ComDB.SQL.GetSQLServerTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, SqlDbType.Text));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, SqlDbType.BigInt));
				cmd.Parameters.Add(ComDB.SQL.OutputParam("@Result", ret, SqlDbType.BigInt));

				cmd.Prepare();
				cmd.ExecuteNonQuery();

				// Return value is the procedure's @Result, converted from text to long.
				ret = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
			}
			else
			{
				SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

				cmd.Transaction = ComDB.SQL.GetSQLiteTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				StringBuilder query = new StringBuilder(1000);
				query.Append("SELECT ");
				query.Append("	MP.PositionID ");
				query.Append("FROM ");
				query.Append("	M_POSITION AS MP ");
				// Same five-column match as the update, so a stale caller gets -1 instead of
				// deleting a newer row.
				query.Append("WHERE 0=0 ");
				query.Append("AND MP.PositionID      = @PositionID ");
				query.Append("AND MP.KoshinYMD       = @CheckKoshinYMD ");
				query.Append("AND MP.KoshinHMS       = @CheckKoshinHMS ");
				query.Append("AND MP.KoshinFFF       = @CheckKoshinFFF ");
				query.Append("AND MP.KoshinUserID    = @CheckKoshinUserID ");

				cmd.CommandText = query.ToString();
				cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinYMD", checkKoshinYMD, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinHMS", checkKoshinHMS, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinFFF", checkKoshinFFF, DbType.String));
				cmd.Parameters.Add(ComDB.SQL.InputParam("@CheckKoshinUserID", checkKoshinUserID, DbType.Int64));

				cmd.Prepare();
				SQLiteDataReader reader = cmd.ExecuteReader();
				bool ans = reader.HasRows;
				// The reader is closed before the command is reused for the UPDATE.
				reader.Dispose();

				query.Clear();
				cmd.Parameters.Clear();

				if (ans)
				{
					// On SQLite the delete is logical: the row stays and is only flagged and
					// re-stamped, so readers must filter on SakujoFlag to hide it.
					query.Append("UPDATE ");
					query.Append(" M_POSITION ");
					query.Append("SET ");
					// SakujoFlag is written as the literal 1, the same column UPD_M_POSITION sets
					// from a bool parameter.
					query.Append(" SakujoFlag			= 1 ");
					// The update stamp is refreshed too, so any other caller still holding the old
					// stamp fails its own check afterwards.
					query.Append(",KoshinYMD			= @KoshinYMD ");
					query.Append(",KoshinHMS			= @KoshinHMS ");
					query.Append(",KoshinFFF			= @KoshinFFF ");
					query.Append(",KoshinUserID		= @KoshinUserID ");
					query.Append("WHERE 0=0 ");
					query.Append("AND PositionID      = @PositionID ");
					query.Append("; ");

					cmd.CommandText = query.ToString();
					cmd.Parameters.Add(ComDB.SQL.InputParam("@PositionID", positionID, DbType.Int64));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinYMD", koshinYMD, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinHMS", koshinHMS, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinFFF", koshinFFF, DbType.String));
					cmd.Parameters.Add(ComDB.SQL.InputParam("@KoshinUserID", koshinUserID, DbType.Int64));

					cmd.Prepare();
					// Rows affected, normally 1; the else branch yields -1 when the check failed.
					ret = cmd.ExecuteNonQuery();
				}
				else
				{
					ret = -1;
				}

			}

			return ret;
		}

		/// <summary>
		/// 料金マスタ──テーブル作成
		/// </summary>
		public static void CREATE_M_RYOKIN()
		{

			// On SQL Server the method returns without doing anything; only the SQLite database
			// gets its table created here.
			if (ComDB.SQL.IsSQLServerUserMode)
			{
				return;
			}
			else
			{
				SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());

				cmd.Transaction = ComDB.SQL.GetSQLiteTran();
				cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

				StringBuilder query = new StringBuilder(1000);
				// IF NOT EXISTS makes repeated calls harmless: an existing table keeps its rows
				// and its current column definitions unchanged.
				query.Append("CREATE TABLE IF NOT EXISTS ");
				query.Append("M_RYOKIN");
				query.Append("( ");
				// RyokinID is the primary key; RyokinBunruiID is the only column that allows NULL.
				query.Append(" RyokinID		    BIGINT      NOT NULL ");
				query.Append(",RyokinBunruiID		BIGINT ");
				query.Append(",Meisho              VARCHAR(40)	NOT NULL ");
				query.Append(",Tsusho              VARCHAR(40)	NOT NULL ");
				// Ryokin is stored as a whole number (BIGINT), not a decimal type.
				query.Append(",Ryokin				BIGINT		NOT NULL ");
				query.Append(",HyojiJun	        BIGINT		NOT NULL ");
				// SakujoFlag is an INT here, matching the 1 written by the logical delete pattern
				// used for M_POSITION.
				query.Append(",SakujoFlag	        INT		    NOT NULL ");
				// SQLite does not enforce VARCHAR lengths, so the 8, 6 and 3 sizes for date, time
				// and milliseconds are descriptive only; values of other lengths are stored as
				// given.
				query.Append(",TorokuYMD		    VARCHAR(8)	NOT NULL ");
				query.Append(",TorokuHMS		    VARCHAR(6)	NOT NULL ");
				query.Append(",TorokuFFF		    VARCHAR(3)	NOT NULL ");
				query.Append(",TorokuUserID	    BIGINT		NOT NULL ");
				query.Append(",KoshinYMD		    VARCHAR(8)	NOT NULL ");
				query.Append(",KoshinHMS		    VARCHAR(6)	NOT NULL ");
				query.Append(",KoshinFFF		    VARCHAR(3)	NOT NULL ");
				query.Append(",KoshinUserID	    BIGINT		NOT NULL ");
				query.Append(",PRIMARY KEY ");
				query.Append(" ( ");
				query.Append("      RyokinID ");
				query.Append(" ) ");
				query.Append("); ");
				// Each index also uses IF NOT EXISTS, so a rerun skips indexes already present
				// instead of failing.
				query.Append("CREATE INDEX IF NOT EXISTS ");
				// Indexes on classification ID, name, common name, display order and fee support
				// lookups and ordering by those columns.
				query.Append("IDX_M_RYOKIN_1 ");
				query.Append("ON ");
				query.Append("M_RYOKIN");
				query.Append(" ( ");
				query.Append(" RyokinBunruiID ");
				query.Append(" ); ");
				query.Append("CREATE INDEX IF NOT EXISTS ");
				query.Append("IDX_M_RYOKIN_2 ");
				query.Append("ON ");
				query.Append("M_RYOKIN");
				query.Append(" ( ");
				query.Append(" Meisho ");
				query.Append(" ); ");
				query.Append("CREATE INDEX IF NOT EXISTS ");
				query.Append("IDX_M_RYOKIN_3 ");
				query.Append("ON ");
				query.Append("M_RYOKIN");
				query.Append(" ( ");
				query.Append(" Tsusho ");
				query.Append(" ); ");
				query.Append("CREATE INDEX IF NOT EXISTS ");
				query.Append("IDX_M_RYOKIN_4 ");
				query.Append("ON ");
				query.Append("M_RYOKIN");
				query.Append(" ( ");
				query.Append(" HyojiJun ");
				query.Append(" ); ");
				query.Append("CREATE INDEX IF NOT EXISTS ");
				query.Append("IDX_M_RYOKIN_5 ");
				query.Append("ON ");
				query.Append("M_RYOKIN");
				query.Append(" ( ");
				query.Append(" Ryokin ");
				query.Append(" ); ");

				// The table and all five indexes go in one CommandText, executed statement by
				// statement in a single ExecuteNonQuery inside the shared transaction.
				cmd.CommandText = query.ToString();
				cmd.Prepare();
				cmd.ExecuteNonQuery();
			}
		}
	}
}
