// Stand-in for Microsoft Excel (not available here): the classes behind the Excel interop
// interfaces, with only the members MyExlOut calls. The workbook is kept in memory
// (ExcelBook.cs) and SaveAs/SaveCopyAs write it as an .xlsx file.
namespace Microsoft.Office.Interop.Excel
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every class derives from StandInComObject (StandInBase.il), a [ComImport] class, and
    /// registers a creation callback in its own static constructor: Mono then takes the objects
    /// for COM objects, and Marshal.ReleaseComObject accepts them. Under Mono they are proxies,
    /// so a stand-in reads no field of another, only its members.
    /// </summary>
    public class ApplicationClass : StandInComObject, Application
    {
        static ApplicationClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(o => Marshal.GetIUnknownForObject(new object())); }

        private readonly List<ExcelBook> m_books = new List<ExcelBook>();
        private bool m_bVisible;

        public Workbooks Workbooks { get { return new WorkbooksClass(m_books); } }
        public Workbook ActiveWorkbook { get { return new WorkbookClass(m_books[m_books.Count - 1]); } }
        public bool Visible { get { return m_bVisible; } set { m_bVisible = value; } }
        public void Quit() { }
    }

    public class WorkbooksClass : StandInComObject, Workbooks
    {
        static WorkbooksClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(o => Marshal.GetIUnknownForObject(new object())); }

        private readonly List<ExcelBook> m_books;

        public WorkbooksClass(List<ExcelBook> books) { m_books = books; }

        /// <summary>A new book is the active one and has Sheet1 to Sheet3, as in Excel.</summary>
        public Workbook Add(object Template)
        {
            m_books.Add(new ExcelBook(3));
            return new WorkbookClass(m_books[m_books.Count - 1]);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (ExcelBook book in m_books) yield return new WorkbookClass(book);
        }
    }

    public class WorkbookClass : StandInComObject, Workbook
    {
        static WorkbookClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(o => Marshal.GetIUnknownForObject(new object())); }

        private readonly ExcelBook m_book;

        public WorkbookClass(ExcelBook book) { m_book = book; }

        public Sheets Sheets { get { return new SheetsClass(m_book); } }
        public Sheets Worksheets { get { return new SheetsClass(m_book); } }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
                           XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            m_book.Save((string)Filename);
        }

        public void SaveCopyAs(object Filename) { m_book.Save((string)Filename); }

        /// <summary>Nothing to give back: the book lives only in this process's memory.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class SheetsClass : StandInComObject, Sheets
    {
        static SheetsClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(o => Marshal.GetIUnknownForObject(new object())); }

        private readonly ExcelBook m_book;

        public SheetsClass(ExcelBook book) { m_book = book; }

        /// <summary>Only After is taken: the new sheet goes right behind that sheet.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            return new WorksheetClass(m_book.Add(((WorksheetClass)After).Sheet));
        }

        /// <summary>Sheets are counted from 1.</summary>
        public dynamic this[object Index] { get { return new WorksheetClass(m_book.Sheets[(int)Index - 1]); } }

        public IEnumerator GetEnumerator()
        {
            foreach (ExcelSheet sheet in m_book.Sheets) yield return new WorksheetClass(sheet);
        }
    }

    public class WorksheetClass : StandInComObject, Worksheet
    {
        static WorksheetClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(o => Marshal.GetIUnknownForObject(new object())); }

        private readonly ExcelSheet m_sheet;

        public WorksheetClass(ExcelSheet sheet) { m_sheet = sheet; }

        public ExcelSheet Sheet { get { return m_sheet; } }

        public void Select(object Replace) { }

        public Range Cells { get { return new RangeClass(m_sheet, 1, 1); } }

        /// <summary>The sheet's cells from A1; Range["A1", "Z256"] is then Range's own indexer.</summary>
        Range Worksheet.Range { get { return new RangeClass(m_sheet, 1, 1); } }

        Range _Worksheet.this[object Cell1, object Cell2] { get { return new RangeClass(m_sheet, 1, 1)[Cell1, Cell2]; } }
    }

    /// <summary>A range is kept as its top-left cell.</summary>
    public class RangeClass : StandInComObject, Range
    {
        static RangeClass() { ExtensibleClassFactory.RegisterObjectCreationCallback(o => Marshal.GetIUnknownForObject(new object())); }

        private readonly ExcelSheet m_sheet;
        private readonly int m_iRow;
        private readonly int m_iCol;

        public RangeClass(ExcelSheet sheet, int iRow, int iCol)
        {
            m_sheet = sheet;
            m_iRow = iRow;
            m_iCol = iCol;
        }

        /// <summary>
        /// [row, column] counts from this range's corner, from 1. An address such as
        /// ["A1", "Z256"] gives the range at its first cell.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                string sAddr = RowIndex as string;
                if (sAddr == null)
                {
                    return new RangeClass(m_sheet, m_iRow + (int)RowIndex - 1, m_iCol + (int)ColumnIndex - 1);
                }
                int i = 0, iCol = 0;
                for (; i < sAddr.Length && char.IsLetter(sAddr[i]); i++) iCol = iCol * 26 + char.ToUpperInvariant(sAddr[i]) - 'A' + 1;
                return new RangeClass(m_sheet, int.Parse(sAddr.Substring(i)), iCol);
            }
            set { m_sheet.Set(m_iRow + (int)RowIndex - 1, m_iCol + (int)ColumnIndex - 1, value); }
        }

        public Range EntireColumn { get { return new RangeClass(m_sheet, 1, m_iCol); } }

        public object Value2
        {
            get { return m_sheet.Get(m_iRow, m_iCol); }
            set { m_sheet.Set(m_iRow, m_iCol, value); }
        }

        /// <summary>
        /// Nothing to fit: the .xlsx is written with default column widths (MiniExcel's own widths
        /// count characters, too narrow for the Japanese headings).
        /// </summary>
        public object AutoFit() { return true; }
    }
}
