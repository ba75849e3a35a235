using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;
using static SyncMerkez.Classes.CommonHelper;

namespace SyncMerkez.Forms
{
    public partial class FrmNakitToplamlariRaporu : Form
    {
        /// <summary>
        /// The database is read here, outside any try block, so a failure surfaces where the form
        /// is created.
        /// </summary>
        public FrmNakitToplamlariRaporu()
        {
            InitializeComponent();
            SubeleriGetir();
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void SubeleriGetir()
        {
            cmbSube.Items.Clear();
            // -1 stands for all branches: the query's "@SubeID=-1 OR ..." clause then drops the
            // branch filter.
            cmbSube.Items.Add(new ListItem("Tüm Şubeler", -1));
            DataTable dtSubeler = SqlHelper.SubeleriAl(false);
            foreach (DataRow drSube in dtSubeler.Rows)
                cmbSube.Items.Add(new ListItem(drSube["SubeAdi"].ToString(), drSube["SubeID"]));
            cmbSube.SelectedIndex = cmbSube.Items.Count == 0 ? -1 : 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor paint before the query blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            try
            {
                // One row per branch and day over the Z reports (RaporZX=0) of the cashier
                // reconciliations: the lira counted in, the cash taken from the tills in bulk and
                // the payment entries of the cash group (ODEME_GRUPLARI 1, NAKİT).
                string strSQL = @"SELECT T.Tarih,
                                        S.SubeAdi,
                                        SUM(T.LiraGirisToplami) LiraGirisToplami,
                                        SUM(T.KasadanTopluAlinan) KasadanTopluAlinan,
                                        SUM(T.NakitOdemeGirisleri) NakitOdemeGirisleri,
                                        SUM(T.LiraGirisToplami+T.KasadanTopluAlinan+T.NakitOdemeGirisleri) NakitToplami 
                                 FROM 
                                 (
                                     SELECT DATEADD(DAY,0,DATEDIFF(DAY,0,KM.Tarih)) Tarih,
                                            K.Fk_SubeID SubeID,
                                            KM.LiraGirisToplami,
                                            KM.KasadanTopluAlinan+KM.KasadanTopluAlinan2+KM.KasadanTopluAlinan3+KM.KasadanTopluAlinan4+KM.KasadanTopluAlinan5 KasadanTopluAlinan,
                                            ISNULL((
                                                SELECT SUM(MOG.Tutar) 
                                                FROM MUTABAKAT_ODEME_GIRISLERI MOG INNER JOIN ODEME_TIPLERI OT ON MOG.Fk_OdemeTipID=OT.OdemeTipID 
                                                WHERE MOG.Fk_KasiyerMutabakatID=KM.KasiyerMutabakatID AND OT.Fk_OdemeGrupID=1 
                                            ),0) NakitOdemeGirisleri 
                                     FROM KASIYER_MUTABAKATLARI KM INNER JOIN KASALAR K ON KM.Fk_KasaID=K.KasaID 
                                     WHERE KM.RaporZX=0 AND (@SubeID=-1 OR K.Fk_SubeID=@SubeID) AND 
                                           KM.Tarih BETWEEN @BaslangicTarihi AND @BitisTarihi 
                                 ) AS T INNER JOIN SUBELER S ON T.SubeID=S.SubeID 
                                 GROUP BY T.Tarih,T.SubeID,S.SubeAdi 
                                 ORDER BY T.Tarih,S.SubeAdi";

                // The inner query truncates KM.Tarih to midnight, so each branch and day gives one
                // row. Parameter order here follows the indexes, not the order in the SQL.
                SqlHelper.SyncConn.CreateParameters(3);
                SqlHelper.SyncConn.AddParameters(0, "@SubeID", Convert.ToInt32((cmbSube.SelectedItem as ListItem).Value));
                SqlHelper.SyncConn.AddParameters(1, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // BETWEEN is inclusive, so the end is moved to 23:59:59 of the chosen day. A
                // record at 18:30 on that day is included; a bare date would stop at 00:00:00.
                SqlHelper.SyncConn.AddParameters(2, "@BitisTarihi", (dtpBitisTarihi.Value.Date).AddHours(23).AddMinutes(59).AddSeconds(59));
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, strSQL).Tables[0];

                // The total row is added only when there are data rows. Compute sums only the rows
                // present before it is added. Tarih stays null, and clmTarih shows null as empty.
                if (dt.Rows.Count > 0)
                {
                    DataRow drToplam = dt.NewRow();
                    drToplam["SubeAdi"] = "GENEL TOPLAM";
                    drToplam["LiraGirisToplami"] = dt.Compute("SUM(LiraGirisToplami)", string.Empty);
                    drToplam["KasadanTopluAlinan"] = dt.Compute("SUM(KasadanTopluAlinan)", string.Empty);
                    drToplam["NakitOdemeGirisleri"] = dt.Compute("SUM(NakitOdemeGirisleri)", string.Empty);
                    drToplam["NakitToplami"] = dt.Compute("SUM(NakitToplami)", string.Empty);
                    dt.Rows.Add(drToplam);
                }

                // The grid columns bind by DataPropertyName, so the query aliases must keep these
                // names.
                dgvNakitToplamlari.DataSource = dt;

                // AllowUserToAddRows is false, so the last grid row is the total row. The count
                // check skips styling when the result is empty.
                if (dgvNakitToplamlari.Rows.Count > 0)
                {
                    DataGridViewRow drvToplam = dgvNakitToplamlari.Rows[dgvNakitToplamlari.Rows.Count - 1];
                    drvToplam.DefaultCellStyle.BackColor = Color.LightYellow;
                    drvToplam.DefaultCellStyle.Font = new Font(dgvNakitToplamlari.Font, FontStyle.Bold);
                }
            }
            catch (Exception Hata)
            {
                WriteLog("btnRaporla_Click()", string.Format("HATA: {0}", Hata.Message));
                MessageBox.Show("Nakit toplamları listelenirken bir hata meydana geldi.\r\n" + "Hata:" + Hata.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This is reached on both the success and error paths, so the cursor is always
            // restored.
            Cursor.Current = Cursors.Default;
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // The desktop folder is only the dialog's starting directory.
            string webSayfaAdi = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string strExcelFileName = DosyaKayitDialoguGoster("Dosya Oluştur", webSayfaAdi, "Excel 97-2003 Çalışma Sayfası (*.xls)|");
            // An empty name means the dialog was cancelled, and nothing is written.
            if (!string.IsNullOrEmpty(strExcelFileName))
            {
                // Exports the grid as shown, including the total row.
                ExcelExport.DataGridViewToExcel(dgvNakitToplamlari, strExcelFileName, true, false, true);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
