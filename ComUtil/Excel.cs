/*
 * Converts a workbook to PDF through COM automation. It starts an automation object, opens the
 * file, exports it with ExportAsFixedFormat and quits. The Application, Workbooks and Workbook
 * references are kept in locals so the finally block can always do its cleanup, even when an
 * exception is rethrown. That cleanup closes the workbook without saving, quits the application
 * and passes all three references to COM.FinalReleaseComObjects.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Reflection;

namespace ComUtil
{
    public static class Excel
    {

        /// <summary>
        /// ExcelファイルをPDF変換
        /// </summary>
        /// <param name="excelFilePath">Excelファイルのフルパス</param>
        /// <param name="pdfFilePath">PDFファイルのフルパス</param>
        /// <returns>成否</returns>
        public static Boolean ExcelToPDF(string excelFilePath, string pdfFilePath)
        {
            Boolean retB = false;
            Microsoft.Office.Interop.Excel.Application objExcel = null;
            Workbooks objBooks = null;
            Workbook pWorkbook = null;

            try
            {
                // Creates the automation object from a class id through Marshal.GetTypeFromCLSID
                // and Activator, then casts it to the Excel Application interface. Any failure
                // here goes to the catch, and objExcel stays null.
                objExcel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // Holding Workbooks in its own variable lets the finally block release this
                // intermediate COM object as well.
                objBooks = objExcel.Workbooks;
                // Missing.Value leaves each optional argument of Open at the application's
                // default.
                pWorkbook = objBooks.Open(
                    excelFilePath,                                        //ファイル名
                    Missing.Value,                      //更新するリンクの設定
                    Missing.Value,                      //読み取り専用
                    Missing.Value,                      //開くファイル形式
                    Missing.Value,                      //読み取りパスワード
                    Missing.Value,                      //書き込みパスワード
                    Missing.Value,                      //読み取り専用推奨メッセージを表示しない場合
                    Missing.Value,                      //テキストファイルの元の形式
                    Missing.Value,                      //区切り文字
                    Missing.Value,                      //編集可能
                    Missing.Value,                      //通知
                    Missing.Value,                      //コンバータ
                    Missing.Value,                      //最近使ったファイルに追加
                    Missing.Value,                      //ローカル言語設定
                    Missing.Value);                     //破損時の読み込み方法
                pWorkbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, //ファイル形式
                    pdfFilePath,  //出力ファイル名
                    XlFixedFormatQuality.xlQualityStandard,  //品質
                    true,  //ドキュメントのプロパティを含める
                    true,　// 印刷範囲を無視する
                    Missing.Value,　// 開始ページ
                    Missing.Value,　// 終了ページ
                    false, // PDFファイル発行後に開くかどうか 
                    Missing.Value);
                retB = true;
            }
            catch (Exception e)
            {
                retB = false;
                // This path rethrows instead of returning, so the method either returns true or
                // throws.
                throw e;
            }
            finally
            {
                if (pWorkbook != null)
                {
                    try
                    {
                        // SaveChanges false closes without writing back to the source workbook.
                        // Errors from Close and Quit are ignored so that the release call below
                        // still runs.
                        pWorkbook.Close(false, Missing.Value, Missing.Value);
                    }
                    catch
                    {

                    }
                }
                if (objExcel != null)
                {
                    try
                    {
                        objExcel.Quit();
                    }
                    catch
                    {

                    }
                }
                // References are released in the order workbook, collection, application. Null
                // entries, left by an early failure, are skipped by FinalReleaseComObjects.
                ComUtil.COM.FinalReleaseComObjects(pWorkbook, objBooks, objExcel);
                   
            }
            return retB;


        }



    }
}
