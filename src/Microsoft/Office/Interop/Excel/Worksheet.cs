namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Range is declared as a property, so <c>xlSheet.Range["A1", "Z256"]</c> binds to it and
    /// then to Range's default indexer.
    /// </summary>
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Worksheet : _Worksheet
    {
        [DispId(0xc5)]
        Microsoft.Office.Interop.Excel.Range Range
        {
            [DispId(0xc5), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
