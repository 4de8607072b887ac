// Stand-in for Microsoft Excel driven through COM interop (namespace Excel, as the older interop assemblies name it):
// only the members this program calls. The cells go to NPOI, so the saved file is a real .xls workbook.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Excel
{
    public enum XlVAlign
    {
        xlVAlignCenter = -4108,
    }

    /// <summary>The Excel program: its open workbooks, and the cells of the active sheet.</summary>
    public class _Application
    {
        private readonly Workbooks workbooks;

        public _Application()
        {
            workbooks = new Workbooks(this);
        }

        public global::Excel.Application Application
        {
            // This is null for a plain _Application object, whereas Excel always returns its
            // application object.
            get { return this as global::Excel.Application; }
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// The value is only stored and no window appears, whereas setting Visible in Excel shows
        /// or hides its window.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>The cells of the active sheet of the workbook opened or added last.</summary>
        public Range Cells
        {
            get
            {
                _Workbook book = workbooks.Active;
                if (book == null)
                {
                    throw new InvalidOperationException("没有打开的工作簿。");
                }
                return book.ActiveSheet.Cells;
            }
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Quit()
        {
            workbooks.Clear();
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly _Application application;
        private readonly List<Workbook> books = new List<Workbook>();

        internal Workbooks(_Application application)
        {
            this.application = application;
        }

        internal _Workbook Active
        {
            get { return books.Count == 0 ? null : books[books.Count - 1]; }
        }

        /// <summary>1-based, in the order the workbooks were opened.</summary>
        public Workbook this[object index]
        {
            // Only numbers work here; Excel also accepts a workbook name, which Convert.ToInt32
            // rejects.
            get { return books[Convert.ToInt32(index) - 1]; }
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Every argument other than Filename is ignored, ReadOnly and Password included,
            // whereas Excel honours them.
            IWorkbook book;
            using (MemoryStream data = new MemoryStream(File.ReadAllBytes(Filename)))
            {
                book = WorkbookFactory.Create(data);
            }
            Workbook workbook = new Workbook(this, book, Filename);
            books.Add(workbook);
            return workbook;
        }

        /// <summary>A new workbook with one empty sheet; it has no file until it is saved with SaveCopyAs.</summary>
        public Workbook Add(object Template)
        {
            // Template is ignored, so the book always starts as one sheet named Sheet1, whereas
            // Excel builds the new workbook from the template given.
            HSSFWorkbook book = new HSSFWorkbook();
            book.CreateSheet("Sheet1");
            Workbook workbook = new Workbook(this, book, null);
            books.Add(workbook);
            return workbook;
        }

        internal void Remove(_Workbook workbook)
        {
            books.Remove((Workbook)workbook);
        }

        internal void Clear()
        {
            books.Clear();
        }
    }

    public class _Workbook
    {
        private readonly Workbooks owner;
        private readonly IWorkbook book;
        private readonly string fileName;
        private readonly Sheets worksheets;
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();

        internal _Workbook(Workbooks owner, IWorkbook book, string fileName)
        {
            this.owner = owner;
            this.book = book;
            this.fileName = fileName;
            worksheets = new Sheets(this);
        }

        internal IWorkbook Book
        {
            get { return book; }
        }

        internal _Worksheet ActiveSheet
        {
            get { return (_Worksheet)worksheets[book.ActiveSheetIndex + 1]; }
        }

        public Sheets Worksheets
        {
            get { return worksheets; }
        }

        public void Save()
        {
            // Excel saves a never-saved workbook under its default name, but here that case
            // throws.
            if (fileName == null)
            {
                throw new InvalidOperationException("新工作簿没有文件名，请用 SaveCopyAs 保存。");
            }
            Write(fileName);
        }

        public void SaveCopyAs(object Filename)
        {
            Write((string)Filename);
        }

        /// <summary>Saves first only when SaveChanges is true (to Filename when one is given).</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // A missing or non-bool SaveChanges closes without saving, whereas Excel asks the user
            // about unsaved changes.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                string target = Filename as string;
                if (target != null)
                {
                    Write(target);
                }
                else
                {
                    Save();
                }
            }
            owner.Remove(this);
        }

        private void Write(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        /// <summary>The style of a cell with one change made; one style per (old style, change), since .xls holds few.</summary>
        internal ICellStyle DeriveStyle(ICellStyle from, string change, Action<ICellStyle> apply)
        {
            string key = from.Index + "/" + change;
            ICellStyle style;
            if (!styles.TryGetValue(key, out style))
            {
                style = book.CreateCellStyle();
                style.CloneStyleFrom(from);
                apply(style);
                styles.Add(key, style);
            }
            return style;
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Workbooks owner, IWorkbook book, string fileName) : base(owner, book, fileName)
        {
        }
    }

    public class Sheets
    {
        private readonly _Workbook workbook;
        private readonly Dictionary<int, Worksheet> sheets = new Dictionary<int, Worksheet>();

        internal Sheets(_Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>1-based.</summary>
        public object this[object Index]
        {
            get
            {
                // A sheet name, which Excel also accepts, fails in Convert.ToInt32 here.
                int index = Convert.ToInt32(Index) - 1;
                Worksheet sheet;
                if (!sheets.TryGetValue(index, out sheet))
                {
                    sheet = new Worksheet(workbook, workbook.Book.GetSheetAt(index));
                    sheets.Add(index, sheet);
                }
                return sheet;
            }
        }
    }

    public class _Worksheet
    {
        private readonly Range cells;

        internal _Worksheet(_Workbook workbook, ISheet sheet)
        {
            cells = new Range(workbook, sheet, 1, 1, int.MaxValue, int.MaxValue);
        }

        internal Range Cells
        {
            get { return cells; }
        }

        /// <summary>The rectangle whose corners are the two given cells.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1;
            Range b = (Range)Cell2;
            return new Range(a.Workbook, a.Sheet, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1),
                Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook workbook, ISheet sheet) : base(workbook, sheet)
        {
        }
    }

    /// <summary>A rectangle of cells, rows and columns 1-based and inclusive.</summary>
    public class Range
    {
        internal readonly _Workbook Workbook;
        internal readonly ISheet Sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(_Workbook workbook, ISheet sheet, int row1, int col1, int row2, int col2)
        {
            Workbook = workbook;
            Sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
        }

        /// <summary>Gets the cell at (row, column) counted from the range's top-left cell; setting writes its value.
        /// A text starting with an apostrophe is kept as text without it, a text that reads as a number is stored as
        /// a number, as Excel does with typed input.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row1 + Convert.ToInt32(RowIndex) - 1;
                int col = Col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Workbook, Sheet, row, col, row, col);
            }
            set
            {
                ICell cell = GetCell(Row1 + Convert.ToInt32(RowIndex) - 1, Col1 + Convert.ToInt32(ColumnIndex) - 1);
                SetValue(cell, value);
            }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        /// <summary>Only centring is known (XlVAlign.xlVAlignCenter, which Excel also takes for horizontal).</summary>
        public object HorizontalAlignment
        {
            // This is always null, whereas Excel returns the range's current alignment.
            get { return null; }
            set
            {
                NPOI.SS.UserModel.HorizontalAlignment alignment = Convert.ToInt32(value) == (int)XlVAlign.xlVAlignCenter
                    ? NPOI.SS.UserModel.HorizontalAlignment.Center : NPOI.SS.UserModel.HorizontalAlignment.General;
                Restyle("align" + alignment, s => s.Alignment = alignment);
            }
        }

        /// <summary>Row height in points.</summary>
        public object RowHeight
        {
            get { return null; }
            set
            {
                float points = Convert.ToSingle(value, CultureInfo.InvariantCulture);
                for (int r = Row1; r <= Row2; r++)
                {
                    IRow row = Sheet.GetRow(r - 1) ?? Sheet.CreateRow(r - 1);
                    row.HeightInPoints = points;
                }
            }
        }

        private ICell GetCell(int row, int col)
        {
            IRow r = Sheet.GetRow(row - 1) ?? Sheet.CreateRow(row - 1);
            return r.GetCell(col - 1) ?? r.CreateCell(col - 1);
        }

        private static void SetValue(ICell cell, object value)
        {
            if (value == null || value is DBNull)
            {
                cell.SetBlank();
                return;
            }
            string text = value as string;
            if (text == null)
            {
                if (value is DateTime)
                {
                    // NPOI keeps the date as a serial number with no date format, so it shows as a
                    // number, whereas Excel formats it as a date.
                    cell.SetCellValue((DateTime)value);
                }
                else if (value is IConvertible && !(value is bool) && !(value is char))
                {
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    // A bool ends up as text such as True, whereas Excel stores a logical value.
                    cell.SetCellValue(value.ToString());
                }
                return;
            }
            double number;
            if (text.StartsWith("'"))
            {
                cell.SetCellValue(text.Substring(1));
            }
            else if (text.Trim().Length > 0 && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                cell.SetCellValue(number);
            }
            else
            {
                cell.SetCellValue(text);
            }
        }

        internal void Restyle(string change, Action<ICellStyle> apply)
        {
            for (int r = Row1; r <= Row2; r++)
            {
                for (int c = Col1; c <= Col2; c++)
                {
                    ICell cell = GetCell(r, c);
                    cell.CellStyle = Workbook.DeriveStyle(cell.CellStyle, change, apply);
                }
            }
        }
    }

    /// <summary>The borders of every cell of a range.</summary>
    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        /// <summary>1 (xlContinuous) draws thin lines; any other value removes them.</summary>
        public object LineStyle
        {
            get { return null; }
            set
            {
                // Excel draws dashed, dotted or double lines for its other line styles, but here
                // all of them clear the borders.
                BorderStyle line = Convert.ToInt32(value) == 1 ? BorderStyle.Thin : BorderStyle.None;
                range.Restyle("border" + line, s =>
                {
                    s.BorderTop = line;
                    s.BorderBottom = line;
                    s.BorderLeft = line;
                    s.BorderRight = line;
                });
            }
        }
    }
}
