// Stand-in for DevExpress Dashboard (DevExpress.DashboardCommon, DevExpress.DashboardWin): a dashboard holds SQL data
// sources and parameters; the viewer creates it from DashboardSource, raises ConfigureDataConnection and CustomParameters
// as it loads, and shows the data sources' queries and the parameter values as text (no charts are drawn).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardCommon
{
    public class SqlDataProvider
    {
        public string SqlQuery { get; set; }
    }

    public class DashboardSqlDataSource
    {
        public DashboardSqlDataSource(string name, MsSqlConnectionParameters connectionParameters)
        {
            Name = name;
            ConnectionParameters = connectionParameters;
        }

        public string Name { get; }
        public MsSqlConnectionParameters ConnectionParameters { get; }
        public SqlDataProvider SqlDataProvider { get; } = new SqlDataProvider();
    }

    public class DataSourceCollection : CollectionBase
    {
        public DashboardSqlDataSource this[int index] => (DashboardSqlDataSource)List[index];

        public void Add(DashboardSqlDataSource dataSource)
        {
            List.Add(dataSource);
        }
    }

    public class DashboardParameter
    {
        /// <summary>
        /// The type argument is dropped here; the real DashboardParameter keeps it as its Type.
        /// </summary>
        public DashboardParameter(string name, Type type, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; set; }
    }

    public class Dashboard : Component
    {
        public string Title { get; set; } = "";
        public DataSourceCollection DataSources { get; } = new DataSourceCollection();
        public List<DashboardParameter> Parameters { get; } = new List<DashboardParameter>();
    }

    public class CustomParametersEventArgs : EventArgs
    {
        public CustomParametersEventArgs(List<DashboardParameter> parameters)
        {
            Parameters = parameters;
        }

        public List<DashboardParameter> Parameters { get; }
    }

    public delegate void CustomParametersEventHandler(object sender, CustomParametersEventArgs e);

    public class DashboardConfigureDataConnectionEventArgs : EventArgs
    {
        public DashboardConfigureDataConnectionEventArgs(MsSqlConnectionParameters connectionParameters)
        {
            ConnectionParameters = connectionParameters;
        }

        public MsSqlConnectionParameters ConnectionParameters { get; }
    }

    public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DashboardConfigureDataConnectionEventArgs e);
}

namespace DevExpress.DashboardWin
{
    public class DashboardViewer : Control, ISupportInitialize
    {
        readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public DashboardViewer()
        {
            // Inside a Panel: Mono lays a filled multiline TextBox out as one line in a plain Control.
            var panel = new Panel { Dock = DockStyle.Fill };
            panel.Controls.Add(text);
            Controls.Add(panel);
        }

        public DashboardViewer(IContainer container) : this()
        {
            container?.Add(this);
        }

        // A Dashboard, a Type deriving from Dashboard, or the full name of such a type.
        public object DashboardSource { get; set; }
        public Dashboard Dashboard { get; private set; }

        public event DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;
        public event CustomParametersEventHandler CustomParameters;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LoadDashboard();
        }

        void LoadDashboard()
        {
            Dashboard = DashboardSource as Dashboard;
            var type = DashboardSource as Type ?? (DashboardSource is string name
                ? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null) : null);
            if (Dashboard == null && type != null && typeof(Dashboard).IsAssignableFrom(type)) Dashboard = (Dashboard)Activator.CreateInstance(type);
            if (Dashboard == null)
            {
                text.Text = "Pano tanımı bulunamadı: " + DashboardSource;
                return;
            }
            foreach (DashboardSqlDataSource ds in Dashboard.DataSources)
                if (ds.ConnectionParameters != null) ConfigureDataConnection?.Invoke(this, new DashboardConfigureDataConnectionEventArgs(ds.ConnectionParameters));
            CustomParameters?.Invoke(this, new CustomParametersEventArgs(Dashboard.Parameters));
            text.Lines = Lines().ToArray();
        }

        List<string> Lines()
        {
            var lines = new List<string>();
            if (Dashboard == null) return lines;
            foreach (DashboardSqlDataSource ds in Dashboard.DataSources)
            {
                var ms = ds.ConnectionParameters;
                lines.Add("Veri kaynağı: " + ds.Name + (ms != null ? " (" + ms.ServerName + " / " + ms.DatabaseName + ")" : ""));
                lines.Add("Sorgu: " + ds.SqlDataProvider.SqlQuery);
            }
            lines.Add("Parametreler:");
            lines.AddRange(Dashboard.Parameters.Select(p => "  " + p.Name + " = " + p.Value));
            return lines;
        }

        PrintDocumentData Document()
        {
            if (Dashboard == null) LoadDashboard();
            return new PrintDocumentData(Dashboard?.Title ?? Convert.ToString(DashboardSource), Lines(), null);
        }

        public void ExportToPdf(string filePath) => ExportFiles.WritePdf(filePath, Document(), true, null);

        public void ExportToImage(string filePath)
        {
            // Called only so the dashboard is loaded: the image captures this control's text,
            // while the real viewer renders the dashboard items.
            Document();
            using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                string ext = Path.GetExtension(filePath).ToLowerInvariant();
                bitmap.Save(filePath, ext == ".png" ? ImageFormat.Png : ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg);
            }
        }

        public void ShowPrintPreview() => new PreviewForm(Document(), null).ShowDialog();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
