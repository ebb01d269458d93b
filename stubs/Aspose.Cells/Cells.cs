// Stand-in for Aspose.Cells: workbooks, sheets, cells, styles and the smart-marker designer,
// handed on to NPOI (.xls files).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    public enum FileFormatType { Excel97To2003, Xlsx }
    public enum SaveFormat { Excel97To2003, Xlsx }
    public enum TextAlignmentType { General, Left, Center, Right, Top, Bottom }
    public enum BorderType { TopBorder, BottomBorder, LeftBorder, RightBorder }
    public enum CellBorderType { None, Thin, Medium, Thick, Dashed, Dotted, Double }

    public class Workbook
    {
        internal readonly IWorkbook Book;
        public Workbook() : this(FileFormatType.Excel97To2003) { }
        /// <summary>
        /// The format argument is ignored and the book is always an HSSF (.xls) workbook, whereas
        /// Aspose.Cells makes an .xlsx workbook for FileFormatType.Xlsx.
        /// </summary>
        public Workbook(FileFormatType format) { Book = new HSSFWorkbook(); Book.CreateSheet("Sheet1"); Worksheets = new WorksheetCollection(this); }
        public Workbook(string path)
        {
            using (var f = File.OpenRead(path)) Book = WorkbookFactory.Create(f);
            Worksheets = new WorksheetCollection(this);
        }
        public WorksheetCollection Worksheets { get; }
        public void Save(string path) => Save(path, SaveFormat.Excel97To2003);
        /// <summary>
        /// The format argument is ignored: the file is written in the workbook's own format,
        /// whereas Aspose.Cells converts to the requested SaveFormat.
        /// </summary>
        public void Save(string path, SaveFormat format)
        {
            using (var f = File.Create(path)) Book.Write(f);
        }
    }

    public class WorksheetCollection
    {
        readonly Workbook book;
        internal WorksheetCollection(Workbook book) { this.book = book; }
        /// <summary>
        /// Each access wraps the sheet in a new Worksheet, so two reads of the same index give
        /// distinct objects, whereas Aspose.Cells returns the same Worksheet each time.
        /// </summary>
        public Worksheet this[int index] => new Worksheet(book, book.Book.GetSheetAt(index));
    }

    public class Worksheet
    {
        internal Worksheet(Workbook book, ISheet sheet) { Workbook = book; Sheet = sheet; Cells = new Cells(this); }
        internal readonly ISheet Sheet;
        public Workbook Workbook { get; }
        public Cells Cells { get; }
    }

    public class Cells
    {
        readonly Worksheet sheet;
        internal Cells(Worksheet sheet) { this.sheet = sheet; }
        ISheet S => sheet.Sheet;

        public Cell this[int row, int column]
        {
            get
            {
                IRow r = S.GetRow(row) ?? S.CreateRow(row);
                return new Cell(sheet, r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        public Cell this[string name]
        {
            get { var c = new CellReference(name); return this[c.Row, c.Col]; }
        }

        public int MaxDataRow => S.LastRowNum;
        public int MaxDataColumn { get { int max = -1; for (int r = S.FirstRowNum; r <= S.LastRowNum; r++) { IRow row = S.GetRow(r); if (row != null) max = Math.Max(max, row.LastCellNum - 1); } return max; } }

        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            if (totalRows * totalColumns <= 1) return;
            S.AddMergedRegion(new CellRangeAddress(firstRow, firstRow + totalRows - 1, firstColumn, firstColumn + totalColumns - 1));
        }

        public void SetRowHeight(int row, double height) => (S.GetRow(row) ?? S.CreateRow(row)).HeightInPoints = (float)height;
        public void SetColumnWidth(int column, double width) => S.SetColumnWidth(column, (int)(width * 256));

        /// <summary>Removes rows and moves the rows below them up.</summary>
        public void DeleteRows(int row, int totalRows)
        {
            for (int i = S.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress m = S.GetMergedRegion(i);
                if (m.FirstRow >= row && m.LastRow < row + totalRows) S.RemoveMergedRegion(i);
            }
            for (int i = row; i < row + totalRows; i++) { IRow r = S.GetRow(i); if (r != null) S.RemoveRow(r); }
            if (row + totalRows <= S.LastRowNum) S.ShiftRows(row + totalRows, S.LastRowNum, -totalRows);
        }
    }

    public class Cell
    {
        readonly Worksheet sheet;
        internal readonly ICell C;
        internal Cell(Worksheet sheet, ICell cell) { this.sheet = sheet; C = cell; }

        public void PutValue(object value) => Put(C, value);

        /// <summary>Writes a value: empty, text, a flag, a date as yyyy-MM-dd or a number.</summary>
        internal static void Put(ICell c, object value)
        {
            switch (value)
            {
                case null: c.SetCellValue((string)null); break;
                case DBNull _: c.SetCellValue((string)null); break;
                case string s: c.SetCellValue(s); break;
                case bool b: c.SetCellValue(b); break;
                // A DateTime is stored as yyyy-MM-dd text rather than as a date value as in
                // Aspose.Cells, so the cell neither sorts nor formats as a date.
                case DateTime d: c.SetCellValue(d.ToString("yyyy-MM-dd")); break;
                case IConvertible n when IsNumber(value): c.SetCellValue(n.ToDouble(null)); break;
                default: c.SetCellValue(value.ToString()); break;
            }
        }

        static bool IsNumber(object v) => v is int || v is long || v is short || v is decimal || v is double || v is float || v is byte;

        public object Value
        {
            get
            {
                switch (C.CellType)
                {
                    // A date-formatted cell gives its serial number as a double here, whereas
                    // Aspose.Cells gives a DateTime for it.
                    case CellType.Numeric: return C.NumericCellValue;
                    case CellType.Boolean: return C.BooleanCellValue;
                    case CellType.Formula: return C.CachedFormulaResultType == CellType.Numeric ? (object)C.NumericCellValue : C.StringCellValue;
                    case CellType.Blank: return null;
                    default: return C.StringCellValue;
                }
            }
        }

        /// <summary>The text the sheet shows: a date cell as a date in its format, not its serial number.</summary>
        public string StringValue => C.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(C) ? new DataFormatter().FormatCellValue(C) : Value?.ToString() ?? "";

        public Style GetStyle() => new Style(sheet.Workbook, C.CellStyle);

        public void SetStyle(Style style) => C.CellStyle = style.Create();
    }

    public class Font
    {
        public bool IsBold { get; set; }
        public double Size { get; set; } = 10;
        public string Name { get; set; }
    }

    public class Border
    {
        public CellBorderType LineStyle { get; set; }
    }

    public class Borders
    {
        readonly Dictionary<BorderType, Border> all = new Dictionary<BorderType, Border>();
        public Border this[BorderType type] { get { if (!all.TryGetValue(type, out Border b)) all[type] = b = new Border(); return b; } }
    }

    /// <summary>A cell style; SetStyle makes the NPOI style from it.</summary>
    public class Style
    {
        readonly Workbook book;
        /// <summary>
        /// Only the font's bold, size and name and the wrap flag are copied from the cell's style.
        /// Alignment and borders start at their defaults (General, None) rather than the cell's
        /// values as in Aspose.Cells, so SetStyle after GetStyle drops them.
        /// </summary>
        internal Style(Workbook book, ICellStyle from)
        {
            this.book = book;
            IFont f = from.GetFont(book.Book);
            Font.IsBold = f.IsBold;
            Font.Size = f.FontHeightInPoints;
            Font.Name = f.FontName;
            IsTextWrapped = from.WrapText;
        }
        public TextAlignmentType HorizontalAlignment { get; set; }
        public TextAlignmentType VerticalAlignment { get; set; }
        public Font Font { get; } = new Font();
        public Borders Borders { get; } = new Borders();
        public bool IsTextWrapped { get; set; }

        static BorderStyle Line(CellBorderType t) => t == CellBorderType.None ? BorderStyle.None : t == CellBorderType.Medium ? BorderStyle.Medium : t == CellBorderType.Thick ? BorderStyle.Thick : t == CellBorderType.Dashed ? BorderStyle.Dashed : t == CellBorderType.Dotted ? BorderStyle.Dotted : t == CellBorderType.Double ? BorderStyle.Double : BorderStyle.Thin;

        internal ICellStyle Create()
        {
            ICellStyle s = book.Book.CreateCellStyle();
            s.Alignment = HorizontalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.HorizontalAlignment.Center : HorizontalAlignment == TextAlignmentType.Right ? NPOI.SS.UserModel.HorizontalAlignment.Right : HorizontalAlignment == TextAlignmentType.Left ? NPOI.SS.UserModel.HorizontalAlignment.Left : NPOI.SS.UserModel.HorizontalAlignment.General;
            s.VerticalAlignment = VerticalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.VerticalAlignment.Center : VerticalAlignment == TextAlignmentType.Top ? NPOI.SS.UserModel.VerticalAlignment.Top : NPOI.SS.UserModel.VerticalAlignment.Bottom;
            s.WrapText = IsTextWrapped;
            s.BorderTop = Line(Borders[BorderType.TopBorder].LineStyle);
            s.BorderBottom = Line(Borders[BorderType.BottomBorder].LineStyle);
            s.BorderLeft = Line(Borders[BorderType.LeftBorder].LineStyle);
            s.BorderRight = Line(Borders[BorderType.RightBorder].LineStyle);
            IFont f = book.Book.CreateFont();
            f.IsBold = Font.IsBold;
            f.FontHeightInPoints = Font.Size;
            if (Font.Name != null) f.FontName = Font.Name;
            s.SetFont(f);
            return s;
        }
    }

    /// <summary>
    /// Fills a template: "&amp;=Table.Column" cells become one row per data row (the rows below move
    /// down), "&amp;=$Name" cells take the named value.
    /// </summary>
    public class WorkbookDesigner
    {
        readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static readonly Regex Marker = new Regex(@"&=(\$?)([^.&\s]+)(?:\.([^&\s]+))?");

        public Workbook Workbook { get; set; }

        public void SetDataSource(DataTable table) => tables[table.TableName] = table;
        public void SetDataSource(DataSet set) { foreach (DataTable t in set.Tables) SetDataSource(t); }
        public void SetDataSource(string name, object value)
        {
            if (value is DataTable t) tables[name] = t;
            else values[name] = value;
        }

        public void Process()
        {
            for (int si = 0; si < Workbook.Book.NumberOfSheets; si++)
            {
                ISheet sheet = Workbook.Book.GetSheetAt(si);
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null) continue;
                    DataTable rowTable = null;
                    foreach (ICell c in row)
                    {
                        if (c.CellType != CellType.String) continue;
                        Match m = Marker.Match(c.StringCellValue);
                        if (m.Success && m.Groups[1].Value == "")
                        { tables.TryGetValue(m.Groups[2].Value, out rowTable); break; }
                    }
                    if (rowTable != null) r += FillRows(sheet, r, rowTable) - 1;
                    else FillValues(row);
                }
            }
        }

        void FillValues(IRow row)
        {
            foreach (ICell c in row)
            {
                if (c.CellType != CellType.String) continue;
                string text = c.StringCellValue;
                Match m = Marker.Match(text);
                if (!m.Success || m.Groups[1].Value != "$") continue;
                values.TryGetValue(m.Groups[2].Value, out object v);
                if (m.Value == text.Trim()) Cell.Put(c, v);
                else c.SetCellValue(Marker.Replace(text, x => values.TryGetValue(x.Groups[2].Value, out object o) ? Convert.ToString(o) : ""));
            }
        }

        /// <summary>Writes the table's rows from the marker row down; returns the number of rows written.</summary>
        int FillRows(ISheet sheet, int r, DataTable table)
        {
            IRow template = sheet.GetRow(r);
            var markers = new List<(int col, string field, ICellStyle style)>();
            foreach (ICell c in template)
            {
                if (c.CellType != CellType.String) continue;
                Match m = Marker.Match(c.StringCellValue);
                if (m.Success && m.Groups[1].Value == "") markers.Add((c.ColumnIndex, m.Groups[3].Value, c.CellStyle));
            }
            int n = table.Rows.Count;
            if (n > 1 && r + 1 <= sheet.LastRowNum) sheet.ShiftRows(r + 1, sheet.LastRowNum, n - 1, true, false);
            for (int i = 0; i < n; i++)
            {
                IRow row = i == 0 ? template : sheet.GetRow(r + i) ?? sheet.CreateRow(r + i);
                row.Height = template.Height;
                foreach (var (col, field, style) in markers)
                {
                    ICell c = row.GetCell(col) ?? row.CreateCell(col);
                    c.CellStyle = style;
                    Cell.Put(c, table.Columns.Contains(field) ? table.Rows[i][field] : null);
                }
                FillValues(row);
            }
            if (n == 0) foreach (var (col, _, _) in markers) template.GetCell(col).SetCellValue("");
            return Math.Max(n, 1);
        }
    }
}
