/*
 * Hosts a Crystal Reports viewer whose report the caller assigns to crystalReportViewer1 after
 * construction. The constructor sets the title and, optionally, the group tree. On each resize and
 * once when shown, a width threshold is chosen from the report's paper size and orientation. Wider
 * forms get a 100% zoom and narrower ones fit the page to the width.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmRaporGoruntuleyici : Form
    {
        public FrmRaporGoruntuleyici(string formBasligi, bool showGroupTree = false)
        {
            InitializeComponent();
            this.Text = formBasligi;
            // The group tree also brings the close button and opens the tool panel on the tree.
            if (showGroupTree == true)
            {
                crystalReportViewer1.ShowGroupTreeButton = true;
                crystalReportViewer1.ShowCloseButton = true;
                crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.GroupTree;
            }
            Cursor.Current = Cursors.Default;
        }

        private void FrmRaporGoruntuleyici_Resize(object sender, EventArgs e)
        {
            int dxa;
            // Any source that is not a ReportClass gives null here and changes no zoom.
            ReportClass curr_report_format = crystalReportViewer1.ReportSource as ReportClass;
            // Under Mono the form is auto-scaled (and resized) inside InitializeComponent, before a caller sets ReportSource.
            if (curr_report_format == null) return;
            // Thresholds are 1200/1400 for A3 portrait/landscape and 900/1200 for any other paper.
            // For example, a landscape report on another paper size in a 1000-wide form gets
            // Zoom(1).
            if ((curr_report_format as ReportDocument).PrintOptions.PaperSize == PaperSize.PaperA3)
            {
                if ((curr_report_format as ReportDocument).PrintOptions.PaperOrientation == PaperOrientation.Portrait)
                    dxa = 1200;
                else
                    dxa = 1400;
            }
            else
            {
                if ((curr_report_format as ReportDocument).PrintOptions.PaperOrientation == PaperOrientation.Portrait)
                    dxa = 900;
                else
                    dxa = 1200;
            }

            // Width is the outer form width, borders included.
            if (Width > dxa)
                crystalReportViewer1.Zoom(100);
            else
                crystalReportViewer1.Zoom(1);
        }

        private void FrmRaporGoruntuleyici_Shown(object sender, EventArgs e)
        {
            // Called directly with null arguments, which the handler never reads, so the zoom is
            // applied once the caller has set ReportSource.
            FrmRaporGoruntuleyici_Resize(null, null);
        }
    }
}
