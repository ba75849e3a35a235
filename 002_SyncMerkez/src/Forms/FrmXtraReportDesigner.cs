using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System.IO;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Opens the template at the given path in the report designer (a new report when the file does not exist yet)
    /// and writes it back to that path when the designer closes.
    /// </summary>
    public class FrmXtraReportDesigner : XRDesignFormEx
    {
        private readonly string dosyaYolu;

        public FrmXtraReportDesigner(string dosyaYolu)
        {
            this.dosyaYolu = dosyaYolu;
            XtraReport rapor = new XtraReport();
            if (File.Exists(dosyaYolu))
            {
                using (FileStream fs = File.OpenRead(dosyaYolu))
                {
                    rapor = XtraReport.FromStream(fs, true);
                }
            }
            OpenReport(rapor);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DesignPanel.SaveReport(dosyaYolu);
            base.OnFormClosing(e);
        }
    }
}
