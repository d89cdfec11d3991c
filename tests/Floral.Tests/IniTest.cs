/*
 * Checks the typed getters and SetValue of ComSetting.Ini against the system.ini in the folder
 * from Ui.NewWorkDir. A getter returns the given default when the section or key is missing, and
 * the typed getters also return it for a blank value or text that doesn't parse. GetString returns
 * a blank value as it is. SetValue changes existing keys and adds keys and sections, and
 * GetKeyList lists a section's keys in file order.
 */
using System.IO;
using ComSetting;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// 設定ファイル（ComSetting）：カレントフォルダーの./system.iniを、Win32の代わりのライブラリ（stubs/win32）で読み書きする
    /// </summary>
    public class IniTest
    {
        [Fact]
        public void TypedGettersGiveTheDefaultForMissingBlankOrBadValues()
        {
            Ui.Run(() =>
            {
                Ui.NewWorkDir();
                // These keys exist in the starting file, so the defaults passed here are ignored.
                Assert.Equal("floral", Ini.GetString("DATABASE", "InitialCatalog"));
                Assert.Equal(15, Ini.GetInt("DATABASE", "SQLTimeoutSec", 99));
                Assert.True(Ini.GetBool("MODE", "Demo"));
                Assert.False(Ini.GetBool("MODE", "CreateBootLog", true));

                // 無いセクション・キー
                Assert.Equal("d", Ini.GetString("NOSECTION", "InitialCatalog", "d"));
                Assert.Equal(7, Ini.GetInt("DATABASE", "NoKey", 7));
                Assert.Equal(7L, Ini.GetLong("DATABASE", "NoKey", 7));
                Assert.Equal(2.5, Ini.GetDouble("DATABASE", "NoKey", 2.5));
                Assert.True(Ini.GetBool("DATABASE", "NoKey", true));
                // An empty section name also falls back to the default.
                Assert.Equal("d", Ini.GetString("", "InitialCatalog", "d"));

                // 空の値（DataSource=）：文字列はその空、型付きは既定値
                Assert.Equal("", Ini.GetString("DATABASE", "DataSource", "d"));
                Assert.Equal(7, Ini.GetInt("DATABASE", "DataSource", 7));
                Assert.True(Ini.GetBool("DATABASE", "DataSource", true));

                // 数値でない値
                Ini.SetValue("DATABASE", "ConnectTimeoutSec", "abc");
                Assert.Equal(30, Ini.GetInt("DATABASE", "ConnectTimeoutSec", 30));
                Assert.Equal(30L, Ini.GetLong("DATABASE", "ConnectTimeoutSec", 30));
                Assert.Equal(1.5f, Ini.GetFloat("DATABASE", "ConnectTimeoutSec", 1.5f));
                Assert.Equal(1.5, Ini.GetDouble("DATABASE", "ConnectTimeoutSec", 1.5));
                // GetBool does not fall back for this text: a value that isn't true reads as
                // false, and only a missing or blank value yields the default.
                Assert.False(Ini.GetBool("DATABASE", "ConnectTimeoutSec", true));
            });
        }

        [Fact]
        public void SetValueWritesAValueThatReadsBackAndGetKeyListListsTheSection()
        {
            Ui.Run(() =>
            {
                string dir = Ui.NewWorkDir();
                Ini.SetValue("DATABASE", "SQLTimeoutSec", "60");   // 既存のキー
                Ini.SetValue("DATABASE", "Extra", "店舗 1");        // セクションに追加
                Ini.SetValue("NEW", "Rate", "1.25");                // 新しいセクション
                Assert.Equal(60, Ini.GetInt("DATABASE", "SQLTimeoutSec"));
                Assert.Equal("店舗 1", Ini.GetString("DATABASE", "Extra"));
                Assert.Equal(1.25, Ini.GetDouble("NEW", "Rate"));

                // Keys keep the file order and the added key comes last. The new section holds
                // just one key, and a missing section gives an empty list, not null.
                Assert.Equal(new[] { "DataSource", "InitialCatalog", "UserID", "Password", "ConnectTimeoutSec", "SQLTimeoutSec", "Extra" },
                             Ini.GetKeyList("DATABASE"));
                Assert.Equal(1, Ini.GetKeyListNum("NEW"));
                Assert.Empty(Ini.GetKeyList("NOSECTION"));

                // 書き込みでコメントと他のセクションは残る
                string text = File.ReadAllText(Path.Combine(dir, "system.ini"));
                Assert.Contains("; MODE セクション：動作モード", text);
                Assert.Contains("Demo=true", text);
            });
        }
    }
}
