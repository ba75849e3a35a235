using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Daily POS sales and returns per product group for a date range and depot, one row per group
    /// and day plus a closing GENEL TOPLAM row. The POS counterpart of FrmGrupSatislariRaporu.
    /// </summary>
    public partial class FrmGrupPosSatislariRaporu : Form
    {
        /// <summary>
        /// Set by GruplariYukle and used as the text of cmbGrup's first item.
        /// </summary>
        private string tumGruplar = string.Empty;

        public FrmGrupPosSatislariRaporu()
        {
            InitializeComponent();

            // The item order is the index contract for the switch in GruplariYukle.
            cmbGrupTuru.Items.Clear();
            // Each GrupTurleri entry holds the display text [0], the STOKLAR group column [1], the
            // group table [2], its code column [3] and its name column [4].
            foreach (string[] grupTuru in FrmDepodakiStokMiktarlariGrup.GrupTurleri)
                cmbGrupTuru.Items.Add(grupTuru[0]);
            // Raises SelectedIndexChanged, which loads the group list.
            cmbGrupTuru.SelectedIndex = 0;

            DepolariYukle();

            // Both dates default to the server's date rather than the local clock.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
        }

        private void DepolariYukle()
        {
            DataTable dt = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            // Index 0 turns the depot filter off through @DepoKriteri.
            cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));

            foreach (DataRow dr in dt.Rows)
            {
                // DepoNo becomes the item value and is later converted with Convert.ToInt32.
                cmbDepo.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["DepoNo"]));
            }
            cmbDepo.SelectedIndex = 0;
        }

        private void GruplariYukle()
        {
            DataTable dt = null;

            // The cases must follow GrupTurleri order. An index outside 0–9 leaves dt null, and
            // the foreach below throws.
            switch (cmbGrupTuru.SelectedIndex)
            {
                case 0: // Reyon
                    dt = SqlHelper.ReyonlariAl();
                    lblGrup.Text = "Reyon:";
                    tumGruplar = "TÜM REYONLAR";
                    break;
                case 1: // Sektör
                    dt = SqlHelper.SektorleriAl();
                    lblGrup.Text = "Sektör:";
                    tumGruplar = "TÜM SEKTÖRLER";
                    break;
                case 2: // Kategori
                    dt = SqlHelper.KategorileriAl();
                    lblGrup.Text = "Kategori:";
                    tumGruplar = "TÜM KATEGORİLER";
                    break;
                case 3: // Ana Grup
                    dt = SqlHelper.AnaGruplariAl();
                    lblGrup.Text = "Ana Grup:";
                    tumGruplar = "TÜM ANA GRUPLAR";
                    break;
                case 4: // Alt Grup
                    dt = SqlHelper.AltGruplariAl();
                    lblGrup.Text = "Alt Grup:";
                    tumGruplar = "TÜM ALT GRUPLAR";
                    break;
                case 5: // Ambalaj
                    dt = SqlHelper.AmbalajlariAl();
                    lblGrup.Text = "Ambalaj:";
                    tumGruplar = "TÜM AMBALAJLAR";
                    break;
                case 6: // Marka
                    dt = SqlHelper.MarkalariAl();
                    lblGrup.Text = "Marka:";
                    tumGruplar = "TÜM MARKALAR";
                    break;
                case 7: // Model
                    dt = SqlHelper.ModelleriAl();
                    lblGrup.Text = "Model:";
                    tumGruplar = "TÜM MODELLER";
                    break;
                case 8: // Üretici
                    dt = SqlHelper.UreticileriAl();
                    lblGrup.Text = "Üretici:";
                    tumGruplar = "TÜM ÜRETİCİLER";
                    break;
                case 9: // Ana Sağlayıcı
                    dt = SqlHelper.CarileriAl();
                    lblGrup.Text = "Ana Sağlayıcı:";
                    tumGruplar = "TÜM ANA SAĞLAYICILAR";
                    break;
            }

            cmbGrup.Items.Clear();
            // Index 0 applies no group filter; index 1 selects stock with an empty group code.
            cmbGrup.Items.Add(new ListItem(tumGruplar, string.Empty));
            cmbGrup.Items.Add(new ListItem("TANIMSIZ", string.Empty));

            foreach (DataRow dr in dt.Rows)
            {
                cmbGrup.Items.Add(new ListItem(dr["Aciklama"].ToString(), dr["Kod"]));
            }
            cmbGrup.SelectedIndex = 0;
        }

        /// <summary>
        /// Column and table names come from GrupTurleri by index, while user choices travel as
        /// parameters. OPTION (MAXRECURSION 0) lifts the 100-level limit on the date CTE, which
        /// would otherwise fail for ranges longer than 101 days.
        /// </summary>
        private string GrupSorgusunuOlustur()
        {
            string[] grup = FrmDepodakiStokMiktarlariGrup.GrupTurleri[cmbGrupTuru.SelectedIndex];
            string grupAlani = grup[1];
            string grupTablo = grup[2];
            string grupKodAlan = grup[3];
            string grupIsminAlan = grup[4];

            // Net line amount: sth_tutar minus the six discounts, plus sth_vergi when tax is included.
            string toplamIfadesi = chbVergiDahilRaporlama.Checked ?
                "ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+SH_ANA.sth_vergi),0)" :
                "ISNULL(SUM(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6),0)";

            // This follows the naming read in FrmGiris: system database "X" and code "01" give
            // "X_01.dbo".
            string dbReferans = Ayarlar.MikroSysVeritabaniAdi + "_" + Ayarlar.VeritabaniKodu + ".dbo";

            // One row per day from the recursive CTE; POS sales (sth_tip 1) leave by the exit depot,
            // POS returns (sth_tip 0) come back by the entry depot. Group-days with all four figures
            // zero are dropped.
            string sql = $@"
WITH TARIH_ARALIGI AS
(
    SELECT CAST(@BaslangicTarihi AS DATETIME) tarih
    UNION ALL
    SELECT DATEADD(DAY, 1, tarih)
    FROM TARIH_ARALIGI 
    WHERE DATEADD(DAY, 1, tarih) <= @BitisTarihi
)
SELECT TUM_TOPLAMLAR.* 
FROM 
(
    SELECT ISNULL(SR.{grupIsminAlan},'TANIMSIZ') GrupIsmi,
           TA.tarih Tarih,
           ISNULL(SUM(satis_miktari),0) SatisMiktari,
           ISNULL(SUM(satis_iade_miktari),0) SatisIadeMiktari,
           ISNULL(SUM(satis_toplami),0) SatisToplami,
           ISNULL(SUM(satis_iade_toplami),0) SatisIadeToplami,
           ISNULL(SUM(satis_toplami),0) - ISNULL(SUM(satis_iade_toplami),0) AS NetSatisToplami
    FROM TARIH_ARALIGI TA LEFT JOIN 
    (
        (
            SELECT S.{grupAlani} grup_kodu,
                   SH_ANA.sth_tarih tarih,
                   SUM(SH_ANA.sth_miktar) satis_miktari,
                   0 satis_iade_miktari,
                   {toplamIfadesi} satis_toplami,
                   0 satis_iade_toplami 
            FROM {dbReferans}.STOK_HAREKETLERI SH_ANA WITH (NOLOCK) 
            LEFT JOIN {dbReferans}.STOKLAR S WITH (NOLOCK) ON (SH_ANA.sth_stok_kod=S.sto_kod) 
            WHERE SH_ANA.sth_iptal=0 AND SH_ANA.sth_pos_satis=1 AND SH_ANA.sth_tip=1 AND SH_ANA.sth_normal_iade=0 
                  AND (@ReyonKriteri=0 OR (@ReyonKriteri=1 AND S.{grupAlani}=@ReyonKodu))
                  AND SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
                  AND (@DepoKriteri=0 OR (@DepoKriteri=1 AND SH_ANA.sth_cikis_depo_no=@DepoNumarasi))
            GROUP BY SH_ANA.sth_tarih, S.{grupAlani}
        ) 
        UNION ALL 
        (
            SELECT S.{grupAlani} grup_kodu,
                   SH_ANA.sth_tarih tarih,
                   0 satis_miktari,
                   SUM(SH_ANA.sth_miktar) satis_iade_miktari,
                   0 satis_toplami,
                   {toplamIfadesi} satis_iade_toplami 
            FROM {dbReferans}.STOK_HAREKETLERI SH_ANA WITH (NOLOCK) 
            LEFT JOIN {dbReferans}.STOKLAR S WITH (NOLOCK) ON (SH_ANA.sth_stok_kod=S.sto_kod) 
            WHERE SH_ANA.sth_iptal=0 AND SH_ANA.sth_pos_satis=1 AND SH_ANA.sth_tip=0 AND SH_ANA.sth_normal_iade=1 
                  AND (@ReyonKriteri=0 OR (@ReyonKriteri=1 AND S.{grupAlani}=@ReyonKodu))
                  AND SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
                  AND (@DepoKriteri=0 OR (@DepoKriteri=1 AND SH_ANA.sth_giris_depo_no=@DepoNumarasi))
            GROUP BY SH_ANA.sth_tarih, S.{grupAlani}
        )
    ) AS T ON T.tarih=TA.tarih 
    LEFT JOIN {dbReferans}.{grupTablo} SR ON T.grup_kodu=SR.{grupKodAlan}
    GROUP BY SR.{grupIsminAlan}, TA.tarih 
) AS TUM_TOPLAMLAR 
WHERE SatisMiktari<>0 OR SatisIadeMiktari<>0 OR SatisToplami<>0 OR SatisIadeToplami<>0 
ORDER BY Tarih, GrupIsmi
OPTION (MAXRECURSION 0)";

            return sql;
        }

        private string GetSelectedReyonKodu()
        {
            ListItem item = cmbGrup.SelectedItem as ListItem;
            // Returns an empty string when nothing is selected.
            return item == null || item.Value == null ? string.Empty : item.Value.ToString();
        }

        private int GetSelectedDepoNumarasi()
        {
            // Returns -1 when nothing is selected.
            if (cmbDepo.SelectedItem == null) return -1;

            ListItem item = cmbDepo.SelectedItem as ListItem;
            return Convert.ToInt32(item.Value);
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

            if (cmbGrup.SelectedIndex < 0)
            {
                MessageBox.Show(lblGrup.Text + " seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            dgvRapor.Visible = false;
            lblLoading.Visible = true;
            // The query runs on the UI thread, so the loading label is painted before the call
            // blocks.
            Application.DoEvents();

            try
            {
                // The company tables are reached through the three-part name dbReferans on this
                // connection.
                SqlCommand sqlCommand = new SqlCommand(GrupSorgusunuOlustur(), (SqlConnection)SqlHelper.UzakMikroConn.Connection);
                sqlCommand.Parameters.AddWithValue("@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // The end date is pushed to 23:59:59 so the whole last day is included. A range
                // from the 1st to the 3rd gives CTE rows for the 1st, 2nd and 3rd.
                sqlCommand.Parameters.AddWithValue("@BitisTarihi", dtpBitisTarihi.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59));
                // Index 1 (TANIMSIZ) sends true with an empty code, so only stock whose group
                // column equals '' matches. NULL group values or missing STOKLAR rows do not
                // match.
                sqlCommand.Parameters.AddWithValue("@ReyonKriteri", cmbGrup.SelectedIndex > 0);
                sqlCommand.Parameters.AddWithValue("@ReyonKodu", GetSelectedReyonKodu());
                // Index 0 ("TÜM DEPOLAR", -1) sends false, so @DepoNumarasi is never compared.
                sqlCommand.Parameters.AddWithValue("@DepoKriteri", cmbDepo.SelectedIndex > 0);
                sqlCommand.Parameters.AddWithValue("@DepoNumarasi", GetSelectedDepoNumarasi());

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);

                // Genel toplam satırı ekle
                if (dt.Rows.Count > 0)
                {
                    // Compute runs before the row is added, so the sums cover only the query rows.
                    // Tarih stays null for this row.
                    DataRow dr = dt.NewRow();
                    dr["GrupIsmi"] = "GENEL TOPLAM";
                    dr["Tarih"] = DBNull.Value;
                    dr["SatisMiktari"] = dt.Compute("SUM(SatisMiktari)", string.Empty);
                    dr["SatisIadeMiktari"] = dt.Compute("SUM(SatisIadeMiktari)", string.Empty);
                    dr["SatisToplami"] = dt.Compute("SUM(SatisToplami)", string.Empty);
                    dr["SatisIadeToplami"] = dt.Compute("SUM(SatisIadeToplami)", string.Empty);
                    dr["NetSatisToplami"] = dt.Compute("SUM(NetSatisToplami)", string.Empty);
                    dt.Rows.Add(dr);
                }

                dgvRapor.DataSource = dt;

                foreach (string kolon in new[] { "SatisMiktari", "SatisIadeMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami" })
                {
                    if (dgvRapor.Columns[kolon] == null) continue;
                    // Quantity columns show at most one decimal and amount columns two. The
                    // "Miktari" suffix tells the two apart.
                    dgvRapor.Columns[kolon].DefaultCellStyle.Format = kolon.EndsWith("Miktari") ? "#,##0.#" : "#,##0.00";
                    dgvRapor.Columns[kolon].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRapor.Columns[kolon].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // Genel toplam satırını vurgula
                if (dgvRapor.Rows.Count > 0)
                {
                    // The last row is the GENEL TOPLAM row, because it is appended after the query
                    // rows and the grid allows no new-row line.
                    DataGridViewRow totalRow = dgvRapor.Rows[dgvRapor.Rows.Count - 1];
                    totalRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                    totalRow.DefaultCellStyle.Font = new System.Drawing.Font(dgvRapor.Font, System.Drawing.FontStyle.Bold);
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
                // The grid is shown again even after an error and still holds its previous data
                // source.
                Cursor.Current = Cursors.Default;
                lblLoading.Visible = false;
                dgvRapor.Visible = true;
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so zero rows means no report has been produced yet.
                if (dgvRapor.Rows.Count == 0)
                {
                    MessageBox.Show("Dışa aktarılacak veri bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
                saveFileDialog.Title = "Excel'e Aktar";
                // The timestamp in the name keeps repeated exports from overwriting each other by
                // default.
                saveFileDialog.FileName = string.Format("GrupPosSatislariRaporu_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DataGridViewExtensions.ExportDataGridViewToExcel(dgvRapor, saveFileDialog.FileName);
                    // Opens the saved file with the program associated with .xlsx.
                    System.Diagnostics.Process.Start(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Excel'e aktarma sırasında hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            GruplariYukle();
        }
    }
}
