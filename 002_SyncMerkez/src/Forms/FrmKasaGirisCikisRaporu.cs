/*
 * Lists cash entries and exits per day and branch for a date range and branch choice, and shows
 * them in the grid. The constructor fills the branch combo and sets both date pickers before any
 * report can run. The report handler reads the combo and pickers, runs one SQL query with three
 * parameters, and binds the first result table to the grid, whose columns pick fields by the
 * query's column aliases. The button and the context-menu item export the grid's contents to a
 * file the user picks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;
using static SyncMerkez.Classes.CommonHelper;

namespace SyncMerkez.Forms
{
    public partial class FrmKasaGirisCikisRaporu : Form
    {
        public FrmKasaGirisCikisRaporu()
        {
            InitializeComponent();
            // Must run before the report handler, which casts the selected item to ListItem and
            // reads its Value.
            SubeleriGetir();
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void SubeleriGetir()
        {
            cmbSube.Items.Clear();
            // Added first, so index 0 means all branches; the query's "@SubeID=-1" test turns off
            // its branch filter for this value.
            cmbSube.Items.Add(new ListItem("Tüm Şubeler", -1));
            DataTable dtSubeler = SqlHelper.SubeleriAl(false);
            foreach (DataRow drSube in dtSubeler.Rows)
                cmbSube.Items.Add(new ListItem(drSube["SubeAdi"].ToString(), drSube["SubeID"]));
            // Count is at least one here because of the item added above, so index 0 is always
            // selected.
            cmbSube.SelectedIndex = cmbSube.Items.Count == 0 ? -1 : 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor appear before the blocking query; the reset at the end
            // runs after both success and a caught error.
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {
                // The inner union turns each row into an entry amount (IslemTipi 0) or an exit
                // amount (IslemTipi 1) on its day with the time cut off, and the outer query sums
                // these per day and branch. DevredenTutar is the signed total before that day
                // (type 0 adds, any other type subtracts), and KalanTutar is the same total up to
                // the next midnight. For example, 500 carried over plus 200 in and 50 out gives a
                // KalanTutar of 650. HAVING drops groups whose entry and exit sums are both zero.
                string strSQL = @"SELECT T.Tarih,
                                        S.SubeAdi,
                                        (
                                            SELECT ISNULL(SUM((CASE WHEN KGC.IslemTipi=0 THEN 1 ELSE -1 END)*KGC.Tutar),0) 
                                            FROM KASA_GIRIS_CIKISLAR KGC
                                            WHERE KGC.Fk_SubeID=T.SubeID AND KGC.Tarih<T.Tarih 
                                        ) DevredenTutar,
                                        SUM(T.GirisTutari) AS GirisTutari,
                                        SUM(T.CikisTutari) AS CikisTutari,
                                        (
                                            SELECT ISNULL(SUM((CASE WHEN KGC.IslemTipi=0 THEN 1 ELSE -1 END)*KGC.Tutar),0) 
                                            FROM KASA_GIRIS_CIKISLAR KGC
                                            WHERE KGC.Fk_SubeID=T.SubeID AND KGC.Tarih<DATEADD(DAY,1,DATEDIFF(DAY,0,T.Tarih)) 
                                        ) KalanTutar 
                                 FROM 
                                 (
                                     (
                                        SELECT DATEADD(DAY,0,DATEDIFF(DAY,0,Tarih)) Tarih,
                                               Fk_SubeID SubeID,
                                               Tutar GirisTutari,
                                               0 CikisTutari 
                                        FROM KASA_GIRIS_CIKISLAR 
                                        WHERE IslemTipi=0 AND (@SubeID=-1 OR Fk_SubeID=@SubeID) AND 
                                              Tarih BETWEEN @BaslangicTarihi AND @BitisTarihi 
                                     )
                                     UNION ALL 
                                     (
                                        SELECT DATEADD(DAY,0,DATEDIFF(DAY,0,Tarih)) Tarih,
                                               Fk_SubeID SubeID,
                                               0 GirisTutari,
                                               Tutar CikisTutari 
                                        FROM KASA_GIRIS_CIKISLAR 
                                        WHERE IslemTipi=1 AND (@SubeID=-1 OR Fk_SubeID=@SubeID) AND 
                                              Tarih BETWEEN @BaslangicTarihi AND @BitisTarihi 
                                     )
                                 ) AS T INNER JOIN SUBELER S ON T.SubeID=S.SubeID 
                                 GROUP BY T.Tarih,T.SubeID,S.SubeAdi 
                                 HAVING SUM(T.GirisTutari)<>0 OR SUM(T.CikisTutari)<>0";

                SqlHelper.SyncConn.CreateParameters(3);
                // The "all branches" item yields -1 here.
                SqlHelper.SyncConn.AddParameters(0, "@SubeID", Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
                SqlHelper.SyncConn.AddParameters(1, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // Extending the end date to 23:59:59 makes BETWEEN include rows from the whole
                // last day, not just its midnight.
                SqlHelper.SyncConn.AddParameters(2, "@BitisTarihi", (dtpBitisTarihi.Value.Date).AddHours(23).AddMinutes(59).AddSeconds(59));
                // Only the first table is used; the grid's DataPropertyName values must match
                // these aliases.
                dgvKasaGirisCikislar.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, strSQL).Tables[0];
            }
            catch (Exception Hata)
            {
                WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", Hata.Message));
                MessageBox.Show("Kasa giriş-çıkışları listelenirken bir hata meydana geldi.\r\n" + "Hata:" + Hata.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            string webSayfaAdi = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // An empty or null name skips the export.
            string strExcelFileName = DosyaKayitDialoguGoster("Dosya Oluştur", webSayfaAdi,"Excel 97-2003 Çalışma Sayfası (*.xls)|");
            if (!string.IsNullOrEmpty(strExcelFileName))
            {
                ExcelExport.DataGridViewToExcel(dgvKasaGirisCikislar, strExcelFileName, true, false, true);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnExcelAktar_Click(object sender, EventArgs e)
        {
            // Same export path as the button handler.
            string webSayfaAdi = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string strExcelFileName = DosyaKayitDialoguGoster("Dosya Oluştur", webSayfaAdi,"Excel 97-2003 Çalışma Sayfası (*.xls)|");
            if (!string.IsNullOrEmpty(strExcelFileName))
            {
                ExcelExport.DataGridViewToExcel(dgvKasaGirisCikislar, strExcelFileName, true, false, true);
            }
        }
    }
}
