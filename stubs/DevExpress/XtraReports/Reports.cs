// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI, .Parameters, .UserDesigner): a report keeps its name,
// caption, data source/member and parameters; its layout is a small XML of those; the preview is a plain window with the
// parameter values and data rows, printing records the job; the designer is a plain window to edit the report caption.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : CollectionBase
    {
        // Null when the report has no parameter with that name.
        public Parameter this[string name] => List.Cast<Parameter>().FirstOrDefault(p => p.Name == name);

        public void Add(Parameter parameter)
        {
            List.Add(parameter);
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public string Name { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        internal string Title => DisplayName != "" ? DisplayName : Name != "" ? Name : "Rapor";

        internal string[] ParameterLines() =>
            Parameters.Cast<Parameter>().Select(p => p.Name + " = " + (p.Value == null || p.Value == DBNull.Value ? "(boş)" : Convert.ToString(p.Value))).ToArray();

        public void SaveLayoutToXml(Stream stream)
        {
            var root = new XElement("XtraReportsLayout", new XAttribute("Name", Name), new XAttribute("DisplayName", DisplayName),
                new XAttribute("DataMember", DataMember ?? ""),
                Parameters.Cast<Parameter>().Select(p => new XElement("Parameter",
                    new XAttribute("Name", p.Name), new XAttribute("Description", p.Description ?? ""),
                    new XAttribute("Type", (p.Type ?? typeof(string)).FullName), new XAttribute("Visible", p.Visible),
                    p.Value == DBNull.Value ? new XAttribute("DBNull", true) : null,
                    p.Value == null || p.Value == DBNull.Value ? null : new XAttribute("ValueType", p.Value.GetType().FullName),
                    p.Value == null || p.Value == DBNull.Value ? null : new XAttribute("Value", ValueText(p.Value)))));
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
                root.Save(writer);
        }

        public void SaveLayoutToXml(string fileName)
        {
            using (var file = File.Create(fileName)) SaveLayoutToXml(file);
        }

        public static XtraReport FromStream(Stream stream, bool loadState)
        {
            var root = XElement.Load(stream);
            var report = new XtraReport
            {
                Name = (string)root.Attribute("Name") ?? "",
                DisplayName = (string)root.Attribute("DisplayName") ?? "",
                DataMember = (string)root.Attribute("DataMember") ?? ""
            };
            foreach (var e in root.Elements("Parameter"))
            {
                var valueType = (string)e.Attribute("ValueType");
                report.Parameters.Add(new Parameter
                {
                    Name = (string)e.Attribute("Name"),
                    Description = (string)e.Attribute("Description") ?? "",
                    Type = Type.GetType((string)e.Attribute("Type") ?? "") ?? typeof(string),
                    Visible = (bool?)e.Attribute("Visible") ?? true,
                    Value = e.Attribute("DBNull") != null ? DBNull.Value
                        : valueType == null ? null : ParseValue((string)e.Attribute("Value"), Type.GetType(valueType) ?? typeof(string))
                });
            }
            return report;
        }

        static string ValueText(object value) =>
            value is DateTime d ? XmlConvert.ToString(d, XmlDateTimeSerializationMode.RoundtripKind) : Convert.ToString(value, CultureInfo.InvariantCulture);

        static object ParseValue(string text, Type type) =>
            type == typeof(DateTime) ? XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind)
            : type == typeof(Guid) ? Guid.Parse(text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);

        internal int RowCount => DataSource is DataSet set ? (set.Tables.Contains(DataMember ?? "") ? set.Tables[DataMember].Rows.Count : 0)
            : (ListBindingHelper.GetList(DataSource) as IList)?.Count ?? 0;

        // No printer is available: the job is recorded in PrintLog.
        public void Print(string printerName = "")
        {
            PrintLog.Record(Title + " (" + RowCount + " satır)", printerName);
        }
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;

        /// <summary>
        /// useAsyncDocumentCreation is ignored here, and no document is built. In DevExpress, true
        /// makes the document build in the background.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool useAsyncDocumentCreation = false)
        {
            this.report = report;
        }

        Form CreatePreview() => new PreviewForm(report.Title, report.ParameterLines(), report.DataSource, report.DataMember, () => report.Print(""));

        public void ShowRibbonPreviewDialog()
        {
            using (var form = CreatePreview()) form.ShowDialog();
        }

        public void ShowPreview() => CreatePreview().Show();

        /// <summary>
        /// Does nothing in this stub. In DevExpress, disposing the tool releases its printing
        /// system.
        /// </summary>
        public void Dispose()
        {
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState { None, Saved }

    // Shows the report's data member and parameters and lets the user edit the report caption.
    public class XRDesignPanel : Panel
    {
        readonly TextBox txtBaslik = new TextBox { Dock = DockStyle.Top };
        readonly Label lblVeri = new Label { Dock = DockStyle.Top, Height = 24 };
        readonly ListBox lstParametreler = new ListBox { Dock = DockStyle.Fill };
        bool loading;

        public XRDesignPanel()
        {
            Controls.Add(lstParametreler);
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 20, Text = "Parametreler:" });
            Controls.Add(lblVeri);
            Controls.Add(txtBaslik);
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 20, Text = "Rapor başlığı:" });
            txtBaslik.TextChanged += (s, e) =>
            {
                if (loading || Report == null) return;
                Report.DisplayName = txtBaslik.Text;
            };
        }

        internal XtraReport Report { get; private set; }
        public ReportState ReportState { get; set; }

        public void OpenReport(XtraReport report)
        {
            Report = report;
            loading = true;
            txtBaslik.Text = report.DisplayName;
            loading = false;
            lblVeri.Text = "Veri üyesi: " + report.DataMember + " (" + report.RowCount + " satır)";
            lstParametreler.Items.Clear();
            lstParametreler.Items.AddRange(report.ParameterLines());
        }

        public void SaveReport(string fileName)
        {
            Report?.SaveLayoutToXml(fileName);
        }
    }

    public class XRDesignFormEx : Form
    {
        public XRDesignFormEx()
        {
            Text = "Rapor Tasarımı";
            Size = new Size(600, 400);
            StartPosition = FormStartPosition.CenterScreen;
            DesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            Controls.Add(DesignPanel);
        }

        public XRDesignPanel DesignPanel { get; }

        public void OpenReport(XtraReport report)
        {
            DesignPanel.OpenReport(report);
            Text = "Rapor Tasarımı - " + report.Title;
        }
    }
}
