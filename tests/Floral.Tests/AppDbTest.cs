using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AppDB;
using Xunit;
using B = ComUtil.String;

namespace Floral.Tests
{
    /// <summary>
    /// DBアクセス（AppDB）：新しいSQLiteファイルに、テーブル作成・登録・検索・更新・削除と楽観ロック（Koshin*のチェック値）
    /// </summary>
    public class AppDbTest
    {
        /// <summary>登録・更新の日時とユーザー（更新・削除のチェック値になる）</summary>
        private sealed class Stamp { public string Y, H, F; public long U; }
        private static readonly Stamp T1 = new Stamp { Y = "20260101", H = "100000", F = "001", U = 1 };
        private static readonly Stamp T2 = new Stamp { Y = "20260202", H = "110000", F = "002", U = 2 };
        private static readonly Stamp T3 = new Stamp { Y = "20260303", H = "120000", F = "003", U = 3 };

        /// <summary>
        /// テストごとに新しいDBファイル（FrmLoginの初回起動と同じ手順でテーブルを作る）
        /// </summary>
        public AppDbTest()
        {
            string dir = Ui.NewWorkDir();
            ComDB.SQL.InitSetting(false, "", "x", Path.Combine(dir, "x.db"), "", "", 15, 15);
            CreateTables();
        }

        internal static void CreateTables()
        {
            Write(() =>
            {
                SQL.CREATE_M_KEISHO(); SQL.CREATE_M_KOKYAKU(); SQL.CREATE_M_POSITION(); SQL.CREATE_M_RYOKIN();
                SQL.CREATE_M_RYOKIN_BUNRUI(); SQL.CREATE_M_SEIBETSU(); SQL.CREATE_M_TENPO(); SQL.CREATE_M_USER();
                SQL.CREATE_R_RAITEN(); SQL.CREATE_R_RAITEN_MEISAI(); SQL.CREATE_R_TANTO();
            });
        }

        /// <summary>
        /// 画面と同じく、書き込みは Open → BeginTran → 処理 → Commit（例外ならRollback）→ Close
        /// </summary>
        private static void Write(Action action)
        {
            // Rollback runs only when a step throws, and the exception is rethrown so the test
            // fails. Close sits in finally, so the connection is closed whether Commit or Rollback
            // ran.
            try { ComDB.SQL.Open(); ComDB.SQL.BeginTran(); action(); ComDB.SQL.Commit(); }
            catch { ComDB.SQL.Rollback(); throw; }
            finally { ComDB.SQL.Close(); }
        }

        /// <summary>
        /// Captures the long returned by the SQL method inside the transaction and returns it after
        /// Commit and Close. That value is a new ID or sequence number for INS_ and an affected-row
        /// count for UPD_ and DEL_. If the action throws, the exception propagates instead of a 0
        /// being returned.
        /// </summary>
        private static long Write(Func<long> action)
        {
            long result = 0;
            Write(() => { result = action(); });
            return result;
        }

        [Fact]
        public void CodeMastersInsertAndSelect()
        {
            // The arguments after the name are the display order and the deleted flag, then the
            // creation and update stamps, as the assertions below show. The return is the new ID
            // in insert order, so the third row, inserted as deleted, gets 3.
            Assert.Equal(1, Write(() => SQL.INS_M_KEISHO("様", 2, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_KEISHO("さん", 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(3, Write(() => SQL.INS_M_KEISHO("殿", 3, true, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            List<DsMaster.M_KEISHORow> Keisho(long? id, string meisho, bool isSakujoDataNozoku) => SQL.SEL_M_KEISHO(id, meisho, isSakujoDataNozoku).Cast<DsMaster.M_KEISHORow>().ToList();
            Assert.Equal(new[] { "さん", "様" }, Keisho(null, null, true).Select(r => r.Meisho));                // 表示順、削除分を除く
            // Passing false includes the row inserted as deleted, which gives all three.
            Assert.Equal(3, Keisho(null, null, false).Count);
            Assert.Equal("殿", Keisho(3, null, false).Single().Meisho);
            // IDs come back as strings, and the name filter matches only the one row containing
            // that kana.
            Assert.Equal("2", Keisho(null, "さ", true).Single().KeishoID);

            Assert.Equal(1, Write(() => SQL.INS_M_SEIBETSU("男性", 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_SEIBETSU("女性", 2, true, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            // With no arguments, SEL_M_SEIBETSU leaves out the row inserted as deleted.
            Assert.Equal("男性", SQL.SEL_M_SEIBETSU().Cast<DsMaster.M_SEIBETSURow>().Single().Meisho);
            // SakujoFlag comes back as text and is read through ComUtil.String.ToBool, aliased B.
            Assert.True(B.ToBool(SQL.SEL_M_SEIBETSU(2, null, false).Cast<DsMaster.M_SEIBETSURow>().Single().SakujoFlag));

            Assert.Equal(1, Write(() => SQL.INS_M_RYOKIN_BUNRUI("カット", 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_RYOKIN_BUNRUI("カラー", 2, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal("カラー", SQL.SEL_M_RYOKIN_BUNRUI(null, "カラ", true).Cast<DsMaster.M_RYOKIN_BUNRUIRow>().Single().Meisho);
            Assert.Equal("1", SQL.SEL_M_RYOKIN_BUNRUI(1, null, true).Cast<DsMaster.M_RYOKIN_BUNRUIRow>().Single().HyojiJun);
        }

        [Fact]
        public void KokyakuInsertSelectUpdateDeleteWithLock()
        {
            // Gender 1 and honorific 1 are inserted first. Customer 1 refers to both, so it reads
            // back their names in SeibetsuMeisho and KeishoMeisho.
            Write(() => SQL.INS_M_SEIBETSU("女性", 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            Write(() => SQL.INS_M_KEISHO("様", 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            // Update changes only the given name and the e-mail address of customer 1. The now
            // stamp becomes the row's new stamp, and check must equal the stamp the row currently
            // holds.
            long Update(string mei, Stamp now, Stamp check) => Write(() => SQL.UPD_M_KOKYAKU(1, "田中", mei, "タナカ", "ミホ", "タ", 1, 1, "19880512",
                "1540004", "東京都世田谷区", null, "090-0000-0101", null, "miho@example.jp", null, true, false, now.Y, now.H, now.F, now.U, check.Y, check.H, check.F, check.U));
            List<DsMaster.M_KOKYAKURow> Select(long? id, string sei, string kanaSei, bool isJuyoOnly, bool isSakujoDataNozoku) =>
                SQL.SEL_M_KOKYAKU(id, sei, null, kanaSei, null, null, null, null, null, null, null, null, null, null, isJuyoOnly, false, isSakujoDataNozoku)
                   .Cast<DsMaster.M_KOKYAKURow>().ToList();

            Assert.Equal(1, Write(() => SQL.INS_M_KOKYAKU("田中", "美穂", "タナカ", "ミホ", "タ", 1, 1, "19880512", "1540004", "東京都世田谷区", null,
                "090-0000-0101", null, null, null, true, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_KOKYAKU("高橋", "直樹", "タカハシ", "ナオキ", "タ", null, null, null, null, null, null,
                null, null, null, null, false, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            var row = Select(1, null, null, false, true).Single();
            // Columns inserted as null, such as the second address line, read back as empty
            // strings.
            Assert.Equal(("美穂", "女性", "様", "1540004", ""), (row.Mei, row.SeibetsuMeisho, row.KeishoMeisho, row.YubinBango, row.Jusho2));
            Assert.Equal((T1.Y, T1.H, T1.F, "1"), (row.KoshinYMD, row.KoshinHMS, row.KoshinFFF, row.KoshinUserID));
            Assert.Equal(new[] { "1", "2" }, Select(null, "タ", "タ", false, true).Select(r => r.KokyakuID)); // 姓または姓カナの前方一致
            // Only customer 1 was inserted with true in the flag that this filter tests.
            Assert.Equal("1", Select(null, null, null, true, true).Single().KokyakuID);                       // 重要顧客のみ

            // Worked lock case: the row holds T1, so the update that checks T1 succeeds and stores
            // T2. The next update still checks T1, finds T2 and affects no row. The read after it
            // confirms this by returning the first new name and the T2 stamp.
            Assert.Equal(1, Update("美保", T2, T1));
            Assert.True(Update("みほ", T3, T1) <= 0);                                                           // 古いチェック値
            row = Select(1, null, null, false, true).Single();
            Assert.Equal(("美保", "miho@example.jp", T2.Y, T2.H, T2.F, "2"), (row.Mei, row.EMailAddress, row.KoshinYMD, row.KoshinHMS, row.KoshinFFF, row.KoshinUserID));

            // Deletes follow the same rule: T1 is stale after the update, and T2 is current.
            Assert.True(Write(() => SQL.DEL_M_KOKYAKU(1, T3.Y, T3.H, T3.F, T3.U, T1.Y, T1.H, T1.F, T1.U)) <= 0);
            Assert.Single(Select(1, null, null, false, true));
            Assert.Equal(1, Write(() => SQL.DEL_M_KOKYAKU(1, T3.Y, T3.H, T3.F, T3.U, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Empty(Select(1, null, null, false, true));                                                    // 論理削除
            // The row is still there, with SakujoFlag true, when deleted rows are included.
            Assert.True(B.ToBool(Select(1, null, null, false, false).Single().SakujoFlag));
        }

        [Fact]
        public void PositionInsertSelectUpdateDeleteWithLock()
        {
            // Update targets position 2 and changes only its name.
            long Update(string meisho, Stamp now, Stamp check) => Write(() => SQL.UPD_M_POSITION(2, meisho, "ST", false, 2, false, now.Y, now.H, now.F, now.U, check.Y, check.H, check.F, check.U));
            List<DsMaster.M_POSITIONRow> Select(long? id, bool isKanrishaOnly, bool isSakujoDataNozoku) =>
                SQL.SEL_M_POSITION(id, null, null, null, null, isKanrishaOnly, isSakujoDataNozoku).Cast<DsMaster.M_POSITIONRow>().ToList();

            Assert.Equal(1, Write(() => SQL.INS_M_POSITION("店長", "店長", true, 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_POSITION("スタイリスト", "ST", false, 2, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal("店長", Select(null, true, true).Single().Meisho);                                      // 管理者のみ
            Assert.Equal(new[] { "1", "2" }, Select(null, false, true).Select(r => r.PositionID));
            Assert.Equal("スタイリスト", SQL.SEL_M_POSITION(null, "スタ", null, null, null, false, true).Cast<DsMaster.M_POSITIONRow>().Single().Meisho);

            // This repeats the customer lock sequence: T1 is current, then stale once T2 is
            // stored.
            Assert.Equal(1, Update("アシスタント", T2, T1));
            Assert.True(Update("見習い", T3, T1) <= 0);
            Assert.Equal("アシスタント", Select(2, false, true).Single().Meisho);
            Assert.True(Write(() => SQL.DEL_M_POSITION(2, T3.Y, T3.H, T3.F, T3.U, T1.Y, T1.H, T1.F, T1.U)) <= 0);
            Assert.Single(Select(2, false, true));
            Assert.Equal(1, Write(() => SQL.DEL_M_POSITION(2, T3.Y, T3.H, T3.F, T3.U, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Empty(Select(2, false, true));
            Assert.True(B.ToBool(Select(2, false, false).Single().SakujoFlag));
        }

        [Fact]
        public void RyokinInsertSelectUpdateDeleteWithLock()
        {
            // Fee class 1 must exist so that the fee rows read back its name in
            // RyokinBunruiMeisho.
            Write(() => SQL.INS_M_RYOKIN_BUNRUI("カット", 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            long Update(long ryokin, Stamp now, Stamp check) => Write(() => SQL.UPD_M_RYOKIN(2, 1, "カット（学生）", "学割", ryokin, 2, false, now.Y, now.H, now.F, now.U, check.Y, check.H, check.F, check.U));
            List<DsMaster.M_RYOKINRow> Select(long? id, long? fr, long? to, bool isSakujoDataNozoku) =>
                SQL.SEL_M_RYOKIN(id, null, null, null, null, null, fr, to, isSakujoDataNozoku).Cast<DsMaster.M_RYOKINRow>().ToList();

            Assert.Equal(1, Write(() => SQL.INS_M_RYOKIN(1, "カット（一般）", "カット", 4400, 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_RYOKIN(1, "カット（学生）", "学割", 3300, 2, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            var row = Select(1, null, null, true).Single();
            Assert.Equal(("4400", "カット"), (row.Ryokin, row.RyokinBunruiMeisho));
            // 3300 lies in 3000–4000 and 4400 does not. The next query, from 4000 with no upper
            // bound, keeps only 4400.
            Assert.Equal("2", Select(null, 3000, 4000, true).Single().RyokinID);                                // 料金の範囲（数値で比較）
            Assert.Equal("1", Select(null, 4000, null, true).Single().RyokinID);

            Assert.Equal(1, Update(3000, T2, T1));
            Assert.True(Update(1000, T3, T1) <= 0);
            // The amount comes back as text, here the value written by the first update.
            Assert.Equal("3000", Select(2, null, null, true).Single().Ryokin);
            Assert.True(Write(() => SQL.DEL_M_RYOKIN(2, T3.Y, T3.H, T3.F, T3.U, T1.Y, T1.H, T1.F, T1.U)) <= 0);
            Assert.Single(Select(2, null, null, true));
            Assert.Equal(1, Write(() => SQL.DEL_M_RYOKIN(2, T3.Y, T3.H, T3.F, T3.U, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Empty(Select(2, null, null, true));
            Assert.Single(Select(2, null, null, false));
        }

        [Fact]
        public void TenpoInsertSelectUpdateDeleteWithLockKeepsTheImage()
        {
            // A short byte array is stored as the image and compared byte for byte when read back.
            byte[] gazo = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
            long Update(byte[] image, Stamp now, Stamp check) => Write(() => SQL.UPD_M_TENPO(1, "フローラル本店", "本店", 1, 1, "20180401", "1540004", "東京都", null, "03-0000-0000", null,
                "info@example.jp", image, false, now.Y, now.H, now.F, now.U, check.Y, check.H, check.F, check.U));
            // SingleOrDefault turns a missing row into null, which the checks after the delete
            // rely on.
            DsMaster.M_TENPORow Select(bool isSakujoDataNozoku) =>
                SQL.SEL_M_TENPO(null, null, null, null, null, null, null, null, null, isSakujoDataNozoku).Cast<DsMaster.M_TENPORow>().SingleOrDefault();

            Assert.Equal(1, Write(() => SQL.INS_M_TENPO("フローラル", "本店", 1, null, "20180401", "1540004", "東京都", null, "03-0000-0000", null, null, gazo, false,
                T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            var row = Select(true);
            Assert.Equal(gazo, row.Gazo);
            // The second user ID was inserted as null and reads back as an empty string.
            Assert.Equal(("フローラル", "1", ""), (row.Meisho, row.OwnerUserID, row.TenchoUserID));

            // Passing null as the image in the update clears the stored image, as the null check
            // below shows.
            Assert.Equal(1, Update(null, T2, T1));                                                               // 画像を消して保存
            Assert.True(Update(gazo, T3, T1) <= 0);
            row = Select(true);
            Assert.Equal(("フローラル本店", "info@example.jp", T2.Y), (row.Meisho, row.EMailAddress, row.KoshinYMD));
            Assert.Null(row.Gazo);                                                                               // FrmTenpoKanriは null で既定画像にする
            Assert.True(Write(() => SQL.DEL_M_TENPO(1, T3.Y, T3.H, T3.F, T3.U, T1.Y, T1.H, T1.F, T1.U)) <= 0);
            Assert.NotNull(Select(true));
            Assert.Equal(1, Write(() => SQL.DEL_M_TENPO(1, T3.Y, T3.H, T3.F, T3.U, T2.Y, T2.H, T2.F, T2.U)));
            // The row is logically deleted: it is gone when deleted rows are excluded and still
            // returned otherwise.
            Assert.Null(Select(true));
            Assert.NotNull(Select(false));
        }

        [Fact]
        public void UserInsertSelectUpdateDeleteWithLock()
        {
            // Position 1 has the administrator flag and position 2 does not. The two users are
            // assigned one position each.
            Write(() => SQL.INS_M_POSITION("店長", "店長", true, 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            Write(() => SQL.INS_M_POSITION("スタイリスト", "ST", false, 2, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            // Update targets user 2 and changes its password and e-mail address.
            long Update(string password, Stamp now, Stamp check) => Write(() => SQL.UPD_M_USER(2, "morita", password, "森田", "健太", "モリタ", "ケンタ", "モ", null, 2, "20190401", null,
                null, null, null, null, null, "morita@example.jp", true, false, now.Y, now.H, now.F, now.U, check.Y, check.H, check.F, check.U));
            List<DsMaster.M_USERRow> Select(string loginID, bool isKanrishaOnly, bool isSakujoDataNozoku) =>
                SQL.SEL_M_USER(null, loginID, null, null, null, null, null, null, null, null, null, false, isKanrishaOnly, isSakujoDataNozoku).Cast<DsMaster.M_USERRow>().ToList();

            Assert.Equal(1, Write(() => SQL.INS_M_USER("hanamura", "pass1", "花村", "美咲", "ハナムラ", "ミサキ", "ハ", null, 1, "20150401", "19840615", "1540004", "東京都", null,
                null, null, null, true, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal(2, Write(() => SQL.INS_M_USER("morita", "pass2", "森田", "健太", "モリタ", "ケンタ", "モ", null, 2, "20190401", null, null, null, null,
                null, null, null, true, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U)));
            var row = Select("morita", false, true).Single();                                                   // ログインIDで（ログイン画面）
            // PositionMeisho is joined from position 2, and the password reads back as stored.
            Assert.Equal(("2", "pass2", "スタイリスト"), (row.UserID, row.LoginPassword, row.PositionMeisho));
            Assert.False(B.ToBool(row.PositionKanrishaFlag));
            Assert.Equal("hanamura", Select(null, true, true).Single().LoginID);                                // 管理者（ポジション）のみ

            Assert.Equal(1, Update("newpass", T2, T1));
            Assert.True(Update("other", T3, T1) <= 0);
            row = Select("morita", false, true).Single();
            Assert.Equal(("newpass", "morita@example.jp"), (row.LoginPassword, row.EMailAddress));
            Assert.True(Write(() => SQL.DEL_M_USER(2, T3.Y, T3.H, T3.F, T3.U, T1.Y, T1.H, T1.F, T1.U)) <= 0);
            Assert.Single(Select("morita", false, true));
            Assert.Equal(1, Write(() => SQL.DEL_M_USER(2, T3.Y, T3.H, T3.F, T3.U, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Empty(Select("morita", false, true));
            Assert.True(B.ToBool(Select("morita", false, false).Single().SakujoFlag));
        }

        [Fact]
        public void RaitenInsertSelectUpdateDeleteWithLockAndTheCustomersVisits()
        {
            Write(() => SQL.INS_M_KOKYAKU("田中", "美穂", "タナカ", "ミホ", "タ", null, null, null, null, null, null, null, null, null, null, false, false,
                T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            // Every visit belongs to customer 1 and is stamped T1, so the first update of visit 2
            // checks T1.
            long Insert(string ymd, long gaku) => Write(() => SQL.INS_R_RAITEN(1, ymd, gaku, 1, null, null, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            long Update(long gaku, Stamp now, Stamp check) => Write(() => SQL.UPD_R_RAITEN(2, 1, "20260110", gaku, 1, 2, "カラー追加", now.Y, now.H, now.F, now.U, check.Y, check.H, check.F, check.U));
            List<DsRireki.R_RAITENRow> Select(long? id, string fr, string to) =>
                SQL.SEL_R_RAITEN(id, 1, fr, to, null, null, null, null, null, null, null, false).Cast<DsRireki.R_RAITENRow>().ToList();
            DsMaster.M_KOKYAKURow Kokyaku() =>
                SQL.SEL_M_KOKYAKU(1, null, null, null, null, null, null, null, null, null, null, null, null, null, false, true, true).Cast<DsMaster.M_KOKYAKURow>().Single();

            Assert.Equal(1, Insert("20260105", 4400));
            Assert.Equal(2, Insert("20260110", 6600));
            // Visit 1 falls before the lower bound, while visit 2 lies inside the range.
            Assert.Equal("2", Select(null, "20260106", "20260131").Single().RaitenRirekiID);                    // 来店日の範囲
            Assert.Equal(2, Select(null, null, null).Count);
            var kokyaku = Kokyaku();
            // The customer row reports the earliest and the latest visit date of its R_RAITEN
            // rows.
            Assert.Equal(("20260105", "20260110"), (kokyaku.ShokaiRaitenYMD, kokyaku.ZenkaiRaitenYMD));       // 初回来店・前回来店

            Assert.Equal(1, Update(8800, T2, T1));
            Assert.True(Update(100, T3, T1) <= 0);
            var row = Select(2, null, null).Single();
            Assert.Equal(("8800", "2", "カラー追加"), (row.SeikyuGaku, row.SubTantoUserID, row.Biko));
            // DEL_R_RAITEN takes only a check stamp. T1 is stale because the update stored T2.
            Assert.True(Write(() => SQL.DEL_R_RAITEN(2, T1.Y, T1.H, T1.F, T1.U)) <= 0);
            Assert.Single(Select(2, null, null));
            Assert.Equal(1, Write(() => SQL.DEL_R_RAITEN(2, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Empty(Select(2, null, null));                                                                 // 物理削除
            // After visit 2 is removed, the previous-visit date is that of visit 1, the only visit
            // left.
            Assert.Equal("20260105", Kokyaku().ZenkaiRaitenYMD);
        }

        [Fact]
        public void RaitenMeisaiNumberedPerVisitSelectedAndDeletedWithLock()
        {
            // A fee with no class is enough here. Its name is joined into the detail rows that
            // refer to fee 1.
            Write(() => SQL.INS_M_RYOKIN(null, "カット（一般）", "カット", 4400, 1, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            List<DsRireki.R_RAITEN_MEISAIRow> Select(long? raitenID, long? fr, long? to) =>
                SQL.SEL_R_RAITEN_MEISAI(raitenID, null, null, fr, to).Cast<DsRireki.R_RAITEN_MEISAIRow>().ToList();
            long Insert(long raitenID, long? ryokinID, string jiyu, long ryokin, Stamp s) => Write(() => SQL.INS_R_RAITEN_MEISAI(raitenID, ryokinID, jiyu, ryokin, s.Y, s.H, s.F, s.U, s.Y, s.H, s.F, s.U));

            // The return is the detail sequence number, which is counted separately for each
            // visit.
            Assert.Equal(1, Insert(1, 1, null, 4400, T1));
            Assert.Equal(2, Insert(1, null, "ヘッドスパ", 2000, T2));
            Assert.Equal(1, Insert(2, 1, null, 4400, T1));                                                       // 来店ごとに1から
            var rows = Select(1, null, null);
            // A detail with a fee ID reads back the fee name and an empty free-text field. A
            // detail without one reads back the reverse.
            Assert.Equal(new[] { ("1", "カット（一般）", ""), ("2", "", "ヘッドスパ") }, rows.Select(r => (r.RaitenRirekiMeisaiSeqNo, r.RyokinMeisho, r.JiyuRan)));
            // The amount range 1000–3000 keeps only the 2000 row.
            Assert.Equal("2", Select(null, 1000, 3000).Single().RaitenRirekiMeisaiSeqNo);

            // Detail 2 carries T2, so a delete that checks T1 removes nothing and both rows
            // remain.
            Assert.True(Write(() => SQL.DEL_R_RAITEN_MEISAI(1, 2, T1.Y, T1.H, T1.F, T1.U)) <= 0);               // 古いチェック値
            Assert.Equal(2, Select(1, null, null).Count);
            Assert.Equal(1, Write(() => SQL.DEL_R_RAITEN_MEISAI(1, 2, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Equal("1", Select(1, null, null).Single().RaitenRirekiMeisaiSeqNo);
            // Even with null check values the call deletes. It returns 1 because only detail 1 was
            // left, and the detail of visit 2 is untouched.
            Assert.Equal(1, Write(() => SQL.DEL_R_RAITEN_MEISAI(1, null, null, null, null, 0)));                 // 明細No無し：その来店の全明細
            Assert.Empty(Select(1, null, null));
            Assert.Single(Select(2, null, null));
        }

        [Fact]
        public void TantoChangesOnAVisitAndIsRestoredWhenTheVisitGoes()
        {
            Write(() => SQL.INS_M_KOKYAKU("田中", "美穂", "タナカ", "ミホ", "タ", null, null, null, null, null, null, null, null, null, null, false, false,
                T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            // Users u1 and u2 get IDs 1 and 2, which UPD_INS_R_TANTO below takes as the staff ID.
            Write(() => SQL.INS_M_USER("u1", "p", "花村", "美咲", null, null, null, null, null, null, null, null, null, null, null, null, null, true, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            Write(() => SQL.INS_M_USER("u2", "p", "森田", "健太", null, null, null, null, null, null, null, null, null, null, null, null, null, true, false, T1.Y, T1.H, T1.F, T1.U, T1.Y, T1.H, T1.F, T1.U));
            string SaishinTanto() => SQL.SEL_M_KOKYAKU(1, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, true)
                                        .Cast<DsMaster.M_KOKYAKURow>().Single().SaishinTantoUserID;
            // Rows are sorted by TantoRirekiID so that the assertions compare them in insertion
            // order.
            List<DsRireki.R_TANTORow> Tanto() => SQL.SEL_R_TANTO(1, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, true)
                                        .Cast<DsRireki.R_TANTORow>().OrderBy(r => r.TantoRirekiID).ToList();

            Assert.Equal(1, Write(() => SQL.UPD_INS_R_TANTO(1, "20260105", 1, T1.Y, T1.H, T1.F, T1.U)));
            Assert.Equal("1", SaishinTanto());
            // The second call closes the open record by setting its end to the new start day. It
            // then opens a record for user 2 with an empty end.
            Assert.Equal(1, Write(() => SQL.UPD_INS_R_TANTO(1, "20260110", 2, T2.Y, T2.H, T2.F, T2.U)));
            Assert.Equal("2", SaishinTanto());                                                                   // 最新担当
            Assert.Equal(new[] { ("1", "20260105", "20260110"), ("2", "20260110", "") },
                         Tanto().Select(r => (r.TantoUserID, r.TantoStartYMD, r.TantoEndYMD)));
            Assert.Equal("森田", Tanto().Single(r => r.TantoEndYMD == "").TantoUserSei);

            // Removing the assignment that started on the later day reopens the earlier one. User
            // 1 again has an empty end and is the latest staff member.
            Assert.Equal(1, Write(() => SQL.UPD_DEL_R_TANTO(1, "20260110", T3.Y, T3.H, T3.F, T3.U)));          // その日の来店を消す
            Assert.Equal("1", SaishinTanto());
            Assert.Equal(("1", ""), Tanto().Select(r => (r.TantoUserID, r.TantoEndYMD)).Single());
            Assert.True(Write(() => SQL.UPD_DEL_R_TANTO(1, "20260110", T3.Y, T3.H, T3.F, T3.U)) <= 0);         // その日に始まった担当が無い
        }
    }
}
