/*
 * Collects a depot selection, a stock filter, a date range and two report modes, then builds one
 * SQL query and opens a list form or one of two chart forms with the result. The constructor fills
 * the depot list and sets the default inputs before the form is shown. On Raporla, a query
 * template has its #...# placeholders replaced by text chosen from the inputs and from the
 * Fire/SayimFarki value passed in. It binds four parameters on SqlHelper.UzakMikroConn and runs
 * the query. The same Fire/SayimFarki value also sets the window title when the form is shown.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;
namespace SyncMerkez.Forms
{
    public partial class FrmSaticiBazliFireRaporu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses which fire or count-difference expressions go into the query; it is also passed
        /// on to the list form and decides the title.
        /// </summary>
        readonly FireSayimFarki _kontrol;
        public FrmSaticiBazliFireRaporu(FireSayimFarki kontrol)
        {
            InitializeComponent();

            _kontrol = kontrol;
            DepolariYukle();
            cmbAramaSekli.SelectedIndex = 0;
            cmbAramaCinsi.SelectedIndex = 0;
            // Both editors start on the server's date, so the default range is that single day.
            DateTime sunucuTarihi = SqlHelper.GetServerDate();
            dtBaslangicTarihi.DateTime = sunucuTarihi;
            dtBitisTarihi.DateTime = sunucuTarihi;
        }
        private void DepolariYukle()
        {
            DataTable depolarTable = SqlHelper.DepolariAl();
            foreach (DataRow dr in depolarTable.Rows)
            {
                clbDepo.Items.Add(dr["DepoNo"], dr["Aciklama"].ToString());
            }
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            bool depoRaporu = false;
            // Stops before any query is built when no depot is checked.
            if (clbDepo.CheckedItems.Count == 0)
            {
                MessageBox.Show("En az bir depo seçilmelidir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Every #...# token must be replaced before execution. FireDagilimi gives each
                // supplier a share of the depot's fire in proportion to its received quantity:
                // total received 100, supplier received 25, fire 8 gives 25/100*8 = 2. The CASE
                // gives 0 when nothing was received, so there is no division by zero.
                string mikroSorgu = @"SELECT StokKodu,
                                        StokIsmi,
                                        StokKodu+' — '+StokIsmi StokKoduStokIsmi,
                                        cari_kod,#DEPO_SORGU#
                                        Cari,
                                        SUM(ToplamGirisMiktari) ToplamGirisMiktari,
                                        SUM(CariGirisMiktari) CariGirisMiktari,
                                        SUM(Fire) Fire,
                                        SUM(CASE WHEN ToplamGirisMiktari=0 THEN 0 ELSE (CariGirisMiktari/ToplamGirisMiktari)*Fire END) FireDagilimi,
                                        SUM(CASE WHEN ToplamGirisMiktari=0 THEN 0 ELSE (CariGirisMiktari/ToplamGirisMiktari)*FireFarkiMaliyeti END) FireFarkiMaliyeti
                                FROM
                                (
                                    SELECT DISTINCT
                                        sto_kod StokKodu,
                                        sto_isim StokIsmi,
                                        #DEPO_DIS_SORGU#
                                        cari_kod,
										        cari_unvan1 + ' ( ' + cari_kod + ' ) ' Cari ,
                                        ISNULL((SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE  #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_tip = 0 AND sth_evraktip IN (3,13) AND sth_normal_iade=0 AND sth_cins <> 4 AND sth_giris_depo_no=dep_no),0) ToplamGirisMiktari,
                                        ISNULL((SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE  #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_tip = 0 AND sth_evraktip IN (3,13) AND sth_cins <> 4 AND sth_cari_kodu=cari_kod AND sth_giris_depo_no=dep_no),0) CariGirisMiktari,
                                        #FIREORSAYIM# Fire,
                                        #FIREORSAYIMMALIYET# FireFarkiMaliyeti
                                    FROM STOKLAR LEFT JOIN DEPOLAR ON 1=1 
                                    INNER JOIN CARI_HESAPLAR ON cari_kod IN (SELECT sth_cari_kodu FROM STOK_HAREKETLERI WHERE #TARIH_KRITERI# AND sth_evraktip IN (3,13) AND sth_normal_iade=0 AND sth_stok_kod=sto_kod AND sth_giris_depo_no=dep_no )
                                    LEFT JOIN BARKOD_TANIMLARI ON bar_stokkodu=sto_kod  
                                    WHERE #ANA_KRITERLER#
                            ) AS HAREKET_TOPLAM_TABLOSU 
                            GROUP BY StokKodu,StokIsmi, cari_kod,Cari#DEPO_GROUP#";
                // Splits the comma-separated @DepoNumaralari through dbo.StringListToTableInt, so
                // only the checked depots' rows are kept.
                string anaKriterler = " dep_no IN (SELECT Value FROM dbo.StringListToTableInt(@DepoNumaralari,',')) ";
                #region Filtreler
                // In Fire mode, quantity and cost are summed from sth_cins=4 moves out of the
                // depot, with cost being sth_tutar minus six discounts. Otherwise the count
                // difference from dbo.SayimFarkiGetir is used, and its cost is that difference
                // times dbo.DinamikSonGirisMaliyeti.
                if (_kontrol == FireSayimFarki.Fire)
                {
                    mikroSorgu = mikroSorgu.Replace("#FIREORSAYIMMALIYET#", "ISNULL((SELECT SUM(sth_tutar-sth_iskonto1-sth_iskonto2-sth_iskonto3-sth_iskonto4-sth_iskonto5-sth_iskonto6) FROM STOK_HAREKETLERI WHERE  #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_tip = 1 AND sth_evraktip = 0 AND sth_cins=4 AND sth_cikis_depo_no=dep_no),0) ");
                    mikroSorgu = mikroSorgu.Replace("#FIREORSAYIM#", "ISNULL((SELECT SUM(sth_miktar) FROM STOK_HAREKETLERI WHERE  #TARIH_KRITERI# AND sth_stok_kod = sto_kod AND sth_tip = 1 AND sth_evraktip = 0 AND sth_cins=4 AND sth_cikis_depo_no=dep_no),0) ");
                }
                else
                {
                    mikroSorgu = mikroSorgu.Replace("#FIREORSAYIMMALIYET#", "dbo.SayimFarkiGetir(dep_no,sto_kod,@BaslangicTarihi,@BitisTarihi)*dbo.DinamikSonGirisMaliyeti(sto_kod,@BitisTarihi,0,dep_no)");
                    mikroSorgu = mikroSorgu.Replace("#FIREORSAYIM#", "dbo.SayimFarkiGetir(dep_no,sto_kod,@BaslangicTarihi,@BitisTarihi) ");
                }
                // Index 1 adds depot columns to the inner select, the outer select and the GROUP
                // BY, so each depot gets its own rows. Index 0 blanks all three tokens so the
                // depots are merged. depoRaporu is true only in this merged mode and is handed to
                // the list form.
                if (rgRaporlamaSekli.SelectedIndex == 1)
                { //Depo Bazında Raporlama
                    mikroSorgu = mikroSorgu.Replace("#DEPO_DIS_SORGU#", "dep_no DepoNo,dep_adi DepoAdi,CONVERT(NVARCHAR,dep_no) + ' — ' + dep_adi DepoNoDepoAdi,");
                    mikroSorgu = mikroSorgu.Replace("#DEPO_SORGU#", "DepoNo,DepoAdi,CONVERT(NVARCHAR,DepoNo) + ' — ' + DepoAdi DepoNoDepoAdi,");
                    mikroSorgu = mikroSorgu.Replace("#DEPO_GROUP#", ",DepoNo,DepoAdi,DepoNoDepoAdi");
                    depoRaporu = false;
                }
                else if (rgRaporlamaSekli.SelectedIndex == 0)
                { //Toplu Raporlama
                    mikroSorgu = mikroSorgu.Replace("#DEPO_DIS_SORGU#", "");
                    mikroSorgu = mikroSorgu.Replace("#DEPO_SORGU#", "");
                    mikroSorgu = mikroSorgu.Replace("#DEPO_GROUP#", "");
                    depoRaporu = true;
                }
                else
                {
                    // Reached when the radio group's index is neither 0 nor 1, such as when no
                    // item is selected.
                    MessageBox.Show("Depo bazında raporlama yada toplu raporlamayı seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                #region Ürün Filtreleri
                // Maps the search-type combo to a column. bar_kodu comes from the LEFT JOIN on
                // BARKOD_TANIMLARI.
                string stokFiltresiCinsi = string.Empty;
                switch (cmbAramaCinsi.SelectedIndex)
                {
                    case 0: //Stok Kodu
                        stokFiltresiCinsi = "sto_kod"; break;
                    case 1: //Barkodu
                        stokFiltresiCinsi = "bar_kodu"; break;
                    case 2: //Stok İsmi
                        stokFiltresiCinsi = "sto_isim"; break;
                }
                // The LIKE filter is added only when "Tüm Stok Kartları" is not checked; when it
                // is checked, every stock card is let through whatever the match mode or field.
                if (!chbTumStokKartlari.Checked)
                    anaKriterler += string.Format(" AND {0} LIKE @StokAramaMetni", stokFiltresiCinsi);
                // Adds wildcards by match mode: "ABC" becomes "ABC%", "%ABC%" or "%ABC". Index 3
                // leaves the text as typed, so LIKE acts as an equality match apart from any
                // wildcards the user typed. The parameter is bound even when the LIKE clause was
                // not added.
                string stokFiltresiMetni = txtAramaMetni.Text.Trim();
                switch (cmbAramaSekli.SelectedIndex)
                {
                    case 0: //ile başlar
                        stokFiltresiMetni += "%"; break;
                    case 1: //içerir
                        stokFiltresiMetni = "%" + stokFiltresiMetni + "%"; break;
                    case 2: //ile biter
                        stokFiltresiMetni = "%" + stokFiltresiMetni; break;
                }
                #endregion

                // #TARIH_KRITERI# is replaced last because the fire and count expressions inserted
                // above themselves contain that token.
                mikroSorgu = mikroSorgu.Replace("#ANA_KRITERLER#", anaKriterler);
                mikroSorgu = mikroSorgu.Replace("#TARIH_KRITERI#", " sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi");
                #endregion

                // The indexes 0 to 3 must match the CreateParameters(4) count.
                SqlHelper.UzakMikroConn.CreateParameters(4);
                // The list ends with a trailing comma, for example "1,5,", which is the text
                // passed to dbo.StringListToTableInt.
                SqlHelper.UzakMikroConn.AddParameters(0, "@DepoNumaralari", CheckedListBoxCommaSeperatedValues(clbDepo));
                SqlHelper.UzakMikroConn.AddParameters(1, "@StokAramaMetni", stokFiltresiMetni);
                SqlHelper.UzakMikroConn.AddParameters(2, "@BaslangicTarihi", dtBaslangicTarihi.DateTime.Date);
                SqlHelper.UzakMikroConn.AddParameters(3, "@BitisTarihi", dtBitisTarihi.DateTime.Date);
                // Only the list branch uses this table. The chart forms are given the SQL text and
                // the parameter values instead.
                DataTable raporVerileri = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, mikroSorgu).Tables[0];
                // Index 1 opens a chart: the combined chart for merged depots or the depot chart
                // for per-depot mode. Index 0 opens the list. Each new form gets this form's MDI
                // parent and opens maximized.
                if (rgSaticiBazliFire.SelectedIndex == 1)
                {
                    //Grafiksel
                    if (rgRaporlamaSekli.SelectedIndex == 0)
                    {
                        FrmCariBazliFireRaporuGrafik frm = new FrmCariBazliFireRaporuGrafik(mikroSorgu, dtBaslangicTarihi.DateTime.Date, dtBitisTarihi.DateTime.Date, CheckedListBoxCommaSeperatedValues(clbDepo), stokFiltresiMetni);
                        frm.MdiParent = this.MdiParent;
                        frm.WindowState = FormWindowState.Maximized;
                        frm.Show();
                    }
                    else if (rgRaporlamaSekli.SelectedIndex == 1)
                    {
                        FrmCariBazliFireRaporuDepoGrafik frm = new FrmCariBazliFireRaporuDepoGrafik(mikroSorgu, dtBaslangicTarihi.DateTime.Date, dtBitisTarihi.DateTime.Date, CheckedListBoxCommaSeperatedValues(clbDepo), stokFiltresiMetni);
                        frm.MdiParent = this.MdiParent;
                        frm.WindowState = FormWindowState.Maximized;
                        frm.Show();
                    }
                }
                else if (rgSaticiBazliFire.SelectedIndex == 0)
                {
                    //Liste
                    FrmSaticiBazliFireRaporuListe frm = new FrmSaticiBazliFireRaporuListe(raporVerileri, depoRaporu, _kontrol);
                    frm.MdiParent = this.MdiParent;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
                else
                {
                    MessageBox.Show("Grafiksel yada liste şeklinde raporlama seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building, running or opening the report is shown as a message,
                // and the form stays open.
                MessageBox.Show("Raporlama sırasında hata meydana geldi. Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Joins the checked item values with a comma after each one. It skips null values and an
        /// item whose value is "Tümünü Seç", so that entry never reaches the depot list.
        /// </summary>
        private string CheckedListBoxCommaSeperatedValues(CheckedListBoxControlExt checkedListBoxControl)
        {
            string values = string.Empty;
            foreach (DevExpress.XtraEditors.Controls.ListBoxItem item in checkedListBoxControl.CheckedItems)
            {
                if (item.Value != null && item.Value.ToString() != "Tümünü Seç")
                    values += item.Value.ToString() + ",";
            }
            return values;
        }

        /// <summary>
        /// When all stock cards are chosen, the search text is cleared and the search inputs are
        /// locked. Unchecking unlocks them but does not restore the cleared text.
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
        /// Scrolls to the first depot whose description contains the filter, comparing upper case
        /// in Ayarlar.LocalCultureInfo. Checked states are not changed. An empty filter matches the
        /// first item, so the list scrolls back to the top.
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
        /// Replaces the designer's caption according to the mode. Any other mode value keeps the
        /// designer text.
        /// </summary>
        private void FrmSaticiBazliFireRaporu_Shown(object sender, EventArgs e)
        {
            if (_kontrol == FireSayimFarki.Fire)
                this.Text = "Satıcı Bazlı Fire Raporu";
            else if (_kontrol == FireSayimFarki.SayimFarki)
                this.Text = "Satıcı Bazlı Sayım Farkı Raporu";
        }
    }
}
