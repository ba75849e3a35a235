using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Sales minus returns per stock item from the Mikro sales documents for a date range and
    /// depot, with a closing GENEL TOPLAM row. The Mikro-sales counterpart of
    /// FrmStokPosSatislariRaporu.
    /// </summary>
    public partial class FrmStokSatislariRaporu : Form
    {
        public FrmStokSatislariRaporu()
        {
            InitializeComponent();
            DepolariYukle();
            cmbAramaCinsi.SelectedIndex = 0;
            cmbAramaSekli.SelectedIndex = 0;
            // The start and end dates default to the server's date, not the client clock.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void DepolariYukle()
        {
            try
            {
                DataTable dt = SqlHelper.DepolariAl();
                cmbDepo.Items.Clear();
                // -1 stands for all depots. GetSelectedDepoNumarasi also returns -1 when nothing
                // is selected, so both cases drop the depot filter.
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));

                foreach (DataRow row in dt.Rows)
                {
                    cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }

                if (cmbDepo.Items.Count > 0)
                    cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("DepolariYukle()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Sales (sth_tip 1, invoices 1/4) leave by the exit depot and returns (sth_tip 0, return
        /// invoices 3/13) come back by the entry depot; returns are negated and the outer GROUP BY
        /// nets them per item. KDVsizTutar is the line amount after its six discounts.
        /// </summary>
        private string SatisSorgusuOlustur()
        {
            int depoNo = GetSelectedDepoNumarasi();
            // Sales leave through the exit depot and returns come back through the entry depot, so
            // each half filters on its own column. With -1 (all depots) both filters are empty and
            // @DepoNumarasi is not added.
            string depoFiltresi = depoNo == -1 ? "" : "AND SH.sth_cikis_depo_no = @DepoNumarasi";
            string girisDepoFiltresi = depoNo == -1 ? "" : "AND SH.sth_giris_depo_no = @DepoNumarasi";
            // A database name cannot be passed as a SQL parameter, so it is built from the
            // settings and placed directly into the query text.
            string dbReferans = Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + ".dbo";

            string aramaFiltresi = "";
            if (!chbTumStokKartlari.Checked && !string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
            {
                switch (cmbAramaCinsi.SelectedIndex)
                {
                    case 0: // Stok Kodu
                        aramaFiltresi = GetAramaKriteri("S.sto_kod");
                        break;
                    case 1: // Barkod
                        // EXISTS keeps one row per stock line even when several barcodes of the
                        // item match. The Replace drops the leading "AND " of the criterion so it
                        // can follow the "AND" inside the subquery.
                        aramaFiltresi = "AND EXISTS (SELECT 1 FROM " + dbReferans + ".BARKOD_TANIMLARI B WITH (NOLOCK) " +
                                        "WHERE B.bar_stokkodu = S.sto_kod AND " + GetAramaKriteri("B.bar_kodu").Replace("AND ", "") + ")";
                        break;
                    case 2: // Stok İsmi
                        aramaFiltresi = GetAramaKriteri("S.sto_isim");
                        break;
                }
            }

            string satisKosulu;
            string iadeKosulu;
            // Mode 0 counts only documents with an invoice (sth_fat_uid set), as in FrmGrupSatislariRaporu.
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

            // The discount sum is subtracted from sth_tutar and also reported on its own. With
            // tutar 100 and discounts 10 and 5, KDVsizTutar is 85, IskontoToplami is 15, and
            // KDVliTutar is 85 plus sth_vergi.
            string iskontolar = "SH.sth_iskonto1+SH.sth_iskonto2+SH.sth_iskonto3+SH.sth_iskonto4+SH.sth_iskonto5+SH.sth_iskonto6";

            // The same search filter goes into both halves, so one @AramaMetni parameter serves
            // both. The outer GROUP BY nets sales against the negated returns: 10 sold and 3
            // returned gives Miktar 7. An item with only returns in the range shows negative
            // values.
            string sorgu = $@"
SELECT SS.stok_kodu AS StokKodu,
       SS.stok_ismi AS StokIsmi,
       SUM(SS.miktar) AS Miktar,
       SUM(SS.kdvsiz_tutar) AS KDVsizTutar,
       SUM(SS.iskonto_toplami) AS IskontoToplami,
       SUM(SS.kdv_toplami) AS KDVToplami,
       SUM(SS.kdvsiz_tutar + SS.kdv_toplami) AS KDVliTutar
FROM (
    -- Satışlar
    (
        SELECT SH.sth_stok_kod AS stok_kodu,
               S.sto_isim AS stok_ismi,
               SUM(SH.sth_miktar) AS miktar,
               SUM(SH.sth_tutar-({iskontolar})) AS kdvsiz_tutar,
               SUM({iskontolar}) AS iskonto_toplami,
               SUM(SH.sth_vergi) AS kdv_toplami
        FROM {dbReferans}.STOK_HAREKETLERI SH WITH (NOLOCK)
        INNER JOIN {dbReferans}.STOKLAR S WITH (NOLOCK) ON SH.sth_stok_kod = S.sto_kod
        WHERE SH.sth_iptal = 0
          AND SH.sth_tip = 1
          AND SH.sth_cins IN (0,1)
          AND SH.sth_normal_iade = 0
          AND {satisKosulu}
          AND SH.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          {depoFiltresi}
          {aramaFiltresi}
        GROUP BY SH.sth_stok_kod, S.sto_isim
    )
    UNION ALL
    -- İadeler
    (
        SELECT SH.sth_stok_kod AS stok_kodu,
               S.sto_isim AS stok_ismi,
               -1 * SUM(SH.sth_miktar) AS miktar,
               -1 * SUM(SH.sth_tutar-({iskontolar})) AS kdvsiz_tutar,
               -1 * SUM({iskontolar}) AS iskonto_toplami,
               -1 * SUM(SH.sth_vergi) AS kdv_toplami
        FROM {dbReferans}.STOK_HAREKETLERI SH WITH (NOLOCK)
        INNER JOIN {dbReferans}.STOKLAR S WITH (NOLOCK) ON SH.sth_stok_kod = S.sto_kod
        WHERE SH.sth_iptal = 0
          AND SH.sth_tip = 0
          AND SH.sth_cins IN (0,1)
          AND SH.sth_normal_iade = 1
          AND {iadeKosulu}
          AND SH.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
          {girisDepoFiltresi}
          {aramaFiltresi}
        GROUP BY SH.sth_stok_kod, S.sto_isim
    )
) AS SS
GROUP BY SS.stok_kodu, SS.stok_ismi
ORDER BY SS.stok_kodu";

            return sorgu;
        }

        /// <summary>
        /// An unknown search mode returns an empty string, which adds no filter to the query.
        /// </summary>
        private string GetAramaKriteri(string alanAdi)
        {
            switch (cmbAramaSekli.SelectedIndex)
            {
                case 0: // İle Başlayan
                    // Any % or _ typed in the search text also act as LIKE wildcards in these
                    // patterns.
                    return "AND " + alanAdi + " LIKE @AramaMetni + '%'";
                case 1: // İçeren
                    return "AND " + alanAdi + " LIKE '%' + @AramaMetni + '%'";
                case 2: // İle Biten
                    return "AND " + alanAdi + " LIKE '%' + @AramaMetni";
                case 3: // Eşit
                    return "AND " + alanAdi + " = @AramaMetni";
                default:
                    return "";
            }
        }

        private int GetSelectedDepoNumarasi()
        {
            if (cmbDepo.SelectedItem == null)
                return -1;

            ListItem selectedItem = (ListItem)cmbDepo.SelectedItem;
            return Convert.ToInt32(selectedItem.Value);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                MessageBox.Show("Depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // When "all dates" is checked, the pickers are ignored, so their order is not checked.
            if (!chbTumTarihler.Checked && dtpBaslangicTarihi.Value > dtpBitisTarihi.Value)
            {
                MessageBox.Show("Başlangıç tarihi bitiş tarihinden büyük olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!chbTumStokKartlari.Checked && string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
            {
                MessageBox.Show("Arama metni giriniz veya 'Tüm Stok Kartları' seçeneğini işaretleyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                lblLoading.Visible = true;
                lblLoading.BringToFront();
                dgvRapor.Visible = false;
                // Lets the loading label paint before Fill blocks the UI thread.
                Application.DoEvents();

                // With "all dates", documents dated before 2000-01-01 are not included. The end
                // bound is the end of the server's current day.
                DateTime baslangicTarihi = chbTumTarihler.Checked ? new DateTime(2000, 1, 1) : dtpBaslangicTarihi.Value.Date;
                // 3 ms before the next midnight is the last datetime value of the end day.
                DateTime bitisTarihi = chbTumTarihler.Checked ? SqlHelper.GetServerToday(true).Date.AddDays(1).AddMilliseconds(-3) : dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);

                SqlCommand command = new SqlCommand(SatisSorgusuOlustur(), (SqlConnection)SqlHelper.UzakMikroConn.Connection);
                command.Parameters.AddWithValue("@BaslangicTarihi", baslangicTarihi);
                command.Parameters.AddWithValue("@BitisTarihi", bitisTarihi);

                // Same conditions as the filters built in SatisSorgusuOlustur.
                if (GetSelectedDepoNumarasi() != -1)
                    command.Parameters.AddWithValue("@DepoNumarasi", GetSelectedDepoNumarasi());

                // This condition must match the one in SatisSorgusuOlustur. If the query uses
                // @AramaMetni and the parameter is not added, the command fails.
                if (!chbTumStokKartlari.Checked && !string.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
                    command.Parameters.AddWithValue("@AramaMetni", txtAramaMetni.Text.Trim());

                DataTable dataTable = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                dataAdapter.Fill(dataTable);

                // The totals are computed before the total row is added, so they cover only the
                // item rows. The row is skipped when there are no items because SUM over no rows
                // gives DBNull.
                if (dataTable.Rows.Count > 0)
                {
                    // Genel Toplam satırı ekle
                    DataRow toplamRow = dataTable.NewRow();
                    toplamRow["StokKodu"] = "GENEL TOPLAM";
                    toplamRow["StokIsmi"] = "";
                    toplamRow["Miktar"] = dataTable.Compute("SUM(Miktar)", string.Empty);
                    toplamRow["KDVsizTutar"] = dataTable.Compute("SUM(KDVsizTutar)", string.Empty);
                    toplamRow["IskontoToplami"] = dataTable.Compute("SUM(IskontoToplami)", string.Empty);
                    toplamRow["KDVToplami"] = dataTable.Compute("SUM(KDVToplami)", string.Empty);
                    toplamRow["KDVliTutar"] = dataTable.Compute("SUM(KDVliTutar)", string.Empty);
                    dataTable.Rows.Add(toplamRow);
                }

                dgvRapor.DataSource = dataTable;

                foreach (DataGridViewColumn col in dgvRapor.Columns)
                {
                    if (col.Name == "Miktar")
                    {
                        col.HeaderText = "Miktar";
                        // Quantities show at most one decimal place, while the amount columns show
                        // two.
                        col.DefaultCellStyle.Format = "#,##0.#";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "KDVsizTutar")
                    {
                        col.HeaderText = "KDV'siz Tutar";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "IskontoToplami")
                    {
                        col.HeaderText = "İskonto Toplamı";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "KDVToplami")
                    {
                        col.HeaderText = "KDV Toplamı";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "KDVliTutar")
                    {
                        col.HeaderText = "KDV'li Tutar";
                        col.DefaultCellStyle.Format = "#,##0.00";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (col.Name == "StokKodu")
                    {
                        col.HeaderText = "Stok Kodu";
                    }
                    else if (col.Name == "StokIsmi")
                    {
                        col.HeaderText = "Stok İsmi";
                    }
                }

                // This relies on the total row being the last one added and the grid not being
                // re-sorted before this runs.
                if (dgvRapor.Rows.Count > 0)
                {
                    DataGridViewRow toplamSatiri = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    toplamSatiri.DefaultCellStyle.BackColor = Color.LightYellow;
                    toplamSatiri.DefaultCellStyle.Font = new Font(dgvRapor.Font, FontStyle.Bold);
                }

                dgvRapor.AutoResizeColumns();

                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
            catch (Exception ex)
            {
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
                // The grid is shown again so an error does not leave the form with only the
                // loading label visible.
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // The report has not been run yet, or it returned no rows.
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            saveDialog.Title = "Excel'e Aktar";
            saveDialog.FileName = "StokSatislari_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xls";

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveDialog.FileName);
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void chbTumStokKartlari_CheckedChanged(object sender, EventArgs e)
        {
            txtAramaMetni.Enabled = !chbTumStokKartlari.Checked;
            cmbAramaCinsi.Enabled = !chbTumStokKartlari.Checked;
            cmbAramaSekli.Enabled = !chbTumStokKartlari.Checked;
            // The search text is cleared so a later uncheck starts from an empty search.
            if (chbTumStokKartlari.Checked)
                txtAramaMetni.Clear();
        }

        private void chbTumTarihler_CheckedChanged(object sender, EventArgs e)
        {
            dtpBaslangicTarihi.Enabled = !chbTumTarihler.Checked;
            dtpBitisTarihi.Enabled = !chbTumTarihler.Checked;
        }
    }
}
