/*
 * Appends log entries to a text file per day in a LOG folder relative to the current directory.
 * Each entry has a timestamp line, the main message, a detail header, the detail lines and a blank
 * line. File.SaveText writes it as UTF-8 in append mode. The single-message overloads wrap their
 * input in a list and forward to the list overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ComUtil
{
    /// <summary>
    /// ログ関連
    /// </summary>
    public class Log
    {
        #region ログ

        
        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="mainMsg">内容</param>
        /// <param name="detailMsgList">詳細</param>
        public static Boolean OutputLog(string mainMsg, List<string> detailMsgList)
        {
            //ログ出力の日付毎、
            var logFileDir = "LOG";
            // The delete-and-recreate flag has no effect here, because this branch runs only when
            // LOG does not exist.
            if (!ComUtil.File.IsDirectoryExists(logFileDir))
            {
                //無ければ作る
                if (!ComUtil.File.CreateDirectory(logFileDir, true))
                {
                    return false;
                }
            }
            //ログファイル名 年月日.txt
            var logFilePath = logFileDir + @"\" + ComUtil.Date.GetNowYMD(false) + ".txt";
            // The file name is the date without separators, for example LOG\20170102.txt, so all
            // entries of one day share a file. Capacity is the detail count plus the four fixed
            // lines.
            var outData = new List<string>(detailMsgList.Count() + 4); //キャパシティ
           
            //先頭ログ日時
            outData.Add("[日時]" + ComUtil.Date.GetNowYMDHms(true));
            outData.Add("[内容]" + mainMsg);
            outData.Add("[詳細]");
            // detailMsgList must not be null. Null entries in it are dropped later by SaveText.
            foreach (var msg in detailMsgList)
            {
                outData.Add(msg);
            }
            outData.Add("");   //末行スペース
            // Passing false makes SaveText append to the day's file instead of overwriting it.
            return ComUtil.File.SaveText(logFilePath, ComConst.ENCODE.TYPE.UTF_8, outData, false);

        }


        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="mainMsg">内容</param>
        public static Boolean OutputLog(string mainMsg)
        {
            return OutputLog(mainMsg, new List<string>(0));
        }


        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="mainMsg">内容</param>
        /// <param name="detailMsg">詳細</param>
        public static Boolean OutputLog(string mainMsg, string detailMsg)
        {
            var detailMsgList = new List<string>(1);
            detailMsgList.Add(detailMsg);
            return OutputLog(mainMsg, detailMsgList);
        }

        #endregion ログ

    }
}
