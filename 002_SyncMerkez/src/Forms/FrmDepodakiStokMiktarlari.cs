/*
 * Reports stock quantities in a chosen warehouse as of a chosen date, with purchase-condition,
 * last purchase, last cost and sale prices plus their quantity-weighted totals. The constructor
 * fills the search and warehouse combos and takes the date from the server. The report button
 * turns the search inputs into LIKE patterns, sends six parameters and a SQL text adjusted by
 * settings over the remote connection, then adds four total columns per row before binding to the
 * grid. DurumAyarla updates the status bar between these steps, and the Excel button exports the
 * grid view.
 */
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmDepodakiStokMiktarlari : Form
    {
        // FORM İLK AÇILDIĞINDA ÇALIŞACAK 
        public FrmDepodakiStokMiktarlari()
        {
            InitializeComponent();

            // Index 0 on both combos means a first search is "starts with" on stock code.
            cmbAramaCinsi.SelectedIndex = 0;
            cmbAramaSekli.SelectedIndex = 0;
            DepolariYukle();

            // The date comes from the server rather than the local clock.
            dtpTarih.Value = SqlHelper.GetServerToday(true);

            // This static setting applies to every export in the application, so exported files
            // follow the grid as displayed.
            ExportSettings.DefaultExportType = ExportType.WYSIWYG;
        }


        #region METOTLAR

        /// <summary>
        /// SQL'den depoları alır. ComboBox 'a verileri yükler.
        /// </summary>
        private void DepolariYukle()
        {
            DataTable dtDepo = SqlHelper.DepolariAl();
            cmbDepo.Items.Clear();
            // "Genel" is always the first item and is selected by default; its value 0 is what
            // btnRaporla_Click sends as @DepoNo.
            cmbDepo.Items.Add(new ListItem("Genel", 0));
            foreach (DataRow row in dtDepo.Rows)
            {
                // Aciklama is shown, while DepoNo is kept as the item value and later read back
                // with Convert.ToInt32.
                cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
            }
            cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Status bar'daki duruma değeri atayan metot. Aynı zamanda form thread'ini rahatlatır.
        /// </summary>
        /// <param name="durum">Durum tipi</param>
        /// <param name="renk">Durumun rengi</param>
        private void DurumAyarla(string durum, Color renk)
        {
            lblDurum.Text = durum;
            lblDurum.ForeColor = renk;
            // Processing pending messages lets the label repaint before the long synchronous query
            // blocks the UI thread.
            Application.DoEvents(); // İşlem yapılırken formun işlemci kullanımını azaltır. Kullanımı önemlidir.
        }
        #endregion


        #region BUTON EVENT'LERİ
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // Disabled because DurumAyarla pumps messages, which would otherwise let a second
            // click start a new report mid-run.
            btnRaporla.Enabled = false;
            DurumAyarla("Stok miktarları listeleniyor, lütfen bekleyiniz...", Color.Blue);
            try
            {
                // A lone "%" makes LIKE match anything, so fields not being searched do not
                // filter; for barcode the query also skips the join condition when @Barkod is
                // exactly '%'.
                string stokKodu = "%";
                string barkod = "%";
                string stokIsmi = "%";

                string aranan = txtAramaMetni.Text.Trim();
                if (!String.IsNullOrEmpty(txtAramaMetni.Text.Trim()))
                {
                    // For text "ABC": index 0 gives "ABC%", 1 gives "%ABC%", 2 gives "%ABC"; index
                    // 3 has no case, so "ABC" stays as is and LIKE matches it whole.
                    switch (cmbAramaSekli.SelectedIndex)
                    {
                        case 0: aranan += "%"; break;
                        case 1: aranan = "%" + aranan + "%"; break;
                        case 2: aranan = "%" + aranan; break;
                    }

                    // Only the chosen field gets the pattern; the other two keep "%".
                    switch (cmbAramaCinsi.SelectedIndex)
                    {
                        case 0: stokKodu = aranan; break;
                        case 1: barkod = aranan; break;
                        case 2: stokIsmi = aranan; break;
                    }
                }

                //Parametreler ekleniyor
                SqlHelper.UzakMikroConn.CreateParameters(6);
                // Indexes 0 to 5 must stay within the six slots created above.
                SqlHelper.UzakMikroConn.AddParameters(0, "@StokKodu", stokKodu);
                SqlHelper.UzakMikroConn.AddParameters(1, "@Barkod", barkod);
                SqlHelper.UzakMikroConn.AddParameters(2, "@StokIsmi", stokIsmi);
                SqlHelper.UzakMikroConn.AddParameters(3, "@DepoNo", Convert.ToInt32((cmbDepo.SelectedItem as ListItem).Value));
                // Only the date part is sent, so the time on the picker never affects the date
                // comparisons.
                SqlHelper.UzakMikroConn.AddParameters(4, "@Tarih", dtpTarih.Value.Date);
                SqlHelper.UzakMikroConn.AddParameters(5, "@SifirlarListelenmesin", chbSifirlarListelenmesin.Checked);

                // KDVDahilSatinAlmaSarti takes the newest purchase condition dated at or before
                // @Tarih, ranked by its later date; KDVDahilSonAlisFiyati divides the newest
                // matching movement's amount, less six discounts and plus tax, by its quantity.
                // ISNULL turns missing rows into 0. DISTINCT with the join on a single TOP 1
                // barcode keeps one row per stock.
                string sorgu = @"SELECT DISTINCT S.sto_kod StokKodu,
                                                 S.sto_isim StokIsmi,
                                                 dbo.fn_DepodakiMiktar(S.sto_kod,@DepoNo,@Tarih) DepodakiMiktar,
                                                 ISNULL((SELECT TOP 1 sas_net_satis_kdvli 
                                                         FROM SATINALMA_SARTLARI 
                                                         WHERE sas_stok_kod=S.sto_kod AND (sas_bitis_tarih<=@Tarih OR sas_basla_tarih<=@Tarih) 
                                                         ORDER BY (CASE WHEN sas_bitis_tarih>sas_basla_tarih THEN sas_bitis_tarih ELSE sas_basla_tarih END) DESC),0) KDVDahilSatinAlmaSarti,
                                                 ISNULL((SELECT TOP 1 (sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+sth_vergi)/sth_miktar 
                                                         FROM STOK_HAREKETLERI 
                                                         WHERE sth_stok_kod=S.sto_kod AND sth_tip=0 AND sth_cins IN (0,1,10,11,13,16) AND 
                                                               sth_normal_iade=0 AND sth_evraktip IN (3,12,13) 
                                                         ORDER BY sth_tarih	DESC),0) KDVDahilSonAlisFiyati,
                                                 dbo.DinamikSonGirisMaliyeti(S.sto_kod,@Tarih,1,@DepoNo) SonMaliyet,
                                                 ISNULL(dbo.fn_StokSatisFiyati(S.sto_kod,1,@DepoNo#KRITER#),0) SatisFiyati 
                                 FROM STOKLAR S LEFT JOIN BARKOD_TANIMLARI BT ON BT.bar_kodu=(SELECT TOP 1 BT2.bar_kodu 
                                                                                              FROM BARKOD_TANIMLARI BT2 
                                                                                              WHERE BT2.bar_stokkodu=S.sto_kod) 
                                 WHERE (S.sto_pasif_fl=0) AND (S.sto_kod LIKE @StokKodu) AND (S.sto_isim LIKE @StokIsmi) AND 
			                           (@Barkod='%' OR BT.bar_kodu LIKE @Barkod) AND 
                                       (@SifirlarListelenmesin=0 OR (@SifirlarListelenmesin=1 AND ISNULL(dbo.fn_DepodakiMiktar(S.sto_kod,@DepoNo,@Tarih),0)<>0))";

                // The placeholder sits right after @DepoNo, so the comma must travel with the
                // replacement to give fn_StokSatisFiyati(S.sto_kod,1,@DepoNo,1).
                sorgu = sorgu.Replace("#KRITER#", ",1"); //Önüne mutlaka "virgül" konulmalı
                sorgu = CommonHelper.SorguSonGirisTipleriniDuzenle(sorgu);

                //SATINALMA ŞARTI TARİH ARALIĞI KULLANILIYORSA ÜSTTEKİ SORGU İLE ALAKALI DEĞİL
                if (Ayarlar.SatinAlmaSartiTarihAraligiAl)
                {
                    // Both Replace calls need the exact text in the query above; any change to its
                    // spacing or wording there makes them match nothing and the setting silently
                    // stops applying. The ORDER BY replacement excludes DESC, so the newest evrak
                    // date still wins.
                    sorgu = sorgu.Replace("(sas_bitis_tarih<=@Tarih OR sas_basla_tarih<=@Tarih)", "((sas_bitis_tarih='18991230' AND sas_basla_tarih<=@Tarih) OR (@Tarih BETWEEN sas_basla_tarih AND sas_bitis_tarih))");
                    sorgu = sorgu.Replace("ORDER BY (CASE WHEN sas_bitis_tarih>sas_basla_tarih THEN sas_bitis_tarih ELSE sas_basla_tarih END)", "ORDER BY sas_evrak_tarih");
                }


                // Runs with the six parameters created above and uses the first result table.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu).Tables[0];

                dt.Columns.Add("SatinAlmaSartiTutari",typeof(double));
                dt.Columns.Add("AlisTutari",typeof(double));
                dt.Columns.Add("MaliyetTutari",typeof(double));
                dt.Columns.Add("SatisTutari",typeof(double));

                foreach (DataRow row in dt.Rows)
                {
                    var depodakiMiktar = Convert.ToDouble(row["DepodakiMiktar"]);

                    row["SatinAlmaSartiTutari"] = Convert.ToDouble(row["KDVDahilSatinAlmaSarti"]) * depodakiMiktar;
                    row["AlisTutari"] = Convert.ToDouble(row["KDVDahilSonAlisFiyati"]) * depodakiMiktar;
                    row["MaliyetTutari"] = Convert.ToDouble(row["SonMaliyet"]) * depodakiMiktar;
                    row["SatisTutari"] = Convert.ToDouble(row["SatisFiyati"]) * depodakiMiktar;
                }

                gcDetaylar.DataSource = dt;
                // RowCount is taken from the view, so it reflects rows the view shows rather than
                // the table's raw count.
                DurumAyarla(String.Format("{0} stok kartı listelenmiştir.",gvDetaylar.RowCount), Color.DarkGreen);
            }
            catch (Exception ex)
            {
                DurumAyarla("Stok miktarları alınırken bir hata meydana geldi.", Color.DarkRed);
                MessageBox.Show("Depodaki stok miktarları alınırken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", String.Format("HATA: {0}", ex.Message));
            }
            // Reached after both success and the catch, so the button always comes back.
            btnRaporla.Enabled = true;
        }
        
        #endregion

        private void btnExcelAktarim_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.Filter = "Excel Dosyası|*.xls";
                // Cancelling the dialog exports nothing; export errors are logged and shown
                // instead of propagating.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    gvDetaylar.ExportToXls(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("btnExcelAktarim_Click()", String.Format("HATA: {0}", ex.Message));
                XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
