/*
 * Creates the M_KOKYAKU table and six single-column indexes in the SQLite database. All the
 * statements go into one command as semicolon-separated text. The command is bound to the
 * connection and transaction that ComDB.SQL hands out, so the DDL commits or rolls back together
 * with the caller's work. Every statement uses IF NOT EXISTS, so a second call on a database that
 * already holds them changes nothing.
 */
using System.Text;
using System.Data.Common;

using System.Data.SQLite;		// SQLite用
using ComUtil;

namespace AppDB
{
    public static partial class SQL
    {
        /// <summary>
        /// SQLiteのテーブル定義
        /// </summary>
        public static void CREATE_M_KOKYAKU()
        {
            // SQLServerモードの場合は何もしない
            if (ComDB.SQL.IsSQLServerUserMode)
            {
                // In SQL Server mode nothing is created here, because this method builds only the
                // SQLite schema.
                return;
            }
            // Unlike SEL_M_KEISHO, this method never calls ComDB.SQL.Open, so it runs on the
            // connection exactly as ComDB.SQL holds it at the time of the call.
            SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
            cmd.Transaction = ComDB.SQL.GetSQLiteTran();
            cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;

            // SQLiteのテーブルを定義
            StringBuilder dySQL = new StringBuilder(1000);

            // Because of IF NOT EXISTS, a table created earlier keeps its old column list, and
            // adding a column below does not alter it.
            dySQL.Append("CREATE TABLE IF NOT EXISTS ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append("( ");
            dySQL.Append(" KokyakuID           BIGINT      NOT NULL ");
            dySQL.Append(",Sei\t\t\t\t    VARCHAR(20)\tNOT NULL ");
            dySQL.Append(",Mei\t\t\t\t    VARCHAR(20)\tNOT NULL ");
            dySQL.Append(",KanaSei\t\t\t    VARCHAR(40) ");
            dySQL.Append(",KanaMei\t\t\t    VARCHAR(40) ");
            dySQL.Append(",KanaKashiramoji\t    VARCHAR(2) ");
            dySQL.Append(",KeishoID\t\t    BIGINT ");
            dySQL.Append(",SeibetsuID\t\t\tBIGINT ");
            dySQL.Append(",SeinenYMD\t\t\tVARCHAR(8) ");
            dySQL.Append(",YubinBango\t        VARCHAR(10) ");
            dySQL.Append(",Jusho1\t\t\t\tVARCHAR(100) ");
            dySQL.Append(",Jusho2\t\t\t\tVARCHAR(100) ");
            dySQL.Append(",KeitaiDenwaBango\tVARCHAR(20) ");
            dySQL.Append(",KoteiDenwaBango\t    VARCHAR(20) ");
            dySQL.Append(",EMailAddress\t\tVARCHAR(50) ");
            dySQL.Append(",Biko\t\t\t\tVARCHAR(200) ");
            dySQL.Append(",JuyoFlag\t\t\tINT\t        NOT NULL ");
            dySQL.Append(",SakujoFlag\t        INT\t\t    NOT NULL ");
            dySQL.Append(",TorokuYMD\t\t    VARCHAR(8)\tNOT NULL ");
            dySQL.Append(",TorokuHMS\t\t    VARCHAR(6)\tNOT NULL ");
            dySQL.Append(",TorokuFFF\t\t    VARCHAR(3)\tNOT NULL ");
            dySQL.Append(",TorokuUserID\t    BIGINT\t\tNOT NULL ");
            dySQL.Append(",KoshinYMD\t\t    VARCHAR(8)\tNOT NULL ");
            dySQL.Append(",KoshinHMS\t\t    VARCHAR(6)\tNOT NULL ");
            dySQL.Append(",KoshinFFF\t\t    VARCHAR(3)\tNOT NULL ");
            dySQL.Append(",KoshinUserID\t    BIGINT\t\tNOT NULL ");

            // KokyakuID alone forms the key, so inserting a second row with the same ID fails.
            dySQL.Append(",PRIMARY KEY ");
            dySQL.Append(" ( ");
            dySQL.Append("      KokyakuID ");
            dySQL.Append(" ) ");
            dySQL.Append("); ");

            // Six indexes follow, numbered 1 to 6, on Sei, KanaSei, KanaKashiramoji, SeibetsuID,
            // SeinenYMD and JuyoFlag. SQLite's IF NOT EXISTS checks only the index name, so an
            // index whose name already exists is skipped even if its columns differ.
            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KOKYAKU_1 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append(" ( ");
            dySQL.Append(" Sei ");
            dySQL.Append(" ); ");

            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KOKYAKU_2 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append(" ( ");
            dySQL.Append(" KanaSei ");
            dySQL.Append(" ); ");

            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KOKYAKU_3 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append(" ( ");
            dySQL.Append(" KanaKashiramoji ");
            dySQL.Append(" ); ");
            
            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KOKYAKU_4 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append(" ( ");
            dySQL.Append(" SeibetsuID ");
            dySQL.Append(" ); ");

            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KOKYAKU_5 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append(" ( ");
            dySQL.Append(" SeinenYMD ");
            dySQL.Append(" ); ");

            dySQL.Append("CREATE INDEX IF NOT EXISTS ");
            dySQL.Append("IDX_M_KOKYAKU_6 ");
            dySQL.Append("ON ");
            dySQL.Append("M_KOKYAKU");
            dySQL.Append(" ( ");
            dySQL.Append(" JuyoFlag ");
            dySQL.Append(" ); ");			

            // One ExecuteNonQuery runs the CREATE TABLE and all six CREATE INDEX statements. If
            // any of them throws, the exception reaches the caller, whose transaction decides what
            // is kept.
            cmd.CommandText = dySQL.ToString();
            cmd.Prepare();
            cmd.ExecuteNonQuery();
        }
    }
}
