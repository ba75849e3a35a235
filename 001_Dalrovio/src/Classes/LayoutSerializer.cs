/*
 * Turns a report's XML layout into a Base64 string and back; this is the form kept in
 * PrintDesign.LayoutBase64 and read by ReportRunner.BuildReport.
 */
using System;
using System.IO;
using DevExpress.XtraReports.UI;

namespace Dalrovio.Classes
{
    public static class LayoutSerializer
    {
        public static string ToBase64(XtraReport report)
        {
            if (report == null) throw new ArgumentNullException(nameof(report));

            using (var stream = new MemoryStream())
            {
                report.SaveLayoutToXml(stream);
                // ToArray copies the whole stream buffer, whatever the stream position is after
                // saving.
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static XtraReport FromBase64(string layoutBase64)
        {
            if (string.IsNullOrWhiteSpace(layoutBase64)) throw new ArgumentException("LayoutBase64 is empty", nameof(layoutBase64));

            // Text that is not valid Base64 throws FormatException here, before any report is
            // created.
            var bytes = Convert.FromBase64String(layoutBase64);
            using (var stream = new MemoryStream(bytes))
            {
                return XtraReport.FromStream(stream, true);
            }
        }
    }
}
