using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Sales, returns, cost and profit of the date range per stock group (reyon, sector, brand, ...). The cost is the
    /// quantity times the stock's average purchase price for the range (LIFO_GECICI, by FIFO or LIFO). The same filters
    /// print through the Crystal report ReyonSatisKarlilikTarihsizRaporu.
    /// </summary>
    public partial class FrmReyonSatisKarlilikRaporu : Form
    {
        /// <summary>Per group type: its name, the stock column, the group table and that table's code and name columns.</summary>
        private static readonly string[][] grupTurleri =
        {
            new[] { "Reyon", "sto_reyon_kodu", "STOK_REYONLARI", "ryn_kod", "ryn_ismi" },
            new[] { "Sektör", "sto_sektor_kodu", "STOK_SEKTORLERI", "sktr_kod", "sktr_ismi" },
            new[] { "Kategori", "sto_kategori_kodu", "STOK_KATEGORILERI", "ktg_kod", "ktg_isim" },
            new[] { "Ana Grup", "sto_anagrup_kod", "STOK_ANA_GRUPLARI", "san_kod", "san_isim" },
            new[] { "Alt Grup", "sto_altgrup_kod", "STOK_ALT_GRUPLARI", "sta_kod", "sta_isim" },
            new[] { "Ambalaj", "sto_ambalaj_kodu", "STOK_AMBALAJLARI", "amb_kod", "amb_ismi" },
            new[] { "Marka", "sto_marka_kodu", "STOK_MARKALARI", "mrk_kod", "mrk_ismi" },
            new[] { "Model", "sto_model_kodu", "STOK_MODEL_TANIMLARI", "mdl_kodu", "mdl_ismi" },
            new[] { "Üretici", "sto_uretici_kodu", "STOK_URETICILERI", "urt_kod", "urt_ismi" },
            new[] { "Ana Sağlayıcı", "sto_sat_cari_kod", "CARI_HESAPLAR", "cari_kod", "cari_unvan1" }
        };

        public FrmReyonSatisKarlilikRaporu()
        {
            InitializeComponent();
        }

        private void FrmReyonSatisKarlilikRaporu_Load(object sender, EventArgs e)
        {
            // Both pickers start on the server's date rather than the local clock.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            chbVergiDahil.Checked = true;
            cmbMaliyetYontemi.SelectedIndex = 0;

            foreach (string[] grupTuru in grupTurleri)
            {
                cmbGrupTuru.Items.Add(grupTuru[0]);
            }
            cmbGrupTuru.SelectedIndex = 0;

            try
            {
                // -1 is the "all depots" value. The query tests @DepoNo=-1, and btnYazdir_Click
                // tests the same value. Sales filter on the exit depot and returns on the entry
                // depot.
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", -1));
                foreach (DataRow row in SqlHelper.DepolariAl().Rows)
                {
                    cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }
                cmbDepo.SelectedIndex = 0;

                cmbSrmMerkezi.Items.Add(new ListItem("TÜM SRM. MERKEZLERİ", string.Empty));
                foreach (DataRow row in SqlHelper.SrmMerkezleriniAl().Rows)
                {
                    cmbSrmMerkezi.Items.Add(new ListItem(row["Aciklama"].ToString(), row["SrmMerKodu"]));
                }
                cmbSrmMerkezi.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar ve sorumluluk merkezleri yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmReyonSatisKarlilikRaporu_Load()", "HATA : " + ex.Message);
            }
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime baslangicTarihi = dtpBaslangicTarihi.Value.Date;
                // Adding one day and subtracting 3 ms keeps the whole end day inside BETWEEN, from
                // 00:00 to 23:59:59.997. 3 ms is the step of SQL Server datetime, so a smaller
                // step could round up to the next midnight and pull in the following day.
                DateTime bitisTarihi = dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3);
                // The combo was filled from grupTurleri in array order, so its index selects the
                // same row. The Load handler sets it to 0, so it is never -1.
                string[] grup = grupTurleri[cmbGrupTuru.SelectedIndex];

                // This must run before the query, because the query joins LIFO_GECICI, which this
                // call fills for the same range and tax setting. Skipping it or reordering it
                // gives costs from an earlier run.
                if (cmbMaliyetYontemi.SelectedIndex == 0)
                    CommonHelper.FifoFiyatOrtalamalari(baslangicTarihi, bitisTarihi, chbVergiDahil.Checked);
                else
                    CommonHelper.LifoFiyatOrtalamalari(baslangicTarihi, bitisTarihi, chbVergiDahil.Checked);

                // When SatisHesaplamaYontemiIndex is 0, lines whose sth_fat_uid is the all-zero
                // GUID are left out of both sales and returns.
                string faturali = Ayarlar.SatisHesaplamaYontemiIndex == 0 ? " AND SH_ANA.sth_fat_uid<>'00000000-0000-0000-0000-000000000000'" : "";
                // The amount is net of all six discounts. Tax is added only when @VergiDahil is 1,
                // so the same expression serves both checkbox states.
                string tutar = "(SH_ANA.sth_tutar-SH_ANA.sth_iskonto1-SH_ANA.sth_iskonto2-SH_ANA.sth_iskonto3-SH_ANA.sth_iskonto4-SH_ANA.sth_iskonto5-SH_ANA.sth_iskonto6+(CASE WHEN @VergiDahil=1 THEN SH_ANA.sth_vergi ELSE 0 END))";
                // An empty @SrmMerkezi means every center, which matches the string.Empty item
                // added first to cmbSrmMerkezi.
                string filtre = " AND (@SrmMerkezi='' OR SH_ANA.sth_cari_srm_merkezi=@SrmMerkezi) AND (@SadecePosSatislari=0 OR SH_ANA.sth_pos_satis=1)";

                // The group identifiers come only from grupTurleri; stocks without a group are listed as TANIMSIZ.
                string query = $@"
SELECT ISNULL(G.{grup[3]},'') GrupKodu, ISNULL(G.{grup[4]},'TANIMSIZ') GrupIsmi,
    SUM(T.miktar) SatisMiktari,
    SUM(T.satis) SatisToplami,
    SUM(T.iade) SatisIadeToplami,
    SUM(T.miktar*ISNULL(L.OrtalamaAlisFiyati,0)) MaliyetToplami
FROM
(
    SELECT SH_ANA.sth_stok_kod, SH_ANA.sth_miktar miktar, {tutar} satis, 0 iade
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=1 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=0 AND SH_ANA.sth_evraktip IN (1,4){faturali} AND
        SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi AND (@DepoNo=-1 OR SH_ANA.sth_cikis_depo_no=@DepoNo){filtre}
    UNION ALL
    SELECT SH_ANA.sth_stok_kod, -SH_ANA.sth_miktar, 0, {tutar}
    FROM STOK_HAREKETLERI SH_ANA WITH (NOLOCK)
    WHERE SH_ANA.sth_tip=0 AND SH_ANA.sth_cins IN (0,1) AND SH_ANA.sth_normal_iade=1 AND SH_ANA.sth_evraktip IN (3,13){faturali} AND
        SH_ANA.sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi AND (@DepoNo=-1 OR SH_ANA.sth_giris_depo_no=@DepoNo){filtre}
) T
INNER JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod=T.sth_stok_kod
LEFT JOIN {grup[2]} G WITH (NOLOCK) ON G.{grup[3]}=S.{grup[1]}
LEFT JOIN LIFO_GECICI L WITH (NOLOCK) ON L.StokKodu=T.sth_stok_kod
GROUP BY G.{grup[3]}, G.{grup[4]}
ORDER BY SUM(T.satis)-SUM(T.iade) DESC";

                // The count must match the six indexes 0 to 5 used below.
                SqlHelper.UzakMikroConn.CreateParameters(6);
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", baslangicTarihi);
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", bitisTarihi);
                SqlHelper.UzakMikroConn.AddParameters(2, "@VergiDahil", chbVergiDahil.Checked);
                // The item value is either -1 or a DepoNo from DepolariAl, and it must convert to
                // int.
                SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                SqlHelper.UzakMikroConn.AddParameters(4, "@SrmMerkezi", (cmbSrmMerkezi.SelectedItem as ListItem).Value.ToString());
                SqlHelper.UzakMikroConn.AddParameters(5, "@SadecePosSatislari", chbSadecePosSatislari.Checked);
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, query).Tables[0];

                // Net sales, profit and margin are computed here rather than in SQL. Example:
                // sales 1000, returns 100 and cost 600 give net 900, profit 300 and margin 33.33.
                dt.Columns.Add("NetSatisToplami", typeof(decimal));
                dt.Columns.Add("Karlilik", typeof(decimal));
                dt.Columns.Add("KarlilikYuzdesi", typeof(decimal));
                // NetSatisToplami takes MaliyetToplami's ordinal, which pushes cost one place
                // right, so the grid and the Excel file show net sales before cost.
                dt.Columns["NetSatisToplami"].SetOrdinal(dt.Columns["MaliyetToplami"].Ordinal);
                foreach (DataRow row in dt.Rows)
                {
                    decimal netSatis = Convert.ToDecimal(row["SatisToplami"]) - Convert.ToDecimal(row["SatisIadeToplami"]);
                    decimal karlilik = netSatis - Convert.ToDecimal(row["MaliyetToplami"]);

                    row["NetSatisToplami"] = netSatis;
                    row["Karlilik"] = karlilik;
                    // A group with zero net sales gets 0 %, because decimal division by zero would
                    // throw and abort the whole report.
                    row["KarlilikYuzdesi"] = netSatis != 0 ? karlilik / netSatis * 100 : 0;
                }

                dgvRapor.DataSource = dt;
                KolonlariAyarla();

                lblKayitSayisi.Text = $"Toplam {dt.Rows.Count} kayıt listelendi.";
                // Export is allowed only when the last run returned rows. A failed run leaves the
                // previous state unchanged.
                btnExcelExport.Enabled = dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", "HATA : " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void KolonlariAyarla()
        {
            if (dgvRapor.Columns.Count == 0) return;

            // Headers follow the selected group type, so the code and name columns read, for
            // example, "Marka Kodu" and "Marka".
            dgvRapor.Columns["GrupKodu"].HeaderText = cmbGrupTuru.Text + " Kodu";
            dgvRapor.Columns["GrupIsmi"].HeaderText = cmbGrupTuru.Text;

            // Columns and captions pair by index, so both arrays must keep the same length and
            // order.
            string[] kolonlar = { "SatisMiktari", "SatisToplami", "SatisIadeToplami", "NetSatisToplami", "MaliyetToplami", "Karlilik", "KarlilikYuzdesi" };
            string[] basliklar = { "Net Miktar", "Satış Toplamı", "Satış İade", "Net Satış", "Maliyet", "Karlılık", "Karlılık %" };
            for (int i = 0; i < kolonlar.Length; i++)
            {
                dgvRapor.Columns[kolonlar[i]].HeaderText = basliklar[i];
                dgvRapor.Columns[kolonlar[i]].DefaultCellStyle.Format = "N2";
                dgvRapor.Columns[kolonlar[i]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                Raporlar.ReyonSatisKarlilikTarihsizRaporu oRapor = new Raporlar.ReyonSatisKarlilikTarihsizRaporu();

                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Ayarlar.SyncConnStr);
                CommonHelper.CRApplyLogOnInfo(oRapor, builder);

                ListItem depo = cmbDepo.SelectedItem as ListItem;
                ListItem srmMerkezi = cmbSrmMerkezi.SelectedItem as ListItem;
                bool depoKriteri = Convert.ToInt32(depo.Value) != -1;
                bool srmMerkeziKriteri = srmMerkezi.Value.ToString() != string.Empty;

                string kriterler = $"{dtpBaslangicTarihi.Value:dd.MM.yyyy} - {dtpBitisTarihi.Value:dd.MM.yyyy}, {depo.Text}, {srmMerkezi.Text}, {cmbGrupTuru.Text} Bazında" +
                                   (chbSadecePosSatislari.Checked ? ", Sadece POS Satışları" : "") + (chbVergiDahil.Checked ? ", KDV Dahil" : ", KDV Hariç");

                // Parameters in the report's own order; list parameters take comma-separated values and are read only
                // when their criterion is true. Groups are never narrowed here.
                ParametreAyarla(oRapor, "Kriterler", kriterler);
                ParametreAyarla(oRapor, "SirketIsmi", Ayarlar.SirketIsmi);
                ParametreAyarla(oRapor, "@SysVeritabaniAdi", Ayarlar.MikroSysVeritabaniAdi);
                ParametreAyarla(oRapor, "@VeritabaniKodu", Ayarlar.VeritabaniKodu);
                ParametreAyarla(oRapor, "@VergiDahil", chbVergiDahil.Checked);
                ParametreAyarla(oRapor, "@DepoKriteri", depoKriteri);
                ParametreAyarla(oRapor, "@DepoNumaralari", depo.Value.ToString());
                ParametreAyarla(oRapor, "@ReyonKriteri", false);
                ParametreAyarla(oRapor, "@ReyonKodlari", string.Empty);
                ParametreAyarla(oRapor, "@TarihKriteri", true);
                ParametreAyarla(oRapor, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                // This uses the same end-of-day bound as the grid query, so the grid and the print
                // cover the same rows.
                ParametreAyarla(oRapor, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));
                // The report receives the grupTurleri index, so reordering the array changes which
                // group the printed report uses.
                ParametreAyarla(oRapor, "@GrupTuru", (byte)cmbGrupTuru.SelectedIndex);
                ParametreAyarla(oRapor, "@SadecePosSatislari", chbSadecePosSatislari.Checked);
                ParametreAyarla(oRapor, "@SrmMerkeziKriteri", srmMerkeziKriteri);
                ParametreAyarla(oRapor, "@SrmMerkeziKodlari", srmMerkezi.Value.ToString());

                FrmRaporGoruntuleyici frmRapor = new FrmRaporGoruntuleyici("GRUP BAZINDA SATIŞ VE KARLILIK RAPORU", false);
                frmRapor.MdiParent = this.MdiParent;
                frmRapor.crystalReportViewer1.ReportSource = oRapor;

                Application.DoEvents();

                frmRapor.Show();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnYazdir_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }

        private static void ParametreAyarla(ReportClass rapor, string parametre, object deger)
        {
            // Clearing first leaves exactly one current value, even when the same report object is
            // set more than once.
            rapor.ParameterFields[parametre].CurrentValues.Clear();
            ParameterDiscreteValue value = new ParameterDiscreteValue();
            value.Value = deger;
            rapor.ParameterFields[parametre].CurrentValues.Add(value);
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so there is no placeholder row and zero really means an
            // empty result.
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                SaveFileDialog sfd = new SaveFileDialog
                {
                    Filter = "Excel Dosyası (*.xlsx)|*.xlsx",
                    FileName = $"GrupSatisKarlilik_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx"
                };

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                    {
                        // The DataTable is exported, not the grid, so the sheet headers are the
                        // column names, not the captions set in KolonlariAyarla.
                        var ws = wb.Worksheets.Add((DataTable)dgvRapor.DataSource, "Rapor");
                        ws.Columns().AdjustToContents();
                        wb.SaveAs(sfd.FileName);
                    }
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dışa aktarım sırasında hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnExcelExport_Click()", "HATA : " + ex.Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
