// Stand-in for DevExpress XtraPrinting (DevExpress.XtraPrinting, DevExpress.XtraPrintingLinks): a printable link takes the
// grid's visible rows as a plain table; preview is a plain window with that table, printing only records the print job
// (no printer here), export writes xlsx through ClosedXML or a simple text PDF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    // Implemented by GridControl; a link prints the grid's main view.
    public interface IPrintable
    {
    }

    // Where the stand-in records print jobs, as no printer is available.
    public static class PrintLog
    {
        public static string Last { get; private set; }

        internal static void Record(string document, string printerName)
        {
            Last = document + " -> " + (string.IsNullOrEmpty(printerName) ? "varsayılan yazıcı" : printerName);
        }
    }

    internal class PrintDocumentData
    {
        public PrintDocumentData(string title, IList<string> lines, DataTable table)
        {
            Title = title ?? "";
            Lines = lines ?? new List<string>();
            Table = table;
        }

        public string Title { get; }
        public IList<string> Lines { get; }
        public DataTable Table { get; }
    }

    public class PrintingSystemBase : Component
    {
        internal PrintDocumentData Document;
        internal PrintableComponentLinkBase Link;

        public void ExportToPdf(string filePath)
        {
            if (Document == null) Link.CreateDocument();
            // The PDF holds only the title, the grid rows as monospaced text and the information
            // lines, unlike DevExpress, which exports the laid-out, formatted document.
            ExportFiles.WritePdf(filePath, Document ?? new PrintDocumentData("", null, null), Link.Landscape, Link.Margins);
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }

    public class PrintableComponentLinkBase : Component
    {
        public PrintableComponentLinkBase(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem;
            printingSystem.Link = this;
        }

        public PrintingSystemBase PrintingSystemBase { get; }
        public IPrintable Component { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; } = new Margins(100, 100, 100, 100);

        public void CreateDocument()
        {
            // Only a GridControl whose MainView is a GridView yields a document here; any other
            // component leaves it null, so preview and export come out empty. DevExpress prints
            // any IPrintable component.
            PrintingSystemBase.Document = ((Component as GridControl)?.MainView as GridView)?.CreateDocument();
        }

        public void ShowPreview()
        {
            CreateDocument();
            new PreviewForm(PrintingSystemBase.Document ?? new PrintDocumentData("", null, null), null).Show();
        }
    }

    public class PrintableComponentLink : PrintableComponentLinkBase
    {
        public PrintableComponentLink(PrintingSystem printingSystem) : base(printingSystem)
        {
        }
    }

    // Plain preview window: title, information lines and the data rows; "Yazdır" records the print job.
    internal class PreviewForm : Form
    {
        public PreviewForm(PrintDocumentData doc, Action print) : this(doc.Title, doc.Lines, doc.Table, "", print)
        {
        }

        public PreviewForm(string title, IList<string> lines, object dataSource, string dataMember, Action print)
        {
            Text = "Baskı Önizleme - " + title;
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            var info = new TextBox
            {
                Multiline = true, ReadOnly = true, Dock = DockStyle.Top, ScrollBars = ScrollBars.Vertical,
                Text = string.Join(Environment.NewLine, new[] { title }.Concat(lines))
            };
            info.Height = Math.Min(lines.Count + 1, 8) * info.Font.Height + 10;
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                DataSource = dataSource, DataMember = dataMember ?? ""
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnKapat = new Button { Text = "Kapat" };
            btnKapat.Click += (s, e) => Close();
            var btnYazdir = new Button { Text = "Yazdır" };
            btnYazdir.Click += (s, e) =>
            {
                if (print != null) print();
                else PrintLog.Record(title, "");
            };
            buttons.Controls.Add(btnKapat);
            buttons.Controls.Add(btnYazdir);
            Controls.Add(grid);
            Controls.Add(info);
            Controls.Add(buttons);
        }
    }

    internal static class ExportFiles
    {
        // Writes a header row and the given values; numbers and dates keep their type.
        public static void WriteXlsx(string filePath, IList<string> headers, IList<string> formats, IEnumerable<object[]> rows)
        {
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.Worksheets.Add("Sheet1");
                for (int c = 0; c < headers.Count; c++)
                    sheet.Cell(1, c + 1).SetValue(headers[c]).Style.Font.Bold = true;
                int r = 2;
                foreach (var row in rows)
                {
                    for (int c = 0; c < row.Length; c++) SetCell(sheet.Cell(r, c + 1), row[c], formats[c]);
                    r++;
                }
                using (var file = File.Create(filePath)) workbook.SaveAs(file);
            }
        }

        static void SetCell(IXLCell cell, object value, string format)
        {
            if (value == null || value == DBNull.Value) return;
            if (value is DateTime date)
            {
                cell.SetValue(date);
                if (!string.IsNullOrEmpty(format)) cell.Style.DateFormat.Format = format;
            }
            else if (value is bool b) cell.SetValue(b);
            else if (value is decimal || (value.GetType().IsPrimitive && !(value is char)))
            {
                cell.SetValue(Convert.ToDouble(value));
                string excelFormat = ExcelNumberFormat(format);
                if (excelFormat != null) cell.Style.NumberFormat.Format = excelFormat;
            }
            else
            {
                cell.Style.NumberFormat.Format = "@";
                cell.SetValue(value.ToString());
            }
        }

        // "n2" becomes "#,##0.00"; custom patterns such as "#,##0.0" are kept.
        static string ExcelNumberFormat(string format)
        {
            if (string.IsNullOrEmpty(format)) return null;
            char kind = char.ToUpperInvariant(format[0]);
            if ((kind == 'N' || kind == 'C') && (format.Length == 1 || char.IsDigit(format[1])))
            {
                int digits = format.Length > 1 ? int.Parse(format.Substring(1)) : 2;
                return "#,##0" + (digits > 0 ? "." + new string('0', digits) : "");
            }
            return format.IndexOfAny(new[] { '#', '0' }) >= 0 ? format : null;
        }

        // Writes the document as monospaced text pages (Courier, WinAnsi with the Turkish letters mapped in).
        public static void WritePdf(string filePath, PrintDocumentData doc, bool landscape, Margins margins)
        {
            var text = new List<string>();
            if (doc.Title != "") text.AddRange(new[] { doc.Title, "" });
            if (doc.Table != null && doc.Table.Columns.Count > 0)
            {
                var cols = doc.Table.Columns.Cast<DataColumn>().ToList();
                var widths = cols.Select(c => Math.Min(40, doc.Table.Rows.Cast<DataRow>().Select(r => r[c].ToString().Length).Concat(new[] { c.ColumnName.Length }).Max())).ToList();
                Func<IEnumerable<string>, string> line = cells => string.Join("  ", cells.Select((s, i) => (s.Length > widths[i] ? s.Substring(0, widths[i]) : s).PadRight(widths[i]))).TrimEnd();
                text.Add(line(cols.Select(c => c.ColumnName)));
                text.Add(new string('-', widths.Sum() + 2 * (widths.Count - 1)));
                foreach (DataRow r in doc.Table.Rows) text.Add(line(r.ItemArray.Select(v => v.ToString())));
                text.Add("");
            }
            text.AddRange(doc.Lines);

            float pageW = landscape ? 842 : 595, pageH = landscape ? 595 : 842;
            float left = (margins?.Left ?? 50) * 0.72f, right = (margins?.Right ?? 50) * 0.72f;
            float top = (margins?.Top ?? 50) * 0.72f, bottom = (margins?.Bottom ?? 50) * 0.72f;
            int longest = Math.Max(1, text.Select(t => t.Length).DefaultIfEmpty(1).Max());
            float size = Math.Max(4, Math.Min(9, (pageW - left - right) / (longest * 0.6f)));
            float leading = size * 1.25f;
            int perPage = Math.Max(1, (int)((pageH - top - bottom) / leading));
            var pages = Enumerable.Range(0, Math.Max(1, (text.Count + perPage - 1) / perPage)).Select(p => text.Skip(p * perPage).Take(perPage).ToList()).ToList();

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            Action<string> obj = body =>
            {
                offsets.Add(pdf.Length);
                pdf.Append(offsets.Count).Append(" 0 obj\n").Append(body).Append("\nendobj\n");
            };
            string F(float v) => v.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            obj("<< /Type /Catalog /Pages 2 0 R >>");
            obj("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            obj("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding "
                + "/Differences [208 /Gbreve 221 /Idotaccent 222 /Scedilla 240 /gbreve 253 /dotlessi 254 /scedilla] >> >>");
            foreach (var page in pages)
            {
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(pageW) + " " + F(pageH) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents "
                    + (offsets.Count + 2) + " 0 R >>");
                var content = new StringBuilder("BT /F1 " + F(size) + " Tf " + F(leading) + " TL " + F(left) + " " + F(pageH - top - size) + " Td\n");
                foreach (var l in page) content.Append('(').Append(PdfString(l)).Append(") Tj T*\n");
                content.Append("ET");
                obj("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(filePath, pdf.ToString().Select(ch => (byte)ch).ToArray());
        }

        static string PdfString(string s)
        {
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                char c = ch == 'Ğ' ? '\u00D0' : ch == 'İ' ? '\u00DD' : ch == 'Ş' ? '\u00DE' : ch == 'ğ' ? '\u00F0' : ch == 'ı' ? '\u00FD' : ch == 'ş' ? '\u00FE'
                    : ch < ' ' || (ch >= '\u007F' && ch < '\u00A0') || ch > '\u00FF' ? '?' : ch;
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    // The project imports this namespace without using a type from it.
    internal static class NamespaceMarker
    {
    }
}
