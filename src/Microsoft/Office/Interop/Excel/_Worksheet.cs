/*
 * Declares the worksheet members used here: selecting the sheet, and getting Range objects for all
 * of its cells or for a given address, each dispatched to Excel by DispId.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier, CompilerGenerated]
    [ComImport]
    public interface _Worksheet
    {
        [DispId(0xeb), LCIDConversion(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Select([In, Optional, MarshalAs(UnmanagedType.Struct)] object Replace);
        [DispId(0xee)]
        Microsoft.Office.Interop.Excel.Range Cells
        {
            [DispId(0xee), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Appears in C# as an indexer but is named Range for COM. Cell1 is required and Cell2
        /// optional, so sheet[a] and sheet[a, b] both resolve to DispId 0xc5.
        /// </summary>
        [DispId(0xc5), IndexerName("Range")]
        Microsoft.Office.Interop.Excel.Range this[[In, MarshalAs(UnmanagedType.Struct)] object Cell1, [MarshalAs(UnmanagedType.Struct), Optional, In] object Cell2]
        {
            [DispId(0xc5), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
