// Stand-in for Microsoft Excel (not available here): the class behind new Excel.Application().
namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass
    {
    }
}
