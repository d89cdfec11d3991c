/*
 * Reads and writes settings in the fixed ini file ./system.ini through the kernel32 private
 * profile functions. Every typed getter goes through GetString, which fills a 512-character buffer
 * and returns the caller's default for a blank section or key or a missing entry. The numeric
 * getters then fall back to their own default when the text is blank or fails the ComUtil.String
 * check for their type. Key listing instead reads the whole section as a null-separated byte block
 * and extracts the names. All members except the indexer are static, and none keep state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Linq;

namespace ComSetting {
    /// <summary>
    /// iniファイルにアクセスするためのクラス
    /// </summary>
    public class Ini {

        #region プロパティ
        //iniファイルのパス
        private const string INI_FILE_PATH = "./system.ini";
        #endregion

        #region WindowsAPIの関数宣言
        /// <summary>
        /// Copies the value for section and key into the buffer, cut to fit nSize, or copies
        /// lpDefault when the key is absent.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedstring,
            int nSize,
            string lpFileName);

        /// <summary>
        /// Creates or replaces one key=value entry in the given section of the file.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpstring,
            string lpFileName);

        /// <summary>
        /// Fills the buffer with each key=value line of the section, each ending in a null
        /// character.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSection(
            string lpAppName,    //セクション名のアドレス
            byte[] lpszReturnBuffer, //  戻り値を受けるバッファの番地
            int nSize,  //  バッファのサイズ
            string lpFileName   //  INIファイル名のアドレス
            );

        /// <summary>
        /// Same null-separated buffer layout as above, but listing the file's section names.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSectionNames(
            byte[] lpszReturnBuffer, //  戻り値を受けるバッファの番地
            int nSize,  //  バッファのサイズ
            string lpFileName   //  INIファイル名のアドレス
            );
        #endregion

        /// <summary>
        /// セクション名とキー名でアクセスするためのindexer
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <returns></returns>
        string this[string section, string key] {
            // Reads here use a 256-character buffer and an empty default, so a missing key and an
            // empty value both read as an empty string.
            get {
                StringBuilder temp = new StringBuilder(256);
                GetPrivateProfileString(section, key, string.Empty, temp, temp.Capacity, INI_FILE_PATH);
                return temp.ToString();
            }
            set {
                // The value is written as given, with no blank check on section or key.
                WritePrivateProfileString(section, key, value, INI_FILE_PATH);
            }
        }
        /// <summary>
        /// 指定セクションの、指定キーの値を登録
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="value">登録値</param>
        public static void SetValue(string section, string key, string value) {
            WritePrivateProfileString(section, key, value, INI_FILE_PATH);
        }
        /// <summary>
        /// iniファイルのパスを取得
        /// </summary>
        /// <returns>iniファイルパス</returns>
        public static string GetIniFilePath() {
            return INI_FILE_PATH;
        }
        /// <summary>
        /// 指定セクションの、指定キーの文字列値を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultvalue">取得値が存在しない場合</param>
        /// <returns>指定セクションの、指定キーの文字列値</returns>
        public static string GetString(string section, string key,string defaultvalue ="") {
            // A blank section or key returns the caller's default without reaching the file.
            if (ComUtil.String.IsBlank(section) || ComUtil.String.IsBlank(key)) {
                return defaultvalue;
            }
            StringBuilder temp = new StringBuilder(512);
            // The default is passed to the API, so a missing key yields it directly; values longer
            // than 511 characters come back cut off.
            GetPrivateProfileString(section, key, defaultvalue, temp, temp.Capacity, INI_FILE_PATH);
            return temp.ToString();
        }
        /// <summary>
        /// 指定セクションの、指定キーの整数値を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultValue">取得値が存在しない場合</param>
        /// <returns>指定セクションの、指定キーの整数値</returns>
        public static int GetInt(string section,string key,int defaultValue =0) {
            // Called without a default, so a missing key comes back as an empty string and is
            // caught by the blank check rather than reaching the parser.
            string stmp = GetString(section, key);
            if (ComUtil.String.IsBlank(stmp)) {
                return defaultValue;
            }
            // Non-numeric text falls back too, e.g. count=abc fails IsInt and returns
            // defaultValue.
            if (!ComUtil.String.IsInt(stmp)) {
                return defaultValue;
            }
            return ComUtil.String.ToInt(stmp);
        }
        /// <summary>
        /// 指定セクションの、指定キーの整数値を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultValue">取得値が存在しない場合</param>
        /// <returns>指定セクションの、指定キーの整数値</returns>
        public static long GetLong(string section, string key, long defaultValue =0) {
            string stmp = GetString(section, key);
            if (ComUtil.String.IsBlank(stmp)) {
                return defaultValue;
            }
            // Same fallback as GetInt, checked with IsLong for the wider range.
            if (!ComUtil.String.IsLong(stmp)) {
                return defaultValue;
            }
            return ComUtil.String.ToLong(stmp);
        }
        /// <summary>
        /// 指定セクションの、指定キーの小数値を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultValue">取得値が存在しない場合</param>
        /// <returns>指定セクションの、指定キーの小数値</returns>
        public static float GetFloat(string section, string key, float defaultValue =0f) {
            string stmp = GetString(section, key);
            if (ComUtil.String.IsBlank(stmp)) {
                return defaultValue;
            }
            // Text that IsFloat rejects returns defaultValue instead of being converted.
            if (!ComUtil.String.IsFloat(stmp)) {
                return defaultValue;
            }
            return ComUtil.String.ToFloat(stmp);
        }
        /// <summary>
        /// 指定セクションの、指定キーの小数値を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultValue">取得値が存在しない場合</param>
        /// <returns>指定セクションの、指定キーの小数値</returns>
        public static double GetDouble(string section,string key,double defaultValue =0) {
            string stmp = GetString(section, key);
            if (ComUtil.String.IsBlank(stmp)) {
                return defaultValue;
            }
            // Text that IsDouble rejects returns defaultValue instead of being converted.
            if (!ComUtil.String.IsDouble(stmp)) {
                return defaultValue;
            }
            return ComUtil.String.ToDouble(stmp);
        }
        /// <summary>
        /// 指定セクションの、指定キーの真偽値を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultValue">取得値が存在しない場合</param>
        /// <returns>指定セクションの、指定キーの真偽値</returns>
        public static bool GetBool(string section, string key, bool defaultValue=false) {
            string stmp = GetString(section, key);
            if (ComUtil.String.IsBlank(stmp)) {
                return defaultValue;
            }
            // Unlike the numeric getters there is no validity check, so any non-blank text goes
            // straight to ToBool and its result is returned.
            return ComUtil.String.ToBool(stmp);
        }
       
        /// <summary>
        ///  指定セクションの、キーリストを取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <returns>指定セクションの、キーリスト</returns>
        public static List<String> GetKeyList(string section) {
            // A section longer than 2048 bytes is cut off at the buffer end, so later keys are
            // dropped.
            byte[] byteArray = new byte[2048];
            GetPrivateProfileSection(section, byteArray, 2048, INI_FILE_PATH);
            // Bytes are decoded with the encoding ComConst gives for SHIFT_JIS; the unused,
            // zero-filled tail of the buffer decodes to null characters.
            string stmp = Encoding.GetEncoding(ComConst.ENCODE.LABEL(ComConst.ENCODE.TYPE.SHIFT_JIS)).GetString(byteArray);
            // Trimming the nulls first removes that padding so Split yields only real entries,
            // e.g. a=1, #b=2 and c.
            string[] tmp = stmp.Trim(('\0')).Split(('\0'));
            List<String> result = new List<string>();

            foreach (string entry in tmp) {
                // Blank entries, entries starting with #, and entries with no = are skipped, so
                // the example above yields only a.
                if (ComUtil.String.IsBlank(entry) || ComUtil.String.IsStartWith(entry, "#") || entry.IndexOf("=") < 0) {
                    continue;
                }
                // The key is all text before the first =, kept without trimming.
                result.Add(entry.Substring(0, entry.IndexOf("=")));
            }
            return result;
        }
        /// <summary>
        /// 指定セクションの、キーリスト数を取得
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <returns>指定セクションの、キーリスト数</returns>
        public static int GetKeyListNum(string section) {
            // Rebuilds the full list on each call just to count it.
            return GetKeyList(section).Count();
        }

    }
}
