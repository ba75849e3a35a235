/*
 * Shows a dashboard whose SQL text and four parameter values come from the caller, with buttons to
 * export, print or close it. The constructor stores the values. The viewer raises
 * ConfigureDataConnection to get server, database and login, which come from
 * SqlHelper.UzakMikroConn's connection string. It raises CustomParameters to get the query and the
 * parameter values. The PDF and image exports catch their own errors and show them in a message
 * box; print preview is called without a try block.
 */
using DevExpress.DashboardCommon;
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyncMerkez
{
    public partial class FrmCariBazliFireRaporuDepoGrafik : Form
    {

        /// <summary>
        /// The only constructor overwrites all five defaults, so the dashboard always receives the
        /// caller's values; a null argument is stored as null.
        /// </summary>
        DateTime baslangicTarihi = DateTime.MinValue;
        DateTime bitisTarihi = DateTime.MinValue;
        string depoNo = "1,2,3";
        string stokAramaMetni = "%";
        string sorgu = string.Empty;

        public FrmCariBazliFireRaporuDepoGrafik(string sorgu, DateTime baslangicTarihi, DateTime bitisTarihi, string depoNo, string stokAramaMetni)
        {
            // The fields are set before InitializeComponent, which wires the viewer's event
            // handlers, so those handlers already see the caller's values.
            this.sorgu = sorgu;
            this.baslangicTarihi = baslangicTarihi;
            this.bitisTarihi = bitisTarihi;
            this.depoNo = depoNo;
            this.stokAramaMetni = stokAramaMetni;
            InitializeComponent();
        }

        private void dashboardViewer1_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {
            // The direct cast throws InvalidCastException if the dashboard's connection is not an
            // MS SQL one.
            var connectionParameters = (DevExpress.DataAccess.ConnectionParameters.MsSqlConnectionParameters)e.ConnectionParameters;
            // The builder parses the existing connection string; any key it lacks comes back as an
            // empty string.
            var conStr = new SqlConnectionStringBuilder(SqlHelper.UzakMikroConn.ConnectionString);
            // SQL Server authentication is chosen so the user name and password copied below are
            // used.
            connectionParameters.AuthorizationType = DevExpress.DataAccess.ConnectionParameters.MsSqlAuthorizationType.SqlServer;
            connectionParameters.ServerName = conStr.DataSource;
            connectionParameters.DatabaseName = conStr.InitialCatalog;
            connectionParameters.UserName = conStr.UserID;
            connectionParameters.Password = conStr.Password;
        }

        private void dashboardViewer1_CustomParameters(object sender, CustomParametersEventArgs e)
        {
            // The first data source's query is replaced with the caller's text on every parameter
            // request. The dashboard must define at least four parameters in this order: start
            // date, end date, warehouse list, stock search text.
            dashboardViewer1.Dashboard.DataSources[0].SqlDataProvider.SqlQuery = sorgu;
            e.Parameters[0].Value = baslangicTarihi;
            e.Parameters[1].Value = bitisTarihi;
            e.Parameters[2].Value = depoNo;
            e.Parameters[3].Value = stokAramaMetni;
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.Filter = "Pdf Dosyası|*.pdf";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    dashboardViewer1.ExportToPdf(sfd.FileName);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Pdf olarak kaydetme sırasında hata meydana geldi. " + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnResim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // The file name is passed to ExportToImage as chosen; the filter only guides the
                // save dialog.
                sfd.Filter = "Resim|*.jpg";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    dashboardViewer1.ExportToImage(sfd.FileName);
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show("Resim olarak kaydetme sırasında hata meydana geldi. " + Ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            dashboardViewer1.ShowPrintPreview();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
