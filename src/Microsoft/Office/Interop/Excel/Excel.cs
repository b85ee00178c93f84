/*
 * Declares local COM definitions for Excel's Range, Sheets and Workbooks objects and its save-as
 * access modes. Each carries TypeIdentifier and a Guid, so the runtime can treat them as
 * equivalent to the library's own types. Calls on these interfaces go to Excel by dispatch ID. The
 * interfaces hand each other references: Workbooks.Add yields a workbook, sheet lookups go through
 * Sheets, and cell access yields Range objects.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [CompilerGenerated, Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
        [DispId(0xed), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AutoFit();
        /// <summary>
        /// Default member at DispId 0 that takes row and column as VARIANTs. An omitted argument is
        /// sent as missing. The result is typed dynamic, so any member used on it is bound at run
        /// time.
        /// </summary>
        [DispId(0), IndexerName("_Default")]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct), Optional] object RowIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColumnIndex]
        {
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct), Optional]
            set;
        }
        [DispId(0xf6)]
        Microsoft.Office.Interop.Excel.Range EntireColumn
        {
            [DispId(0xf6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x56c)]
        object Value2
        {
            [DispId(0x56c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0x56c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    [TypeIdentifier, Guid("000208D7-0000-0000-C000-000000000046"), CompilerGenerated]
    [ComImport]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(4) makes the runtime append the caller's locale ID as a fifth unmanaged
        /// argument, after Before, After, Count and Type.
        /// </summary>
        [LCIDConversion(4), DispId(0xb5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Count, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        /// <summary>
        /// Index travels as a VARIANT, and the sheet comes back as IDispatch typed dynamic, so the
        /// caller's use of it is late-bound.
        /// </summary>
        [DispId(0), IndexerName("_Default")]
        dynamic this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    [CompilerGenerated, TypeIdentifier, DefaultMember("_Default"), Guid("000208DB-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Workbooks : IEnumerable
    {
        [LCIDConversion(1), DispId(0xb5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Excel.Workbook Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Template);
    }

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
    public enum XlSaveAsAccessMode
    {
        /// <summary>
        /// The numbering does not follow declaration order. xlNoChange is 1 and is the value SaveAs
        /// receives when AccessMode is omitted.
        /// </summary>
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2
    }
}
