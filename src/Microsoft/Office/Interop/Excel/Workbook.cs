/*
 * Excel Workbook COM type; it adds nothing to the inherited _Workbook members.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    [Guid("000208DA-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Workbook : _Workbook
    {
    }
}
