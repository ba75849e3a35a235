/*
 * Produces a report of expense movements for a date range, optionally limited to one
 * responsibility center. The constructor sets both date pickers and fills the center list. The
 * report button builds a grouped SQL query, binds its first result table to the grid and sums the
 * amount column into the total label. The combo's first entry has an empty-string value and means
 * no center filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmSorumlulukMerkeziMasrafHareketleri : Form
    {
        public FrmSorumlulukMerkeziMasrafHareketleri()
        {
            InitializeComponent();

            // Both pickers start on the same server-supplied day, so the first report covers a
            // single day.
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);

            // The combo is filled before any click can happen, because the click handler
            // dereferences the selected item.
            SorumlulukMerkezleriniYukle();
        }

        private void SorumlulukMerkezleriniYukle()
        {
            DataTable dt = SqlHelper.SrmMerkezleriniAl();

            // The click handler reads this empty value as "no center filter".
            cmbSrmMer.Items.Add(new ListItem("Tüm Sorumluluk Merkezleri", string.Empty));

            foreach (DataRow item in dt.Rows)
                cmbSrmMer.Items.Add(new ListItem(item["Aciklama"].ToString(), item["SrmMerKodu"]));

            // Making the "all" entry the default also means SelectedItem is never null.
            cmbSrmMer.SelectedIndex = 0;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                string srmMerKodu = (cmbSrmMer.SelectedItem as ListItem).Value.ToString();
                // Only this fixed clause is spliced into the SQL text; the center code itself is
                // passed as the @SrmMerKodu parameter.
                string wSRMMER = string.IsNullOrEmpty(srmMerKodu) ? "" : " AND cha_srmrkkodu = @SrmMerKodu";

                // Rows that share every grouped column collapse into one row, and its Meblag is
                // the sum of their amounts.
                string sqlQuery = @"SELECT dbo.fn_CariHarEvrTipUzun(cha_evrak_tip) EvrakTipi,
                                        cha_evrakno_seri EvrakNoSeri,
                                        cha_evrakno_sira EvrakNoSira,
                                        cha_tarihi EvrakTarihi,
                                        cha_srmrkkodu SorumlulukMerkeziKodu,
                                        ISNULL(SRM.som_isim, '') SorumlulukMerkeziAdi,
                                        dbo.fn_CariCins(cha_cari_cins) CariCinsi,
                                        dbo.fn_CarininIsminiBul(cha_cari_cins,cha_kod) CariIsmi,
                                        SUM(cha_meblag) Meblag,
                                        dbo.fn_CariHarTip(cha_tip) HareketTipi,
                                        dbo.fn_CariHarCins(cha_cinsi) Cinsi,
                                        dbo.fn_CariHarPoz(cha_tpoz) AcikKapali,
                                        dbo.fn_NormalIade(cha_normal_Iade) NormalIade,
                                        dbo.fn_CarininIsminiBul(0,cha_ciro_cari_kodu) CiroCariIsmi,
                                        dbo.fn_KullaniciAdi(cha_lastup_user) SonGuncelleyen,
                                        cha_lastup_date SonGuncellemeTarihi 
                                 FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) 
                                 LEFT JOIN SORUMLULUK_MERKEZLERI SRM WITH (NOLOCK) ON cha_srmrkkodu = SRM.som_kod
                                 WHERE (cha_tarihi BETWEEN @BaslangicTarihi AND @BitisTarihi) 
                                 AND cha_evrak_tip = 37" + wSRMMER + @" 
                                 GROUP BY cha_evrak_tip,cha_evrakno_seri,cha_evrakno_sira,cha_tarihi,cha_tip,cha_cinsi,cha_cari_cins,cha_kod,cha_tpoz,cha_normal_Iade,cha_ciro_cari_kodu,cha_lastup_user,cha_lastup_date,cha_srmrkkodu,SRM.som_isim 
                                 ORDER BY cha_srmrkkodu,cha_tarihi DESC,dbo.fn_CariHarEvrTipUzun(cha_evrak_tip)";

                // The parameter count must match the placeholders in the query: two dates without
                // the center clause, three with it, filled at indexes 0 to n-1.
                if (string.IsNullOrEmpty(srmMerKodu))
                {
                    SqlHelper.UzakMikroConn.CreateParameters(2);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                    // Moving the end to the last datetime tick before the next midnight makes
                    // BETWEEN take in the whole last day, time parts included.
                    SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));
                }
                else
                {
                    SqlHelper.UzakMikroConn.CreateParameters(3);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", dtpBaslangicTarihi.Value.Date);
                    SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3));
                    SqlHelper.UzakMikroConn.AddParameters(2, "@SrmMerKodu", srmMerKodu);
                }

                // The grid matches columns by DataPropertyName, so the query aliases must stay
                // equal to the designer's property names.
                dgvMasrafHareketleri.DataSource = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sqlQuery).Tables[0];

                decimal toplam = 0;
                // User-added rows are disabled, so every row here is a result row. Null and DBNull
                // amounts are skipped rather than converted, so amounts 1500.5, null and 249.5
                // give a total of 1750.
                foreach (DataGridViewRow row in dgvMasrafHareketleri.Rows)
                {
                    if (row.Cells["clmMeblag"].Value != null && row.Cells["clmMeblag"].Value != DBNull.Value)
                    {
                        toplam += Convert.ToDecimal(row.Cells["clmMeblag"].Value);
                    }
                }
                
                lblToplamTutar.Text = string.Format("Toplam Tutar: {0:N2} TL", toplam);
            }
            catch (Exception ex)
            {
                // Anything not yet reassigned before the failure keeps its earlier value, and the
                // same message is also written to the log.
                MessageBox.Show("Masraf hareketleri raporlanırken hata oluştu.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmSorumlulukMerkeziMasrafHareketleri.btnRaporla_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }
    }
}
