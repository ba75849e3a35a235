/*
 * Builds a Windows Forms report of sales, returns, cost and profit, grouped by one of ten stock
 * grouping schemes and optionally broken down to each stock, and can save the result as an Excel
 * workbook. On load the form fills its three combo boxes and date pickers and calls
 * CommonHelper.OrtalamaAlisFiyatiFonksiyonuOlustur. The Raporla click maps the chosen group type
 * to table and column names through GrupBilgileriniAyarla, assembles a T-SQL text from the
 * filters, binds parameters on SqlHelper.UzakMikroConn and shows the first result table in the
 * grid. The four grup fields are the state shared between GrupBilgileriniAyarla and the query
 * builder. The grid's bound DataTable is what the Excel export reads back, so export only has data
 * after a report has run successfully.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmReyonSatisKarlilikRaporu2 : Form
    {
        /// <summary>
        /// These four fields start with the Reyon mapping and are rewritten by
        /// GrupBilgileriniAyarla on every report run. string.Format pastes them into the SQL as
        /// table and column names, not as parameters, and the only values ever assigned are the
        /// fixed literals in that switch.
        /// </summary>
        private string grupKolonAdi = "sto_reyon_kodu"; // Seçilen gruba göre değişecek
        private string grupTabloAdi = "STOK_REYONLARI"; // Seçilen gruba göre değişecek
        private string grupKodKolonAdi = "ryn_kod"; // Grup tablosundaki kod kolonu
        private string grupIsimKolonAdi = "ryn_ismi"; // Grup tablosundaki isim kolonu

        /// <summary>
        /// Dispose releases this container only when it is not null; nothing in InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Form Control Tanımlamaları
        private System.Windows.Forms.Panel pnlFiltre;
        private System.Windows.Forms.Label lblBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.Label lblBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Label lblGrupTuru;
        private System.Windows.Forms.ComboBox cmbGrupTuru;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblSrmMerkezi;
        private System.Windows.Forms.ComboBox cmbSrmMerkezi;
        private System.Windows.Forms.CheckBox chbSadecePosSatislari;
        private System.Windows.Forms.CheckBox chbVergiDahil;
        private System.Windows.Forms.CheckBox chbStokDetayiGosterilsin;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.DataGridView dgvRapor;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslblKayitSayisi;

        /// <summary>
        /// Creates and wires every control. The combo contents and the grid's runtime settings are
        /// filled later by the Load handler, so the combos stay empty until the form is shown.
        /// </summary>
        public FrmReyonSatisKarlilikRaporu2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once on the form's Load event, which is wired in InitializeComponent. Both pickers
        /// get the same SqlHelper.GetServerToday(true) value, so a report run without touching them
        /// covers that single day, and VAT-inclusive amounts are the default.
        /// </summary>
        private void FrmReyonSatisKarlilikRaporu2_Load(object sender, EventArgs e)
        {
            dtpBaslangicTarihi.Value = SqlHelper.GetServerToday(true);
            dtpBitisTarihi.Value = SqlHelper.GetServerToday(true);
            chbVergiDahil.Checked = true;

            // This runs before any Raporla click can execute, and the report's cost expression
            // calls dbo.OrtalamaAlisFiyatiGetir, so it has to stay ahead of the first report run.
            CommonHelper.OrtalamaAlisFiyatiFonksiyonuOlustur();
            // Each loader selects index 0, so the defaults are the group type Reyon, the
            // all-depots entry and the all-centres entry.
            GrupTurleriniYukle();
            DepolariYukle();
            SrmMerkezleriniYukle();

            // DataGridView özelleştirmesi
            dgvRapor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvRapor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRapor.MultiSelect = false;
            // Together with full-row selection and MultiSelect off, the grid shows the report as
            // one selectable row at a time that the user cannot edit, add to or delete from.
            dgvRapor.ReadOnly = true;
            dgvRapor.AllowUserToAddRows = false;
            dgvRapor.AllowUserToDeleteRows = false;
            dgvRapor.AllowUserToResizeRows = false;
        }

        /// <summary>
        /// The Value strings "0" to "9" are the keys GrupBilgileriniAyarla switches on. An entry
        /// added here without a matching case there leaves the previous mapping in the four fields.
        /// </summary>
        private void GrupTurleriniYukle()
        {
            cmbGrupTuru.Items.Clear();
            cmbGrupTuru.Items.Add(new ListItem("Reyon", "0"));
            cmbGrupTuru.Items.Add(new ListItem("Sektör", "1"));
            cmbGrupTuru.Items.Add(new ListItem("Kategori", "2"));
            cmbGrupTuru.Items.Add(new ListItem("Ana Grup", "3"));
            cmbGrupTuru.Items.Add(new ListItem("Alt Grup", "4"));
            cmbGrupTuru.Items.Add(new ListItem("Ambalaj", "5"));
            cmbGrupTuru.Items.Add(new ListItem("Marka", "6"));
            cmbGrupTuru.Items.Add(new ListItem("Model", "7"));
            cmbGrupTuru.Items.Add(new ListItem("Üretici", "8"));
            cmbGrupTuru.Items.Add(new ListItem("Ana Sağlayıcı", "9"));

            cmbGrupTuru.DisplayMember = "Text";
            cmbGrupTuru.ValueMember = "Value";
            cmbGrupTuru.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads depots from SqlHelper.DepolariAl behind a first entry whose value "-1"
        /// btnRaporla_Click reads as no depot filter. If loading throws, the message is shown and
        /// the combo can stay empty; a later report click then fails on the null SelectedItem, and
        /// its own catch shows that error.
        /// </summary>
        private void DepolariYukle()
        {
            try
            {
                DataTable dt = SqlHelper.DepolariAl();
                cmbDepo.Items.Clear();
                cmbDepo.Items.Add(new ListItem("TÜM DEPOLAR", "-1"));

                foreach (DataRow row in dt.Rows)
                {
                    // The raw DepoNo cell value is stored as the item value; btnRaporla_Click
                    // converts it with ToString and sends that string as @DepoNo.
                    cmbDepo.Items.Add(new ListItem(row["Aciklama"].ToString(), row["DepoNo"]));
                }

                cmbDepo.DisplayMember = "Text";
                cmbDepo.ValueMember = "Value";
                cmbDepo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Depolar yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same pattern as the depot loader but puts two fixed entries first: "-1" for
        /// no filter, and an empty string for movements with no responsibility centre.
        /// </summary>
        private void SrmMerkezleriniYukle()
        {
            try
            {
                DataTable dt = SqlHelper.SrmMerkezleriniAl();
                cmbSrmMerkezi.Items.Clear();
                cmbSrmMerkezi.Items.Add(new ListItem("TÜM SRM. MERKEZLERİ", "-1"));
                // The empty value becomes an IS NULL or empty-string test written straight into
                // the query, not a parameter.
                cmbSrmMerkezi.Items.Add(new ListItem("TANIMSIZ", ""));

                foreach (DataRow row in dt.Rows)
                {
                    cmbSrmMerkezi.Items.Add(new ListItem(row["Aciklama"].ToString(), row["SrmMerKodu"]));
                }

                cmbSrmMerkezi.DisplayMember = "Text";
                cmbSrmMerkezi.ValueMember = "Value";
                cmbSrmMerkezi.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sorumluluk Merkezleri yüklenirken hata oluştu.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the table and column names for the chosen group type into the four fields.
        /// Example: value "6" sets sto_marka_kodu as the stock column to join on, STOK_MARKALARI as
        /// the joined table, and mrk_kod and mrk_ismi as its code and name columns. A value with no
        /// case leaves the fields as they were.
        /// </summary>
        private void GrupBilgileriniAyarla()
        {
            // A null SelectedItem makes this line throw; the only caller runs it inside its try
            // block.
            string grupTuru = (cmbGrupTuru.SelectedItem as ListItem).Value.ToString();

            switch (grupTuru)
            {
                case "0": // Reyon
                    grupKolonAdi = "sto_reyon_kodu";
                    grupTabloAdi = "STOK_REYONLARI";
                    grupKodKolonAdi = "ryn_kod";
                    grupIsimKolonAdi = "ryn_ismi";
                    break;
                case "1": // Sektör
                    grupKolonAdi = "sto_sektor_kodu";
                    grupTabloAdi = "STOK_SEKTORLERI";
                    grupKodKolonAdi = "sktr_kod";
                    grupIsimKolonAdi = "sktr_ismi";
                    break;
                case "2": // Kategori
                    grupKolonAdi = "sto_kategori_kodu";
                    grupTabloAdi = "STOK_KATEGORILERI";
                    grupKodKolonAdi = "ktg_kod";
                    grupIsimKolonAdi = "ktg_isim";
                    break;
                case "3": // Ana Grup
                    grupKolonAdi = "sto_anagrup_kod";
                    grupTabloAdi = "STOK_ANA_GRUPLARI";
                    grupKodKolonAdi = "san_kod";
                    grupIsimKolonAdi = "san_isim";
                    break;
                case "4": // Alt Grup
                    grupKolonAdi = "sto_altgrup_kod";
                    grupTabloAdi = "STOK_ALT_GRUPLARI";
                    grupKodKolonAdi = "sta_kod";
                    grupIsimKolonAdi = "sta_isim";
                    break;
                case "5": // Ambalaj
                    grupKolonAdi = "sto_ambalaj_kodu";
                    grupTabloAdi = "STOK_AMBALAJLARI";
                    grupKodKolonAdi = "amb_kod";
                    grupIsimKolonAdi = "amb_ismi";
                    break;
                case "6": // Marka
                    grupKolonAdi = "sto_marka_kodu";
                    grupTabloAdi = "STOK_MARKALARI";
                    grupKodKolonAdi = "mrk_kod";
                    grupIsimKolonAdi = "mrk_ismi";
                    break;
                case "7": // Model
                    grupKolonAdi = "sto_model_kodu";
                    grupTabloAdi = "STOK_MODEL_TANIMLARI";
                    grupKodKolonAdi = "mdl_kodu";
                    grupIsimKolonAdi = "mdl_ismi";
                    break;
                case "8": // Üretici
                    grupKolonAdi = "sto_uretici_kodu";
                    grupTabloAdi = "STOK_URETICILERI";
                    grupKodKolonAdi = "urt_kod";
                    grupIsimKolonAdi = "urt_ismi";
                    break;
                // Unlike the other cases, this one joins the stock to CARI_HESAPLAR through
                // sto_sat_cari_kod and shows cari_unvan1 as the group name.
                case "9": // Ana Sağlayıcı
                    grupKolonAdi = "sto_sat_cari_kod";
                    grupTabloAdi = "CARI_HESAPLAR";
                    grupKodKolonAdi = "cari_kod";
                    grupIsimKolonAdi = "cari_unvan1";
                    break;
            }
        }

        /// <summary>
        /// Builds and runs the report query, then binds the first result table to the grid. The
        /// steps run in a fixed order: group fields are set, the SQL text is built from them,
        /// parameters are created and filled on SqlHelper.UzakMikroConn, and then ExecuteDataSet
        /// runs. Any exception resets the cursor, shows the message and writes it to the log.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Grup bilgilerini ayarla
                GrupBilgileriniAyarla();

                // Tarih aralığını belirle (TAM GÜN KAPSAMINDA)
                DateTime baslangicTarihi = dtpBaslangicTarihi.Value.Date; // Gün başı: 00:00:00
                // This covers the whole chosen end day for the inclusive BETWEEN. Picking the same
                // day in both pickers gives a range from 00:00:00 to 23:59:59.997 of that day.
                DateTime bitisTarihi = dtpBitisTarihi.Value.Date.AddDays(1).AddMilliseconds(-3); // Gün sonu: 23:59:59.997

                // Depo filtresi
                string depoFiltre = "";
                // "-1" is the all-depots entry. Any other value adds a filter on the movement's
                // entry depot and a @DepoNo parameter.
                string secilenDepo = (cmbDepo.SelectedItem as ListItem).Value.ToString();
                bool depoParametresiVar = secilenDepo != "-1";
                if (depoParametresiVar)
                {
                    depoFiltre = " AND sth_giris_depo_no = @DepoNo";
                }

                // Sorumluluk Merkezi filtresi
                string srmFiltre = "";
                string secilenSrm = (cmbSrmMerkezi.SelectedItem as ListItem).Value.ToString();
                bool srmParametresiVar = false;
                // There are three cases. "-1" adds nothing. The empty string from TANIMSIZ adds a
                // literal null-or-empty test with no parameter. Any other code adds @SrmMerkezi,
                // and only this last case raises the parameter count.
                if (secilenSrm != "-1")
                {
                    if (string.IsNullOrEmpty(secilenSrm))
                    {
                        srmFiltre = " AND (sth_cari_srm_merkezi IS NULL OR sth_cari_srm_merkezi = '')";
                    }
                    else
                    {
                        srmFiltre = " AND sth_cari_srm_merkezi = @SrmMerkezi";
                        srmParametresiVar = true;
                    }
                }

                // POS Satışları filtresi
                string posFiltre = "";
                // The POS filter is literal SQL, so it needs no parameter slot.
                if (chbSadecePosSatislari.Checked)
                {
                    posFiltre = " AND sth_pos_satis = 1";
                }

                // KDV durumuna göre tutar hesaplama
                string tutarHesaplama = chbVergiDahil.Checked ? "sth_tutar" : "sth_tutar / (1 + (sth_vergi / 100))";

                // Maliyet hesaplama (Ortalama alış fiyatı üzerinden - Miktar * Ortalama Alış Maliyeti)
                // Returns (26 to 31) take their cost back, as their quantity does.
                string maliyetHesaplama = "(CASE WHEN sth_evraktip IN (26,27,28,29,30,31) THEN -1 ELSE 1 END) * sth_miktar * dbo.OrtalamaAlisFiyatiGetir(sth_stok_kod)";

                // Placeholders in both query texts work as follows. {0} is the amount expression:
                // stored sth_tutar, or sth_tutar divided by one plus sth_vergi as a percent when
                // KDV Dahil is cleared. {1} is the signed cost expression. {2} to {4} are the
                // depot, centre and POS fragments, each either empty or starting with AND. {5} to
                // {8} are the group code column, name column, table and stock column. The group
                // table is LEFT JOINed, so stocks whose code matches no group row fall into one
                // row with an empty code and TANIMSIZ.
                string sorgu;

                // Both branches share the same CTE and totals; the detailed one only adds StokKodu
                // and StokIsmi to SELECT and GROUP BY, so changes to filters or totals go in both.
                // The CTE signs quantity and cost negative for the codes it files under
                // IadeTutari. Net sales are SatisTutari minus IadeTutari, and Karlilik is net
                // minus cost. KarlilikYuzdesi is Karlilik over net times 100, or 0 when net is 0.
                // Example: sales 250, returns 50 and cost 150 give net 200, profit 50 and 25
                // percent. HAVING drops rows whose net quantity sums to zero.
                if (chbStokDetayiGosterilsin.Checked)
                {
                    // Stok detayı gösterilsin - Stok bazında listele
                    sorgu = string.Format(@"
                        WITH StokHareketleri AS (
                            SELECT 
                                sth_stok_kod,
                                sth_giris_depo_no,
                                sth_cari_srm_merkezi,
                                CASE 
                                    WHEN sth_evraktip IN (0,1,2,3,4,7,22,24,32,33,34,35) THEN sth_miktar
                                    WHEN sth_evraktip IN (26,27,28,29,30,31) THEN -1 * sth_miktar
                                    ELSE 0
                                END AS SatisMiktari,
                                CASE 
                                    WHEN sth_evraktip IN (26,27,28,29,30,31) THEN {0}
                                    ELSE 0
                                END AS IadeTutari,
                                CASE 
                                    WHEN sth_evraktip IN (0,1,2,3,4,7,22,24,32,33,34,35) THEN {0}
                                    ELSE 0
                                END AS SatisTutari,
                                {1} AS Maliyet
                            FROM 
                                STOK_HAREKETLERI WITH (NOLOCK)
                            INNER JOIN STOKLAR WITH (NOLOCK) ON sth_stok_kod = sto_kod
                            WHERE 
                                sth_evraktip IN (0,1,2,3,4,7,22,24,26,27,28,29,30,31,32,33,34,35)
                                AND sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
                                {2}
                                {3}
                                {4}
                        )
                        SELECT 
                            S.sto_kod AS StokKodu,
                            S.sto_isim AS StokIsmi,
                            ISNULL(G.{5}, '') AS GrupKodu,
                            ISNULL(G.{6}, 'TANIMSIZ') AS GrupIsmi,
                            ISNULL(D.dep_adi, 'BİLİNMİYOR') AS DepoAdi,
                            ISNULL(SRM.som_isim, 'TANIMSIZ') AS SrmMerkeziIsmi,
                            SUM(SH.SatisMiktari) AS SatisMiktari,
                            SUM(SH.SatisTutari) AS SatisToplami,
                            SUM(SH.IadeTutari) AS SatisIadeToplami,
                            SUM(SH.SatisTutari) - SUM(SH.IadeTutari) AS NetSatisToplami,
                            SUM(SH.Maliyet) AS MaliyetToplami,
                            (SUM(SH.SatisTutari) - SUM(SH.IadeTutari)) - SUM(SH.Maliyet) AS Karlilik,
                            CASE 
                                WHEN SUM(SH.SatisTutari) - SUM(SH.IadeTutari) = 0 THEN 0
                                ELSE (((SUM(SH.SatisTutari) - SUM(SH.IadeTutari)) - SUM(SH.Maliyet)) / (SUM(SH.SatisTutari) - SUM(SH.IadeTutari))) * 100
                            END AS KarlilikYuzdesi
                        FROM 
                            StokHareketleri SH
                        INNER JOIN STOKLAR S WITH (NOLOCK) ON SH.sth_stok_kod = S.sto_kod
                        LEFT JOIN {7} G WITH (NOLOCK) ON S.{8} = G.{5}
                        LEFT JOIN DEPOLAR D WITH (NOLOCK) ON SH.sth_giris_depo_no = D.dep_no
                        LEFT JOIN SORUMLULUK_MERKEZLERI SRM WITH (NOLOCK) ON SH.sth_cari_srm_merkezi = SRM.som_kod
                        GROUP BY 
                            S.sto_kod,
                            S.sto_isim,
                            G.{5},
                            G.{6},
                            D.dep_adi,
                            SRM.som_isim
                        HAVING 
                            SUM(SH.SatisMiktari) <> 0
                        ORDER BY 
                            NetSatisToplami DESC",
                            tutarHesaplama,
                            maliyetHesaplama,
                            depoFiltre,
                            srmFiltre,
                            posFiltre,
                            grupKodKolonAdi,
                            grupIsimKolonAdi,
                            grupTabloAdi,
                            grupKolonAdi);
                }
                else
                {
                    // Stok detayı gösterilmesin - Gruplu toplu liste
                    sorgu = string.Format(@"
                        WITH StokHareketleri AS (
                            SELECT 
                                sth_stok_kod,
                                sth_giris_depo_no,
                                sth_cari_srm_merkezi,
                                CASE 
                                    WHEN sth_evraktip IN (0,1,2,3,4,7,22,24,32,33,34,35) THEN sth_miktar
                                    WHEN sth_evraktip IN (26,27,28,29,30,31) THEN -1 * sth_miktar
                                    ELSE 0
                                END AS SatisMiktari,
                                CASE 
                                    WHEN sth_evraktip IN (26,27,28,29,30,31) THEN {0}
                                    ELSE 0
                                END AS IadeTutari,
                                CASE 
                                    WHEN sth_evraktip IN (0,1,2,3,4,7,22,24,32,33,34,35) THEN {0}
                                    ELSE 0
                                END AS SatisTutari,
                                {1} AS Maliyet
                            FROM 
                                STOK_HAREKETLERI WITH (NOLOCK)
                            INNER JOIN STOKLAR WITH (NOLOCK) ON sth_stok_kod = sto_kod
                            WHERE 
                                sth_evraktip IN (0,1,2,3,4,7,22,24,26,27,28,29,30,31,32,33,34,35)
                                AND sth_tarih BETWEEN @BaslangicTarihi AND @BitisTarihi
                                {2}
                                {3}
                                {4}
                        )
                        SELECT 
                            ISNULL(G.{5}, '') AS GrupKodu,
                            ISNULL(G.{6}, 'TANIMSIZ') AS GrupIsmi,
                            ISNULL(D.dep_adi, 'BİLİNMİYOR') AS DepoAdi,
                            ISNULL(SRM.som_isim, 'TANIMSIZ') AS SrmMerkeziIsmi,
                            SUM(SH.SatisMiktari) AS SatisMiktari,
                            SUM(SH.SatisTutari) AS SatisToplami,
                            SUM(SH.IadeTutari) AS SatisIadeToplami,
                            SUM(SH.SatisTutari) - SUM(SH.IadeTutari) AS NetSatisToplami,
                            SUM(SH.Maliyet) AS MaliyetToplami,
                            (SUM(SH.SatisTutari) - SUM(SH.IadeTutari)) - SUM(SH.Maliyet) AS Karlilik,
                            CASE 
                                WHEN SUM(SH.SatisTutari) - SUM(SH.IadeTutari) = 0 THEN 0
                                ELSE (((SUM(SH.SatisTutari) - SUM(SH.IadeTutari)) - SUM(SH.Maliyet)) / (SUM(SH.SatisTutari) - SUM(SH.IadeTutari))) * 100
                            END AS KarlilikYuzdesi
                        FROM 
                            StokHareketleri SH
                        INNER JOIN STOKLAR S WITH (NOLOCK) ON SH.sth_stok_kod = S.sto_kod
                        LEFT JOIN {7} G WITH (NOLOCK) ON S.{8} = G.{5}
                        LEFT JOIN DEPOLAR D WITH (NOLOCK) ON SH.sth_giris_depo_no = D.dep_no
                        LEFT JOIN SORUMLULUK_MERKEZLERI SRM WITH (NOLOCK) ON SH.sth_cari_srm_merkezi = SRM.som_kod
                        GROUP BY 
                            G.{5},
                            G.{6},
                            D.dep_adi,
                            SRM.som_isim
                        HAVING 
                            SUM(SH.SatisMiktari) <> 0
                        ORDER BY 
                            NetSatisToplami DESC",
                            tutarHesaplama,
                            maliyetHesaplama,
                            depoFiltre,
                            srmFiltre,
                            posFiltre,
                            grupKodKolonAdi,
                            grupIsimKolonAdi,
                            grupTabloAdi,
                            grupKolonAdi);
                }

                // Slots are counted before they are filled. The two dates always take indexes 0
                // and 1. Example: a chosen depot with the TANIMSIZ centre gives 3 slots, with
                // @DepoNo at index 2 and no @SrmMerkezi, since that case is literal SQL. The count
                // matches the number of AddParameters calls made below.
                int parametreSayisi = 2;
                if (depoParametresiVar) parametreSayisi++;
                if (srmParametresiVar) parametreSayisi++;

                SqlHelper.UzakMikroConn.CreateParameters(parametreSayisi);
                SqlHelper.UzakMikroConn.AddParameters(0, "@BaslangicTarihi", baslangicTarihi);
                SqlHelper.UzakMikroConn.AddParameters(1, "@BitisTarihi", bitisTarihi);

                int parametreIndex = 2;
                if (depoParametresiVar)
                {
                    // parametreIndex++ gives index 2 to whichever optional parameter is added
                    // first and index 3 to the second, keeping the depot-then-centre order.
                    SqlHelper.UzakMikroConn.AddParameters(parametreIndex++, "@DepoNo", secilenDepo);
                }
                if (srmParametresiVar)
                {
                    SqlHelper.UzakMikroConn.AddParameters(parametreIndex++, "@SrmMerkezi", secilenSrm);
                }

                // Runs the text on the same connection object whose parameters were just set, so
                // the parameter calls and this execution stay together with nothing in between.
                DataSet ds = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sorgu);

                // When no table comes back, the grid is unbound and the counter reset, which also
                // makes a following Excel export report that there is no data.
                if (ds != null && ds.Tables.Count > 0)
                {
                    dgvRapor.DataSource = ds.Tables[0];
                    // Formatting runs after binding because the grid's columns are created from
                    // the bound table's columns.
                    FormatDataGridView();
                    tslblKayitSayisi.Text = string.Format("Kayıt Sayısı: {0}", ds.Tables[0].Rows.Count);
                }
                else
                {
                    dgvRapor.DataSource = null;
                    tslblKayitSayisi.Text = "Kayıt Sayısı: 0";
                }

                // The wait cursor set at the start is reset here on success and in the catch on
                // failure.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Rapor oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnRaporla_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Sets headers, widths and number formats by column name. Each step checks Contains
        /// because StokKodu and StokIsmi exist only in the detailed query. It returns early when
        /// nothing is bound.
        /// </summary>
        private void FormatDataGridView()
        {
            if (dgvRapor.Columns.Count == 0) return;

            // Kolon başlıklarını özelleştir
            if (dgvRapor.Columns.Contains("StokKodu"))
            {
                dgvRapor.Columns["StokKodu"].HeaderText = "Stok Kodu";
                dgvRapor.Columns["StokKodu"].Width = 120;
            }
            if (dgvRapor.Columns.Contains("StokIsmi"))
            {
                dgvRapor.Columns["StokIsmi"].HeaderText = "Stok İsmi";
                dgvRapor.Columns["StokIsmi"].Width = 250;
            }
            if (dgvRapor.Columns.Contains("GrupKodu"))
            {
                dgvRapor.Columns["GrupKodu"].HeaderText = "Grup Kodu";
                dgvRapor.Columns["GrupKodu"].Width = 100;
            }
            if (dgvRapor.Columns.Contains("GrupIsmi"))
            {
                dgvRapor.Columns["GrupIsmi"].HeaderText = "Grup İsmi";
                dgvRapor.Columns["GrupIsmi"].Width = 200;
            }
            if (dgvRapor.Columns.Contains("DepoAdi"))
            {
                dgvRapor.Columns["DepoAdi"].HeaderText = "Depo Adı";
                dgvRapor.Columns["DepoAdi"].Width = 150;
            }
            if (dgvRapor.Columns.Contains("SrmMerkeziIsmi"))
            {
                dgvRapor.Columns["SrmMerkeziIsmi"].HeaderText = "Sorumluluk Merkezi";
                dgvRapor.Columns["SrmMerkeziIsmi"].Width = 180;
            }
            if (dgvRapor.Columns.Contains("SatisMiktari"))
            {
                // The column sums signed quantities, sales minus returns, which is why it is
                // headed as a net figure and shown with two decimals.
                dgvRapor.Columns["SatisMiktari"].HeaderText = "Net Miktar";
                dgvRapor.Columns["SatisMiktari"].DefaultCellStyle.Format = "N2";
                dgvRapor.Columns["SatisMiktari"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRapor.Columns["SatisMiktari"].Width = 100;
            }

            // moneyColumns and moneyHeaders are paired by index, so both arrays have to keep the
            // same length and order.
            string[] moneyColumns = { "SatisToplami", "SatisIadeToplami", "NetSatisToplami", "MaliyetToplami", "Karlilik" };
            string[] moneyHeaders = { "Satış Toplamı", "Satış İade", "Net Satış", "Maliyet", "Karlılık" };

            for (int i = 0; i < moneyColumns.Length; i++)
            {
                if (dgvRapor.Columns.Contains(moneyColumns[i]))
                {
                    dgvRapor.Columns[moneyColumns[i]].HeaderText = moneyHeaders[i];
                    dgvRapor.Columns[moneyColumns[i]].DefaultCellStyle.Format = "N2";
                    dgvRapor.Columns[moneyColumns[i]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            // The query already multiplies by 100, so N2 shows a profit ratio of 0.25 as 25.00. A
            // percent format would multiply it again.
            if (dgvRapor.Columns.Contains("KarlilikYuzdesi"))
            {
                dgvRapor.Columns["KarlilikYuzdesi"].HeaderText = "Karlılık %";
                dgvRapor.Columns["KarlilikYuzdesi"].DefaultCellStyle.Format = "N2";
                dgvRapor.Columns["KarlilikYuzdesi"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRapor.Columns["KarlilikYuzdesi"].Width = 100;
            }
        }

        /// <summary>
        /// Exports whatever DataTable the grid is bound to, so the file reflects the last
        /// successful report, not the current filter settings.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so there is no placeholder new row, and a count of 0
            // means no report rows are bound.
            if (dgvRapor.Rows.Count == 0)
            {
                MessageBox.Show("Dışa aktarılacak veri bulunamadı.", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The default file name embeds the local date and time as yyyyMMdd_HHmmss, so
                // exports made in different seconds get different names.
                SaveFileDialog sfd = new SaveFileDialog
                {
                    Filter = "Excel Dosyası (*.xlsx)|*.xlsx",
                    FileName = string.Format("ReyonSatisKarlilik2_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now)
                };

                // Cancelling the dialog leaves without writing a file or showing a message.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                    {
                        // The cast holds because btnRaporla_Click binds ds.Tables[0]; the row
                        // check above has already returned when nothing is bound.
                        DataTable dt = (DataTable)dgvRapor.DataSource;
                        // ClosedXML writes the table with its column names in row 1. The sheet
                        // therefore carries the SQL aliases such as NetSatisToplami, not the
                        // grid's header texts, and the styling that follows targets that header
                        // row.
                        var ws = wb.Worksheets.Add(dt, "Rapor");

                        // Başlıkları kalın yap
                        ws.Row(1).Style.Font.Bold = true;
                        ws.Row(1).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.LightBlue;

                        // Dinamik sütun genişliği
                        ws.Columns().AdjustToContents();

                        // The workbook is saved inside the using block, before it is disposed.
                        wb.SaveAs(sfd.FileName);
                    }

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu.", "Bilgi",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or saving resets the cursor, shows the message and
                // logs it under the method's name.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Excel dosyası oluşturulurken hata meydana geldi.\nHata: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnExcelExport_Click()", string.Format("HATA : {0}", ex.Message));
            }
        }

        /// <summary>
        /// Releases the component container only when called with disposing true, then lets the
        /// base Form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control, hooking the Click and Load handlers. pnlFiltre
        /// docks to the top, the status strip keeps its default bottom dock, and dgvRapor fills the
        /// rest. The Controls.Add order matters because Windows Forms docks the last-added control
        /// first, so the grid, added first, fills whatever space the panel and status strip leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFiltre = new System.Windows.Forms.Panel();
            this.chbStokDetayiGosterilsin = new System.Windows.Forms.CheckBox();
            this.chbVergiDahil = new System.Windows.Forms.CheckBox();
            this.chbSadecePosSatislari = new System.Windows.Forms.CheckBox();
            this.lblSrmMerkezi = new System.Windows.Forms.Label();
            this.cmbSrmMerkezi = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblGrupTuru = new System.Windows.Forms.Label();
            this.cmbGrupTuru = new System.Windows.Forms.ComboBox();
            this.lblBitisTarihi = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblBaslangicTarihi = new System.Windows.Forms.Label();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.dgvRapor = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslblKayitSayisi = new System.Windows.Forms.ToolStripStatusLabel();
            
            this.pnlFiltre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();

            // pnlFiltre
            this.pnlFiltre.Controls.Add(this.chbStokDetayiGosterilsin);
            this.pnlFiltre.Controls.Add(this.chbVergiDahil);
            this.pnlFiltre.Controls.Add(this.chbSadecePosSatislari);
            this.pnlFiltre.Controls.Add(this.lblSrmMerkezi);
            this.pnlFiltre.Controls.Add(this.cmbSrmMerkezi);
            this.pnlFiltre.Controls.Add(this.lblDepo);
            this.pnlFiltre.Controls.Add(this.cmbDepo);
            this.pnlFiltre.Controls.Add(this.lblGrupTuru);
            this.pnlFiltre.Controls.Add(this.cmbGrupTuru);
            this.pnlFiltre.Controls.Add(this.lblBitisTarihi);
            this.pnlFiltre.Controls.Add(this.dtpBitisTarihi);
            this.pnlFiltre.Controls.Add(this.lblBaslangicTarihi);
            this.pnlFiltre.Controls.Add(this.dtpBaslangicTarihi);
            this.pnlFiltre.Controls.Add(this.btnExcelExport);
            this.pnlFiltre.Controls.Add(this.btnRaporla);
            this.pnlFiltre.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltre.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltre.Name = "pnlFiltre";
            this.pnlFiltre.Size = new System.Drawing.Size(1200, 150);
            this.pnlFiltre.TabIndex = 0;

            // chbStokDetayiGosterilsin
            this.chbStokDetayiGosterilsin.AutoSize = true;
            this.chbStokDetayiGosterilsin.Font = new Font("Tahoma", 9F);
            this.chbStokDetayiGosterilsin.Location = new Point(15, 115);
            this.chbStokDetayiGosterilsin.Name = "chbStokDetayiGosterilsin";
            this.chbStokDetayiGosterilsin.Size = new Size(155, 18);
            this.chbStokDetayiGosterilsin.TabIndex = 10;
            this.chbStokDetayiGosterilsin.Text = "Stok Detayı Gösterilsin";
            this.chbStokDetayiGosterilsin.UseVisualStyleBackColor = true;
            
            // chbVergiDahil
            this.chbVergiDahil.AutoSize = true;
            this.chbVergiDahil.Font = new Font("Tahoma", 9F);
            this.chbVergiDahil.Location = new Point(375, 115);
            this.chbVergiDahil.Name = "chbVergiDahil";
            this.chbVergiDahil.Size = new Size(86, 18);
            this.chbVergiDahil.TabIndex = 12;
            this.chbVergiDahil.Text = "KDV Dahil";
            this.chbVergiDahil.UseVisualStyleBackColor = true;
            
            // chbSadecePosSatislari
            this.chbSadecePosSatislari.AutoSize = true;
            this.chbSadecePosSatislari.Font = new Font("Tahoma", 9F);
            this.chbSadecePosSatislari.Location = new Point(195, 115);
            this.chbSadecePosSatislari.Name = "chbSadecePosSatislari";
            this.chbSadecePosSatislari.Size = new Size(150, 18);
            this.chbSadecePosSatislari.TabIndex = 11;
            this.chbSadecePosSatislari.Text = "Sadece POS Satışları";
            this.chbSadecePosSatislari.UseVisualStyleBackColor = true;

            // lblSrmMerkezi
            this.lblSrmMerkezi.AutoSize = true;
            this.lblSrmMerkezi.Font = new Font("Tahoma", 9F);
            this.lblSrmMerkezi.Location = new Point(585, 70);
            this.lblSrmMerkezi.Name = "lblSrmMerkezi";
            this.lblSrmMerkezi.Size = new Size(138, 14);
            this.lblSrmMerkezi.TabIndex = 8;
            this.lblSrmMerkezi.Text = "Sorumluluk Merkezi:";

            // cmbSrmMerkezi
            this.cmbSrmMerkezi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSrmMerkezi.Font = new Font("Tahoma", 9F);
            this.cmbSrmMerkezi.FormattingEnabled = true;
            this.cmbSrmMerkezi.Location = new Point(740, 67);
            this.cmbSrmMerkezi.Name = "cmbSrmMerkezi";
            this.cmbSrmMerkezi.Size = new Size(250, 22);
            this.cmbSrmMerkezi.TabIndex = 9;

            // lblDepo
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new Font("Tahoma", 9F);
            this.lblDepo.Location = new Point(305, 70);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new Size(44, 14);
            this.lblDepo.TabIndex = 6;
            this.lblDepo.Text = "Depo:";

            // cmbDepo
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.Font = new Font("Tahoma", 9F);
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new Point(365, 67);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(200, 22);
            this.cmbDepo.TabIndex = 7;

            // lblGrupTuru
            this.lblGrupTuru.AutoSize = true;
            this.lblGrupTuru.Font = new Font("Tahoma", 9F);
            this.lblGrupTuru.Location = new Point(15, 70);
            this.lblGrupTuru.Name = "lblGrupTuru";
            this.lblGrupTuru.Size = new Size(73, 14);
            this.lblGrupTuru.TabIndex = 4;
            this.lblGrupTuru.Text = "Grup Türü:";

            // cmbGrupTuru
            this.cmbGrupTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGrupTuru.Font = new Font("Tahoma", 9F);
            this.cmbGrupTuru.FormattingEnabled = true;
            this.cmbGrupTuru.Location = new Point(125, 67);
            this.cmbGrupTuru.Name = "cmbGrupTuru";
            this.cmbGrupTuru.Size = new Size(160, 22);
            this.cmbGrupTuru.TabIndex = 5;

            // lblBitisTarihi
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Font = new Font("Tahoma", 9F);
            this.lblBitisTarihi.Location = new Point(305, 25);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new Size(76, 14);
            this.lblBitisTarihi.TabIndex = 2;
            this.lblBitisTarihi.Text = "Bitiş Tarihi:";

            // dtpBitisTarihi
            this.dtpBitisTarihi.Font = new Font("Tahoma", 9F);
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new Point(395, 22);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new Size(120, 22);
            this.dtpBitisTarihi.TabIndex = 3;

            // lblBaslangicTarihi
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Font = new Font("Tahoma", 9F);
            this.lblBaslangicTarihi.Location = new Point(15, 25);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new Size(106, 14);
            this.lblBaslangicTarihi.TabIndex = 0;
            this.lblBaslangicTarihi.Text = "Başlangıç Tarihi:";

            // dtpBaslangicTarihi
            this.dtpBaslangicTarihi.Font = new Font("Tahoma", 9F);
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new Point(125, 22);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new Size(120, 22);
            this.dtpBaslangicTarihi.TabIndex = 1;

            // btnExcelExport
            this.btnExcelExport.BackColor = Color.ForestGreen;
            this.btnExcelExport.Cursor = Cursors.Hand;
            this.btnExcelExport.FlatStyle = FlatStyle.Flat;
            this.btnExcelExport.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnExcelExport.ForeColor = Color.White;
            this.btnExcelExport.Location = new Point(890, 105);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new Size(140, 35);
            this.btnExcelExport.TabIndex = 14;
            this.btnExcelExport.Text = "EXCEL'E AKTAR";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new EventHandler(this.btnExcelExport_Click);

            // btnRaporla
            this.btnRaporla.BackColor = Color.RoyalBlue;
            this.btnRaporla.Cursor = Cursors.Hand;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnRaporla.ForeColor = Color.White;
            this.btnRaporla.Location = new Point(730, 105);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new Size(140, 35);
            this.btnRaporla.TabIndex = 13;
            this.btnRaporla.Text = "RAPORLA";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);

            // dgvRapor
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = DockStyle.Fill;
            this.dgvRapor.Location = new Point(0, 150);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new Size(1200, 475);
            this.dgvRapor.TabIndex = 15;

            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tslblKayitSayisi });
            this.statusStrip1.Location = new Point(0, 625);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1200, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";

            // tslblKayitSayisi
            this.tslblKayitSayisi.Name = "tslblKayitSayisi";
            this.tslblKayitSayisi.Size = new Size(89, 17);
            this.tslblKayitSayisi.Text = "Kayıt Sayısı: 0";

            // FrmReyonSatisKarlilikRaporu2
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 647);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlFiltre);
            this.Name = "FrmReyonSatisKarlilikRaporu2";
            this.Text = "Reyon / Grup Bazında Satış Karlılık Raporu (Detaylı)";
            this.Load += new EventHandler(this.FrmReyonSatisKarlilikRaporu2_Load);

            this.pnlFiltre.ResumeLayout(false);
            this.pnlFiltre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
