// Stand-in for Microsoft Excel driven through Microsoft.Office.Interop.Excel (and the one
// Microsoft.Office.Interop.Word enum passed to it). Excel is a host program that is not available here:
// the workbook keeps the cell values written to it; formatting is accepted and kept on the range only.
// When the application is made visible, each sheet is saved as a CSV file (UTF-8) in the temp folder,
// the path is printed on the console and kept in Application.LastSavedPath.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlBorderWeight { xlThin = 2 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlReferenceStyle { xlA1 = 1 }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();
        private readonly Window activeWindow = new Window();
        private bool visible;

        /// <summary>The CSV file written when an application was last made visible.</summary>
        public static string LastSavedPath { get; private set; }

        public Application() { Windows = new Windows(this); }

        public Workbooks Workbooks { get { return workbooks; } }
        public Windows Windows { get; private set; }
        public Window ActiveWindow { get { return activeWindow; } }
        public int SheetsInNewWorkbook { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) return;
                foreach (_Workbook book in workbooks.All)
                    foreach (_Worksheet sheet in book.Worksheets)
                    {
                        string name = new string(sheet.Name.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) ? '_' : ch).ToArray());
                        string path = Path.Combine(Path.GetTempPath(), name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".csv");
                        File.WriteAllText(path, sheet.ToCsv(), Encoding.UTF8);
                        LastSavedPath = path;
                        Console.WriteLine("Excel sheet " + sheet.Name + " saved as " + path);
                    }
            }
        }
    }

    public class Workbooks
    {
        private readonly List<_Workbook> list = new List<_Workbook>();
        internal IEnumerable<_Workbook> All { get { return list; } }

        /// <summary>
        /// The template argument is ignored, unlike Excel, where it chooses the new workbook's
        /// sheet type or file.
        /// </summary>
        public _Workbook Add(object template)
        {
            _Workbook book = new _Workbook();
            list.Add(book);
            return book;
        }
    }

    public class _Workbook
    {
        internal readonly List<_Worksheet> Worksheets = new List<_Worksheet>();
        /// <summary>
        /// Each workbook gets exactly one sheet, Sheet1, whatever SheetsInNewWorkbook holds, while
        /// Excel creates that many sheets.
        /// </summary>
        public _Workbook() { Worksheets.Add(new _Worksheet { Name = "Sheet1" }); }
        public _Worksheet ActiveSheet { get { return Worksheets[0]; } }
    }

    public class Windows
    {
        internal Windows(Application application) { Application = application; }
        public Application Application { get; private set; }
    }

    public class Window
    {
        public double Zoom { get; set; }
        public bool DisplayGridlines { get; set; }
    }

    public class _Worksheet
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal readonly List<Range> Merged = new List<Range>();

        public _Worksheet() { Cells = new Range(this, 1, 1, 1048576, 16384); }

        public string Name { get; set; }
        public bool DisplayRightToLeft { get; set; }
        public Range Cells { get; private set; }
        public Range Range { get { return Cells; } }

        internal static long Key(int row, int col) { return ((long)row << 20) | (uint)col; }

        internal string ToCsv()
        {
            int rows = Values.Keys.Select(k => (int)(k >> 20)).DefaultIfEmpty(0).Max();
            int cols = Values.Keys.Select(k => (int)(k & 0xFFFFF)).DefaultIfEmpty(0).Max();
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                string[] line = new string[cols];
                for (int c = 1; c <= cols; c++)
                {
                    object v;
                    string s = Values.TryGetValue(Key(r, c), out v) ? Convert.ToString(v) : "";
                    line[c - 1] = s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
                }
                sb.Append(string.Join(",", line)).Append("\r\n");
            }
            return sb.ToString();
        }
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int row1, col1, row2, col2;
        private readonly Interior interior = new Interior();
        private readonly Font font = new Font();

        internal Range(_Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet; this.row1 = row1; this.col1 = col1; this.row2 = row2; this.col2 = col2;
        }

        /// <summary>The cell at (row, col) counted from this range's top-left cell; setting it writes its value.</summary>
        public object this[int row, int col]
        {
            get { return new Range(sheet, row1 + row - 1, col1 + col - 1, row1 + row - 1, col1 + col - 1); }
            set { ((Range)this[row, col]).Value = value; }
        }

        /// <summary>The range between two A1-style cell addresses, relative to this range.</summary>
        public Range this[string cell1, string cell2]
        {
            get
            {
                int r1, c1, r2, c2;
                Parse(cell1, out r1, out c1);
                Parse(cell2, out r2, out c2);
                return new Range(sheet, row1 + Math.Min(r1, r2) - 1, col1 + Math.Min(c1, c2) - 1, row1 + Math.Max(r1, r2) - 1, col1 + Math.Max(c1, c2) - 1);
            }
        }

        public object Value
        {
            // Reads only the top-left cell, while Excel returns a two-dimensional array for a
            // range of several cells.
            get { object v; return sheet.Values.TryGetValue(_Worksheet.Key(row1, col1), out v) ? v : null; }
            set
            {
                bool merged = sheet.Merged.Any(m => m.row1 == row1 && m.col1 == col1);
                for (int r = row1; r <= (merged ? row1 : row2); r++)
                    for (int c = col1; c <= (merged ? col1 : col2); c++)
                        sheet.Values[_Worksheet.Key(r, c)] = value;
            }
        }

        public Range Cells { get { return this; } }
        /// <summary>
        /// Returns the same range, unlike Excel, where indexing Columns picks whole columns of the
        /// range.
        /// </summary>
        public Range Columns { get { return this; } }
        public Range EntireRow { get { return new Range(sheet, row1, 1, row2, 16384); } }
        public Range EntireColumn { get { return new Range(sheet, 1, col1, 1048576, col2); } }
        public Interior Interior { get { return interior; } }
        public Font Font { get { return font; } }
        public XlHAlign HorizontalAlignment { get; set; }
        public XlVAlign VerticalAlignment { get; set; }
        public object WrapText { get; set; }
        public bool ShrinkToFit { get; set; }
        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }

        /// <summary>
        /// Does nothing here, while Excel resizes columns or rows to fit their contents.
        /// </summary>
        public void AutoFit() { }

        /// <summary>
        /// The across argument is ignored, so the whole range merges as one block even where Excel
        /// would merge each row on its own.
        /// </summary>
        public void Merge(object across)
        {
            sheet.Merged.Add(this);
        }

        /// <summary>
        /// Draws and keeps no border, while Excel draws a border around the range.
        /// </summary>
        public void BorderAround(object lineStyle, XlBorderWeight weight, XlColorIndex colorIndex, object color) { }

        /// <summary>
        /// Only the two absolute flags count; the reference style, external and relativeTo
        /// arguments are ignored, so Excel's R1C1 or workbook-qualified forms never appear.
        /// </summary>
        public string get_Address(bool rowAbsolute, bool columnAbsolute, XlReferenceStyle referenceStyle, object external, object relativeTo)
        {
            string a = Address(row1, col1, rowAbsolute, columnAbsolute);
            return row1 == row2 && col1 == col2 ? a : a + ":" + Address(row2, col2, rowAbsolute, columnAbsolute);
        }

        private static string Address(int row, int col, bool rowAbsolute, bool columnAbsolute)
        {
            string letters = "";
            for (int c = col; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return (columnAbsolute ? "$" : "") + letters + (rowAbsolute ? "$" : "") + row;
        }

        private static void Parse(string address, out int row, out int col)
        {
            string a = address.Replace("$", "").ToUpperInvariant();
            int i = 0;
            col = 0;
            for (; i < a.Length && char.IsLetter(a[i]); i++)
                col = col * 26 + (a[i] - 'A' + 1);
            row = int.Parse(a.Substring(i));
        }
    }

    public class Interior
    {
        public int Color { get; set; }
    }

    public class Font
    {
        public int Color { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public object Size { get; set; }
    }
}

namespace Microsoft.Office.Interop.Word
{
    public enum WdLineStyle { wdLineStyleSingle = 1 }
}
