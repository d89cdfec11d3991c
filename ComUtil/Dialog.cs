/*
 * Wraps Windows Forms message boxes and the open-file dialog. When asked, the OpenError overloads
 * first pass the message to Log.OutputLog, then show it with an error caption and icon. The other
 * boxes differ only in caption, buttons and icon. Every OpenFileChoose overload builds a list of
 * filter types and forwards it to the list overload. That overload joins ComConst.FILE_FILTER
 * labels into the dialog's filter and returns the chosen path, or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ComUtil
{
    /// <summary>
    /// ダイアログ。メッセージボックス。
    /// </summary>
    public static class Dialog
    {
        #region メッセージボックス

        /// <summary>
        /// 単語の不正等エラー内容を表示し、ログを出力する場所にログを出力する
        /// </summary>
        /// <param name="mainMsg">メッセージボックスに表示する内容</param>
        /// <param name="isOutputLogMode">ログに表示するかどうか</param>
        public static DialogResult OpenError(string mainMsg, Boolean isOutputLogMode)
        {
            if (isOutputLogMode)
            {
                // Logging runs before the box is shown and its boolean result is not checked, so a
                // failed log write still shows the message.
                Log.OutputLog(mainMsg);
            }

            return MessageBox.Show(mainMsg, "失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 単語の不正等エラー内容を表示し、ログを出力する場所にログを出力する
        /// </summary>
        /// <param name="mainMsg">メッセージボックスに表示する内容</param>
        /// <param name="isOutputLogMode">ログに表示するかどうか</param>
        public static DialogResult OpenError(string mainMsg, string detailMsg, Boolean isOutputLogMode)
        {
            if (isOutputLogMode)
            {
                Log.OutputLog(mainMsg, detailMsg);
            }
            // A null detailMsg concatenates as empty text and leaves a trailing line break. In the
            // log it becomes a one-element list holding null, which SaveText skips.
            var totalMsg = mainMsg + "\r\n" + detailMsg;
            return MessageBox.Show(totalMsg, "失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



        /// <summary>
        /// 単語の不正等エラー内容を表示し、ログを出力する場所にログを出力する
        /// </summary>
        /// <param name="mainMsg">メッセージボックスに表示する内容</param>
        /// <param name="isOutputLogMode">ログに表示するかどうか</param>
        public static DialogResult OpenError(string mainMsg, List<string> detailMsgList, Boolean isOutputLogMode)
        {
            if (isOutputLogMode)
            {
                Log.OutputLog(mainMsg, detailMsgList);
            }
            var totalMsg = mainMsg;
            // detailMsgList must not be null. Each entry goes on its own line after mainMsg, so A
            // with details B and C shows three lines.
            foreach (var d in detailMsgList)
            {
                totalMsg += "\r\n";
                totalMsg += d;
            }
            return MessageBox.Show(totalMsg, "失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }




        /// <summary>
        /// YESNOダイアログ
        /// </summary>
        /// <param name="msg">メッセージボックスに表示する内容</param>
        public static DialogResult OpenYesNo(string msg)
        {
            // The caller receives DialogResult.Yes or DialogResult.No to branch on.
            return MessageBox.Show(msg, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 警告ダイアログ
        /// </summary>
        /// <param name="msg">メッセージボックスに表示する内容</param>
        public static DialogResult OpenAlertOKCansel(string msg)
        {
            return MessageBox.Show(msg, "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// 完了ダイアログ
        /// </summary>
        /// <param name="msg">メッセージボックスに表示する内容</param>
        public static DialogResult OpenOK(string msg)
        {
            return MessageBox.Show(msg, "完了", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion メッセージボックス

        #region ファイル選択ダイアログ


        /// <summary>
        /// ファイル選択ダイアログ
        /// </summary>
        /// <param name="defaultFileName">デフォオルトで表示させる名前（ファイルでは無い）</param>
        /// <param name="defaultDirectoryPath"> 指定フォルダーから開く</param>
        /// <param name="fileFilterTypeList"> フィルタ条件（それ以外のファイルはグレーアウトされるが個別の指定もできる。</param>
        /// <returns>選択されたファイルパス</returns>
        public static string OpenFileChoose(string defaultFileName, string defaultDirectoryPath , List<ComConst.FILE_FILTER.TYPE> fileFilterTypeList,Boolean isAllFileTypeOk)
        {
            var ofd = new OpenFileDialog();
            // NullToBlank turns a null argument into an empty string before it is assigned to the
            // dialog.
            ofd.FileName = String.NullToBlank(defaultFileName); //デフォルトで表示される厳密にはファイル名、
            ofd.InitialDirectory = String.NullToBlank(defaultDirectoryPath); //指定のディレクトリから
            string m_filter = "";
            // fileFilterTypeList must not be null. Labels are joined with '|' between them and
            // none after the last, so two types give label1|label2. OpenFileDialog.Filter requires
            // the whole string to consist of description|pattern pairs.
            for (Int32 i = 0, len = fileFilterTypeList.Count; i < len; i++)
            {
                m_filter += ComConst.FILE_FILTER.LABEL(fileFilterTypeList[i]);
                if (i < len - 1)
                {
                    m_filter += "|";
                }
            }
            if (isAllFileTypeOk)
            {
                // The all-files entry is added only when requested and not already listed, with a
                // leading '|' only if another label precedes it. An empty list with
                // isAllFileTypeOk false leaves the filter empty.
                if (!fileFilterTypeList.Contains(ComConst.FILE_FILTER.TYPE.ALLFILE))
                {
                    if (fileFilterTypeList.Count() >= 1)
                    {

                        m_filter += "|";
                    }
                    m_filter += ComConst.FILE_FILTER.LABEL(ComConst.FILE_FILTER.TYPE.ALLFILE);
              
                }
            }

            ofd.Filter = m_filter;
            ofd.FilterIndex = 0;
            ofd.Title = "ファイルを選択してください";
            // RestoreDirectory puts the process current directory back after the dialog closes.
            // This matters because File.GetCurrentDirectoryPath and the relative LOG folder used
            // by Log depend on that directory.
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;         //存在しないファイルの名前が指定された場合、警告を表示する。
            ofd.CheckPathExists = true;          //存在しないパスが指定された場合、警告を表示する。

            // Cancelling or closing the dialog returns an empty string, not null.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                return ofd.FileName;
            }
            return "";
        }

        /// <summary>
        /// ファイル選択ダイアログ
        /// </summary>
        /// <param name="defaultFileName">デフォオルトで表示させる名前（ファイルでは無い）</param>
        /// <param name="defaultDirectoryPath"> 指定フォルダーから開く</param>
        /// <param name="fileFilterType"> フィルタ条件（それ以外のファイルはグレーアウトされるが個別の指定もできる。</param>
        /// <returns>選択されたファイルパス</returns>
        public static string OpenFileChoose(string defaultFileName, string defaultDirectoryPath, ComConst.FILE_FILTER.TYPE fileFilterType, Boolean isAllFileTypeOk )
        {
            var fileFilterTypeList = new List<ComConst.FILE_FILTER.TYPE>(1);
            fileFilterTypeList.Add(fileFilterType);
            return OpenFileChoose(defaultFileName, defaultDirectoryPath, fileFilterTypeList, isAllFileTypeOk);
        }

        /// <summary>
        /// ファイル選択ダイアログ
        /// </summary>
        /// <param name="defaultFileName">デフォオルトで表示させる名前（ファイルでは無い）</param>
        /// <param name="defaultDirectoryPath"> 指定フォルダーから開く</param>
        /// <param name="fileFilterType1">フィルタ条件（それ以外のファイルはグレーアウトされるが個別の指定もできる。１）</param>
        /// <param name="fileFilterType2"> フィルタ条件（それ以外のファイルはグレーアウトされるが個別の指定もできる。）</param>
        /// <returns>選択されたファイルパス</returns>
        public static string OpenFileChoose(string defaultFileName, string defaultDirectoryPath, ComConst.FILE_FILTER.TYPE fileFilterType1, ComConst.FILE_FILTER.TYPE fileFilterType2, Boolean isAllFileTypeOk)
        {
            var fileFilterTypeList = new List<ComConst.FILE_FILTER.TYPE>(2);
            fileFilterTypeList.Add(fileFilterType1);
            fileFilterTypeList.Add(fileFilterType2);
            return OpenFileChoose(defaultFileName, defaultDirectoryPath, fileFilterTypeList, isAllFileTypeOk);
        }

        /// <summary>
        /// ファイル選択ダイアログ
        /// </summary>
        /// <param name="defaultFileName">デフォオルトで表示させる名前（ファイルでは無い）</param>
        /// <param name="defaultDirectoryPath"> 指定フォルダーから開く</param>
        /// <returns>選択されたファイルパス</returns>
        public static string OpenFileChoose(string defaultFileName, string defaultDirectoryPath)
        {
           // With an empty list and isAllFileTypeOk true, the filter holds only the all-files
           // label.
           return OpenFileChoose(defaultFileName, defaultDirectoryPath, new List<ComConst.FILE_FILTER.TYPE>(0), true);
        }

        #endregion ファイル選択ダイアログ
    }
}
