/*
 * Releases COM wrappers passed in as a params array. Null and non-COM entries are skipped, and any
 * exception is caught and ignored, so one failed release does not stop the rest. Excel.ExcelToPDF
 * calls this from its finally block.
 */
using System;
using System.Runtime.InteropServices;

namespace ComUtil
{
    /// <summary>
    /// ComObject処理
    /// </summary>
    public static class COM
    {
        /// <summary>
        /// ComObject解放
        /// </summary>
        /// <param name="objects">解放対象のオブジェクト</param>
        public static void FinalReleaseComObjects(params Object[] objects)
        {
            //残っているだけのを開放するため、なければ何もしない
            foreach (var o in objects)
            {
                try
                {
                    if (o == null)
                    {
                        continue;
                    }
                    // Marshal.FinalReleaseComObject throws ArgumentException for an object that is
                    // not a COM wrapper, so such objects are filtered out here.
                    if (!Marshal.IsComObject(o))
                    {
                        continue;
                    }
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(o);

                }
                catch (Exception)
                {

                }
            }



        }
    }
}
