// Stand-in for Microsoft.Office.Interop.Excel (the Excel primary interop assembly), because that
// package is not served here and Excel can't run on Mono/Linux. Only what ComUtil.Excel.ExcelToPDF
// calls is declared. The interfaces are late-bound (IDispatch) with Excel's own IIDs and DISPIDs,
// so on Windows with Excel installed the same calls still reach Excel through COM.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excelアプリケーション（_Application）
    /// </summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application
    {
        /// <summary>開いているブックの一覧</summary>
        [DispId(572)]
        Workbooks Workbooks { get; }

        /// <summary>Excelを終了</summary>
        [DispId(302)]
        void Quit();
    }

    /// <summary>
    /// ブックの一覧
    /// </summary>
    [ComImport, Guid("000208DB-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbooks
    {
        /// <summary>ブックを開く</summary>
        [DispId(1923)]
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
    }

    /// <summary>
    /// ブック（_Workbook）
    /// </summary>
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbook
    {
        /// <summary>ブックを閉じる</summary>
        [DispId(277)]
        void Close(object SaveChanges, object Filename, object RouteWorkbook);

        /// <summary>PDF/XPSに出力</summary>
        [DispId(2493)]
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties,
            object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
    }

    /// <summary>
    /// 出力形式
    /// </summary>
    public enum XlFixedFormatType
    {
        xlTypePDF = 0,
        xlTypeXPS = 1,
    }

    /// <summary>
    /// 出力品質
    /// </summary>
    public enum XlFixedFormatQuality
    {
        xlQualityStandard = 0,
        xlQualityMinimum = 1,
    }
}
