// Stand-in for Excel (Microsoft.Office.Interop.Excel), a host program whose interop assembly is
// not served. It holds only the members the program calls. Workbooks.Open reads a real .xls or
// .xlsx with ExcelDataReader; Value2 gives what a cell holds as Excel does (a number as double, a
// date as its serial number, text as string, an empty cell as null). A new workbook has one empty
// sheet and keeps the values written to it. Quit saves each changed, unsaved workbook as a CSV
// file (UTF-8) in the temp folder, AdrPro-Excel-<yyyyMMdd-HHmmss-fff>.csv, as a user would when
// Excel asks. Formatting (widths, formats, fonts, borders, alignment, page setup) is only stored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using ExcelDataReader;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPageOrientation
    {
        xlPortrait = 1,
        xlLandscape = 2
    }

    public enum Constants
    {
        xlLeft = -4131,
        xlCenter = -4108,
        xlRight = -4152,
        xlTop = -4160,
        xlBottom = -4107
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10
    }

    public enum XlBorderWeight
    {
        xlHairline = 1,
        xlThin = 2,
        xlMedium = -4138,
        xlThick = 4
    }

    public enum XlLineStyle
    {
        xlContinuous = 1
    }

    public class Application
    {
        private readonly Workbooks books = new Workbooks();

        public bool UserControl { get; set; }
        public Workbooks Workbooks { get { return books; } }

        // Saves every changed, unsaved workbook as CSV in the temp folder; a second call finds
        // nothing left to save.
        public void Quit()
        {
            foreach (Workbook b in books.List)
                if (b.Changed) b.fSaveCsv(TempOut.fNewPath("AdrPro-Excel-", ".csv"));
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> List = new List<Workbook>();

        public Workbook Add(object Template = null)
        {
            Workbook b = new Workbook();
            b.Sheets.List.Add(new Worksheet { Book = b });
            List.Add(b);
            return b;
        }

        // Reads every sheet of the file; rows and columns count from 1 as in Excel.
        public Workbook Open(string Filename)
        {
            Workbook b = new Workbook();
            using (FileStream st = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader rd = ExcelReaderFactory.CreateReader(st))
            {
                do
                {
                    Worksheet sh = new Worksheet { Book = b };
                    for (int r = 1; rd.Read(); r++)
                        for (int c = 0; c < rd.FieldCount; c++)
                            sh.fSet(r, c + 1, fValue2(rd.GetValue(c)));
                    b.Sheets.List.Add(sh);
                } while (rd.NextResult());
            }
            List.Add(b);
            return b;
        }

        // Excel's Value2 knows no dates or integers: they come as double.
        private static object fValue2(object v)
        {
            if (v == null || v is string || v is bool) return v;
            if (v is DateTime) return ((DateTime)v).ToOADate();
            if (v is TimeSpan) return ((TimeSpan)v).TotalDays;
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
    }

    public class Workbook : _Workbook
    {
        internal readonly Sheets Sheets = new Sheets();
        internal bool Changed;

        public Sheets Worksheets { get { return Sheets; } }

        // Writes the first sheet, rows 1 to the last used one, columns A to the last used one.
        internal void fSaveCsv(string Path)
        {
            Worksheet sh = Sheets.List[0];
            int iMaxRow = 0, iMaxCol = 0;
            foreach (long k in sh.Cells.Keys)
            {
                iMaxRow = Math.Max(iMaxRow, (int)(k >> 16));
                iMaxCol = Math.Max(iMaxCol, (int)(k & 0xFFFF));
            }
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= iMaxRow; r++)
            {
                for (int c = 1; c <= iMaxCol; c++)
                {
                    if (c > 1) sb.Append(',');
                    object v = sh.fGet(r, c);
                    string s = v is double ? ((double)v).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v);
                    if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0) s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    sb.Append(s);
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(Path, sb.ToString(), Encoding.UTF8);
            Changed = false;
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        // Index counts from 1.
        public object this[object Index]
        {
            get { return List[Convert.ToInt32(Index) - 1]; }
        }
    }

    public interface _Worksheet
    {
        Range Range { get; }
        PageSetup PageSetup { get; }
    }

    public class Worksheet : _Worksheet
    {
        // Cells that hold a value, keyed by row << 16 | column.
        internal readonly Dictionary<long, object> Cells = new Dictionary<long, object>();
        private readonly PageSetup page = new PageSetup();
        internal Workbook Book;

        // The whole sheet; its indexers give the range at an address.
        public Range Range { get { return new Range(this, 1, 1, 1048576, 16384); } }
        public PageSetup PageSetup { get { return page; } }

        internal object fGet(int Row, int Col)
        {
            object v;
            Cells.TryGetValue((long)Row << 16 | (long)Col, out v);
            return v;
        }

        // Null or "" empties the cell, as in Excel.
        internal void fSet(int Row, int Col, object Value)
        {
            if (Value == null || "".Equals(Value)) Cells.Remove((long)Row << 16 | (long)Col);
            else Cells[(long)Row << 16 | (long)Col] = Value;
        }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int r1, c1, r2, c2;
        private readonly Font font = new Font();
        private readonly Interior interior = new Interior();
        private readonly Borders borders = new Borders();

        internal Range(Worksheet Sheet, int Row1, int Col1, int Row2, int Col2)
        {
            sheet = Sheet;
            r1 = Math.Min(Row1, Row2);
            c1 = Math.Min(Col1, Col2);
            r2 = Math.Max(Row1, Row2);
            c2 = Math.Max(Col1, Col2);
        }

        // "A6", "$AH$6", "B:B", "5:5" or "A1:C3", addressed on the sheet.
        public Range this[object Cell1]
        {
            get
            {
                string[] p = Convert.ToString(Cell1).Replace("$", "").ToUpperInvariant().Split(':');
                int[] a = fParse(p[0], false), b = fParse(p[p.Length - 1], true);
                return new Range(sheet, a[0], a[1], b[0], b[1]);
            }
        }

        // The block with the two cells as opposite corners.
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                Range a = this[Cell1], b = this[Cell2];
                return new Range(sheet, Math.Min(a.r1, b.r1), Math.Min(a.c1, b.c1), Math.Max(a.r2, b.r2), Math.Max(a.c2, b.c2));
            }
        }

        // The top-left cell's value, which is also what a merged range shows; setting it marks
        // the workbook changed.
        public object Value2
        {
            get { return sheet.fGet(r1, c1); }
            set
            {
                sheet.fSet(r1, c1, value);
                sheet.Book.Changed = true;
            }
        }

        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }
        public object NumberFormat { get; set; }
        public object WrapText { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object Orientation { get; set; }
        public Font Font { get { return font; } }
        public Interior Interior { get { return interior; } }
        public Borders Borders { get { return borders; } }

        // Value2 already reads and writes the top-left cell, so nothing more is needed.
        public void Merge()
        {
        }

        // {row, column} of "AH6"; a missing row or column is the first or, for the far corner,
        // the last of the sheet.
        private static int[] fParse(string Adr, bool Far)
        {
            int i = 0, c = 0, r = 0;
            for (; i < Adr.Length && Adr[i] >= 'A' && Adr[i] <= 'Z'; i++) c = c * 26 + (Adr[i] - 'A' + 1);
            string sRow = Adr.Substring(i);
            if ((i == 0 && sRow == "") || (sRow != "" && !int.TryParse(sRow, NumberStyles.None, CultureInfo.InvariantCulture, out r))
                || c > 16384 || (sRow != "" && (r < 1 || r > 1048576)))
                throw new ArgumentException("Неверный адрес ячейки: " + Adr);
            if (c == 0) c = Far ? 16384 : 1;
            if (sRow == "") r = Far ? 1048576 : 1;
            return new[] { r, c };
        }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> list = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex Index]
        {
            get
            {
                if (!list.ContainsKey(Index)) list[Index] = new Border();
                return list[Index];
            }
        }
    }

    public class Border
    {
        public object Weight { get; set; }
        public object LineStyle { get; set; }
    }
}
