/*
 * Loads customer account rows from the UzakMikroConn database for a chosen last-update date range
 * and shows them in a grid. It then writes each row into the POS customer and customer-address
 * tables inside one transaction opened through SqlHelper. The fetched DataTable is shared state:
 * CariKartlarGetir fills and binds it, and Save walks the same rows, so the fetch has to run
 * before the save. On Shown the form opens the target connection and fills the date range from the
 * stored last-update date and SqlHelper.MaxTarih. When built with timer set, it then fetches,
 * saves without dialogs and closes. FormClosing always closes the connection again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyncMerkez.Classes;

namespace SyncMerkez
{
    public class FrmEnposCariKartAktarimi : Form
    {
        #region Component Designer generated code

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private SimpleButton btnClose;
        private GridControl gcDetails;
        private GridView gvDetails;
        private GridColumn clmGSMNo;
        private GridColumn clmMusteriAdi;
        private GridColumn clmMusteriKodu;
        private SimpleButton btnSave;
        private LabelControl lblRecDateBeginning;
        private DevExpress.XtraEditors.DateEdit dtpRecDateBeginning;
        private GroupControl grpMikro;
        private SimpleButton btnRefreshMikroCurrents;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider valCardInformation;
        /// <summary>
        /// Result of the latest CariKartlarGetir call and the grid's data source; it stays null
        /// until a fetch succeeds, and Save reads its rows directly.
        /// </summary>
        private DataTable dtCurrents = null;
        private LabelControl lblRecDateEnd;
        private DevExpress.XtraEditors.DateEdit dtpRecDateEnd;
        private SimpleButton btnExcelExport;
        private SimpleButton btnPrint;
        private SimpleButton btnPDFExport;
        /// <summary>
        /// When true, the Shown handler runs the whole fetch-and-save cycle with all message boxes
        /// suppressed and then closes the form.
        /// </summary>
        private bool _timer = false;
        private System.ComponentModel.IContainer components = null;

        public FrmEnposCariKartAktarimi(bool timer)
        {
            InitializeComponent();
            _timer = timer;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private bool topluAktarim = false;

        /// <summary>
        /// Upserts every fetched row and moves the stored last-update date forward; with
        /// showMessages false nothing is shown, and errors only reach the log.
        /// </summary>
        private void Save(bool showMessages = true)
        {
            // A start year of 2000 or earlier selects the POS_CARI / POS_CARIADRES tables; any
            // later year selects the _GUNCEL pair. The same flag later chooses the value sent to
            // all registers.
            bool yeniDonemAktarildiMi = dtpRecDateBeginning.DateTime.Year <= 2000;
            // Read before any write so that the stored last-update date can be capped at the
            // server's time further down.
            DateTime serverTime = SqlHelper.MaxTarih();

            if (valCardInformation.Validate() == true)
            {
                if (showMessages)
                {
                    DialogResult kayitSoruMesaj = XtraMessageBox.Show("Cari kart aktarımı yapılsın mı?", "Cari Kart Aktarımı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (kayitSoruMesaj != DialogResult.Yes) return;
                }

                WaitingPanel.Show("Lütfen Bekleyiniz", "Eşitleme işlemi yapılıyor");

                try
                {
                    // Every write below, the stored-date update and the register message all run
                    // before the commit, so an exception at any of those points rolls back all
                    // upserted rows.
                    SqlHelper.BeginEnposTransaction();

                    // Column lengths come from whichever table pair was chosen, so MetniKes trims
                    // each text to its real destination width instead of letting an over-long
                    // value fail the insert.
                    int adresTanimiMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARIADRES" : "POS_CARIADRES_GUNCEL", "Adres_Tanim");
                    int vdaireMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL", "VDaire");
                    int vnoMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL", "VNo");
                    int gsmMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL", "GSMNo");
                    int emailMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL", "EMail");
                    int musteriAdiMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL", "Musteri_Adi");
                    int musteriSoyadiMaxLength = SqlHelper.GetColumnLengthEnpos(yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL", "Musteri_Soyad");

                    foreach (DataRow row in dtCurrents.Rows)
                    {
                        // An upsert keyed on Musteri_Kodu: a new code gets one card row and one
                        // address row, and an existing code has its card and every address row
                        // with that code overwritten. Kayit_Tarihi is set from GETDATE() in both
                        // branches.
                        string cardSql = @" IF NOT EXISTS (SELECT 1 FROM #CARI# WHERE Musteri_Kodu=@MusteriKodu)
                                           BEGIN
                                          	INSERT INTO #CARI#(Musteri_Kodu,Firma,Musteri_Adi,Musteri_Soyad,Adres,Il,Ilce,TcNo,TelNo,VDaire,VNo,Oran,Fiyat_No,Kayit_Tarihi,SERVERCOMPANYID,GSMNo,Secim_Flags,Email) 
                                          	VALUES(@MusteriKodu,@Firma,@MusteriAdi,@MusteriSoyadi,@Adres,@Il,@Ilce,@TcNo,@TelNo,@VDaire,@VNo,@Oran,@FiyatNo,GETDATE(),@SERVERCOMPANYID,@GSMNo,@SecimFlags,@Email);
                                          	INSERT INTO #ADRES#(Musteri_Kodu,Adres_Tanim,Adres,Il,Ilce,TelNo,Kayit_Tarihi,SERVERCOMPANYID)
                                          	VALUES(@MusteriKodu,@AdresTanimi,@Adres,@Il,@Ilce,@TelNo,GETDATE(),@SERVERCOMPANYID);
                                           END
                                           ELSE
                                           BEGIN
                                          	UPDATE #CARI# 
                                          	SET Firma=@Firma,
                                          		Musteri_Adi=@MusteriAdi,
                                                Musteri_Soyad=@MusteriSoyadi,
                                                Adres=@Adres,
                                                Il=@Il,
                                                Ilce=@Ilce,
                                                TcNo=@TcNo,
                                                TelNo=@TelNo,
                                                VDaire=@VDaire,
                                                VNo=@VNo,
                                                Oran=@Oran,
                                                Fiyat_No=@FiyatNo,
                                                Kayit_Tarihi=GETDATE(),
                                                SERVERCOMPANYID=@SERVERCOMPANYID,
                                                GSMNo=@GSMNo,
                                                Secim_Flags=@SecimFlags,
                                                Email=@Email
                                          	WHERE Musteri_Kodu=@MusteriKodu;
                                          	UPDATE #ADRES#
                                          	SET Adres_Tanim=@AdresTanimi,
                                                Adres=@Adres,
                                                Il=@Il,
                                                Ilce=@Ilce,
                                                TelNo=@TelNo,
                                                Kayit_Tarihi=GETDATE(),
                                                SERVERCOMPANYID=@SERVERCOMPANYID
                                          	WHERE Musteri_Kodu=@MusteriKodu;
                                           END";
                        // Placeholders are replaced with the chosen table names on every pass; the
                        // result is the same for each row.
                        cardSql = cardSql.Replace("#CARI#", (yeniDonemAktarildiMi ? "POS_CARI" : "POS_CARI_GUNCEL"));
                        cardSql = cardSql.Replace("#ADRES#", (yeniDonemAktarildiMi ? "POS_CARIADRES" : "POS_CARIADRES_GUNCEL"));
                        // Firma is fixed to 0, TcNo to an empty string and SERVERCOMPANYID to 1.
                        // The address title reuses the customer name cut to Adres_Tanim's width.
                        // FiyatNo and SecimFlags go through Convert, so a null or out-of-range
                        // value there throws and rolls back the whole batch.
                        SqlHelper.ExecuteNonQueryEnposTransaction(cardSql,
                            new DinamikSqlParameter("@MusteriKodu", row["MusteriKodu"]),
                            new DinamikSqlParameter("@AdresTanimi", CommonHelper.MetniKes(row["MusteriAdi"].ToString(), adresTanimiMaxLength)),
                            new DinamikSqlParameter("@Firma", 0),
                            new DinamikSqlParameter("@MusteriAdi", CommonHelper.MetniKes(row["MusteriAdi"].ToString(), musteriAdiMaxLength)),
                            new DinamikSqlParameter("@MusteriSoyadi", CommonHelper.MetniKes(row["MusteriSoyadi"].ToString(), musteriSoyadiMaxLength)),
                            new DinamikSqlParameter("@Adres", row["Adres"].ToString()),
                            new DinamikSqlParameter("@Il", row["Il"].ToString()),
                            new DinamikSqlParameter("@Ilce", row["Ilce"].ToString()),
                            new DinamikSqlParameter("@TcNo", ""),
                            new DinamikSqlParameter("@TelNo", row["TelNo"].ToString()),
                            new DinamikSqlParameter("@VDaire", CommonHelper.MetniKes(row["VergiDaireAdi"].ToString(), vdaireMaxLength)),
                            new DinamikSqlParameter("@VNo", CommonHelper.MetniKes(row["VergiNo"].ToString(), vnoMaxLength)),
                            new DinamikSqlParameter("@Oran", row["Oran"]),
                            new DinamikSqlParameter("@FiyatNo", Convert.ToByte(row["FiyatNo"])),
                            new DinamikSqlParameter("@SERVERCOMPANYID", 1),
                            new DinamikSqlParameter("@GSMNo", CommonHelper.MetniKes(row["GSMNo"].ToString(), gsmMaxLength)),
                            new DinamikSqlParameter("@SecimFlags", Convert.ToInt32(row["SecimFlags"])),
                            new DinamikSqlParameter("@EMail", CommonHelper.MetniKes(row["EMail"].ToString(), emailMaxLength)));
                    }

                    WaitingPanel.Hide();
                    // The logged count is the full fetched row count, since reaching this line
                    // means no row threw.
                    CommonHelper.WriteLog(string.Format("{0} adet cari aktarıldı.", dtCurrents.Rows.Count), "Enpos Cari Kart Aktarimi");
                    if (showMessages)
                    {
                        XtraMessageBox.Show("Kayıt işlemi tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The stored date is the earlier of the end picker and server time. For
                    // example, end 10:00 with server 09:30 stores 09:30, and end 09:00 with server
                    // 09:30 stores 09:00, so the next run starts from there.
                    if (serverTime > dtpRecDateEnd.DateTime)
                    {
                        Ayarlar.SonGuncellemeTarihiGuncelleEnpos(dtpRecDateEnd.DateTime);
                    }
                    else
                    {
                        Ayarlar.SonGuncellemeTarihiGuncelleEnpos(serverTime);
                    }
                    SqlHelper.InterTumKasalarMesajGonder(Convert.ToInt16(yeniDonemAktarildiMi ? 8 : 266));
                    SqlHelper.CommitEnposTransaction();
                }
                catch (Exception ex)
                {
                    // Rollback comes first so the transaction is released even when the waiting
                    // panel or logging later fails.
                    SqlHelper.RollbackEnposTransaction();
                    WaitingPanel.Hide();
                    CommonHelper.WriteLog("Enpos Cari Kart Kaydet", ex.Message);
                    if (showMessages)
                    {
                        XtraMessageBox.Show("Kayıt sırasında hata meydana geldi.\r\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Failed validation only produces a warning; no transaction is started and nothing
                // is written.
                if (showMessages)
                {
                    XtraMessageBox.Show("Lütfen girdiğiniz bilgileri kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefreshMikroCurrents_Click(object sender, EventArgs e)
        {
            CariKartlarGetir();
        }

        /// <summary>
        /// Queries cards whose last-update time lies between the two pickers, optionally limited by
        /// sector code, and binds the result to the grid.
        /// </summary>
        private void CariKartlarGetir(bool showMessages = true)
        {
            WaitingPanel.Show("Lütfen Bekleyiniz", "Kartlar listeleniyor");
            try
            {
                // Parameters are positional: the count given here must match the indices 0 to 2
                // used below.
                SqlHelper.UzakMikroConn.CreateParameters(3);
                SqlHelper.UzakMikroConn.AddParameters(0, "@RecDateBeginning", dtpRecDateBeginning.DateTime);
                SqlHelper.UzakMikroConn.AddParameters(1, "@RecDateEnd", dtpRecDateEnd.DateTime);
                // An empty sector code switches the sector filter off through the "@SectorCode=''
                // OR" clause in the query.
                SqlHelper.UzakMikroConn.AddParameters(2, "@SectorCode", Ayarlar.EnposMusteriAktarilacakSektorKodu);
                // unvan1 is exposed as MusteriSoyadi and unvan2 as MusteriAdi. The LEFT JOIN uses
                // the card's billing address number, so a card without that address still appears,
                // with null address columns. Adres and TelNo are concatenations wrapped in ISNULL,
                // so any null part turns the whole value into an empty string.
                string sql = @"SELECT [cari_kod] MusteriKodu,
                                        [cari_unvan1] MusteriSoyadi,
                                        [cari_unvan2] MusteriAdi,
                                 		[cari_vdaire_adi] VergiDaireAdi,
                                 		[cari_vdaire_no] VergiNo,
                                 		[cari_POS_ongIskOran] Oran,
                                 		[cari_satis_fk] FiyatNo,
                                        [cari_CepTel] GSMNo,
                                        [cari_EMail] EMail,
                                        CAST([cari_efatura_fl] AS TINYINT) SecimFlags ,
                                        adr_adres_no [AdresNo],
                                        LTRIM(RTRIM(ISNULL(adr_cadde + ' ' + adr_sokak, '' ))) [Adres],
                                        adr_posta_kodu [Posta Kodu],
                                        adr_ulke [Ulke],
                                        adr_il [Il],
                                        adr_ilce [Ilce],
                                        LTRIM(RTRIM(ISNULL(adr_tel_ulke_kodu + '' + adr_tel_bolge_kodu + '' + adr_tel_no1, '' ))) [TelNo]
                                 FROM [CARI_HESAPLAR] 
                                 LEFT JOIN CARI_HESAP_ADRESLERI ON cari_kod=adr_cari_kod AND
						                                           adr_adres_no=cari_fatura_adres_no
                                 WHERE [cari_lastup_date] BETWEEN @RecDateBeginning AND @RecDateEnd AND 
                                       (@SectorCode='' OR [cari_sektor_kodu]=@SectorCode)";
                // Keeps only codes without letters A–Z and 13 or 16 characters long; for example,
                // a 13-digit code passes, while a 12-digit code or any code containing a letter is
                // dropped.
                if (Ayarlar.EnposMusteriSadeceNumerikKodlariAktar) sql += " AND [cari_kod] NOT LIKE '%[A-Z]%' AND LEN([cari_kod]) IN (13,16)";

                dtCurrents = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];
                // Exports, printing and the count footer are enabled only when the fetch returned
                // at least one row, and disabled again after an empty fetch.
                btnPDFExport.Enabled = btnPrint.Enabled = gvDetails.OptionsView.ShowFooter = btnExcelExport.Enabled = dtCurrents.Rows.Count > 0;
                gcDetails.DataSource = dtCurrents;
                WaitingPanel.Hide();
            }
            catch (Exception ex)
            {
                WaitingPanel.Hide();
                CommonHelper.WriteLog("Enpos Cari Kartları Getirme", ex.Message);
                // On failure dtCurrents and the grid keep their previous contents, so a later Save
                // works on the earlier result.
                if (showMessages) XtraMessageBox.Show("Bilgi getirme sırasında hata meydana geldi.\r\n" +
                                                   ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens in the desktop folder; cancelling the dialog writes nothing.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Filter = "Excel Dosyası|*.xls";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Exports the grid view as shown, with its three visible columns, not every
                    // fetched field.
                    gvDetails.ExportToXls(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Genel Kart Raporu Excel Aktarım", ex.Message);
                XtraMessageBox.Show("Excel aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPDFExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Filter = "PDF Dosyası|*.pdf";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Same flow as the Excel export, writing the grid view to PDF instead.
                    gvDetails.ExportToPdf(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Genel Kart Raporu PDF Aktarım", ex.Message);
                XtraMessageBox.Show("PDF aktarımı sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the grid's print dialog for the currently displayed rows.
                gvDetails.PrintDialog();
            }
            catch (Exception ex)
            {
                SyncMerkez.Classes.CommonHelper.WriteLog("Genel Kart Raporu Yazdırma", ex.Message);
                XtraMessageBox.Show("Yazdırma sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmEnposCariKartAktarimi_Shown(object sender, EventArgs e)
        {
            // If the target connection cannot be opened the form closes at once, and FormClosing
            // still calls CloseEnposConn.
            if (!SqlHelper.OpenEnposConn())
            {
                Close();
                return;
            }
            // Each run starts where the last successful save left the stored date, and it ends at
            // the server's current maximum time.
            dtpRecDateBeginning.DateTime = Ayarlar.EnposSonGuncellemeTarihi;
            dtpRecDateEnd.DateTime = SqlHelper.MaxTarih();
            // Timer mode calls Save even when the fetch failed, so that run saves from whatever
            // dtCurrents held before; the form closes in both cases.
            if (_timer)
            {
                CariKartlarGetir(false);
                Save(false);
                Close();
            }
        }

        private void FrmEnposCariKartAktarimi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the early close in Shown and the timer-mode
            // close after saving.
            SqlHelper.CloseEnposConn();
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Builds the layout: the date pickers and list button sit in the top group, the grid fills
        /// the middle, and the action buttons are right-docked at the bottom. Export and print
        /// start disabled until a fetch returns rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEnposCariKartAktarimi));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grpMikro = new DevExpress.XtraEditors.GroupControl();
            this.lblRecDateEnd = new DevExpress.XtraEditors.LabelControl();
            this.dtpRecDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblRecDateBeginning = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshMikroCurrents = new DevExpress.XtraEditors.SimpleButton();
            this.dtpRecDateBeginning = new DevExpress.XtraEditors.DateEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcelExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDFExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmMusteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMusteriAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGSMNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valCardInformation = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMikro)).BeginInit();
            this.grpMikro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateBeginning.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateBeginning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valCardInformation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grpMikro);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1064, 125);
            this.panelControl1.TabIndex = 0;
            // 
            // grpMikro
            // 
            this.grpMikro.Controls.Add(this.lblRecDateEnd);
            this.grpMikro.Controls.Add(this.dtpRecDateEnd);
            this.grpMikro.Controls.Add(this.lblRecDateBeginning);
            this.grpMikro.Controls.Add(this.btnRefreshMikroCurrents);
            this.grpMikro.Controls.Add(this.dtpRecDateBeginning);
            this.grpMikro.Location = new System.Drawing.Point(12, 13);
            this.grpMikro.Name = "grpMikro";
            this.grpMikro.Size = new System.Drawing.Size(405, 101);
            this.grpMikro.TabIndex = 0;
            this.grpMikro.Text = "Mikro Bilgi Getirme";
            // 
            // lblRecDateEnd
            // 
            this.lblRecDateEnd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblRecDateEnd.Location = new System.Drawing.Point(5, 53);
            this.lblRecDateEnd.Name = "lblRecDateEnd";
            this.lblRecDateEnd.Size = new System.Drawing.Size(91, 13);
            this.lblRecDateEnd.TabIndex = 2;
            this.lblRecDateEnd.Text = "Kayıt Bitiş Tarihi";
            // 
            // dtpRecDateEnd
            // 
            this.dtpRecDateEnd.EditValue = null;
            this.dtpRecDateEnd.Location = new System.Drawing.Point(131, 50);
            this.dtpRecDateEnd.Name = "dtpRecDateEnd";
            this.dtpRecDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpRecDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpRecDateEnd.Properties.Mask.EditMask = "g";
            this.dtpRecDateEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtpRecDateEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtpRecDateEnd.Size = new System.Drawing.Size(147, 20);
            this.dtpRecDateEnd.TabIndex = 3;
            // 
            // lblRecDateBeginning
            // 
            this.lblRecDateBeginning.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblRecDateBeginning.Location = new System.Drawing.Point(5, 27);
            this.lblRecDateBeginning.Name = "lblRecDateBeginning";
            this.lblRecDateBeginning.Size = new System.Drawing.Size(120, 13);
            this.lblRecDateBeginning.TabIndex = 0;
            this.lblRecDateBeginning.Text = "Kayıt Başlangıç Tarihi";
            // 
            // btnRefreshMikroCurrents
            // 
            this.btnRefreshMikroCurrents.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRefreshMikroCurrents.Appearance.Options.UseFont = true;
            this.btnRefreshMikroCurrents.Location = new System.Drawing.Point(284, 48);
            this.btnRefreshMikroCurrents.Name = "btnRefreshMikroCurrents";
            this.btnRefreshMikroCurrents.Size = new System.Drawing.Size(115, 23);
            this.btnRefreshMikroCurrents.TabIndex = 4;
            this.btnRefreshMikroCurrents.Text = "Cari Kartları Listele";
            this.btnRefreshMikroCurrents.Click += new System.EventHandler(this.btnRefreshMikroCurrents_Click);
            // 
            // dtpRecDateBeginning
            // 
            this.dtpRecDateBeginning.EditValue = null;
            this.dtpRecDateBeginning.Location = new System.Drawing.Point(131, 24);
            this.dtpRecDateBeginning.Name = "dtpRecDateBeginning";
            this.dtpRecDateBeginning.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpRecDateBeginning.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpRecDateBeginning.Properties.Mask.EditMask = "g";
            this.dtpRecDateBeginning.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtpRecDateBeginning.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtpRecDateBeginning.Size = new System.Drawing.Size(147, 20);
            this.dtpRecDateBeginning.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(367, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Eşitle";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 386);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1064, 45);
            this.panelControl2.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnExcelExport);
            this.panelControl3.Controls.Add(this.btnPrint);
            this.panelControl3.Controls.Add(this.btnPDFExport);
            this.panelControl3.Controls.Add(this.btnClose);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(479, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(585, 45);
            this.panelControl3.TabIndex = 0;
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Enabled = false;
            this.btnExcelExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExcelExport.Image")));
            this.btnExcelExport.Location = new System.Drawing.Point(49, 6);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(100, 30);
            this.btnExcelExport.TabIndex = 3;
            this.btnExcelExport.Text = "Excel\'e Aktar";
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(261, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPDFExport
            // 
            this.btnPDFExport.Enabled = false;
            this.btnPDFExport.Image = ((System.Drawing.Image)(resources.GetObject("btnPDFExport.Image")));
            this.btnPDFExport.Location = new System.Drawing.Point(155, 6);
            this.btnPDFExport.Name = "btnPDFExport";
            this.btnPDFExport.Size = new System.Drawing.Size(100, 30);
            this.btnPDFExport.TabIndex = 4;
            this.btnPDFExport.Text = "PDF\'e Aktar";
            this.btnPDFExport.Click += new System.EventHandler(this.btnPDFExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(473, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcDetails
            // 
            this.gcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetails.Location = new System.Drawing.Point(0, 125);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.Size = new System.Drawing.Size(1064, 261);
            this.gcDetails.TabIndex = 1;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            // 
            // gvDetails
            // 
            this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmMusteriKodu,
            this.clmMusteriAdi,
            this.clmGSMNo});
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsBehavior.Editable = false;
            this.gvDetails.OptionsCustomization.AllowFilter = false;
            this.gvDetails.OptionsCustomization.AllowGroup = false;
            this.gvDetails.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            // 
            // clmMusteriKodu
            // 
            this.clmMusteriKodu.Caption = "Cari Kodu";
            this.clmMusteriKodu.FieldName = "MusteriKodu";
            this.clmMusteriKodu.Name = "clmMusteriKodu";
            this.clmMusteriKodu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CurrentCode", "{0} kayıt")});
            this.clmMusteriKodu.Visible = true;
            this.clmMusteriKodu.VisibleIndex = 0;
            // 
            // clmMusteriAdi
            // 
            this.clmMusteriAdi.Caption = "Cari Ünvanı";
            this.clmMusteriAdi.FieldName = "MusteriAdi";
            this.clmMusteriAdi.Name = "clmMusteriAdi";
            this.clmMusteriAdi.Visible = true;
            this.clmMusteriAdi.VisibleIndex = 1;
            // 
            // clmGSMNo
            // 
            this.clmGSMNo.Caption = "Cep Telefonu";
            this.clmGSMNo.FieldName = "GSMNo";
            this.clmGSMNo.Name = "clmGSMNo";
            this.clmGSMNo.Visible = true;
            this.clmGSMNo.VisibleIndex = 2;
            // 
            // FrmEnposCariKartAktarimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 431);
            this.Controls.Add(this.gcDetails);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEnposCariKartAktarimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kartlarını Mikro\'dan Getirme";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEnposCariKartAktarimi_FormClosing);
            this.Shown += new System.EventHandler(this.FrmEnposCariKartAktarimi_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMikro)).EndInit();
            this.grpMikro.ResumeLayout(false);
            this.grpMikro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateBeginning.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRecDateBeginning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valCardInformation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
