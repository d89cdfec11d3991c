using System;
using ComDB;
using System.Text;
using System.Data;
using ComUtil;
using System.Data.Common;

#if SQLSERVER
using System.Data.SqlClient;
#endif
#if SQLITE
using System.Data.SQLite;
#endif

namespace AppDB
{
  public static partial class SQL
  {
    /// <summary>
    /// 来店明細情報の取得
    /// </summary>
    /// <param name="raitenRirekiID">来店履歴ID</param>
    /// <param name="raitenRirekiMeisaiSeqNo">来店履歴明細シーケンスNo</param>
    /// <param name="ryokinID">料金ID</param>
    /// <param name="ryokinFr">料金Fr</param>
    /// <param name="ryokinTo">料金To</param>
    /// <returns>来店明細情報</returns>
    public static DsRireki.R_RAITEN_MEISAIDataTable SEL_R_RAITEN_MEISAI(long? raitenRirekiID , long? raitenRirekiMeisaiSeqNo , long? ryokinID , long? ryokinFr , long? ryokinTo )
    {
      DsRireki.R_RAITEN_MEISAIDataTable dt = new DsRireki.R_RAITEN_MEISAIDataTable();
      try
      {
        ComDB.SQL.Open();
#if (SQLSERVER)
        if (ComDB.SQL.IsSQLServerUserMode)
        {
          SqlCommand cmd = new SqlCommand("SEL_R_RAITEN_MEISAI"  , ComDB.SQL.GetSQLServerCon());
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.Transaction = ComDB.SQL.GetSQLServerTran();
          cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
          //INパラメータ
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , SqlDbType.BigInt    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiMeisaiSeqNo"       , raitenRirekiMeisaiSeqNo  , SqlDbType.BigInt    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinID"                      , ryokinID                 , SqlDbType.BigInt    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinFr"                      , ryokinFr                 , SqlDbType.BigInt    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinTo"                      , ryokinTo                 , SqlDbType.BigInt    ) );
          cmd.Prepare();
          SqlDataReader sqlR = cmd.ExecuteReader();
          while( sqlR.Read() )
          {
            DsRireki.R_RAITEN_MEISAIRow dr = dt.NewR_RAITEN_MEISAIRow();
            dr.RaitenRirekiID              = sqlR["RaitenRirekiID"               ].ToString();
            dr.RaitenRirekiMeisaiSeqNo     = sqlR["RaitenRirekiMeisaiSeqNo"      ].ToString();
            dr.RyokinID                    = sqlR["RyokinID"                     ].ToString();
            dr.JiyuRan                     = sqlR["JiyuRan"                      ].ToString();
            dr.Ryokin                      = sqlR["Ryokin"                       ].ToString();
            dr.TorokuYMD                   = sqlR["TorokuYMD"                    ].ToString();
            dr.TorokuHMS                   = sqlR["TorokuHMS"                    ].ToString();
            dr.TorokuFFF                   = sqlR["TorokuFFF"                    ].ToString();
            dr.TorokuUserID                = sqlR["TorokuUserID"                 ].ToString();
            dr.KoshinYMD                   = sqlR["KoshinYMD"                    ].ToString();
            dr.KoshinHMS                   = sqlR["KoshinHMS"                    ].ToString();
            dr.KoshinFFF                   = sqlR["KoshinFFF"                    ].ToString();
            dr.KoshinUserID                = sqlR["KoshinUserID"                 ].ToString();
            dr.TorokuUserLoginID           = sqlR["TorokuUserLoginID"            ].ToString();
            dr.TorokuUserSei               = sqlR["TorokuUserSei"                ].ToString();
            dr.TorokuUserMei               = sqlR["TorokuUserMei"                ].ToString();
            dr.KoshinUserLoginID           = sqlR["KoshinUserLoginID"            ].ToString();
            dr.KoshinUserSei               = sqlR["KoshinUserSei"                ].ToString();
            dr.KoshinUserMei               = sqlR["KoshinUserMei"                ].ToString();
            dr.RyokinMeisho                = sqlR["RyokinMeisho"                 ].ToString();
            dr.RyokinTsusho                = sqlR["RyokinTsusho"                 ].ToString();
            dr.RyokinBunruiID              = sqlR["RyokinBunruiID"               ].ToString();
            dt.AddR_RAITEN_MEISAIRow( dr );
          }
        }
        else
#endif
#if (SQLITE)
        {
          SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
          cmd.Transaction = ComDB.SQL.GetSQLiteTran();
          cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
          StringBuilder sbSQL = new StringBuilder(1000);
          sbSQL.Append( "SELECT " );
          sbSQL.Append( "\t RRM.* " );
          sbSQL.Append( "\t,MR.Meisho\t\t\tAS RyokinMeisho " );
          sbSQL.Append( "\t,MR.Tsusho\t\t\tAS RyokinTsusho " );
          sbSQL.Append( "\t,MR.RyokinBunruiID\tAS RyokinBunruiID " );
          sbSQL.Append( "\t,MUT.LoginID\tAS TorokuUserLoginID " );
          sbSQL.Append( "\t,MUT.Sei\t\tAS TorokuUserSei " );
          sbSQL.Append( "\t,MUT.Mei\t\tAS TorokuUserMei " );
          sbSQL.Append( "\t,MUK.LoginID\tAS KoshinUserLoginID " );
          sbSQL.Append( "\t,MUK.Sei\t\tAS KoshinUserSei " );
          sbSQL.Append( "\t,MUK.Mei\t\tAS KoshinUserMei " );
          sbSQL.Append( "FROM " );
          sbSQL.Append( "\tR_RAITEN_MEISAI AS RRM " );
          sbSQL.Append( "LEFT OUTER JOIN " );
          sbSQL.Append( "\tM_RYOKIN\t\tAS MR " );
          sbSQL.Append( "ON 0=0 " );
          sbSQL.Append( "AND\tMR.RyokinID\t= RRM.RyokinID " );
          sbSQL.Append( "LEFT OUTER JOIN " );
          sbSQL.Append( "\tM_USER\t\tAS MUT " );
          sbSQL.Append( "ON 0=0 " );
          sbSQL.Append( "AND\tMUT.UserID = RRM.TorokuUserID " );
          sbSQL.Append( "LEFT OUTER JOIN " );
          sbSQL.Append( "\tM_USER\t\tAS MUK " );
          sbSQL.Append( "ON 0=0 " );
          sbSQL.Append( "AND\tMUK.UserID = RRM.KoshinUserID " );
          sbSQL.Append( "WHERE 0=0 " );
          if (raitenRirekiID.HasValue)
          {
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , DbType.Int64     ) );
            sbSQL.Append( "AND " );
            sbSQL.Append( "RRM.RaitenRirekiID = CAST(@RaitenRirekiID AS TEXT) " );
          }
          if (raitenRirekiMeisaiSeqNo.HasValue)
          {
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiMeisaiSeqNo"       , raitenRirekiMeisaiSeqNo  , DbType.Int64     ) );
            sbSQL.Append( "AND " );
            sbSQL.Append( "RRM.RaitenRirekiMeisaiSeqNo = CAST(@RaitenRirekiMeisaiSeqNo AS TEXT) " );
          }
          if (ryokinID.HasValue)
          {
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinID"                      , ryokinID                 , DbType.Int64     ) );
            sbSQL.Append( "AND " );
            sbSQL.Append( "RRM.RyokinID = CAST(@RyokinID AS TEXT) " );
          }
          if (ryokinFr.HasValue)
          {
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinFr"                      , ryokinFr                 , DbType.Int64     ) );
            sbSQL.Append( "AND " );
            sbSQL.Append( "RRM.Ryokin >= CAST(@RyokinFr AS TEXT) " );
          }
          if (ryokinTo.HasValue)
          {
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinTo"                      , ryokinTo                 , DbType.Int64     ) );
            sbSQL.Append( "AND " );
            sbSQL.Append( "RRM.Ryokin <= CAST(@RyokinTo AS TEXT) " );
          }
          sbSQL.Append( "ORDER BY " );
          sbSQL.Append( "\t RRM.RaitenRirekiID\t\t\t\tASC " );
          sbSQL.Append( " ,RRM.RaitenRirekiMeisaiSeqNo\tASC " );
          sbSQL.Append( " ,RRM.Ryokin\t\t\t\t\t\tDESC " );
          sbSQL.Append( " ,RRM.RyokinID\t\t\t\t\tASC " );
          cmd.CommandText = sbSQL.ToString();
          cmd.Prepare();
          SQLiteDataReader sqlR = cmd.ExecuteReader();
          while( sqlR.Read() )
          {
            DsRireki.R_RAITEN_MEISAIRow dr = dt.NewR_RAITEN_MEISAIRow();
            dr.RaitenRirekiID              = sqlR["RaitenRirekiID"               ].ToString();
            dr.RaitenRirekiMeisaiSeqNo     = sqlR["RaitenRirekiMeisaiSeqNo"      ].ToString();
            dr.RyokinID                    = sqlR["RyokinID"                     ].ToString();
            dr.JiyuRan                     = sqlR["JiyuRan"                      ].ToString();
            dr.Ryokin                      = sqlR["Ryokin"                       ].ToString();
            dr.TorokuYMD                   = sqlR["TorokuYMD"                    ].ToString();
            dr.TorokuHMS                   = sqlR["TorokuHMS"                    ].ToString();
            dr.TorokuFFF                   = sqlR["TorokuFFF"                    ].ToString();
            dr.TorokuUserID                = sqlR["TorokuUserID"                 ].ToString();
            dr.KoshinYMD                   = sqlR["KoshinYMD"                    ].ToString();
            dr.KoshinHMS                   = sqlR["KoshinHMS"                    ].ToString();
            dr.KoshinFFF                   = sqlR["KoshinFFF"                    ].ToString();
            dr.KoshinUserID                = sqlR["KoshinUserID"                 ].ToString();
            dr.TorokuUserLoginID           = sqlR["TorokuUserLoginID"            ].ToString();
            dr.TorokuUserSei               = sqlR["TorokuUserSei"                ].ToString();
            dr.TorokuUserMei               = sqlR["TorokuUserMei"                ].ToString();
            dr.KoshinUserLoginID           = sqlR["KoshinUserLoginID"            ].ToString();
            dr.KoshinUserSei               = sqlR["KoshinUserSei"                ].ToString();
            dr.KoshinUserMei               = sqlR["KoshinUserMei"                ].ToString();
            dr.RyokinMeisho                = sqlR["RyokinMeisho"                 ].ToString();
            dr.RyokinTsusho                = sqlR["RyokinTsusho"                 ].ToString();
            dr.RyokinBunruiID              = sqlR["RyokinBunruiID"               ].ToString();
            dt.AddR_RAITEN_MEISAIRow( dr );
          }
        }
#endif
      }
      finally
      {
        ComDB.SQL.Close();
      }
      return dt;
    }

    /// <summary>
    /// 来店明細情報の登録
    /// </summary>
    /// <param name="raitenRirekiID">来店履歴ID</param>
    /// <param name="ryokinID">料金ID</param>
    /// <param name="jiyuRan">自由欄</param>
    /// <param name="ryokin">料金</param>
    /// <param name="torokuYMD">登録年月日</param>
    /// <param name="torokuHMS">登録時分秒</param>
    /// <param name="torokuFFF">登録ﾐﾘ秒</param>
    /// <param name="torokuUserID">登録ﾕｰｻﾞｰID</param>
    /// <param name="koshinYMD">更新年月日</param>
    /// <param name="koshinHMS">更新時分秒</param>
    /// <param name="koshinFFF">更新ﾐﾘ秒</param>
    /// <param name="koshinUserID">更新ﾕｰｻﾞｰID</param>
    /// <returns>採番された来店履歴明細シーケンスNo</returns>
    public static long INS_R_RAITEN_MEISAI(long raitenRirekiID , long? ryokinID , string jiyuRan , long ryokin , string torokuYMD , string torokuHMS , string torokuFFF , long torokuUserID , string koshinYMD , string koshinHMS , string koshinFFF , long koshinUserID )
    {
      long result = -1;
#if (SQLSERVER)
      if (ComDB.SQL.IsSQLServerUserMode)
      {
        SqlCommand cmd = new SqlCommand("INS_R_RAITEN_MEISAI"  , ComDB.SQL.GetSQLServerCon());
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Transaction = ComDB.SQL.GetSQLServerTran();
        cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
        //INパラメータ
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , SqlDbType.BigInt    ) );
        //OUTパラメータ
        cmd.Parameters.Add( ComDB.SQL.OutputParam( "@RaitenRirekiMeisaiSeqNo"      , result                   , SqlDbType.BigInt    ) );
        //INパラメータ
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinID"                      , ryokinID                 , SqlDbType.BigInt    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@JiyuRan"                       , jiyuRan                  , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@Ryokin"                        , ryokin                   , SqlDbType.BigInt    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuYMD"                     , torokuYMD                , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuHMS"                     , torokuHMS                , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuFFF"                     , torokuFFF                , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuUserID"                  , torokuUserID             , SqlDbType.BigInt    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinYMD"                     , koshinYMD                , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinHMS"                     , koshinHMS                , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinFFF"                     , koshinFFF                , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinUserID"                  , koshinUserID             , SqlDbType.BigInt    ) );
        cmd.Prepare();
        cmd.ExecuteNonQuery();
        result = ComUtil.String.ToLong(cmd.Parameters["@RaitenRirekiMeisaiSeqNo"].Value.ToString());
      }
      else
#endif
#if (SQLITE)
      {
        SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
        cmd.Transaction = ComDB.SQL.GetSQLiteTran();
        cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
        StringBuilder sbSQL = new StringBuilder(1000);

        sbSQL.Append( "SELECT IFNULL(MAX(RRM.RaitenRirekiMeisaiSeqNo), 0) + 1 AS NewID FROM R_RAITEN_MEISAI AS RRM WHERE 0=0 AND RRM.RaitenRirekiID = @RaitenRirekiID; " );
        cmd.CommandText = sbSQL.ToString();
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , DbType.Int64     ) );
        cmd.Prepare();
        SQLiteDataReader sqlR = cmd.ExecuteReader();
        while( sqlR.Read() )
        {
          result = ComUtil.String.ToLong(sqlR["NewID"].ToString());
          break;
        }
        sqlR.Dispose();
				sbSQL.Clear();
        cmd.Parameters.Clear();
        sbSQL.Append("INSERT INTO R_RAITEN_MEISAI ");
        sbSQL.Append("( ");
        sbSQL.Append(" RaitenRirekiID ");
        sbSQL.Append(",RaitenRirekiMeisaiSeqNo ");
        sbSQL.Append(",RyokinID ");
        sbSQL.Append(",JiyuRan ");
        sbSQL.Append(",Ryokin ");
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
        sbSQL.Append(" @RaitenRirekiID ");
        sbSQL.Append(",@RaitenRirekiMeisaiSeqNo ");
        sbSQL.Append(",@RyokinID ");
        sbSQL.Append(",@JiyuRan ");
        sbSQL.Append(",@Ryokin ");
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
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , DbType.Int64     ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiMeisaiSeqNo"       , result                   , DbType.Int64     ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RyokinID"                      , ryokinID                 , DbType.Int64     ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@JiyuRan"                       , jiyuRan                  , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@Ryokin"                        , ryokin                   , DbType.Int64     ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuYMD"                     , torokuYMD                , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuHMS"                     , torokuHMS                , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuFFF"                     , torokuFFF                , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@TorokuUserID"                  , torokuUserID             , DbType.Int64     ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinYMD"                     , koshinYMD                , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinHMS"                     , koshinHMS                , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinFFF"                     , koshinFFF                , DbType.String    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@KoshinUserID"                  , koshinUserID             , DbType.Int64     ) );
        cmd.Prepare();
        cmd.ExecuteNonQuery();
      }
#endif
      return result;
    }


    /// <summary>
    /// 来店明細情報の削除
    /// </summary>
    /// <param name="raitenRirekiID">来店履歴ID</param>
    /// <param name="raitenRirekiMeisaiSeqNo">来店履歴明細シーケンスNo</param>
    /// <param name="checkKoshinYMD">更新年月日(不一致は削除しない)</param>
    /// <param name="checkKoshinHMS">更新時分秒(不一致は削除しない)</param>
    /// <param name="checkKoshinFFF">更新ﾐﾘ秒(不一致は削除しない)</param>
    /// <param name="checkKoshinUserID">更新ﾕｰｻﾞｰID(不一致は削除しない)</param>
    /// <returns>結果行数</returns>
    public static long DEL_R_RAITEN_MEISAI(long raitenRirekiID , long? raitenRirekiMeisaiSeqNo , string checkKoshinYMD , string checkKoshinHMS , string checkKoshinFFF , long checkKoshinUserID )
    {
      long result = -1;
#if (SQLSERVER)
      if (ComDB.SQL.IsSQLServerUserMode)
      {
        SqlCommand cmd = new SqlCommand("DEL_R_RAITEN_MEISAI"  , ComDB.SQL.GetSQLServerCon());
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Transaction = ComDB.SQL.GetSQLServerTran();
        cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
        //INパラメータ
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , SqlDbType.BigInt    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiMeisaiSeqNo"       , raitenRirekiMeisaiSeqNo  , SqlDbType.BigInt    ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinYMD"                , checkKoshinYMD           , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinHMS"                , checkKoshinHMS           , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinFFF"                , checkKoshinFFF           , SqlDbType.Text      ) );
        cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinUserID"             , checkKoshinUserID        , SqlDbType.BigInt    ) );
        //OUTパラメータ
        cmd.Parameters.Add( ComDB.SQL.OutputParam( "@Result"                       , result                   , SqlDbType.BigInt    ) );
        cmd.Prepare();
        cmd.ExecuteNonQuery();
        result = ComUtil.String.ToLong(cmd.Parameters["@Result"].Value.ToString());
      }
      else
#endif
#if (SQLITE)
      {
        SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
        cmd.Transaction = ComDB.SQL.GetSQLiteTran();
        cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
        StringBuilder sbSQL = new StringBuilder(1000);
        if (raitenRirekiMeisaiSeqNo.HasValue)
        {
          //更新情報が一致するデータが存在する場合のみ
          sbSQL.Append("SELECT ");
          sbSQL.Append("	RRM.RaitenRirekiMeisaiSeqNo ");
          sbSQL.Append("FROM ");
          sbSQL.Append("	R_RAITEN_MEISAI AS RRM ");
          sbSQL.Append("WHERE 0=0 ");
          sbSQL.Append("AND RaitenRirekiID          = @RaitenRirekiID ");
          sbSQL.Append("AND RaitenRirekiMeisaiSeqNo = @RaitenRirekiMeisaiSeqNo ");
          sbSQL.Append("AND KoshinYMD               = @CheckKoshinYMD ");
          sbSQL.Append("AND KoshinHMS               = @CheckKoshinHMS ");
          sbSQL.Append("AND KoshinFFF               = @CheckKoshinFFF ");
          sbSQL.Append("AND KoshinUserID            = @CheckKoshinUserID ");
          cmd.CommandText = sbSQL.ToString();
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , DbType.Int64     ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiMeisaiSeqNo"       , raitenRirekiMeisaiSeqNo  , DbType.Int64     ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinYMD"                , checkKoshinYMD           , DbType.String    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinHMS"                , checkKoshinHMS           , DbType.String    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinFFF"                , checkKoshinFFF           , DbType.String    ) );
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@CheckKoshinUserID"             , checkKoshinUserID        , DbType.Int64     ) );
          cmd.Prepare();
          SQLiteDataReader dr = cmd.ExecuteReader();
          bool hasRows = dr.HasRows;
          dr.Dispose();
          sbSQL.Clear();
          cmd.Parameters.Clear();
          //更新可能データが見つかった時は削除
          if ( hasRows )
          {
            sbSQL.Append("DELETE FROM ");
            sbSQL.Append(" R_RAITEN_MEISAI ");
            sbSQL.Append("WHERE 0=0 ");
            sbSQL.Append("AND RaitenRirekiID          = @RaitenRirekiID ");
            sbSQL.Append("AND RaitenRirekiMeisaiSeqNo = @RaitenRirekiMeisaiSeqNo ");
            sbSQL.Append("; ");
            cmd.CommandText = sbSQL.ToString();
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , DbType.Int64     ) );
            cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiMeisaiSeqNo"       , raitenRirekiMeisaiSeqNo  , DbType.Int64     ) );
            cmd.Prepare();
            result = cmd.ExecuteNonQuery();
          }
          else
          {
            result = -1;
          }
        }
        else
        {
          sbSQL.Append("DELETE FROM ");
          sbSQL.Append(" R_RAITEN_MEISAI ");
          sbSQL.Append("WHERE 0=0 ");
          sbSQL.Append("AND RaitenRirekiID          = @RaitenRirekiID ");
          sbSQL.Append("; ");
          cmd.CommandText = sbSQL.ToString();
          cmd.Parameters.Add( ComDB.SQL.InputParam( "@RaitenRirekiID"                , raitenRirekiID           , DbType.Int64     ) );
          cmd.Prepare();
          result = cmd.ExecuteNonQuery();
        }
      }
#endif
      return result;
    }

    public static void CREATE_R_TANTO()
    {
#if (SQLSERVER)
      if (ComDB.SQL.IsSQLServerUserMode)
      {
        return;
      }
#endif
#if (SQLITE)
      {
        SQLiteCommand cmd = new SQLiteCommand(ComDB.SQL.GetSQLiteCon());
        cmd.Transaction = ComDB.SQL.GetSQLiteTran();
        cmd.CommandTimeout = ComDB.SQL.SqlTimeoutSec;
        StringBuilder sbSQL = new StringBuilder(1000);
        sbSQL.Append("CREATE TABLE IF NOT EXISTS ");
        sbSQL.Append("R_TANTO");
        sbSQL.Append("( ");
        sbSQL.Append(" TantoRirekiID           BIGINT      NOT NULL ");
        sbSQL.Append(",KokyakuID               BIGINT\t\tNOT NULL ");
        sbSQL.Append(",TantoUserID\t\t\t    BIGINT\t\tNOT NULL ");
        sbSQL.Append(",TantoStartYMD\t\t    VARCHAR(8)\tNOT NULL ");
        sbSQL.Append(",TantoEndYMD\t\t\t\tVARCHAR(8) ");
        sbSQL.Append(",TorokuYMD               VARCHAR(8)\tNOT NULL ");
        sbSQL.Append(",TorokuHMS               VARCHAR(6)\tNOT NULL ");
        sbSQL.Append(",TorokuFFF               VARCHAR(3)\tNOT NULL ");
        sbSQL.Append(",TorokuUserID            BIGINT\t\tNOT NULL ");
        sbSQL.Append(",KoshinYMD               VARCHAR(8)\tNOT NULL ");
        sbSQL.Append(",KoshinHMS               VARCHAR(6)\tNOT NULL ");
        sbSQL.Append(",KoshinFFF               VARCHAR(3)\tNOT NULL ");
        sbSQL.Append(",KoshinUserID            BIGINT\t\tNOT NULL ");
        sbSQL.Append(",PRIMARY KEY ");
        sbSQL.Append(" ( ");
        sbSQL.Append("      TantoRirekiID ");
        sbSQL.Append(" ) ");
        sbSQL.Append("); ");
sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
sbSQL.Append("IDX_R_TANTO_1 ");
sbSQL.Append("ON ");
sbSQL.Append("R_TANTO");
sbSQL.Append(" ( ");
sbSQL.Append(" KokyakuID ");
sbSQL.Append(",TantoUserID ");
sbSQL.Append(",TantoEndYMD ");
sbSQL.Append(" ); ");
sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
sbSQL.Append("IDX_R_TANTO_2 ");
sbSQL.Append("ON ");
sbSQL.Append("R_TANTO");
sbSQL.Append(" ( ");
sbSQL.Append(" KokyakuID ");
sbSQL.Append(" ); ");
sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
sbSQL.Append("IDX_R_TANTO_3 ");
sbSQL.Append("ON ");
sbSQL.Append("R_TANTO");
sbSQL.Append(" ( ");
sbSQL.Append(" TantoUserID ");
sbSQL.Append(" ); ");
sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
sbSQL.Append("IDX_R_TANTO_4 ");
sbSQL.Append("ON ");
sbSQL.Append("R_TANTO");
sbSQL.Append(" ( ");
sbSQL.Append(" KokyakuID ");
sbSQL.Append(",TantoUserID ");
sbSQL.Append(" ); ");
sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
sbSQL.Append("IDX_R_TANTO_5 ");
sbSQL.Append("ON ");
sbSQL.Append("R_TANTO");
sbSQL.Append(" ( ");
sbSQL.Append(" KokyakuID ");
sbSQL.Append(",TantoStartYMD ");
sbSQL.Append(",TantoEndYMD ");
sbSQL.Append(" ); ");
sbSQL.Append("CREATE INDEX IF NOT EXISTS ");
sbSQL.Append("IDX_R_TANTO_6 ");
sbSQL.Append("ON ");
sbSQL.Append("R_TANTO");
sbSQL.Append(" ( ");
sbSQL.Append(" TantoUserID ");
sbSQL.Append(",TantoStartYMD ");
sbSQL.Append(",TantoEndYMD ");
sbSQL.Append(" ); ");
        cmd.CommandText = sbSQL.ToString();
        cmd.Prepare();
        cmd.ExecuteNonQuery();
      }
#endif
    }
  }
}
