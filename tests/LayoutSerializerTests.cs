using Dalrovio.Classes;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Tests
{
    public class LayoutSerializerTests
    {
        [Fact]
        public void LayoutSurvivesBase64RoundTrip()
        {
            var report = new XtraReport { DisplayName = "Satış Faturası" };
            // A hidden string parameter must survive the round trip with its value.
            report.Parameters.Add(new Parameter { Name = "ID", Type = typeof(string), Value = "42", Visible = false });

            var base64 = LayoutSerializer.ToBase64(report);
            var loaded = LayoutSerializer.FromBase64(base64);

            Assert.Equal("Satış Faturası", loaded.DisplayName);
            Assert.Equal("42", loaded.Parameters["ID"].Value);
            // Serializing the loaded report gives the same text, so saving a loaded layout changes
            // nothing.
            Assert.Equal(base64, LayoutSerializer.ToBase64(loaded));
        }
    }
}
