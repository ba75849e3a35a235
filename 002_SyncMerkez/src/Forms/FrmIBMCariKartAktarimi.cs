using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    /// <summary>
    /// Lists customer accounts changed in the accounting database within a date range and upserts
    /// them, with their invoice addresses at the configured location, into the IBM Genius3
    /// database. When built with timer set, the whole cycle runs unattended on first show and the
    /// form closes itself.
    /// </summary>
    public class FrmIBMCariKartAktarimi : Form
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
        /// Replaced only by a successful CariKartlarGetir. Save writes the rows of the last
        /// listing, even if the date fields changed since.
        /// </summary>
        private DataTable dtCurrents = null;
        private LabelControl lblRecDateEnd;
        private DevExpress.XtraEditors.DateEdit dtpRecDateEnd;
        /// <summary>
        /// Read only in the Shown handler.
        /// </summary>
        private bool _timer = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passing true makes the Shown handler fetch, save and close without prompts.
        /// </summary>
        public FrmIBMCariKartAktarimi(bool timer)
        {
            InitializeComponent();
            _timer = timer;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// With showMessages false, nothing is asked or shown, and a failed validation exits
        /// silently.
        /// </summary>
        private void Save(bool showMessages = true)
        {
            // Read before any writes; it later caps the stored last-update date.
            DateTime serverTime = SqlHelper.MaxTarih();

            // The rules set in InitializeComponent require both date editors to be non-blank.
            if (valCardInformation.Validate() == true)
            {
                if (showMessages)
                {
                    DialogResult kayitSoruMesaj = XtraMessageBox.Show("Cari kart aktarımı yapılsın mı?", "Cari Kart Aktarımı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (kayitSoruMesaj != DialogResult.Yes) return;
                }

                // Every path after this hides the panel again: on success before the info message,
                // and in the catch.
                WaitingPanel.Show("Lütfen Bekleyiniz", "Eşitleme işlemi yapılıyor");

                try
                {
                    // The stored date is written before the commit, so an exception while storing
                    // it rolls back all upserts. A failing row rolls back every row of the batch.
                    SqlHelper.BeginGenius3Transaction();

                    // Widths are read once per save. Address, city, town and phone go to the
                    // target without cutting.
                    int adresTanimiMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER_ADDRESS", "DESCRIPTION");
                    int vdaireMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER", "TAX_OFFICE");
                    int vnoMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER", "TAX_NUMBER");
                    int gsmMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER", "GSM");
                    int emailMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER", "EMAIL");
                    int musteriAdiMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER", "NAME");
                    int musteriSoyadiMaxLength = SqlHelper.GetColumnLengthGenius3("CUSTOMER", "SURNAME");

                    // Precondition: CariKartlarGetir must have filled dtCurrents.
                    foreach (DataRow row in dtCurrents.Rows)
                    {
                        // The upsert is keyed on CODE; each customer has one address, at the
                        // location of the [IBMCariKartAktarimi] AdresKodu setting.
                        string cardSql = @"IF NOT EXISTS (SELECT 1 FROM CUSTOMER WHERE CODE=@MusteriKodu)
                                               INSERT INTO CUSTOMER (CODE, NAME, SURNAME, TAX_OFFICE, TAX_NUMBER, DISCOUNT_PERCENT, PRICE_NO, GSM, EMAIL, EINVOICE, UPDATE_DATE)
                                               VALUES (@MusteriKodu, @MusteriAdi, @MusteriSoyadi, @VDaire, @VNo, @Oran, @FiyatNo, @GSMNo, @EMail, @SecimFlags, GETDATE())
                                           ELSE
                                               UPDATE CUSTOMER
                                               SET NAME=@MusteriAdi, SURNAME=@MusteriSoyadi, TAX_OFFICE=@VDaire, TAX_NUMBER=@VNo, DISCOUNT_PERCENT=@Oran,
                                                   PRICE_NO=@FiyatNo, GSM=@GSMNo, EMAIL=@EMail, EINVOICE=@SecimFlags, UPDATE_DATE=GETDATE()
                                               WHERE CODE=@MusteriKodu;
                                           IF NOT EXISTS (SELECT 1 FROM CUSTOMER_ADDRESS WHERE FK_CUSTOMER=(SELECT ID FROM CUSTOMER WHERE CODE=@MusteriKodu))
                                               INSERT INTO CUSTOMER_ADDRESS (FK_CUSTOMER, FK_LOCATION, DESCRIPTION, ADDRESS, CITY, TOWN, PHONE, UPDATE_DATE)
                                               VALUES ((SELECT ID FROM CUSTOMER WHERE CODE=@MusteriKodu), (SELECT ID FROM LOCATION WHERE CODE=@AdresKodu),
                                                       @AdresTanimi, @Adres, @Il, @Ilce, @TelNo, GETDATE())
                                           ELSE
                                               UPDATE CUSTOMER_ADDRESS
                                               SET FK_LOCATION=(SELECT ID FROM LOCATION WHERE CODE=@AdresKodu), DESCRIPTION=@AdresTanimi, ADDRESS=@Adres,
                                                   CITY=@Il, TOWN=@Ilce, PHONE=@TelNo, UPDATE_DATE=GETDATE()
                                               WHERE FK_CUSTOMER=(SELECT ID FROM CUSTOMER WHERE CODE=@MusteriKodu)";
                        // The address description takes the MusteriAdi value, cut to the address
                        // column width. Convert.ToByte throws on a DB null or a value above 255,
                        // which aborts the whole batch. An AdresKodu with no LOCATION row leaves
                        // FK_LOCATION NULL.
                        SqlHelper.ExecuteNonQueryGenius3Transaction(cardSql,
                            new DinamikSqlParameter("@MusteriKodu", row["MusteriKodu"]),
                            new DinamikSqlParameter("@AdresKodu", Ayarlar.AdresKodu),
                            new DinamikSqlParameter("@AdresTanimi", CommonHelper.MetniKes(row["MusteriAdi"].ToString(), adresTanimiMaxLength)),
                            new DinamikSqlParameter("@MusteriAdi", CommonHelper.MetniKes(row["MusteriAdi"].ToString(), musteriAdiMaxLength)),
                            new DinamikSqlParameter("@MusteriSoyadi", CommonHelper.MetniKes(row["MusteriSoyadi"].ToString(), musteriSoyadiMaxLength)),
                            new DinamikSqlParameter("@Adres", row["Adres"].ToString()),
                            new DinamikSqlParameter("@Il", row["Il"].ToString()),
                            new DinamikSqlParameter("@Ilce", row["Ilce"].ToString()),
                            new DinamikSqlParameter("@TelNo", row["TelNo"].ToString()),
                            new DinamikSqlParameter("@VDaire", CommonHelper.MetniKes(row["VergiDaireAdi"].ToString(), vdaireMaxLength)),
                            new DinamikSqlParameter("@VNo", CommonHelper.MetniKes(row["VergiNo"].ToString(), vnoMaxLength)),
                            new DinamikSqlParameter("@Oran", row["Oran"]),
                            new DinamikSqlParameter("@FiyatNo", Convert.ToByte(row["FiyatNo"])),
                            new DinamikSqlParameter("@GSMNo", CommonHelper.MetniKes(row["GSMNo"].ToString(), gsmMaxLength)),
                            new DinamikSqlParameter("@SecimFlags", Convert.ToByte(row["SecimFlags"])),
                            new DinamikSqlParameter("@EMail", CommonHelper.MetniKes(row["EMail"].ToString(), emailMaxLength)));
                    }

                    WaitingPanel.Hide();
                    CommonHelper.WriteLog("IBM Cari Kart Aktarimi", string.Format("{0} adet cari aktarıldı.", dtCurrents.Rows.Count));
                    if (showMessages)
                    {
                        XtraMessageBox.Show("Kayıt işlemi tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The stored date is the earlier of the end date and server time, so the next
                    // run never starts past the server clock.
                    if (serverTime > dtpRecDateEnd.DateTime)
                    {
                        // Example: with server time 10:00 and end field 09:30, 09:30 is stored.
                        // With end field 11:00, 10:00 is stored.
                        Ayarlar.SonGuncellemeTarihiGuncelleIbm(dtpRecDateEnd.DateTime);
                    }
                    else
                    {
                        Ayarlar.SonGuncellemeTarihiGuncelleIbm(serverTime);
                    }
                    SqlHelper.CommitGenius3Transaction();
                }
                catch (Exception ex)
                {
                    SqlHelper.RollbackGenius3Transaction();
                    WaitingPanel.Hide();
                    CommonHelper.WriteLog("IBM Cari Kart Kaydet", ex.Message);
                    if (showMessages)
                    {
                        XtraMessageBox.Show("Kayıt sırasında hata meydana geldi.\r\n" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // Unattended, a failed validation is neither shown nor logged.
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
        /// With showMessages false, errors are only logged. On failure dtCurrents keeps its
        /// previous contents.
        /// </summary>
        private void CariKartlarGetir(bool showMessages = true)
        {
            WaitingPanel.Show("Lütfen Bekleyiniz", "Kartlar listeleniyor");
            try
            {
                // The count must match the three indexes 0–2 filled below.
                SqlHelper.UzakMikroConn.CreateParameters(3);
                SqlHelper.UzakMikroConn.AddParameters(0, "@RecDateBeginning", dtpRecDateBeginning.DateTime);
                SqlHelper.UzakMikroConn.AddParameters(1, "@RecDateEnd", dtpRecDateEnd.DateTime);
                SqlHelper.UzakMikroConn.AddParameters(2, "@SectorCode", Ayarlar.IBMMusteriAktarilacakSektorKodu);
                // The same card and invoice-address columns as the Enpos transfer; an empty sector
                // code disables the sector filter.
                string sql = @"SELECT [cari_kod] MusteriKodu,
                                      [cari_unvan1] MusteriSoyadi,
                                      [cari_unvan2] MusteriAdi,
                                      [cari_vdaire_adi] VergiDaireAdi,
                                      [cari_vdaire_no] VergiNo,
                                      [cari_POS_ongIskOran] Oran,
                                      [cari_satis_fk] FiyatNo,
                                      [cari_CepTel] GSMNo,
                                      [cari_EMail] EMail,
                                      CAST([cari_efatura_fl] AS TINYINT) SecimFlags,
                                      LTRIM(RTRIM(ISNULL(adr_cadde + ' ' + adr_sokak, ''))) [Adres],
                                      adr_il [Il],
                                      adr_ilce [Ilce],
                                      LTRIM(RTRIM(ISNULL(adr_tel_ulke_kodu + '' + adr_tel_bolge_kodu + '' + adr_tel_no1, ''))) [TelNo]
                               FROM [CARI_HESAPLAR]
                               LEFT JOIN CARI_HESAP_ADRESLERI ON cari_kod=adr_cari_kod AND adr_adres_no=cari_fatura_adres_no
                               WHERE [cari_lastup_date] BETWEEN @RecDateBeginning AND @RecDateEnd AND
                                     (@SectorCode='' OR [cari_sektor_kodu]=@SectorCode)";
                // Keeps only codes with no letter A–Z and a length of 13 or 16.
                if (Ayarlar.IBMMusteriSadeceNumerikKodlariAktar) sql += " AND [cari_kod] NOT LIKE '%[A-Z]%' AND LEN([cari_kod]) IN (13,16)";

                // BETWEEN includes both ends and the next run starts at the stored date, so a card
                // changed exactly at that moment is fetched again. Without an invoice address row,
                // Il and Ilce are DB nulls, which ToString turns into empty strings. Adres becomes
                // empty if either street part is NULL.
                dtCurrents = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];
                // The footer holds the record-count summary, so it is hidden for an empty list.
                gvDetails.OptionsView.ShowFooter = dtCurrents.Rows.Count > 0;
                gcDetails.DataSource = dtCurrents;
                WaitingPanel.Hide();
            }
            catch (Exception ex)
            {
                WaitingPanel.Hide();
                CommonHelper.WriteLog("IBM Cari Kartları Getirme", ex.Message);
                if (showMessages) XtraMessageBox.Show("Bilgi getirme sırasında hata meydana geldi.\r\n" +
                                                   ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// If the Genius3 connection cannot be opened, the form closes before any dates are set.
        /// The start date resumes from the last stored update date, and the end date is server
        /// time.
        /// </summary>
        private void FrmIBMCariKartAktarimi_Shown(object sender, EventArgs e)
        {
            try
            {
                // The connection stays open for the form's lifetime and is closed by the
                // FormClosing handler.
                SqlHelper.OpenGenius3Conn();
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("FrmIBMCariKartAktarimi_Shown()", string.Format("HATA: {0}", ex.Message));
                if (!_timer) XtraMessageBox.Show("Genius3 veritabanı bağlantısı açılamadı.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close raises FormClosing, so CloseGenius3Conn runs here too, even though the
                // open failed.
                Close();
                return;
            }
            dtpRecDateBeginning.DateTime = Ayarlar.IBMSonGuncellemeTarihi;
            dtpRecDateEnd.DateTime = SqlHelper.MaxTarih();
            if (_timer)
            {
                // Save(false) runs even if this fetch failed, and its errors are then only logged.
                CariKartlarGetir(false);
                Save(false);
                Close();
            }
        }

        /// <summary>
        /// Pairs with the OpenGenius3Conn call in the Shown handler.
        /// </summary>
        private void FrmIBMCariKartAktarimi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when the Shown handler closes the form after a failed open.
            SqlHelper.CloseGenius3Conn();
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
        /// Mask "g" is the short date plus short time pattern, so both editors carry a time of day
        /// into the query and the stored date.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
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
            this.panelControl1.Size = new System.Drawing.Size(784, 125);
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
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Bitiş tarihi boş bırakılamaz.";
            this.valCardInformation.SetValidationRule(this.dtpRecDateEnd, conditionValidationRule1);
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
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Başlangıç tarihi boş bırakılamaz.";
            this.valCardInformation.SetValidationRule(this.dtpRecDateBeginning, conditionValidationRule2);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnSave.Location = new System.Drawing.Point(8, 6);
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
            this.panelControl2.Size = new System.Drawing.Size(784, 45);
            this.panelControl2.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnClose);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(565, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(219, 45);
            this.panelControl3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnClose.Location = new System.Drawing.Point(114, 6);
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
            this.gcDetails.Size = new System.Drawing.Size(784, 261);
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
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MusteriKodu", "{0} kayıt")});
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
            // FrmIBMCariKartAktarimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 431);
            this.Controls.Add(this.gcDetails);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmIBMCariKartAktarimi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cari Kartlarını Mikro'dan IBM Genius3'e Aktarma";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmIBMCariKartAktarimi_FormClosing);
            this.Shown += new System.EventHandler(this.FrmIBMCariKartAktarimi_Shown);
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
