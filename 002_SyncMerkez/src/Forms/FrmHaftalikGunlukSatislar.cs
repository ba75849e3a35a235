using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Net sales (sales minus returns, Mikro sales documents) for a date range and depot laid out
    /// one row per week (Monday to Sunday) with a column per weekday and the week's total. The
    /// closing GENEL TOPLAM row gives the totals per weekday.
    /// </summary>
    public partial class FrmHaftalikGunlukSatislar : Form
    {
        /// <summary>
        /// The order must start on Monday, because column i holds the week start plus i days.
        /// </summary>
        readonly string[] gunler = new[] { "Pazartesi", "Salı", "Çarşamba", "Perşembe", "Cuma", "Cumartesi", "Pazar" };

        public FrmHaftalikGunlukSatislar()
        {
            InitializeComponent();
            DepolariYukle();
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void DepolariYukle()
        {
            try
            {
                DataTable dt = SqlHelper.DepolariAl();
                cmbDepo.Items.Clear();
                // Index 0 turns the depot filter off through @DepoKriteri.
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));

                foreach (DataRow dr in dt.Rows)
                {
                    cmbDepo.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
                }
                cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("DepolariYukle()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Sales and returns per day, with the document rules of FrmGrupSatislariRaporu: sales
        /// leave by the exit depot, returns come back by the entry depot.
        /// </summary>
        private string GunlukSatisSorgusuOlustur()
        {
            string satisKosulu;
            string iadeKosulu;
            if (Ayarlar.SatisHesaplamaYontemiIndex == 0)
            {
                satisKosulu = "SH.sth_evraktip IN (1,4) AND SH.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
                iadeKosulu = "SH.sth_evraktip IN (3,13) AND SH.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'";
            }
            else
            {
                satisKosulu = "SH.sth_evraktip IN (1,4)";
                iadeKosulu = "SH.sth_evraktip IN (3,13)";
            }

            // Net amount is the gross minus six discount fields. Tax is added only when the box is
            // ticked at the time of the click.
            string tutarIfadesi = "SH.sth_tutar-SH.sth_iskonto1-SH.sth_iskonto2-SH.sth_iskonto3-SH.sth_iskonto4-SH.sth_iskonto5-SH.sth_iskonto6" +
                                  (chbVergiDahilRaporlama.Checked ? "+SH.sth_vergi" : "");

            // The database name comes from two settings, for example "A" and "B" give A_B.dbo.
            string dbReferans = Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + ".dbo";

            string sql = $@"
SELECT T.Tarih,
       SUM(T.SatisToplami) SatisToplami,
       SUM(T.SatisIadeToplami) SatisIadeToplami
FROM 
(
    SELECT DATEADD(DAY,0,DATEDIFF(DAY,0,SH.sth_tarih)) Tarih,
           (CASE WHEN SH.sth_tip=1 THEN {tutarIfadesi} ELSE 0 END) SatisToplami,
           (CASE WHEN SH.sth_tip=0 THEN {tutarIfadesi} ELSE 0 END) SatisIadeToplami
    FROM {dbReferans}.STOK_HAREKETLERI SH WITH (NOLOCK)
    WHERE SH.sth_iptal=0 AND SH.sth_cins IN (0,1) 
          AND SH.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          AND ((SH.sth_tip=1 AND SH.sth_normal_iade=0 AND {satisKosulu} 
                AND (@DepoKriteri=0 OR SH.sth_cikis_depo_no=@DepoNumarasi)) OR
               (SH.sth_tip=0 AND SH.sth_normal_iade=1 AND {iadeKosulu} 
                AND (@DepoKriteri=0 OR SH.sth_giris_depo_no=@DepoNumarasi)))
) AS T
GROUP BY T.Tarih
ORDER BY T.Tarih";

            return sql;
        }

        /// <summary>
        /// Turns the daily totals into one row per week; days of the first and last week that lie
        /// outside the range stay empty.
        /// </summary>
        private DataTable HaftalikTabloOlustur(DataTable dtGunluk, DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            DataTable dtRapor = new DataTable();
            dtRapor.Columns.Add("Hafta", typeof(string));
            foreach (string gun in gunler)
                dtRapor.Columns.Add(gun, typeof(double));
            dtRapor.Columns.Add("Toplam", typeof(double));

            // With no movements at all, the table has columns but neither week rows nor a total
            // row. The export then finds nothing to write.
            if (dtGunluk.Rows.Count == 0)
                return dtRapor;

            Dictionary<DateTime, double> gunlukNet = new Dictionary<DateTime, double>();
            // The query already groups by day, so each date arrives once. Net is sales minus
            // returns.
            foreach (DataRow dr in dtGunluk.Rows)
                gunlukNet[Convert.ToDateTime(dr["Tarih"]).Date] = Convert.ToDouble(dr["SatisToplami"]) - Convert.ToDouble(dr["SatisIadeToplami"]);

            // DayOfWeek counts from Sunday; the week here starts on Monday.
            DateTime haftaBasi = baslangicTarihi.AddDays(-(((int)baslangicTarihi.DayOfWeek + 6) % 7));
            // Weeks run while the week start is on or before the end date. For example, a range
            // from a Wednesday to the following Tuesday gives two rows.
            for (; haftaBasi <= bitisTarihi; haftaBasi = haftaBasi.AddDays(7))
            {
                DataRow dr = dtRapor.NewRow();
                dr["Hafta"] = string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", haftaBasi, haftaBasi.AddDays(6));
                double haftaToplami = 0;
                for (int i = 0; i < 7; i++)
                {
                    DateTime tarih = haftaBasi.AddDays(i);
                    // Days of the first or last week that fall outside the range stay DBNull
                    // rather than 0. That keeps them blank in the grid, and Compute's SUM skips
                    // them.
                    if (tarih < baslangicTarihi || tarih > bitisTarihi)
                        continue;

                    double net;
                    // A day in range with no movement leaves net at its default 0, so it shows as
                    // 0 and not blank.
                    gunlukNet.TryGetValue(tarih, out net);
                    dr[gunler[i]] = net;
                    haftaToplami += net;
                }
                dr["Toplam"] = haftaToplami;
                dtRapor.Rows.Add(dr);
            }

            DataRow toplamSatiri = dtRapor.NewRow();
            toplamSatiri["Hafta"] = "GENEL TOPLAM";
            foreach (string gun in gunler)
                toplamSatiri[gun] = dtRapor.Compute("SUM(" + gun + ")", string.Empty);
            toplamSatiri["Toplam"] = dtRapor.Compute("SUM(Toplam)", string.Empty);
            dtRapor.Rows.Add(toplamSatiri);

            return dtRapor;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // The list is a DropDownList with index 0 selected on load, so this only trips when
            // loading the depots failed.
            if (cmbDepo.SelectedIndex < 0)
            {
                MessageBox.Show("Depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dtpBaslangicTarihi.Value.Date > dtpBitisTarihi.Value.Date)
            {
                MessageBox.Show("Başlangıç tarihi bitiş tarihinden büyük olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            dgvRapor.Visible = false;
            lblLoading.Visible = true;
            // The query runs on the UI thread. Pumping messages here lets the loading label paint
            // before the form blocks.
            Application.DoEvents();

            try
            {
                // The pickers carry a time of day. Cutting it off keeps the week rows and the
                // dictionary keys on midnight.
                DateTime baslangicTarihi = dtpBaslangicTarihi.Value.Date;
                DateTime bitisTarihi = dtpBitisTarihi.Value.Date;

                SqlCommand sqlCommand = new SqlCommand(GunlukSatisSorgusuOlustur(), (SqlConnection)SqlHelper.UzakMikroConn.Connection);
                sqlCommand.Parameters.AddWithValue("@BaslangicTarihi", baslangicTarihi);
                // The end date is pushed to 23:59:59 so that BETWEEN also takes in movements
                // stamped later on the last day. The query then cuts every movement back to its
                // day for grouping.
                sqlCommand.Parameters.AddWithValue("@BitisTarihi", bitisTarihi.AddHours(23).AddMinutes(59).AddSeconds(59));
                // Index 0 (TÜM DEPOLAR) sends false, so the query ignores @DepoNumarasi, which is
                // then -1.
                sqlCommand.Parameters.AddWithValue("@DepoKriteri", cmbDepo.SelectedIndex > 0);
                sqlCommand.Parameters.AddWithValue("@DepoNumarasi", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));

                DataTable dtGunluk = new DataTable();
                new SqlDataAdapter(sqlCommand).Fill(dtGunluk);

                dgvRapor.DataSource = HaftalikTabloOlustur(dtGunluk, baslangicTarihi, bitisTarihi);

                foreach (DataGridViewColumn column in dgvRapor.Columns)
                {
                    if (column.Name == "Hafta")
                        continue;
                    // Hafta is text, so only the numeric columns get the number format.
                    column.DefaultCellStyle.Format = "#,##0.00";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                dgvRapor.Columns["Toplam"].DefaultCellStyle.Font = new Font(dgvRapor.Font, FontStyle.Bold);

                // Genel toplam satırını vurgula
                if (dgvRapor.Rows.Count > 0)
                {
                    // The last row is always GENEL TOPLAM, since HaftalikTabloOlustur adds it
                    // last.
                    DataGridViewRow totalRow = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    totalRow.DefaultCellStyle.BackColor = Color.LightYellow;
                    totalRow.DefaultCellStyle.Font = new Font(dgvRapor.Font, FontStyle.Bold);
                }

                dgvRapor.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", "HATA : " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvRapor.Rows.Count == 0)
                {
                    MessageBox.Show("Dışa aktarılacak veri bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
                saveFileDialog.Title = "Excel'e Aktar";
                saveFileDialog.FileName = string.Format("HaftalikGunlukSatislar_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveFileDialog.FileName);
                    // Opens the saved file with whatever program the system associates with .xlsx.
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Excel'e aktarma sırasında hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
