/*
 * Tests the store management form as an administrator against the single demo store row, which
 * Tenpo reads back. The tests cover showing and saving the record, taking in, saving and clearing
 * an image, refusing a file that is not an image, required name and nickname, postal code
 * validation, and refusal of a save over another form's save. GazoSize decodes the stored image
 * bytes with System.Drawing, so images are told apart by pixel size; the demo image is 64×64.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Floral.Tests
{
    /// <summary>
    /// 店舗管理画面（Kanri.FrmTenpoKanri）：管理者でデモデータの店舗（01 美容室フローラル 本店、画像は64×64のサンプル）を扱う
    /// </summary>
    public class TenpoKanriTest
    {
        private const string INPUT_ERROR = "必須項目が未入力です。";

        private static TextBox Box(Form frm, string name) => Ui.Get<TextBox>(frm, name);

        private static string Message2(Form frm) => Ui.Get<Label>(frm, "lblBaseMessage2").Text;

        /// <summary>
        /// Reads the first row of an unfiltered store query, which these tests treat as the only
        /// store.
        /// </summary>
        private static AppDB.DsMaster.M_TENPORow Tenpo() => AppDB.SQL.SEL_M_TENPO(null, null, null, null, null, null, null, null, null, true)[0];

        /// <summary>
        /// Returns null when there is no image, and otherwise the decoded bitmap's size. The Bitmap
        /// is disposed once its Size has been read, and bytes that are not an image make the
        /// constructor throw.
        /// </summary>
        private static Size? GazoSize(byte[] gazo)
        {
            if (gazo == null) return null;
            using (var bmp = new Bitmap(new MemoryStream(gazo))) return bmp.Size;
        }



        [Fact]
        public void StoreRecordIsShownEditedAndSaved()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmTenpoKanri>())
                {
                    Assert.Equal("編集して保存してください。", Ui.Message(frm));
                    Assert.Equal("01", Box(frm, "txtEntry_TenpoID").Text);
                    Assert.Equal("美容室フローラル 本店", Box(frm, "txtEntry_Meisho").Text);
                    // The postal code is shown in a three-digit box and a four-digit box. The two
                    // are joined without a hyphen on save, so 150 and 0001 become 1500001.
                    Assert.Equal("154", Box(frm, "txtEntry_YubinBangoTop").Text);
                    Assert.Equal("0004", Box(frm, "txtEntry_YubinBangoBottom").Text);

                    Box(frm, "txtEntry_Meisho").Text = "美容室フローラル 駅前店";
                    Box(frm, "txtEntry_YubinBangoTop").Text = "150";
                    Box(frm, "txtEntry_YubinBangoBottom").Text = "0001";
                    Box(frm, "txtEntry_DenwaBango").Text = "03-1111-2222";
                    Ui.Click(frm, "btnHozon");

                    Assert.Equal("保存しました。", Ui.Message(frm));
                    var row = Tenpo();
                    // The opening date and the image were not edited, so they keep their stored
                    // values.
                    Assert.Equal(new[] { "美容室フローラル 駅前店", "1500001", "03-1111-2222", "20180401" },
                                 new[] { row.Meisho, row.YubinBango, row.DenwaBango, row.KaitenYMD });
                    Assert.Equal(new Size(64, 64), GazoSize(row.Gazo));

                    // 保存後に読み直した更新日時で、続けてもう一度保存できる
                    Box(frm, "txtEntry_FaxBango").Text = "03-1111-3333";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(frm));
                    Assert.Equal("03-1111-3333", Tenpo().FaxBango);
                }
            });
        }

        [Fact]
        public void ImageIsTakenInFromPngAndCleared()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // A 4×3 bitmap with one red pixel is written as shop.png in the working folder.
                // Its size differs from the 64×64 demo image, so the preview and the stored image
                // can be told apart.
                using (var png = new Bitmap(4, 3))
                {
                    png.SetPixel(1, 1, Color.Red);
                    png.Save("shop.png", ImageFormat.Png);
                }
                string path = Path.GetFullPath("shop.png");

                using (var frm = Ui.Open<Kanri.FrmTenpoKanri>())
                {
                    // After import the image is only previewed, and the stored image stays 64×64
                    // until btnHozon is clicked.
                    Ui.Click(frm, "btnGazoTorikomi", d => Ui.ChooseFile(d, path));
                    Assert.Equal("画像取込しました。保存ボタンを押すまで記録されません。", Ui.Message(frm));
                    Assert.Equal(path, Box(frm, "txtEntry_GazoFilePath").Text);
                    Assert.Equal(new Size(4, 3), Ui.Get<PictureBox>(frm, "picGazoPreview").Image.Size);
                    Assert.Equal(new Size(64, 64), GazoSize(Tenpo().Gazo));

                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(frm));
                    Assert.Equal(new Size(4, 3), GazoSize(Tenpo().Gazo));

                    // Clearing empties the path box, and the save after it leaves Gazo null.
                    Ui.Click(frm, "btnGazoShokyo");
                    Assert.Equal("画像を消去しました。", Ui.Message(frm));
                    Assert.Equal("", Box(frm, "txtEntry_GazoFilePath").Text);
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(frm));
                    Assert.Null(Tenpo().Gazo);
                }
            });
        }

        [Fact]
        public void FileThatIsNotAnImageIsRefused()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // The file has a .png name but text content, and it is refused. The preview keeps
                // the current 64×64 image.
                File.WriteAllText("shop.png", "not an image");
                string path = Path.GetFullPath("shop.png");

                using (var frm = Ui.Open<Kanri.FrmTenpoKanri>())
                {
                    Ui.Click(frm, "btnGazoTorikomi", d => Ui.ChooseFile(d, path));
                    Assert.Equal("このファイルは画像として不正のため取込できません。", Ui.Message(frm));
                    Assert.Equal(new Size(64, 64), Ui.Get<PictureBox>(frm, "picGazoPreview").Image.Size);
                }
            });
        }

        [Fact]
        public void BlankNameOrTsushoIsRefusedAndTsushoIsTakenFromName()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmTenpoKanri>())
                {
                    // A name of a single space is refused just like an empty one, and the reason
                    // appears in lblBaseMessage2.
                    Box(frm, "txtEntry_Meisho").Text = " ";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal(INPUT_ERROR, Ui.Message(frm));
                    Assert.Equal("名称は必ず入力してください。", Message2(frm));
                    Assert.True(Ui.Get<Label>(frm, "lblEntry_InputError").Visible);

                    var meisho = Box(frm, "txtEntry_Meisho");
                    meisho.Text = "フローラル二号店";
                    Box(frm, "txtEntry_Tsusho").Text = "";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal(INPUT_ERROR, Ui.Message(frm));
                    Assert.Equal("通称は必ず入力してください。", Message2(frm));
                    // Neither refused save changed the stored name.
                    Assert.Equal("美容室フローラル 本店", Tenpo().Meisho);

                    // 名称から離れると、空の通称に名称が入る
                    meisho.Focus();
                    Box(frm, "txtEntry_DenwaBango").Focus();
                    Ui.Pump();
                    Assert.Equal("フローラル二号店", Box(frm, "txtEntry_Tsusho").Text);
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(frm));
                    // A successful save hides the input error label that the earlier refusals
                    // showed.
                    Assert.False(Ui.Get<Label>(frm, "lblEntry_InputError").Visible);
                    Assert.Equal("フローラル二号店", Tenpo().Tsusho);
                }
            });
        }

        [Fact]
        public void PostalCodeWithOneHalfOrNotANumberIsRefused()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                using (var frm = Ui.Open<Kanri.FrmTenpoKanri>())
                {
                    // An empty lower half is refused, and so is one containing a letter. The
                    // stored code keeps 1540004.
                    Box(frm, "txtEntry_YubinBangoBottom").Text = "";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("郵便番号の入力が不正です。", Ui.Message(frm));

                    Box(frm, "txtEntry_YubinBangoBottom").Text = "00a4";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("郵便番号の入力が不正です。", Ui.Message(frm));
                    Assert.Equal("郵便番号は0以上の半角数字の3ケタ、4ケタで入力してください。", Message2(frm));
                    Assert.Equal("1540004", Tenpo().YubinBango);
                }
            });
        }

        [Fact]
        public void SaveOverAnotherUsersSaveIsRefused()
        {
            Ui.LoginAsAdmin();
            Ui.Run(() =>
            {
                // Both forms load the row before other saves. The later save from frm is then
                // refused, and the stored phone number stays as other's value.
                using (var frm = Ui.Open<Kanri.FrmTenpoKanri>())
                using (var other = Ui.Open<Kanri.FrmTenpoKanri>())
                {
                    Box(other, "txtEntry_DenwaBango").Text = "03-9999-9999";
                    Ui.Click(other, "btnHozon");
                    Assert.Equal("保存しました。", Ui.Message(other));

                    Box(frm, "txtEntry_DenwaBango").Text = "03-1111-2222";
                    Ui.Click(frm, "btnHozon");
                    Assert.Equal("このデータは他のユーザーによって先に更新されているか既に削除されています。", Ui.Message(frm));
                    Assert.Equal("03-9999-9999", Tenpo().DenwaBango);
                }
            });
        }
    }
}
