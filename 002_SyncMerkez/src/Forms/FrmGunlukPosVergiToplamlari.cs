using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Daily POS VAT totals per depot and VAT rate from the sync database's
    /// GunlukPosVergiToplamlari procedure (installed by FrmAnaForm), with a closing GENEL TOPLAM row.
    /// </summary>
    public partial class FrmGunlukPosVergiToplamlari : Form
    {
        public FrmGunlukPosVergiToplamlari()
        {
            InitializeComponent();
            DepolariYukle();
            // The default range is the server's today, not the client clock.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void DepolariYukle()
        {
            try
            {
                // If this throws, the combo stays empty and Raporla refuses to run.
                DataTable depolarTable = SqlHelper.DepolariAl();

                cmbDepo.Items.Clear();
                // -1 is the procedure's "all depots" value.
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));

                foreach (DataRow row in depolarTable.Rows)
                {
                    // The result must have Aciklama and DepoNo columns.
                    cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }

                if (cmbDepo.Items.Count > 0)
                    cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("DepolariYukle()", string.Format("HATA : {0}", ex.Message));
            }
        }

        private int GetSelectedDepoNumarasi()
        {
            if (cmbDepo.SelectedItem == null)
                return -1; // Tüm depolar

            // Depot rows store the raw DepoNo value, which must convert to int. A failure here is
            // caught by the report's try block.
            return Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // The combo is empty only when loading the depots failed, because "TÜM DEPOLAR" is
            // otherwise always added first.
            if (cmbDepo.SelectedIndex < 0)
            {
                MessageBox.Show("Depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The order check is skipped for all dates, since the picker values are then ignored.
            if (!chbTumTarihler.Checked && dtpBaslangicTarihi.Value > dtpBitisTarihi.Value)
            {
                MessageBox.Show("Başlangıç tarihi bitiş tarihinden büyük olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                lblLoading.Visible = true;
                lblLoading.BringToFront();
                dgvRapor.Visible = false;
                // Lets the loading label paint before the synchronous Fill blocks the UI thread.
                Application.DoEvents();

                // With "Tüm Tarihler" the range starts at 2000-01-01, so earlier rows are never
                // reported.
                DateTime tarih1 = chbTumTarihler.Checked ? new DateTime(2000, 1, 1) : dtpBaslangicTarihi.Value.Date;
                // SQL Server datetime stores times in steps of about 3 ms, so 23:59:59.997 is the
                // last value before midnight. Subtracting only 1 ms would round up into the next
                // day. A chosen end day D becomes D 23:59:59.997, so the whole day is included.
                DateTime tarih2 = chbTumTarihler.Checked ? SqlHelper.GetServerToday(true).Date.AddDays(1).AddMilliseconds(-3) : dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);

                // The shared sync connection is used as is. Fill opens it if it is closed and then
                // returns it to its previous state.
                SqlCommand komut = new SqlCommand("dbo.GunlukPosVergiToplamlari", (SqlConnection)SqlHelper.SyncConn.Connection);
                komut.CommandType = CommandType.StoredProcedure;
                komut.Parameters.AddWithValue("@SysVeritabaniAdi", Ayarlar.MikroSysVeritabaniAdi);
                komut.Parameters.AddWithValue("@VeritabaniKodu", Ayarlar.VeritabaniKodu);
                komut.Parameters.AddWithValue("@BaslangicTarihi", tarih1);
                komut.Parameters.AddWithValue("@BitisTarihi", tarih2);
                komut.Parameters.AddWithValue("@DepoNo", GetSelectedDepoNumarasi());

                DataTable dtRapor = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(komut);
                adapter.Fill(dtRapor);

                // Toplam satırı ekle (tüm depolar için)
                if (dtRapor.Rows.Count > 0)
                {
                    // The total row is built after Fill and before binding, so it appears as the
                    // last grid row. It needs the DepoAdi, Tarih, Matrah, VergiTutari and Toplam
                    // columns; if one is missing, the catch below reports the error. Its other
                    // columns stay null.
                    DataRow toplamSatiri = dtRapor.NewRow();
                    toplamSatiri["DepoAdi"] = "GENEL TOPLAM";
                    toplamSatiri["Tarih"] = DBNull.Value;
                    // Compute returns DBNull when every value in the column is null.
                    toplamSatiri["Matrah"] = dtRapor.Compute("SUM(Matrah)", string.Empty);
                    toplamSatiri["VergiTutari"] = dtRapor.Compute("SUM(VergiTutari)", string.Empty);
                    toplamSatiri["Toplam"] = dtRapor.Compute("SUM(Toplam)", string.Empty);
                    dtRapor.Rows.Add(toplamSatiri);
                }

                dgvRapor.DataSource = dtRapor;

                foreach (DataGridViewColumn column in dgvRapor.Columns)
                {
                    if (column.Name == "DepoAdi")
                    {
                        column.HeaderText = "Depo Adı";
                    }
                    else if (column.Name == "Tarih")
                    {
                        column.HeaderText = "Tarih";
                        column.DefaultCellStyle.Format = "dd.MM.yyyy";
                    }
                    else if (column.Name == "VergiNo")
                    {
                        column.HeaderText = "Vergi No";
                    }
                    else if (column.Name == "VergiYuzdesi")
                    {
                        column.HeaderText = "KDV %";
                        column.DefaultCellStyle.Format = "#,##0";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "Matrah")
                    {
                        column.HeaderText = "Matrah";
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "VergiTutari")
                    {
                        column.HeaderText = "KDV Tutarı";
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "Toplam")
                    {
                        column.HeaderText = "KDV Dahil Toplam";
                        column.DefaultCellStyle.Format = "#,##0.00";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }

                // Son satırı (genel toplam) vurgula
                if (dgvRapor.Rows.Count > 0)
                {
                    // This row is the total only because the total row was added last. The Count
                    // check covers an empty result, where no total is added.
                    DataGridViewRow lastRow = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    lastRow.DefaultCellStyle.BackColor = Color.LightYellow;
                    lastRow.DefaultCellStyle.Font = new Font(dgvRapor.Font, FontStyle.Bold);
                }

                dgvRapor.AutoResizeColumns();

                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
            catch (Exception ex)
            {
                // Restores the grid so a failed query does not leave the form stuck on the loading
                // label.
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so zero rows means no report has been run or the result
            // was empty.
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunmamaktadır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            saveFileDialog.Title = "Excel'e Aktar";
            saveFileDialog.FileName = "GunlukPosVergiToplamlari_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xls";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveFileDialog.FileName);
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void chbTumTarihler_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are disabled while all dates is checked, matching the fixed range used
            // in the query.
            dtpBaslangicTarihi.Enabled = !chbTumTarihler.Checked;
            dtpBitisTarihi.Enabled = !chbTumTarihler.Checked;
        }
    }
}
