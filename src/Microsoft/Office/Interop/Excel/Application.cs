/*
 * Lets the program drive Excel through COM. The interface is bound by its Guid, and each member
 * carries Excel's DispId for that member, so Workbooks, ActiveWorkbook, Visible and Quit reach the
 * matching Excel members.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only the members this program calls are declared. <c>new Application()</c> creates the
    /// class named by CoClass.
    /// </summary>
    [Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    [ComImport]
    public interface Application
    {
        [DispId(0x23c)]
        Microsoft.Office.Interop.Excel.Workbooks Workbooks
        {
            [DispId(0x23c), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0x134)]
        Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook
        {
            [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Visible shows or hides the Excel window; the setter passes its value in only.
        /// </summary>
        [DispId(0x22e)]
        bool Visible
        {
            [DispId(0x22e), LCIDConversion(0), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [DispId(0x22e), LCIDConversion(0), MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Quit asks the Excel instance to close.
        /// </summary>
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall)]
        void Quit();
    }
}
