// A stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): Excel is not on these
// machines and no registry serves the assembly. It holds only the types and members that EzDiff
// calls, and does their work on .xlsx files through ClosedXML; every value comes from the file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlDirection { xlUp = -4162 }

    public enum XlLookAt { xlWhole = 1 }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    // As with Excel's own interop types, "new Application()" creates the coclass.
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    [Guid("00024500-0000-0000-C000-000000000046")]
    public class ApplicationClass : Application
    {
        Workbooks m_Workbooks = new Workbooks();
        public Workbooks Workbooks
        {
            get { return m_Workbooks; }
        }

        // No Excel process runs; each workbook was released by its own Close.
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook(new XLWorkbook(Filename));
        }
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        void Save();
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook
    {
        XLWorkbook m_Book;

        public Workbook(XLWorkbook book)
        {
            m_Book = book;
        }

        public Sheets Sheets
        {
            get { return new Sheets(m_Book); }
        }

        // Saves over the file that was opened.
        public void Save()
        {
            m_Book.Save();
        }

        // Unsaved changes are dropped.
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            m_Book.Dispose();
        }
    }

    public class Sheets
    {
        XLWorkbook m_Book;

        public Sheets(XLWorkbook book)
        {
            m_Book = book;
        }

        public int Count
        {
            get { return m_Book.Worksheets.Count; }
        }

        // A number is the 1-based position, anything else the sheet's name; a missing sheet throws.
        public dynamic this[object Index]
        {
            get { return new Worksheet(Index is string ? m_Book.Worksheet((string)Index) : m_Book.Worksheet(Convert.ToInt32(Index))); }
        }
    }

    public class Worksheet
    {
        IXLWorksheet m_Sheet;

        public Worksheet(IXLWorksheet sheet)
        {
            m_Sheet = sheet;
        }

        public string Name
        {
            get { return m_Sheet.Name; }
        }

        public Range Cells
        {
            get { return new Range(m_Sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber)); }
        }

        public Range Rows
        {
            get { return Cells; }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(m_Sheet.Range(Convert.ToString(Cell1), Convert.ToString(Cell2)));
        }
    }

    public class Range
    {
        IXLRange m_Range;

        public Range(IXLRange range)
        {
            m_Range = range;
        }

        // Counts rows: Rows.Count is the only Count that is read.
        public int Count
        {
            get { return m_Range.RowCount(); }
        }

        public int Row
        {
            get { return m_Range.RangeAddress.FirstAddress.RowNumber; }
        }

        // Row and column count from the range's first cell; the column is a number or a letter.
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Convert.ToInt32(RowIndex);
                IXLCell cell = ColumnIndex is string ? m_Range.Cell(row, (string)ColumnIndex) : m_Range.Cell(row, Convert.ToInt32(ColumnIndex));
                return new Range(cell.AsRange());
            }
        }

        // Null for an empty cell, a double for a number, else the value as text.
        public object Value
        {
            get { return ValueOf(m_Range.FirstCell()); }
        }

        public Interior Interior
        {
            get { return new Interior(m_Range); }
        }

        // From the first cell, as Ctrl+Up moves: to the top of a filled block, else up to the next
        // filled cell, else to row 1.
        public Range End(XlDirection Direction)
        {
            IXLCell first = m_Range.FirstCell();
            HashSet<int> filled = new HashSet<int>(first.WorksheetColumn().CellsUsed().Select(c => c.Address.RowNumber));
            int row = first.Address.RowNumber;
            if (filled.Contains(row) && filled.Contains(row - 1))
            {
                while (filled.Contains(row - 1))
                    row--;
            }
            else
            {
                row = filled.Where(r => r < row).DefaultIfEmpty(1).Max();
            }
            return new Range(first.Worksheet.Cell(row, first.Address.ColumnNumber).AsRange());
        }

        // The first cell, row by row, whose value as text is the whole of What; null when none is.
        public Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder,
            object SearchDirection, object MatchCase, object MatchByte, object SearchFormat)
        {
            string what = Convert.ToString(What);
            IXLCell cell = m_Range.CellsUsed().FirstOrDefault(c => Convert.ToString(ValueOf(c)) == what);
            return cell == null ? null : new Range(cell.AsRange());
        }

        static object ValueOf(IXLCell cell)
        {
            XLCellValue value = cell.Value;
            if (value.IsBlank)
                return null;
            if (value.IsNumber)
                return value.GetNumber();
            return value.ToString();
        }
    }

    public class Interior
    {
        IXLRange m_Range;

        public Interior(IXLRange range)
        {
            m_Range = range;
        }

        // Excel's colour number: red + green * 256 + blue * 65536, set as the fill.
        public object Color
        {
            set
            {
                int colour = Convert.ToInt32(value);
                m_Range.Style.Fill.BackgroundColor = XLColor.FromArgb(colour & 0xFF, (colour >> 8) & 0xFF, (colour >> 16) & 0xFF);
            }
        }
    }
}
