/*
 * Registers the demo data into a fresh database, then breaks one demo CSV at a time. Each time,
 * RegistDemoData must refuse with a set message and the path of the bad file, and the customer and
 * visit counts must stay as the first registration left them. The missing file and the edited file
 * are put back before the next case, so each refusal comes from one file.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// デモデータ登録（AppUtil）の拒否：ファイルが無い・列数が違う・空。登録済みのデータは消さず、何も登録しない
    /// </summary>
    public class DemoDataTest
    {
        [Fact]
        public void MissingWrongOrEmptyFilesAreRefusedAndTheDataStays()
        {
            string dir = Ui.NewWorkDir();
            string demo = Path.Combine(dir, "デモデータ");
            // Points ComDB at a database file in the work folder; the tables are created before
            // the first registration.
            ComDB.SQL.InitSetting(false, "", "floral", Path.Combine(dir, "floral.db"), "", "", 15, 15);
            AppDbTest.CreateTables();
            string msg1 = null, msg2 = null;
            // The ref arguments carry the results back: on refusal the first holds the message and
            // the second the file path.
            Assert.True(AppUtil.DemoData.RegistDemoData(1, ref msg1, ref msg2));
            int kokyaku = Kokyaku(), raiten = Raiten();
            Assert.True(kokyaku > 0 && raiten > 0);
            // 来店ごとの担当履歴：顧客1は３回来店。来店日で閉じるのは開いている担当だけ
            Assert.Equal(new[] { "20261031", "20261205", "" },
                         AppDB.SQL.SEL_R_TANTO(1, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, true)
                              .Cast<AppDB.DsRireki.R_TANTORow>().OrderBy(r => r.TantoRirekiID).Select(r => r.TantoEndYMD));

            void Refused(string file, string message)
            {
                string m1 = null, m2 = null;
                Assert.False(AppUtil.DemoData.RegistDemoData(1, ref m1, ref m2));
                Assert.Equal(message, m1);
                Assert.EndsWith("/デモデータ/" + file, m2);
                // Comparing both counts at once shows that a refused registration neither deletes
                // nor adds rows.
                Assert.Equal((kokyaku, raiten), (Kokyaku(), Raiten()));
            }

            string user = Path.Combine(demo, "M_USER.csv");
            // The file is hidden by renaming it and renamed back afterward, so the later cases
            // fail only on their own file.
            File.Move(user, user + ".bak");
            Refused("M_USER.csv", "デモデータが不足しているため投入できません。");
            File.Move(user + ".bak", user);

            // 住所に読点ではなくカンマ：列が１つ多い
            string kokyakuCsv = Path.Combine(demo, "M_KOKYAKU.csv");
            var sjis = Encoding.GetEncoding("shift_jis");
            string text = File.ReadAllText(kokyakuCsv, sjis);
            File.WriteAllText(kokyakuCsv, text.Replace("東京都世田谷区太子堂", "東京都,世田谷区太子堂"), sjis);
            // The extra comma adds one column, so the row no longer has the required 26.
            Refused("M_KOKYAKU.csv", "デモデータの列数が26でないため投入できません。");
            File.WriteAllText(kokyakuCsv, text, sjis);

            // An empty file is refused as empty, not as having the wrong column count.
            File.WriteAllText(Path.Combine(demo, "R_RAITEN_MEISAI.csv"), "");
            Refused("R_RAITEN_MEISAI.csv", "デモデータが空のため投入できません。");
        }

        private static int Kokyaku() =>
            AppDB.SQL.SEL_M_KOKYAKU(null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, false).Count;

        private static int Raiten() =>
            AppDB.SQL.SEL_R_RAITEN(null, null, null, null, null, null, null, null, null, null, null, false).Count;
    }
}
