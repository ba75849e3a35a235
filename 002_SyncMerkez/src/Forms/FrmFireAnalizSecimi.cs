/*
 * Collects filter choices and builds one SQL report of stock movements over a date range: opening
 * quantity, entries, exits and fire (wastage) amounts, with derived cost, sales price and profit
 * figures. The constructor fills the warehouse and responsibility-center lists and sets defaults.
 * Each change of group type reloads the third checked list with that type's codes.
 * btnRaporla_Click checks that each list has a ticked item, fills the #...# markers of a query
 * template, binds five parameters on SqlHelper.UzakMikroConn, runs the query and opens
 * FrmFireAnalizRaporu with the table and a report type. The three filter text boxes only scroll
 * their lists and never hide items.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Properties;

namespace SyncMerkez.Forms
{
    public partial class FrmFireAnalizSecimi : DevExpress.XtraEditors.XtraForm
    {
        public FrmFireAnalizSecimi()
        {
            InitializeComponent();  
            // The grouping label and combo stay hidden until "Depo Detayı" is ticked. cmbGruplama
            // starts at index 1, so turning on detail without touching it gives report type 2.
            lblGruplama.Visible = cmbGruplama.Visible = false;
            cmbGruplama.SelectedIndex = 1;
            DepolariYukle();
            SrmMerkezleriniYukle();
            // Setting this index raises SelectedIndexChanged, whose handler calls ReyonlariYukle;
            // that is the only path that fills clbReyon and sets lblReyon, and nothing here calls
            // ReyonlariYukle directly.
            cmbGrupTuru.SelectedIndex = 0;
            cmbAramaSekli.SelectedIndex = 0;
            cmbAramaCinsi.SelectedIndex = 0;
            // Both dates start at the database server's date rather than the local clock, so the
            // default range is that single day.
            DateTime serverDate = SqlHelper.GetServerDate();
            dtBaslangicTarihi.DateTime = serverDate;
            dtBitisTarihi.DateTime = serverDate;
           
        }

        /// <summary>
        /// Caption texts for the current group type, rewritten by ReyonlariYukle on every
        /// group-type change and empty until the first one.
        /// </summary>
        string grupTuru = string.Empty;
        string grupTuruTumu = string.Empty;
        string grupTuruTekil = string.Empty;
        string grupTuruCoklu = string.Empty;

        /// <summary>
        /// Designer container; Dispose frees it only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills clbDepo with value DepoNo and caption Aciklama. Unlike the other two lists, it
        /// gets no "TANIMSIZ ()" entry for an empty code.
        /// </summary>
        private void DepolariYukle()
        {
            DataTable dataTable = SqlHelper.DepolariAl();
            foreach (DataRow row in dataTable.Rows)
            {
                clbDepo.Items.Add(row["DepoNo"], row["Aciklama"].ToString());
            }
        }

        /// <summary>
        /// Chooses the lookup table, label text and captions from the group-type index, then
        /// rebuilds clbReyon from that table. The case order must match the combo's item list and
        /// the column switch in btnRaporla_Click, or a ticked code would be tested against the
        /// wrong stock column.
        /// </summary>
        private void ReyonlariYukle()
        {
            DataTable dataTable = null;
            switch (cmbGrupTuru.SelectedIndex)
            {
                case 0:
                    dataTable = SqlHelper.ReyonlariAl();
                    lblReyon.Text = "Reyon";
                    grupTuru = "REYON";
                    grupTuruTumu = "TÜM REYONLARA";
                    grupTuruTekil = " REYONUNA";
                    grupTuruCoklu= " REYONLARINA";
                    break;
                case 1:
                    dataTable = SqlHelper.SektorleriAl();
                    lblReyon.Text = "Sektör";
                    grupTuru = "SEKTÖR";
                    grupTuruTumu = "TÜM SEKTÖRLERE";
                    grupTuruTekil = " SEKTÖRÜNE";
                    grupTuruCoklu = " SEKTÖRLERİNE";
                    break;
                case 2:
                    dataTable = SqlHelper.KategorileriAl();
                    lblReyon.Text = "Kategori";
                    grupTuru = "KATEGORİ";
                    grupTuruTumu = "TÜM KATEGORİLERE";
                    grupTuruTekil = " KATEGORİSİNE";
                    grupTuruCoklu = " KATEGORİLERİNE";
                    break;
                case 3:
                    dataTable = SqlHelper.AnaGruplariAl();
                    lblReyon.Text = "Ana Grup";
                    grupTuru = "ANA GRUP";
                    grupTuruTumu = "TÜM ANA GRUPLARA";
                    grupTuruTekil = " ANA GRUBUNA";
                    grupTuruCoklu = " ANA GRUPLARINA";
                    break;
                case 4:
                    dataTable = SqlHelper.AltGruplariAl();
                    lblReyon.Text = "Alt Grup";
                    grupTuru = "ALT GRUP";
                    grupTuruTumu = "TÜM ALT GRUPLARA";
                    grupTuruTekil = " ALT GRUBUNA";
                    grupTuruCoklu = " ALT GRUPLARINA";
                    break;
                case 5:
                    dataTable = SqlHelper.AmbalajlariAl();
                    lblReyon.Text = "Ambalaj";
                    grupTuru = "AMBALAJ";
                    grupTuruTumu = "TÜM ALT AMBALAJLARA";
                    grupTuruTekil = " AMBALAJINA";
                    grupTuruCoklu = " AMBALAJLARINA";
                    break;
                case 6:
                    dataTable = SqlHelper.MarkalariAl();
                    lblReyon.Text = "Marka";
                    grupTuru = "MARKA";
                    grupTuruTumu = "TÜM MARKALARA";
                    grupTuruTekil = " MARKASINA";
                    grupTuruCoklu = " MARKALARINA";
                    break;
                case 7:
                    dataTable = SqlHelper.ModelleriAl();
                    lblReyon.Text = "Model";
                    grupTuru = "MODEL";
                    grupTuruTumu = "TÜM MODELLERE";
                    grupTuruTekil = " MODELİNE";
                    grupTuruCoklu = " MODELLERİNE";
                    break;
                case 8:
                    dataTable = SqlHelper.UreticileriAl();
                    lblReyon.Text = "Üretici";
                    grupTuru = "ÜRETİCİ";
                    grupTuruTumu = "TÜM ÜRETİCİLERE";
                    grupTuruTekil = " ÜRETİCİSİNE";
                    grupTuruCoklu = " ÜRETİCİLERİNE";
                    break;
                case 9:
                    dataTable = SqlHelper.CarileriAl();
                    lblReyon.Text = "Ana Sağlayıcı";
                    grupTuru = "ANA SAĞLAYICI";
                    grupTuruTumu = "TÜM ANA SAĞLAYICILARA";
                    grupTuruTekil = " ANA SAĞLAYICISINA";
                    grupTuruCoklu = " ANA SAĞLAYICILARINA";
                    break;
            }
            // Clears the group filter text, because the old search text refers to the list being
            // replaced.
            txtGrupFiltresi.EditValue = null;
            CommonHelper.ComboBoxTemizleTumunuSecHaric(clbReyon);
            // An entry whose value is an empty string lets the user pick stocks with a blank group
            // code; ticking it puts '' into the IN list.
            clbReyon.Items.Add(string.Empty, "TANIMSIZ ()");
            foreach (DataRow row in dataTable.Rows)
            {
                clbReyon.Items.Add(row["Kod"], row["Aciklama"].ToString());
            }
        }

        /// <summary>
        /// Loads responsibility centers the same way. The leading "TANIMSIZ ()" entry again carries
        /// an empty-string value.
        /// </summary>
        private void SrmMerkezleriniYukle()
        {
            DataTable dataTable = SqlHelper.SrmMerkezleriniAl();
            clbSrmMerkezi.Items.Add(string.Empty, "TANIMSIZ ()");
            foreach (DataRow row in dataTable.Rows)
            {
                clbSrmMerkezi.Items.Add(row["SrmMerKodu"], row["Aciklama"].ToString());
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validates the three lists, then builds and runs the query. Any exception during
        /// building, execution or opening the report is shown as a message and no report form
        /// opens.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (clbDepo.CheckedItems.Count == 0)
            {
                MessageBox.Show("En az bir depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (clbSrmMerkezi.CheckedItems.Count == 0)
            {
                MessageBox.Show("En az bir sorumluluk merkezi seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The message uses lblReyon.Text, so it names the current group type, for example
            // "Marka".
            if(clbReyon.CheckedItems.Count == 0)
            {
                MessageBox.Show("En az bir " + lblReyon.Text + " seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Maps the two detail controls to a report type: 0 without warehouse detail,
                // otherwise the grouping index plus one. For example, detail on with grouping
                // index 2 gives 3.
                int raporTipi = 0;
                if(!chbDepoDetayi.Checked)                
                    raporTipi = 0;                
                else if (chbDepoDetayi.Checked && cmbGruplama.SelectedIndex==0)
                    raporTipi = 1;
                else if(chbDepoDetayi.Checked && cmbGruplama.SelectedIndex == 1)
                    raporTipi = 2;
                else if (chbDepoDetayi.Checked && cmbGruplama.SelectedIndex == 2)
                    raporTipi = 3;
                
                string sqlSorgu = string.Empty;

                #region Sql Sorgusu

                #region  [SELECT .. FROM (.. #DEPO_DIS_SORGU#)]
                // The #...# markers are replaced by plain string substitution below, so every
                // marker must be filled before execution. DEPOLAR is joined ON 1=1, giving one
                // inner row per stock and warehouse; DISTINCT folds the copies that a stock's
                // several barcodes make through the barcode join. The outer query then sums per
                // stock, or per stock and warehouse when detail is on.
                sqlSorgu = @"SELECT StokKodu,
                                        StokIsmi,
                                        #DEPO_DIS_SORGU#
                                        SUM(Devir) Devir,
                                        SUM(GirisMiktari) GirisMiktari,
                                        SUM(GirisTutari) GirisTutari,
                                        SUM(CikisMiktari) CikisMiktari,
                                        SUM(CikisTutari) CikisTutari,
                                        SUM(Fire) Fire,
                                        SUM(FireTutari) FireTutari,
                                        StokKodu + ' — ' + StokIsmi StokKoduStokIsmi,
                                        (CASE WHEN SUM(GirisMiktari)= 0 THEN 0 ELSE SUM(GirisTutari)/SUM(GirisMiktari) END)*SUM(Devir) AS DevirTutari,
                                        SUM(Devir)+SUM(GirisMiktari) DevirGirisMiktari,
                                        SUM(GirisTutari)+(CASE WHEN SUM(GirisMiktari)= 0 THEN 0 ELSE SUM(GirisTutari)/SUM(GirisMiktari) END)*SUM(Devir) DevirGirisTutari,
                                        (CASE WHEN SUM(GirisMiktari)= 0 THEN 0 ELSE SUM(GirisTutari)/SUM(GirisMiktari) END) AS GirisBirimFiyati,
                                        (CASE WHEN SUM(CikisMiktari)= 0 THEN 0 ELSE SUM(CikisTutari)/SUM(CikisMiktari) END) AS CikisBirimFiyati,
		                                SUM(Devir+GirisMiktari-CikisMiktari-Fire) KalanMiktar,
                                        SUM(Devir+GirisMiktari-CikisMiktari-Fire)*dbo.DinamikSonGirisMaliyeti(StokKodu,GETDATE(),@VergiDahil,#FUNCTION_DEPO_NO#) KalanMaliyeti,
                                        SUM(Devir+GirisMiktari-CikisMiktari-Fire)*ISNULL(dbo.fn_StokSatisFiyati(StokKodu,1,#FUNCTION_DEPO_NO##KRITER#),0) KalanSatisFiyati, 
		                                CASE WHEN SUM(GirisMiktari)=0 THEN 0 ELSE (SUM(Fire)/SUM(GirisMiktari))*100 END FireOrani,
                                        SUM(CikisTutari)-SUM(GirisTutari) BrutKarTutari,
                                        SUM(CikisTutari)-SUM(GirisTutari)-SUM(FireTutari) NetKarTutari,
                                        CASE WHEN SUM(GirisTutari)=0 THEN 0 ELSE ((SUM(CikisTutari)-SUM(GirisTutari))/SUM(GirisTutari))*100 END OrtalamaBrutKarYuzdesi,
                                        CASE WHEN SUM(GirisTutari)=0 THEN 0 ELSE ((SUM(CikisTutari)-SUM(GirisTutari)-SUM(FireTutari))/SUM(GirisTutari))*100 END OrtalamaNetKarYuzdesi 
                            FROM
                            (
                            SELECT DISTINCT sto_kod StokKodu,
		                            sto_isim StokIsmi,
		                            dep_no DepoNo,
		                            dep_adi DepoAdi,                                    
		                            (SELECT dbo.fn_DepodakiMiktar(sto_kod,dep_no,DATEADD(DAY,-1,@BaslangicTarihi))) Devir,
		                            ISNULL((SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_giris_depo_no=dep_no AND #SRM_KRITER# AND sth_tip = 0 AND sth_cins <> 4),0) GirisMiktari,
		                            ISNULL((SELECT (CASE WHEN @VergiDahil=1 THEN ISNULL(SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+sth_vergi),0) 
ELSE ISNULL(SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6),0) END) FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_giris_depo_no=dep_no AND #SRM_KRITER# AND sth_tip = 0 AND sth_cins <> 4),0) GirisTutari,
		                            ISNULL((SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_cikis_depo_no=dep_no AND #SRM_KRITER# AND sth_tip = 1 AND sth_cins <> 4),0) CikisMiktari,
		                            ISNULL((SELECT (CASE WHEN @VergiDahil=1 THEN ISNULL(SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+sth_vergi),0) 
ELSE ISNULL(SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6),0) END) FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_cikis_depo_no=dep_no AND #SRM_KRITER# AND sth_tip = 1 AND sth_cins <> 4),0) CikisTutari,
		                            ISNULL((SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_cikis_depo_no=dep_no AND #SRM_KRITER# AND sth_tip = 1 AND sth_cins=4),0) Fire,
		                            ISNULL((SELECT (CASE WHEN @VergiDahil=1 THEN ISNULL(SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6+sth_vergi),0) 
ELSE ISNULL(SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6),0) END) FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_cikis_depo_no=dep_no AND #SRM_KRITER# AND sth_tip = 1 AND sth_cins=4),0) FireTutari 
                            FROM STOKLAR LEFT JOIN DEPOLAR ON 1=1 
                                         LEFT JOIN BARKOD_TANIMLARI ON bar_stokkodu=sto_kod 
                            WHERE #ANA_KRITERLER#
                            ) AS HAREKET_TOPLAM_TABLOSU 
                            GROUP BY StokKodu,StokIsmi#DEPO_GROUP_BY#";
                #endregion

                #region [Depo Numaraları Where Kısmı]
                // Despite its name, this list holds the quoted responsibility-center codes. It
                // fills the #SRM_KRITER# marker, not a warehouse filter.
                string depolarSorgu = string.Empty;               

                // Null values and the "Tümünü Seç" entry are skipped. Single quotes are doubled so
                // that a code containing an apostrophe stays inside its SQL literal.
                foreach (ListBoxItem item in clbSrmMerkezi.CheckedItems)
                {
                    if (item.Value != null && item.Value.ToString() != "Tümünü Seç")
                        depolarSorgu += "'" + item.Value.ToString().Replace("'", "''") + "',";
                }
                // Drops the trailing comma. Codes A and B become "'A','B'". If every ticked item
                // was skipped, the string stays empty.
                if (depolarSorgu.Length > 0)
                    depolarSorgu = depolarSorgu.Remove(depolarSorgu.Length - 1);

                // With detail, the outer query also selects and groups by DepoNo and DepoAdi and
                // adds a "no — name" label. The cost and price functions then get the row's
                // DepoNo, which is only allowed because it is grouped.
                if (chbDepoDetayi.Checked)
                {                    
                    sqlSorgu = sqlSorgu.Replace("#DEPO_DIS_SORGU#", "DepoNo,DepoAdi,CONVERT(NVARCHAR,DepoNo) + ' — ' + DepoAdi DepoNoDepoAdi,");
                    sqlSorgu = sqlSorgu.Replace("#DEPO_GROUP_BY#", ",DepoNo,DepoAdi");
                    sqlSorgu = sqlSorgu.Replace("#FUNCTION_DEPO_NO#", "DepoNo");
                }
                else
                {                    
                    sqlSorgu = sqlSorgu.Replace("#DEPO_DIS_SORGU#", "");
                    sqlSorgu = sqlSorgu.Replace("#DEPO_GROUP_BY#","");
                    // Without detail, rows are summed across warehouses and the functions receive
                    // the literal 0 in place of a warehouse number.
                    sqlSorgu = sqlSorgu.Replace("#FUNCTION_DEPO_NO#","0");
                }                  
                // The marker appears in all six movement subqueries, and Replace fills every copy.
                sqlSorgu = sqlSorgu.Replace("#SRM_KRITER#", string.Format(" sth_stok_srm_merkezi IN ({0}) ", depolarSorgu));
                // Appends a fourth argument, 1, to fn_StokSatisFiyati after the warehouse
                // argument.
                sqlSorgu = sqlSorgu.Replace("#KRITER#", ",1");
                #endregion

                #region [Ana Kriterler Where Kısmı]
                // Restricts the inner rows to the ticked warehouses. The comma list in
                // @DepoNumaralari is read through dbo.StringListToTableInt with ',' as the
                // separator.
                string anaKriterler = " dep_no IN (SELECT Value FROM dbo.StringListToTableInt(@DepoNumaralari,',')) ";
                
                string query_grup = string.Empty;
                // Chooses the STOKLAR column that the ticked group codes are matched against. The
                // index order is the same as in ReyonlariYukle.
                switch (cmbGrupTuru.SelectedIndex)
                {
                    case 0:
                        query_grup = "sto_reyon_kodu";
                        break;
                    case 1:
                        query_grup = "sto_sektor_kodu";
                        break;
                    case 2:
                        query_grup = "sto_kategori_kodu";
                        break;
                    case 3:
                        query_grup = "sto_anagrup_kod";
                        break;
                    case 4:
                        query_grup = "sto_altgrup_kod";
                        break;
                    case 5:
                        query_grup = "sto_ambalaj_kodu";
                        break;
                    case 6:
                        query_grup = "sto_marka_kodu";
                        break;
                    case 7:
                        query_grup = "sto_model_kodu";
                        break;
                    case 8:
                        query_grup = "sto_uretici_kodu";
                        break;
                    case 9:
                        query_grup = "sto_sat_cari_kod";
                        break;
                }
                
                string reyonlar = string.Empty;
                // Same quoting and skipping as the responsibility-center list above.
                foreach (ListBoxItem item in clbReyon.CheckedItems)
                {
                    if (item.Value != null && item.Value.ToString() != "Tümünü Seç")
                        reyonlar += "'" + item.Value.ToString().Replace("'", "''") + "',";
                } 
                if (reyonlar.Length > 0)
                    reyonlar =  reyonlar.Remove(reyonlar.Length - 1);
                // For group type 0 with codes R1 and R2 ticked, this appends " AND sto_reyon_kodu
                // IN ('R1','R2') ".
                anaKriterler += string.Format(" AND {0} IN ({1}) ", query_grup, reyonlar);

                string queryAramaCinsi = string.Empty;
                // Search by stock code, barcode or stock name. The barcode case depends on the
                // LEFT JOIN to BARKOD_TANIMLARI, so a stock matches if any one of its barcodes
                // matches.
                switch (cmbAramaCinsi.SelectedIndex)
                {
                    case 0:
                        queryAramaCinsi = "sto_kod";
                        break;
                    case 1:
                        queryAramaCinsi = "bar_kodu";
                        break;
                    case 2:
                        queryAramaCinsi = "sto_isim";
                        break;
                }
                // When "Tüm Stok Kartları" is ticked, no LIKE is added. @StokAramaMetni is still
                // bound below; the query just never reads it.
                if (!chbTumStokKartlari.Checked)
                    anaKriterler += string.Format(" AND {0} LIKE @StokAramaMetni", queryAramaCinsi);
                #endregion

                #region [Where text içindeki kısım]

                // The wildcards are placed by the search mode: index 0 "abc%", 1 "%abc%", 2
                // "%abc". Index 3 adds none, so LIKE compares against the text as typed. With "Tüm
                // Stok Kartları" ticked the filter is left out, so every stock is let through.
                string aramaText = txtAramaMetni.Text.Trim();
                switch (cmbAramaSekli.SelectedIndex)
                {
                    case 0:
                        aramaText = aramaText + "%";
                        break;
                    case 1:
                        aramaText = "%" + aramaText + "%";
                        break;
                    case 2:
                        aramaText = "%" + aramaText;
                        break;
                }
                #endregion
                // Fills the last two markers. After this no # marker is left in the text sent to
                // the server.
                sqlSorgu = sqlSorgu.Replace("#ANA_KRITERLER#", anaKriterler);
                // The same date range applies to every entry, exit and fire subquery. Devir is
                // instead read as of the day before @BaslangicTarihi.
                sqlSorgu = sqlSorgu.Replace("#TARIH_KRITERI#", " sth_tarih " + "BETWEEN" + " @BaslangicTarihi AND @BitisTarihi");
                #endregion

                #region Parametreler
                // Five slots, filled by index 0 to 4 below. The count must grow if another
                // parameter is added.
                SqlHelper.UzakMikroConn.CreateParameters(5);
                // The warehouse list is passed as a parameter, unquoted, in the form "1,3,".
                SqlHelper.UzakMikroConn.AddParameters(0, "@DepoNumaralari", CheckedListBoxCommaSeperatedValues(clbDepo));
                // The check edit's EditValue is bound as is. The query compares it with 1 to
                // decide whether sth_vergi is added to the discounted amounts.
                SqlHelper.UzakMikroConn.AddParameters(1, "@VergiDahil", chbVergiDahilRaporlama.EditValue);
                SqlHelper.UzakMikroConn.AddParameters(2, "@StokAramaMetni", aramaText);
                // .Date drops the time of day, so both bounds are midnight of the chosen days.
                SqlHelper.UzakMikroConn.AddParameters(3, "@BaslangicTarihi", dtBaslangicTarihi.DateTime.Date);
                SqlHelper.UzakMikroConn.AddParameters(4, "@BitisTarihi", dtBitisTarihi.DateTime.Date);
                
                #endregion

                // Only the first result table is used. It has one row per stock, or per stock and
                // warehouse when detail is on.
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sqlSorgu).Tables[0];                

                // The report opens as a sibling MDI child with the same parent, maximized. This
                // selection form stays open for another run.
                FrmFireAnalizRaporu frmRaporla = new FrmFireAnalizRaporu(raporTipi, dt);
                frmRaporla.MdiParent = this.MdiParent;
                frmRaporla.WindowState = FormWindowState.Maximized;
                frmRaporla.Show();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The report form is not created.
                MessageBox.Show("Raporlama sırasında hata meydana geldi. Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins the values of the ticked items, skipping null and "Tümünü Seç", and leaves a
        /// trailing comma. Ticked warehouses 1 and 3 give "1,3,", and no ticked values give an
        /// empty string.
        /// </summary>
        private string CheckedListBoxCommaSeperatedValues(CheckedListBoxControlExt checkedListBoxControl)
        {
            string values = string.Empty;
            foreach (ListBoxItem item in checkedListBoxControl.CheckedItems)
            {
                if (item.Value != null && item.Value.ToString() != "Tümünü Seç")
                    values += item.Value + ",";
            }
            return values;
        }
        /// <summary>
        /// Every group-type change reloads clbReyon, which drops all ticks in that list.
        /// </summary>
        private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReyonlariYukle();
        }

        /// <summary>
        /// Ticking clears and locks the search text and both search combos. Unticking unlocks them
        /// but leaves the text empty.
        /// </summary>
        private void chbTumStokKartlari_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTumStokKartlari.Checked)
            {
                txtAramaMetni.Text = "";
                txtAramaMetni.ReadOnly = true;
                cmbAramaCinsi.Enabled = false;
                cmbAramaSekli.Enabled = false;
            }
            else
            {
                txtAramaMetni.ReadOnly = false;
                cmbAramaCinsi.Enabled = true;
                cmbAramaSekli.Enabled = true;
            }
        }

        /// <summary>
        /// Only toggles the grouping controls. cmbGruplama keeps its index, which btnRaporla_Click
        /// reads only while detail is ticked.
        /// </summary>
        private void chbDepoDetayi_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDepoDetayi.Checked)
            {
                lblGruplama.Visible = cmbGruplama.Visible = true;
            }
            else
                lblGruplama.Visible = cmbGruplama.Visible = false;
        }

        /// <summary>
        /// Scrolls clbDepo so the first item whose caption contains the typed text is at the top.
        /// Both sides are upper-cased with Ayarlar.LocalCultureInfo, so that culture's casing rules
        /// apply. Empty text matches the first item, and with no match the list does not move.
        /// </summary>
        private void txtDepoFiltresi_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbDepo.Items.Count; i++)
            {
                if (clbDepo.Items[i].Description.ToUpper(Ayarlar.LocalCultureInfo).Contains(txtDepoFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo)))
                {
                    clbDepo.TopIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same scroll-to-first-match logic for the responsibility-center list.
        /// </summary>
        private void txtSorumlulukFiltresi_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbSrmMerkezi.Items.Count; i++)
            {
                if (clbSrmMerkezi.Items[i].Description.ToUpper(Ayarlar.LocalCultureInfo).Contains(txtSorumlulukFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo)))
                {
                    clbSrmMerkezi.TopIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same scroll-to-first-match logic for the group list. It searches whatever codes the
        /// current group type has loaded.
        /// </summary>
        private void txtGrupFiltresi_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbReyon.Items.Count; i++)
            {
                if (clbReyon.Items[i].Description.ToUpper(Ayarlar.LocalCultureInfo).Contains(txtGrupFiltresi.Text.Trim().ToUpper(Ayarlar.LocalCultureInfo)))
                {
                    clbReyon.TopIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Frees the designer container, if any, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFireAnalizSecimi));
            this.lblDepo = new DevExpress.XtraEditors.LabelControl();
            this.lblSrmMerkezi = new DevExpress.XtraEditors.LabelControl();
            this.lblReyon = new DevExpress.XtraEditors.LabelControl();
            this.cmbAramaCinsi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAyrintilar = new System.Windows.Forms.Label();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.lblGrupTuru = new System.Windows.Forms.Label();
            this.cmbGrupTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtAramaMetni = new DevExpress.XtraEditors.TextEdit();
            this.cmbAramaSekli = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chbVergiDahilRaporlama = new DevExpress.XtraEditors.CheckEdit();
            this.btnRaporla = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.chbTumStokKartlari = new DevExpress.XtraEditors.CheckEdit();
            this.chbDepoDetayi = new DevExpress.XtraEditors.CheckEdit();
            this.cmbGruplama = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGruplama = new System.Windows.Forms.Label();
            this.lblTarihAra = new DevExpress.XtraEditors.LabelControl();
            this.clbReyon = new SyncMerkez.Classes.CheckedListBoxControlExt();
            this.clbSrmMerkezi = new SyncMerkez.Classes.CheckedListBoxControlExt();
            this.clbDepo = new SyncMerkez.Classes.CheckedListBoxControlExt();
            this.txtDepoFiltresi = new DevExpress.XtraEditors.TextEdit();
            this.txtSorumlulukFiltresi = new DevExpress.XtraEditors.TextEdit();
            this.txtGrupFiltresi = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAramaCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAramaMetni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAramaSekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbVergiDahilRaporlama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTumStokKartlari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDepoDetayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGruplama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbReyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbSrmMerkezi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbDepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoFiltresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSorumlulukFiltresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupFiltresi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDepo
            // 
            this.lblDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepo.Location = new System.Drawing.Point(114, 17);
            this.lblDepo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(100, 14);
            this.lblDepo.TabIndex = 0;
            this.lblDepo.Text = "Depo Numaraları";
            // 
            // lblSrmMerkezi
            // 
            this.lblSrmMerkezi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSrmMerkezi.Location = new System.Drawing.Point(116, 144);
            this.lblSrmMerkezi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblSrmMerkezi.Name = "lblSrmMerkezi";
            this.lblSrmMerkezi.Size = new System.Drawing.Size(119, 14);
            this.lblSrmMerkezi.TabIndex = 3;
            this.lblSrmMerkezi.Text = "Sorumluluk Merkezi";
            // 
            // lblReyon
            // 
            this.lblReyon.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblReyon.Location = new System.Drawing.Point(116, 298);
            this.lblReyon.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblReyon.Name = "lblReyon";
            this.lblReyon.Size = new System.Drawing.Size(39, 14);
            this.lblReyon.TabIndex = 8;
            this.lblReyon.Text = "Reyon";
            // 
            // cmbAramaCinsi
            // 
            this.cmbAramaCinsi.Location = new System.Drawing.Point(114, 423);
            this.cmbAramaCinsi.Name = "cmbAramaCinsi";
            this.cmbAramaCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAramaCinsi.Properties.Items.AddRange(new object[] {
            "Stok Kodu",
            "Barkodu",
            "Stok İsmi"});
            this.cmbAramaCinsi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAramaCinsi.Size = new System.Drawing.Size(121, 20);
            this.cmbAramaCinsi.TabIndex = 11;
            // 
            // lblAyrintilar
            // 
            this.lblAyrintilar.AutoSize = true;
            this.lblAyrintilar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAyrintilar.Location = new System.Drawing.Point(111, 477);
            this.lblAyrintilar.Name = "lblAyrintilar";
            this.lblAyrintilar.Size = new System.Drawing.Size(63, 14);
            this.lblAyrintilar.TabIndex = 19;
            this.lblAyrintilar.Text = "Ayrıntılar";
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAraligi.Location = new System.Drawing.Point(111, 454);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(79, 14);
            this.lblTarihAraligi.TabIndex = 15;
            this.lblTarihAraligi.Text = "Tarih Aralığı";
            // 
            // lblGrupTuru
            // 
            this.lblGrupTuru.AutoSize = true;
            this.lblGrupTuru.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGrupTuru.Location = new System.Drawing.Point(111, 272);
            this.lblGrupTuru.Name = "lblGrupTuru";
            this.lblGrupTuru.Size = new System.Drawing.Size(68, 14);
            this.lblGrupTuru.TabIndex = 6;
            this.lblGrupTuru.Text = "Grup Türü";
            // 
            // cmbGrupTuru
            // 
            this.cmbGrupTuru.Location = new System.Drawing.Point(252, 266);
            this.cmbGrupTuru.Name = "cmbGrupTuru";
            this.cmbGrupTuru.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbGrupTuru.Properties.Appearance.Options.UseFont = true;
            this.cmbGrupTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupTuru.Properties.Items.AddRange(new object[] {
            "Reyon",
            "Sektör",
            "Kategori",
            "Ana Grup",
            "Alt Grup",
            "Ambalaj",
            "Marka",
            "Model",
            "Üretici",
            "Ana Sağlayıcı"});
            this.cmbGrupTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrupTuru.Size = new System.Drawing.Size(327, 20);
            this.cmbGrupTuru.TabIndex = 7;
            this.cmbGrupTuru.SelectedIndexChanged += new System.EventHandler(this.cmbGrupTuru_SelectedIndexChanged);
            // 
            // dtBaslangicTarihi
            // 
            this.dtBaslangicTarihi.EditValue = null;
            this.dtBaslangicTarihi.Location = new System.Drawing.Point(252, 448);
            this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            this.dtBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBaslangicTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBaslangicTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtBaslangicTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBaslangicTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtBaslangicTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtBaslangicTarihi.Size = new System.Drawing.Size(156, 20);
            this.dtBaslangicTarihi.TabIndex = 16;
            // 
            // dtBitisTarihi
            // 
            this.dtBitisTarihi.EditValue = null;
            this.dtBitisTarihi.Location = new System.Drawing.Point(429, 448);
            this.dtBitisTarihi.Name = "dtBitisTarihi";
            this.dtBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBitisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBitisTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtBitisTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBitisTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtBitisTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtBitisTarihi.Size = new System.Drawing.Size(150, 20);
            this.dtBitisTarihi.TabIndex = 18;
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Location = new System.Drawing.Point(252, 422);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAramaMetni.Properties.Appearance.Options.UseFont = true;
            this.txtAramaMetni.Size = new System.Drawing.Size(200, 20);
            this.txtAramaMetni.TabIndex = 12;
            // 
            // cmbAramaSekli
            // 
            this.cmbAramaSekli.Location = new System.Drawing.Point(457, 422);
            this.cmbAramaSekli.Name = "cmbAramaSekli";
            this.cmbAramaSekli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbAramaSekli.Properties.Appearance.Options.UseFont = true;
            this.cmbAramaSekli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAramaSekli.Properties.Items.AddRange(new object[] {
            "ile başlar",
            "içerir",
            "ile biter",
            "değerine eşittir"});
            this.cmbAramaSekli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAramaSekli.Size = new System.Drawing.Size(121, 20);
            this.cmbAramaSekli.TabIndex = 13;
            // 
            // chbVergiDahilRaporlama
            // 
            this.chbVergiDahilRaporlama.Location = new System.Drawing.Point(252, 474);
            this.chbVergiDahilRaporlama.Name = "chbVergiDahilRaporlama";
            this.chbVergiDahilRaporlama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chbVergiDahilRaporlama.Properties.Appearance.Options.UseFont = true;
            this.chbVergiDahilRaporlama.Properties.Caption = "KDV Dahil Raporlama";
            this.chbVergiDahilRaporlama.Size = new System.Drawing.Size(156, 19);
            this.chbVergiDahilRaporlama.TabIndex = 20;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Appearance.Options.UseFont = true;
            this.btnRaporla.Image = ((System.Drawing.Image)(resources.GetObject("btnRaporla.Image")));
            this.btnRaporla.Location = new System.Drawing.Point(363, 525);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(105, 29);
            this.btnRaporla.TabIndex = 24;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnKapat.Location = new System.Drawing.Point(478, 525);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(105, 29);
            this.btnKapat.TabIndex = 25;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // chbTumStokKartlari
            // 
            this.chbTumStokKartlari.Location = new System.Drawing.Point(586, 424);
            this.chbTumStokKartlari.Name = "chbTumStokKartlari";
            this.chbTumStokKartlari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbTumStokKartlari.Properties.Appearance.Options.UseFont = true;
            this.chbTumStokKartlari.Properties.Caption = "Tüm Stok Kartları";
            this.chbTumStokKartlari.Size = new System.Drawing.Size(177, 19);
            this.chbTumStokKartlari.TabIndex = 14;
            this.chbTumStokKartlari.CheckedChanged += new System.EventHandler(this.chbTumStokKartlari_CheckedChanged);
            // 
            // chbDepoDetayi
            // 
            this.chbDepoDetayi.Location = new System.Drawing.Point(404, 474);
            this.chbDepoDetayi.Name = "chbDepoDetayi";
            this.chbDepoDetayi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbDepoDetayi.Properties.Appearance.Options.UseFont = true;
            this.chbDepoDetayi.Properties.Caption = "Depo Detayı Gösterilsin";
            this.chbDepoDetayi.Size = new System.Drawing.Size(174, 19);
            this.chbDepoDetayi.TabIndex = 21;
            this.chbDepoDetayi.CheckedChanged += new System.EventHandler(this.chbDepoDetayi_CheckedChanged);
            // 
            // cmbGruplama
            // 
            this.cmbGruplama.Location = new System.Drawing.Point(252, 499);
            this.cmbGruplama.Name = "cmbGruplama";
            this.cmbGruplama.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGruplama.Properties.Items.AddRange(new object[] {
            "Gruplama Yapılmasın",
            "Stoklara Göre Gruplama Yapılsın",
            "Depolara Göre Gruplama Yapılsın"});
            this.cmbGruplama.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGruplama.Size = new System.Drawing.Size(326, 20);
            this.cmbGruplama.TabIndex = 23;
            // 
            // lblGruplama
            // 
            this.lblGruplama.AutoSize = true;
            this.lblGruplama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGruplama.Location = new System.Drawing.Point(111, 501);
            this.lblGruplama.Name = "lblGruplama";
            this.lblGruplama.Size = new System.Drawing.Size(64, 14);
            this.lblGruplama.TabIndex = 22;
            this.lblGruplama.Text = "Gruplama";
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(414, 451);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(5, 13);
            this.lblTarihAra.TabIndex = 17;
            this.lblTarihAra.Text = "-";
            // 
            // clbReyon
            // 
            this.clbReyon.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clbReyon.Appearance.Options.UseFont = true;
            this.clbReyon.Location = new System.Drawing.Point(252, 317);
            this.clbReyon.Name = "clbReyon";
            this.clbReyon.Size = new System.Drawing.Size(327, 89);
            this.clbReyon.TabIndex = 10;
            // 
            // clbSrmMerkezi
            // 
            this.clbSrmMerkezi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clbSrmMerkezi.Appearance.Options.UseFont = true;
            this.clbSrmMerkezi.Location = new System.Drawing.Point(252, 162);
            this.clbSrmMerkezi.Name = "clbSrmMerkezi";
            this.clbSrmMerkezi.Size = new System.Drawing.Size(327, 89);
            this.clbSrmMerkezi.TabIndex = 5;
            // 
            // clbDepo
            // 
            this.clbDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.clbDepo.Appearance.Options.UseFont = true;
            this.clbDepo.Location = new System.Drawing.Point(252, 35);
            this.clbDepo.Name = "clbDepo";
            this.clbDepo.Size = new System.Drawing.Size(327, 89);
            this.clbDepo.TabIndex = 2;
            // 
            // txtDepoFiltresi
            // 
            this.txtDepoFiltresi.Location = new System.Drawing.Point(252, 15);
            this.txtDepoFiltresi.Name = "txtDepoFiltresi";
            this.txtDepoFiltresi.Size = new System.Drawing.Size(327, 20);
            this.txtDepoFiltresi.TabIndex = 1;
            this.txtDepoFiltresi.TextChanged += new System.EventHandler(this.txtDepoFiltresi_TextChanged);
            // 
            // txtSorumlulukFiltresi
            // 
            this.txtSorumlulukFiltresi.Location = new System.Drawing.Point(252, 142);
            this.txtSorumlulukFiltresi.Name = "txtSorumlulukFiltresi";
            this.txtSorumlulukFiltresi.Size = new System.Drawing.Size(327, 20);
            this.txtSorumlulukFiltresi.TabIndex = 4;
            this.txtSorumlulukFiltresi.TextChanged += new System.EventHandler(this.txtSorumlulukFiltresi_TextChanged);
            // 
            // txtGrupFiltresi
            // 
            this.txtGrupFiltresi.Location = new System.Drawing.Point(252, 297);
            this.txtGrupFiltresi.Name = "txtGrupFiltresi";
            this.txtGrupFiltresi.Size = new System.Drawing.Size(327, 20);
            this.txtGrupFiltresi.TabIndex = 9;
            this.txtGrupFiltresi.TextChanged += new System.EventHandler(this.txtGrupFiltresi_TextChanged);
            // 
            // FrmFireAnalizSecimi
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 629);
            this.Controls.Add(this.txtGrupFiltresi);
            this.Controls.Add(this.txtSorumlulukFiltresi);
            this.Controls.Add(this.txtDepoFiltresi);
            this.Controls.Add(this.clbReyon);
            this.Controls.Add(this.lblTarihAra);
            this.Controls.Add(this.lblGruplama);
            this.Controls.Add(this.cmbGruplama);
            this.Controls.Add(this.chbTumStokKartlari);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnRaporla);
            this.Controls.Add(this.chbDepoDetayi);
            this.Controls.Add(this.chbVergiDahilRaporlama);
            this.Controls.Add(this.cmbAramaSekli);
            this.Controls.Add(this.txtAramaMetni);
            this.Controls.Add(this.dtBitisTarihi);
            this.Controls.Add(this.cmbGrupTuru);
            this.Controls.Add(this.clbSrmMerkezi);
            this.Controls.Add(this.lblGrupTuru);
            this.Controls.Add(this.clbDepo);
            this.Controls.Add(this.lblAyrintilar);
            this.Controls.Add(this.lblTarihAraligi);
            this.Controls.Add(this.cmbAramaCinsi);
            this.Controls.Add(this.lblReyon);
            this.Controls.Add(this.lblSrmMerkezi);
            this.Controls.Add(this.lblDepo);
            this.Controls.Add(this.dtBaslangicTarihi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(201, 131);
            this.Name = "FrmFireAnalizSecimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fire Analizi";
            ((System.ComponentModel.ISupportInitialize)(this.cmbAramaCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAramaMetni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAramaSekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbVergiDahilRaporlama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbTumStokKartlari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDepoDetayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGruplama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbReyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbSrmMerkezi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clbDepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoFiltresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSorumlulukFiltresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupFiltresi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private DevExpress.XtraEditors.LabelControl lblDepo;
        private DevExpress.XtraEditors.LabelControl lblSrmMerkezi;
        private DevExpress.XtraEditors.LabelControl lblReyon;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAramaCinsi;
        private System.Windows.Forms.Label lblAyrintilar;
        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.Label lblGrupTuru;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupTuru;
        private DevExpress.XtraEditors.DateEdit dtBaslangicTarihi;
        private DevExpress.XtraEditors.DateEdit dtBitisTarihi;
        private DevExpress.XtraEditors.TextEdit txtAramaMetni;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAramaSekli;
        private DevExpress.XtraEditors.CheckEdit chbVergiDahilRaporlama;
        private DevExpress.XtraEditors.SimpleButton btnRaporla;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.CheckEdit chbTumStokKartlari;
        /// <summary>
        /// The project's checked-list control. Its items expose Value, used for query codes, and
        /// Description, used for captions and the filter boxes.
        /// </summary>
        private CheckedListBoxControlExt clbSrmMerkezi;
        private DevExpress.XtraEditors.CheckEdit chbDepoDetayi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGruplama;
        private System.Windows.Forms.Label lblGruplama;
        private DevExpress.XtraEditors.LabelControl lblTarihAra;
        private CheckedListBoxControlExt clbDepo;
        private CheckedListBoxControlExt clbReyon;
        private DevExpress.XtraEditors.TextEdit txtDepoFiltresi;
        private DevExpress.XtraEditors.TextEdit txtSorumlulukFiltresi;
        private DevExpress.XtraEditors.TextEdit txtGrupFiltresi;
    }
}
