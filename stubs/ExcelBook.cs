// Stand-in for Microsoft Excel (not available here): the workbook in memory behind the stand-in
// objects of ApplicationClass.cs, written as an .xlsx file with MiniExcel.
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using MiniExcelLibs;
    using MiniExcelLibs.OpenXml;

    /// <summary>Sheets in workbook order, named Sheet1, Sheet2, ... as Excel names new sheets.</summary>
    public class ExcelBook
    {
        public readonly List<ExcelSheet> Sheets = new List<ExcelSheet>();

        public ExcelBook(int iSheets)
        {
            for (int i = 0; i < iSheets; i++) Sheets.Add(new ExcelSheet("Sheet" + (i + 1)));
        }

        public ExcelSheet Add(ExcelSheet after)
        {
            ExcelSheet sheet = new ExcelSheet("Sheet" + (Sheets.Count + 1));
            Sheets.Insert(Sheets.IndexOf(after) + 1, sheet);
            return sheet;
        }

        /// <summary>
        /// One worksheet per sheet, in order, holding the cell values from A1: plain cells, as Excel
        /// saves them, without MiniExcel's table style, filter and frozen first row.
        /// </summary>
        public void Save(string file)
        {
            var config = new OpenXmlConfiguration
            {
                TableStyles = TableStyles.None,
                AutoFilter = false,
                FreezeRowCount = 0,
            };
            var book = new Dictionary<string, object>();
            foreach (ExcelSheet sheet in Sheets) book.Add(sheet.Name, sheet.Rows());
            using (FileStream fs = File.Create(file))
            {
                fs.SaveAs(book, false, configuration: config);
            }
        }
    }

    public class ExcelSheet
    {
        public readonly string Name;
        private readonly Dictionary<Tuple<int, int>, object> m_cells = new Dictionary<Tuple<int, int>, object>();
        private int m_iRows;
        private int m_iCols;

        public ExcelSheet(string name) { Name = name; }

        public object Get(int iRow, int iCol)
        {
            object value;
            m_cells.TryGetValue(Tuple.Create(iRow, iCol), out value);
            return value;
        }

        public void Set(int iRow, int iCol, object value)
        {
            m_cells[Tuple.Create(iRow, iCol)] = value;
            m_iRows = Math.Max(m_iRows, iRow);
            m_iCols = Math.Max(m_iCols, iCol);
        }

        /// <summary>Rows 1 to the last one used, each with columns 1 to the last one used.</summary>
        public List<Dictionary<string, object>> Rows()
        {
            var rows = new List<Dictionary<string, object>>();
            for (int r = 1; r <= m_iRows; r++)
            {
                var row = new Dictionary<string, object>();
                for (int c = 1; c <= m_iCols; c++) row.Add(c.ToString(), Get(r, c));
                rows.Add(row);
            }
            return rows;
        }
    }
}
