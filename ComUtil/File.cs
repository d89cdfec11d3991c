/*
 * Wraps System.IO file and directory operations, plus line-based text reading and writing, and
 * rejects blank paths first with String.IsBlank. The delete, create, save and load methods catch
 * exceptions, print the message to the console and return false. CreateDirectory can first remove
 * an existing tree through DeleteDirectory. SaveText and LoadText turn a ComConst.ENCODE type into
 * an encoding name for their stream. Log builds its daily log files on CreateDirectory and
 * SaveText.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace ComUtil
{
    public static class File
    {


        #region ファイル・フォルダー

        /// <summary>
        /// This is the process working directory; relative paths such as Log's LOG folder resolve
        /// against it.
        /// </summary>
        public static string GetCurrentDirectoryPath()
        {
            return Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// ファイル存在チェック
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>存在結果</returns>
        public static Boolean IsFileExists(string filePath)
        {
            if (String.IsBlank(filePath))
            {
                return false;
            }
            // File.Exists returns false instead of throwing for invalid paths or missing
            // permission, so false does not prove the file is absent.
            return System.IO.File.Exists(filePath);
        }

        /// <summary>
        /// フォルダー存在チェック
        /// </summary>
        /// <param name="directoryPath">フォルダーパス</param>
        /// <returns>存在結果</returns>
        public static Boolean IsDirectoryExists(string directoryPath)
        {
            if (String.IsBlank(directoryPath))
            {
                return false;
            }
            return System.IO.Directory.Exists(directoryPath);
        }

        /// <summary>
        /// ディレクトリ削除
        /// </summary>
        /// <param name="directoryPath">削除したいディレクトリ</param>
        /// <returns>成否</returns>
        public static Boolean DeleteDirectory(string directoryPath)
        {
            if (String.IsBlank(directoryPath))
            {
                return false;
            }
            if (!IsDirectoryExists(directoryPath))
            {
                // A missing directory counts as success, so a second delete also returns true.
                return true;
            }
            var isOK = false;
            // The delete is recursive and removes all files and subdirectories. It can throw after
            // part of the tree is already gone, for example when a file is read-only or in use,
            // and then the method returns false.
            try
            {
                //フォルダーを丸ごと削除
                Directory.Delete(directoryPath, true);
                isOK = true;
            }
            catch (Exception e)
            {
                isOK = false;
                Console.WriteLine(e.Message);
            }
            return isOK;

        }

        /// <summary>
        /// ディレクトリを作成する
        /// </summary>
        /// <param name="directoryPath">作成したいディレクトリ</param>
        /// <param name="isDeleteCreateMode">ディレクトリが存在する場合上書き得るかどうか</param>
        /// <returns>成否</returns>
        public static Boolean CreateDirectory(string directoryPath, Boolean isDeleteCreateMode)
        {
            if (String.IsBlank(directoryPath))
            {
                return false;
            }

            // When the directory exists and isDeleteCreateMode is false, Directory.CreateDirectory
            // below succeeds without doing anything. The existing contents are kept and true is
            // returned.
            if (IsDirectoryExists(directoryPath))
            {
                if (isDeleteCreateMode)
                {
                    if (!DeleteDirectory(directoryPath))
                    {
                        return false;  //削除上書きモードで、ディレクトリ削除失敗
                    }
                }
            }

            var isOK = false;
            try
            {
                // Any missing parent directories are created as well.
                Directory.CreateDirectory(directoryPath);
                isOK = true;
            }
            catch (Exception e)
            {
                isOK = false;
                Console.WriteLine(e.Message);
            }
            return isOK;
        }

        /// <summary>
        /// フルパスを取得する
        /// </summary>
        public static string GetFullPath(string in_path)
        {
            if (String.IsBlank(in_path))
            {
                return null;
            }
            // Relative paths resolve against the current directory. Exceptions from
            // Path.GetFullPath for malformed paths reach the caller.
            return Path.GetFullPath(in_path);
        }


        #endregion ファイル・フォルダー


        #region テキストを扱う場合

        /// <summary>
        /// 出力データリストをテキストへ保存する
        /// </summary>
        /// <param name="filePath">出力対象ファイル</param>
        /// <param name="in_data">出力データ</param>
        /// <returns>保存成否</returns>
        public static Boolean SaveText(string filePath, ComConst.ENCODE.TYPE encodeType, List<string> in_data, Boolean isDeleteCreateMode)
        {
            if (String.IsBlank(filePath))
            {
                return false;
            }
            if (in_data == null)
            {
                return false;
            }

            StreamWriter sw1 = null;
            try
            {
                // The append argument is the negation of isDeleteCreateMode: true overwrites the
                // file, false appends, and a missing file is created either way. The encoding name
                // comes from ComConst.ENCODE.LABEL.
                sw1 = new StreamWriter(filePath, !isDeleteCreateMode, Encoding.GetEncoding(ComConst.ENCODE.LABEL(encodeType)));
                foreach (var s in in_data)
                {
                    // Null entries are skipped rather than written as empty lines.
                    if (s != null)
                    {
                        sw1.WriteLine(s);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Lines written before the failure stay in the file. The finally block still
                // closes the writer.
                return false;
            }
            finally
            {
                if (sw1 != null)
                {
                    sw1.Close();
                    sw1.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// 指定のファイルを指定のエンコードタイプでロードしてリストへ返却する
        /// </summary>
        /// <param name="filePath">読み込みたいファイル</param>
        /// <param name="isFirstRowThrow">初行は目視で情報のある文書なのでパスしたいか</param>
        /// <returns>引数不正・ファイルなしの場合false</returns>
        public static Boolean LoadText(string filePath, ComConst.ENCODE.TYPE encodeTYpe, List<string> out_data, Boolean isFirstRowThrow = false)
        {
            if (String.IsBlank(filePath))
            {
                return false;
            }
            if (!IsFileExists(filePath))
            {
                return false;
            }
            if (out_data == null)
            {
                return false;
            }
            StreamReader sr1 = null;
            try
            {
                // Lines are added to the caller's list without clearing it, so existing items stay
                // in front.
                sr1 = new StreamReader(filePath, System.Text.Encoding.GetEncoding(ComConst.ENCODE.LABEL(encodeTYpe)));
                if(isFirstRowThrow)  //初行を読み飛ばす
                {
                    // On an empty file this read just returns null, and the loop then adds
                    // nothing.
                    sr1.ReadLine();
                }
                string line;
                while ((line = sr1.ReadLine()) != null)
                {
                    out_data.Add(line);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // If reading fails partway, out_data keeps the lines added so far even though
                // false is returned.
                return false;
            }
            finally
            {
                if (sr1 != null)
                {
                    sr1.Close();
                    sr1.Dispose();
                }
            }
            return true;
        }

        #endregion テキストを扱う場合
    }
}
