/*
 * Converts between image files, System.Drawing images and byte arrays, and compares two bitmaps by
 * pixel content. A file is read fully into memory before decoding so the file can be closed. Byte
 * arrays are decoded from a MemoryStream that is left open, since GDI+ needs its source stream for
 * the image's lifetime. Encoding uses each image's RawFormat. IsBitmapEquals locks both bitmaps'
 * pixel memory, copies it out and compares MD5 digests of the two buffers.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace ComUtil
{
    public static class Image
    {

        /// <summary>
        /// ファイルパスから画像へ変換
        /// </summary>
        public static System.Drawing.Image FilePathToImage(this string filePath)
        {
            System.Drawing.Image image = null;
            FileStream fs = null;
            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // The whole file is copied into a MemoryStream first, so fs can be closed in
                // finally while the image keeps a readable source stream.
                image = System.Drawing.Image.FromStream(new MemoryStream(new BinaryReader(fs).ReadBytes((int)fs.Length)));
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return image;
        }



        /// <summary>
        /// Image型からbyte[]型へ変換
        /// </summary>
        /// <param name="img">image</param>
        public static Byte[] ImageToBytes(this System.Drawing.Image img)
        {
            if (img == null)
            {
                return null;
            }
            Byte[] retBytes;
            using (MemoryStream ms = new MemoryStream())
            {
                // RawFormat keeps the image's original encoding, so an image decoded from JPEG is
                // saved back as JPEG bytes.
                img.Save(ms, img.RawFormat);
                retBytes = ms.ToArray();
                ms.Close();
            }
            return retBytes;
        }

        /// <summary>
        /// bytes[]型から画像へ変換
        /// </summary>
        /// <param name="bytes">byte[]</param>
        public static System.Drawing.Image BytesToImage(Byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null; ;
            }
            System.Drawing.Image img;
            // The stream is not disposed, because GDI+ reads from it for as long as the image is
            // used.
            MemoryStream ms = new MemoryStream(bytes);
            img = System.Drawing.Image.FromStream(ms);
            return img;
        }


        /// <summary>
        /// Bitmap型からbyte[]型へ変換
        /// </summary>
        /// <param name="bmp">Bitmap</param>
        public static Byte[] BitmapToBytes(System.Drawing.Bitmap bmp)
        {
            if (bmp == null)
            {
                return null;
            }
            Byte[] retBytes = null;
            using (MemoryStream ms = new MemoryStream())
            {

                bmp.Save(ms, bmp.RawFormat);
                retBytes = ms.ToArray();
                ms.Close();
            }
            return retBytes;
        }

        /// <summary>
        /// bytes[]型からBitmap型へ変換
        /// </summary>
        /// <param name="bytes">byte[]</param>
        public static Bitmap BytesToBitmap(this Byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            Bitmap bmp = null;
            MemoryStream ms = new MemoryStream(bytes);
            // new Bitmap(stream) also needs ms to stay open, so it is not disposed here.
            bmp = new Bitmap(ms);
            return bmp;
        }


        /// <summary>
        /// ビットマップの比較
        /// </summary>
        public static Boolean IsBitmapEquals(this Bitmap bmp1, Bitmap bmp2)
        {
            if (bmp1 == null && bmp2 == null)
            {
                return true;
            }
            if (bmp1 == null || bmp2 == null)
            {
                return false;
            }
            // Sizes are checked before LockBits so that both rectangles below are equal.
            if (bmp1.Width != bmp2.Width || bmp1.Height != bmp2.Height)
                return false;

            //ビットマップデータを取り出す
            //BitmapDataを取得する範囲を作る
            var bounds1 = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
            var bounds2 = new Rectangle(0, 0, bmp2.Width, bmp2.Height);

            //画像のメモリをロックし、BitmapDataを取得する
            BitmapData bmpData1 = bmp1.LockBits(bounds1,
                ImageLockMode.ReadOnly, bmp1.PixelFormat);
            // Each bitmap is locked in its own PixelFormat. Two images that look alike but use
            // different formats then differ in stride or bytes and compare unequal.
            BitmapData bmpData2 = bmp2.LockBits(bounds2,
                ImageLockMode.ReadOnly, bmp2.PixelFormat);

            //bmpData1.StrideとbmpData2.Strideが
            //同じでない時は、ここで比較終了する。
            if (bmpData1.Stride != bmpData2.Stride)
            {
                // Both locks are released before every return after LockBits, because a bitmap
                // left locked cannot be locked again.
                bmp1.UnlockBits(bmpData1);
                bmp2.UnlockBits(bmpData2);
                return false;
            }

            //ビットマップのバイト数を取得する
            //Stride: 画像の左端ピクセルから、次の行の左端ピクセルまでの幅
            int lengthBytes = bmpData1.Stride * bmp1.Height;



            //bmpデータの配列にコピーする
            var ba_1 = new byte[lengthBytes];
            // The buffer covers whole rows including any padding. A 10x5 image at 24 bits per
            // pixel has a stride of 32 (30 bytes rounded up to a multiple of 4), so 160 bytes are
            // copied.
            var ba_2 = new byte[lengthBytes];
            System.Runtime.InteropServices.Marshal.Copy(bmpData1.Scan0, ba_1, 0, lengthBytes);
            System.Runtime.InteropServices.Marshal.Copy(bmpData2.Scan0, ba_2, 0, lengthBytes);

            //ロックを解除
            bmp1.UnlockBits(bmpData1);
            bmp2.UnlockBits(bmpData2);

            //ハッシュ値を計算する
            var md5 = new MD5CryptoServiceProvider();
            // One MD5 instance hashes both buffers, and equal digests are taken as equal pixel
            // data.
            var hash_1 = md5.ComputeHash(ba_1);
            var hash_2 = md5.ComputeHash(ba_2);

            return Enumerable.SequenceEqual(hash_1, hash_2);
        }

    }
}
