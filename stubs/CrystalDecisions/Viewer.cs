// Stand-in for the Crystal Reports WinForms viewer (CrystalDecisions.Windows.Forms): shows the report's name and the parameter values it was given.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None, GroupTree }

    public class CrystalReportViewer : UserControl
    {
        private readonly Label lblRapor = new Label();
        private readonly DataGridView dgvParametreler = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            lblRapor.Dock = DockStyle.Top;
            lblRapor.Height = 28;
            lblRapor.TextAlign = ContentAlignment.MiddleLeft;
            lblRapor.Font = new Font(Font, FontStyle.Bold);
            dgvParametreler.Dock = DockStyle.Fill;
            dgvParametreler.ReadOnly = true;
            dgvParametreler.AllowUserToAddRows = false;
            dgvParametreler.RowHeadersVisible = false;
            dgvParametreler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvParametreler.Columns.Add("Parametre", "Parametre");
            dgvParametreler.Columns.Add("Deger", "Değer");
            Controls.Add(dgvParametreler);
            Controls.Add(lblRapor);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument rapor = value as ReportDocument;
                lblRapor.Text = rapor == null ? string.Empty : rapor.ReportName;
                dgvParametreler.Rows.Clear();
                if (rapor != null)
                {
                    foreach (ParameterField parametre in rapor.ParameterFields)
                    {
                        dgvParametreler.Rows.Add(parametre.Name, string.Join(", ", parametre.CurrentValues.Cast<object>()));
                    }
                }
            }
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>1 fits the page width (the normal size here), 2 the whole page; other values are percents.</summary>
        public void Zoom(int ZoomLevel)
        {
            // Only the parameter grid's font changes, so 150 gives 1.5 times the control's font
            // size; the real viewer zooms the rendered report page.
            float size = ZoomLevel > 2 ? Font.Size * ZoomLevel / 100f : Font.Size;
            dgvParametreler.Font = new Font(Font.FontFamily, size);
        }
    }
}
