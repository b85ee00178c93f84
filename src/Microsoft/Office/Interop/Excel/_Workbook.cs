/*
 * Declares the workbook members used here: closing, saving to a file, and reaching the workbook's
 * sheet collections, each as a COM call by DispId. Sheet access returns the Sheets interface,
 * whose indexer then yields individual sheets.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("000208DA-0000-0000-C000-000000000046"), CompilerGenerated, TypeIdentifier]
    [ComImport]
    public interface _Workbook
    {
        /// <summary>
        /// SaveChanges, Filename and RouteWorkbook are VARIANTs that C# fills with a missing value
        /// when omitted; LCIDConversion(3) inserts the locale ID after these three.
        /// </summary>
        [LCIDConversion(3), MethodImpl(MethodImplOptions.InternalCall), DispId(0x115)]
        void Close([In, MarshalAs(UnmanagedType.Struct), Optional] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [In, MarshalAs(UnmanagedType.Struct), Optional] object RouteWorkbook);
        [DispId(0xaf), LCIDConversion(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCopyAs([In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename);
        /// <summary>
        /// Sheets and Worksheets both return the same Sheets collection type but under different
        /// DispIds, so they reach different Excel members.
        /// </summary>
        [DispId(0x1e5)]
        Microsoft.Office.Interop.Excel.Sheets Sheets
        {
            [DispId(0x1e5), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x1ee)]
        Microsoft.Office.Interop.Excel.Sheets Worksheets
        {
            [DispId(0x1ee), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Takes twelve arguments, with the locale ID appended at index 12 after Local. AccessMode
        /// is the only enum-typed argument and defaults to xlNoChange (1). So a call naming only
        /// Filename sends ten missing VARIANTs plus that 1.
        /// </summary>
        [LCIDConversion(12), DispId(0x785), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename, [Optional, MarshalAs(UnmanagedType.Struct), In] object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CreateBackup, [Optional, DefaultParameterValue(Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange), In] Microsoft.Office.Interop.Excel.XlSaveAsAccessMode AccessMode, [MarshalAs(UnmanagedType.Struct), Optional, In] object ConflictResolution, [MarshalAs(UnmanagedType.Struct), In, Optional] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [MarshalAs(UnmanagedType.Struct), Optional, In] object Local);
    }
}
