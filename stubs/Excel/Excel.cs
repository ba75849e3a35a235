// Stand-in for Microsoft.Office.Interop.Excel: workbooks kept in memory (values and formats), saved through ClosedXML, printed through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }
    public enum XlBuiltInDialog { xlDialogPrint = 8 }
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlExclusive = 3 }

    public class Application
    {
        internal Workbook ActiveWorkbook;

        public Application()
        {
            Workbooks = new Workbooks(this);
            Dialogs = new Dialogs(this);
        }

        public Workbooks Workbooks { get; private set; }
        public Dialogs Dialogs { get; private set; }
        public bool DisplayAlerts { get; set; } = true;

        public void Quit()
        {
            Workbooks.List.Clear();
            ActiveWorkbook = null;
        }
    }

    public class Workbooks
    {
        private readonly Application app;
        internal readonly List<Workbook> List = new List<Workbook>();

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(app);
            List.Add(wb);
            app.ActiveWorkbook = wb;
            return wb;
        }
    }

    public class Workbook
    {
        private string fullName;

        internal Workbook(Application app)
        {
            Application = app;
            Worksheets = new Sheets();
            Worksheets.List.Add(new Worksheet("Sayfa1"));
            CustomViews = new CustomViews();
        }

        public Application Application { get; private set; }
        public Sheets Worksheets { get; private set; }
        public CustomViews CustomViews { get; private set; }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            fullName = (string)Filename;
            using (XLWorkbook xl = new XLWorkbook())
            {
                foreach (Worksheet ws in Worksheets.List)
                {
                    ws.WriteTo(xl.Worksheets.Add(ws.Name));
                }
                // ClosedXML checks the extension of a path, so a stream lets .xls names through as well.
                using (FileStream fs = new FileStream(fullName, FileMode.Create, FileAccess.Write))
                {
                    xl.SaveAs(fs);
                }
            }
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges && fullName != null)
            {
                SaveAs(fullName);
            }
            Application.Workbooks.List.Remove(this);
            if (Application.ActiveWorkbook == this)
            {
                Application.ActiveWorkbook = Application.Workbooks.List.LastOrDefault();
            }
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        public object this[object Index] { get { return List[Convert.ToInt32(Index) - 1]; } }
    }

    public class CustomViews
    {
        // A custom view only changes what Excel's window shows; nothing here has such a window.
        public void Add(string ViewName, object PrintSettings = null, object RowColSettings = null)
        {
        }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; } = XlPageOrientation.xlPortrait;
        public double TopMargin { get; set; } = 54;
        public double LeftMargin { get; set; } = 50.4;
        public double RightMargin { get; set; } = 50.4;
        public double BottomMargin { get; set; } = 54;
        public object Zoom { get; set; } = 100;
    }

    /// <summary>What the sheet keeps for one cell.</summary>
    internal class CellData
    {
        public object Value;
        public bool Bold;
        public int? Color;
        public int Orientation;
        public readonly HashSet<XlBordersIndex> Edges = new HashSet<XlBordersIndex>();
    }

    public class Worksheet
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal readonly Dictionary<Tuple<int, int>, CellData> Data = new Dictionary<Tuple<int, int>, CellData>();
        internal readonly Dictionary<int, Tuple<int, int>> AutoFitRows = new Dictionary<int, Tuple<int, int>>();

        internal Worksheet(string name)
        {
            Name = name;
            PageSetup = new PageSetup();
        }

        public string Name { get; set; }
        public PageSetup PageSetup { get; private set; }
        public Range Cells { get { return new Range(this, 1, 1, MaxRow, MaxColumn); } }
        public Range Range { get { return Cells; } }
        public Range Columns { get { return Cells; } }

        internal int LastRow { get { return Data.Count == 0 ? 0 : Data.Keys.Max(k => k.Item1); } }
        internal int LastColumn { get { return Data.Count == 0 ? 0 : Data.Keys.Max(k => k.Item2); } }

        internal CellData Cell(int row, int column, bool create)
        {
            Tuple<int, int> key = Tuple.Create(row, column);
            CellData c;
            if (!Data.TryGetValue(key, out c) && create)
            {
                c = new CellData();
                Data[key] = c;
            }
            return c;
        }

        internal void WriteTo(IXLWorksheet xs)
        {
            foreach (KeyValuePair<Tuple<int, int>, CellData> kv in Data)
            {
                IXLCell xc = xs.Cell(kv.Key.Item1, kv.Key.Item2);
                CellData c = kv.Value;
                if (c.Value is string)
                    WriteText(xc, (string)c.Value);
                else if (c.Value != null)
                    xc.Value = c.Value;
                if (c.Bold)
                    xc.Style.Font.Bold = true;
                if (c.Color.HasValue)
                    xc.Style.Fill.BackgroundColor = XLColor.FromColor(ColorTranslator.FromOle(c.Color.Value));
                if (c.Orientation != 0)
                    xc.Style.Alignment.TextRotation = c.Orientation;
                foreach (XlBordersIndex e in c.Edges)
                {
                    switch (e)
                    {
                        case XlBordersIndex.xlEdgeLeft: xc.Style.Border.LeftBorder = XLBorderStyleValues.Thin; break;
                        case XlBordersIndex.xlEdgeRight: xc.Style.Border.RightBorder = XLBorderStyleValues.Thin; break;
                        case XlBordersIndex.xlEdgeTop: xc.Style.Border.TopBorder = XLBorderStyleValues.Thin; break;
                        case XlBordersIndex.xlEdgeBottom: xc.Style.Border.BottomBorder = XLBorderStyleValues.Thin; break;
                    }
                }
            }
            foreach (KeyValuePair<int, Tuple<int, int>> a in AutoFitRows)
                xs.Column(a.Key).AdjustToContents(a.Value.Item1, Math.Min(a.Value.Item2, Math.Max(LastRow, a.Value.Item1)));
            xs.PageSetup.PageOrientation = PageSetup.Orientation == XlPageOrientation.xlLandscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait;
            xs.PageSetup.Margins.Top = PageSetup.TopMargin / 72;
            xs.PageSetup.Margins.Left = PageSetup.LeftMargin / 72;
            xs.PageSetup.Margins.Right = PageSetup.RightMargin / 72;
            xs.PageSetup.Margins.Bottom = PageSetup.BottomMargin / 72;
            if (PageSetup.Zoom is IConvertible)
                xs.PageSetup.Scale = Convert.ToInt32(PageSetup.Zoom);
        }

        /// <summary>
        /// Excel reads a text written to a cell as if it were typed in the current culture: a number ("28,8", "1.234,5"
        /// in tr-TR), else a date ("13.12.2026"), else text as it is.
        /// </summary>
        private static void WriteText(IXLCell xc, string text)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            NumberFormatInfo nf = culture.NumberFormat;
            string integerPart = text.Split(new[] { nf.NumberDecimalSeparator }, StringSplitOptions.None)[0].Trim();
            // A group separator only stands between groups of three digits, so "13.12.2026" is not a number.
            bool grouping = !integerPart.Contains(nf.NumberGroupSeparator)
                || Regex.IsMatch(integerPart, @"^[-+]?\d{1,3}(" + Regex.Escape(nf.NumberGroupSeparator) + @"\d{3})+$");
            double number;
            DateTime date;
            if (grouping && double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, culture, out number))
                xc.Value = number;
            else if (DateTime.TryParse(text, culture, DateTimeStyles.None, out date))
                xc.Value = date;
            else
                xc.SetValue(text);
        }
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            Sheet = sheet;
            Row1 = Math.Min(row1, row2);
            Column1 = Math.Min(column1, column2);
            Row2 = Math.Max(row1, row2);
            Column2 = Math.Max(column1, column2);
        }

        /// <summary>Cells[row, column] counts from this range's top-left; Range["A1"], Range["A1", "C3"] and Range[cell, cell] name an area.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string || RowIndex is Range)
                {
                    Range a = Reference(RowIndex);
                    Range b = ColumnIndex == null ? a : Reference(ColumnIndex);
                    return new Range(Sheet, Math.Min(a.Row1, b.Row1), Math.Min(a.Column1, b.Column1), Math.Max(a.Row2, b.Row2), Math.Max(a.Column2, b.Column2));
                }
                int r = Row1 + Convert.ToInt32(RowIndex) - 1, c = Column1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, r, c, r, c);
            }
            set
            {
                Range target = this[RowIndex, ColumnIndex];
                target.Value = value;
            }
        }

        private Range Reference(object o)
        {
            Range r = o as Range;
            if (r != null)
                return r;
            Point a = Address((string)o);
            return new Range(Sheet, a.Y, a.X, a.Y, a.X);
        }

        private Point Address(string a1)
        {
            int i = 0, column = 0;
            for (; i < a1.Length && char.IsLetter(a1[i]); i++)
                column = column * 26 + char.ToUpperInvariant(a1[i]) - 'A' + 1;
            return new Point(Column1 + column - 1, Row1 + int.Parse(a1.Substring(i)) - 1);
        }

        public Range Columns { get { return this; } }

        public object Value { set { Apply(c => c.Value = value); } }

        public object Orientation { set { Apply(c => c.Orientation = Convert.ToInt32(value)); } }

        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }
        public Borders Borders { get { return new Borders(this); } }

        public object AutoFit()
        {
            for (int c = Column1; c <= Math.Min(Column2, Sheet.LastColumn); c++)
                Sheet.AutoFitRows[c] = Tuple.Create(Row1, Row2);
            return true;
        }

        internal void Apply(Action<CellData> action)
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++)
                    action(Sheet.Cell(r, c, true));
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Bold { set { range.Apply(c => c.Bold = Convert.ToBoolean(value)); } }
    }

    public class Interior
    {
        private readonly Range range;

        internal Interior(Range range)
        {
            this.range = range;
        }

        /// <summary>An OLE colour (0x00BBGGRR), as ColorTranslator.ToOle gives.</summary>
        public object Color { set { range.Apply(c => c.Color = Convert.ToInt32(value)); } }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range)
        {
            this.range = range;
        }

        public Border this[XlBordersIndex Index] { get { return new Border(range, Index); } }
    }

    public class Border
    {
        private readonly Range range;
        private readonly XlBordersIndex edge;

        internal Border(Range range, XlBordersIndex edge)
        {
            this.range = range;
            this.edge = edge;
        }

        /// <summary>xlContinuous (the only style) draws a thin line on the cells along this edge of the range.</summary>
        public object LineStyle
        {
            set
            {
                int r1 = edge == XlBordersIndex.xlEdgeBottom ? range.Row2 : range.Row1;
                int r2 = edge == XlBordersIndex.xlEdgeTop ? range.Row1 : range.Row2;
                int c1 = edge == XlBordersIndex.xlEdgeRight ? range.Column2 : range.Column1;
                int c2 = edge == XlBordersIndex.xlEdgeLeft ? range.Column1 : range.Column2;
                new Range(range.Sheet, r1, c1, r2, c2).Apply(c => c.Edges.Add(edge));
            }
        }
    }

    public class Dialogs
    {
        private readonly Application app;

        internal Dialogs(Application app)
        {
            this.app = app;
        }

        public Dialog this[XlBuiltInDialog Index] { get { return new Dialog(app); } }
    }

    public class Dialog
    {
        private readonly Application app;
        internal Dialog(Application app)
        {
            this.app = app;
        }

        /// <summary>The print dialog prints the active workbook's first sheet as a plain cell grid.</summary>
        public bool Show(params object[] args)
        {
            Worksheet ws = (Worksheet)app.ActiveWorkbook.Worksheets[1];
            using (PrintDocument doc = new PrintDocument())
            using (PrintDialog dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                PageSetup ps = ws.PageSetup;
                doc.DefaultPageSettings.Landscape = ps.Orientation == XlPageOrientation.xlLandscape;
                doc.DefaultPageSettings.Margins = new Margins((int)(ps.LeftMargin * 100 / 72), (int)(ps.RightMargin * 100 / 72), (int)(ps.TopMargin * 100 / 72), (int)(ps.BottomMargin * 100 / 72));
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                int next = 1;
                doc.PrintPage += (s, e) => next = PrintPage(ws, e, next);
                doc.Print();
                return true;
            }
        }

        private static int PrintPage(Worksheet ws, PrintPageEventArgs e, int row)
        {
            float zoom = Convert.ToSingle(ws.PageSetup.Zoom) / 100f;
            Graphics g = e.Graphics;
            g.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top);
            g.ScaleTransform(zoom, zoom);
            using (System.Drawing.Font normal = new System.Drawing.Font("Arial", 9f), bold = new System.Drawing.Font("Arial", 9f, FontStyle.Bold))
            {
                int lastRow = ws.LastRow, lastColumn = ws.LastColumn;
                float[] widths = new float[lastColumn + 1];
                for (int c = 1; c <= lastColumn; c++)
                {
                    widths[c] = 63f;
                    if (ws.AutoFitRows.ContainsKey(c))
                        widths[c] = ws.Data.Where(kv => kv.Key.Item2 == c).Select(kv => g.MeasureString(Convert.ToString(kv.Value.Value), kv.Value.Bold ? bold : normal).Width + 6).DefaultIfEmpty(63f).Max();
                }
                float y = 0, h = normal.GetHeight(g) + 4, bottom = e.MarginBounds.Height / zoom;
                for (; row <= lastRow && y + h <= bottom; row++, y += h)
                {
                    float x = 0;
                    for (int c = 1; c <= lastColumn; x += widths[c], c++)
                    {
                        CellData d = ws.Cell(row, c, false);
                        if (d == null)
                            continue;
                        RectangleF r = new RectangleF(x, y, widths[c], h);
                        if (d.Color.HasValue)
                            using (SolidBrush b = new SolidBrush(ColorTranslator.FromOle(d.Color.Value)))
                                g.FillRectangle(b, r);
                        g.DrawString(Convert.ToString(d.Value), d.Bold ? bold : normal, Brushes.Black, new RectangleF(x + 2, y + 2, widths[c] - 4, h - 2));
                        foreach (XlBordersIndex edge in d.Edges)
                        {
                            switch (edge)
                            {
                                case XlBordersIndex.xlEdgeLeft: g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom); break;
                                case XlBordersIndex.xlEdgeRight: g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom); break;
                                case XlBordersIndex.xlEdgeTop: g.DrawLine(Pens.Black, r.Left, r.Top, r.Right, r.Top); break;
                                case XlBordersIndex.xlEdgeBottom: g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom); break;
                            }
                        }
                    }
                }
                e.HasMorePages = row <= lastRow;
            }
            return row;
        }
    }
}
