namespace SyncMerkez.Forms
{
    partial class FrmEvrakFiyatDegisikligi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEvrakFiyatDegisikligi));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.pnlDocumentCriteria = new DevExpress.XtraEditors.PanelControl();
            this.rgKDVDurumu = new DevExpress.XtraEditors.RadioGroup();
            this.lblKDVDurumu = new DevExpress.XtraEditors.LabelControl();
            this.cmbDepo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSatisFiyati = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSatisFiyati = new DevExpress.XtraEditors.LabelControl();
            this.lblDepo = new DevExpress.XtraEditors.LabelControl();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumentType = new DevExpress.XtraEditors.LabelControl();
            this.cmbDocumentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDocumentNo = new DevExpress.XtraEditors.ButtonEdit();
            this.gcDetaylar = new DevExpress.XtraGrid.GridControl();
            this.gvDetaylar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEvrakMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGirisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGirisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEskiFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmYeniFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtParasalDeger = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCikisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKarTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKarOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtYuzde = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDegisiklik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vpSorgula = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mnListe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnExcelAktarim = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPDFAktarim = new System.Windows.Forms.ToolStripMenuItem();
            this.mnYazdir = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlButonlarAna = new DevExpress.XtraEditors.PanelControl();
            this.pnlButonlar = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentCriteria)).BeginInit();
            this.pnlDocumentCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgKDVDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSatisFiyati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParasalDeger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuzde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpSorgula)).BeginInit();
            this.mnListe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButonlarAna)).BeginInit();
            this.pnlButonlarAna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButonlar)).BeginInit();
            this.pnlButonlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDocumentCriteria
            // 
            this.pnlDocumentCriteria.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.pnlDocumentCriteria.Appearance.Options.UseBackColor = true;
            this.pnlDocumentCriteria.Controls.Add(this.rgKDVDurumu);
            this.pnlDocumentCriteria.Controls.Add(this.lblKDVDurumu);
            this.pnlDocumentCriteria.Controls.Add(this.cmbDepo);
            this.pnlDocumentCriteria.Controls.Add(this.cmbSatisFiyati);
            this.pnlDocumentCriteria.Controls.Add(this.lblSatisFiyati);
            this.pnlDocumentCriteria.Controls.Add(this.lblDepo);
            this.pnlDocumentCriteria.Controls.Add(this.btnTemizle);
            this.pnlDocumentCriteria.Controls.Add(this.btnSorgula);
            this.pnlDocumentCriteria.Controls.Add(this.lblDocumentNo);
            this.pnlDocumentCriteria.Controls.Add(this.txtSerial);
            this.pnlDocumentCriteria.Controls.Add(this.lblSerial);
            this.pnlDocumentCriteria.Controls.Add(this.lblDocumentType);
            this.pnlDocumentCriteria.Controls.Add(this.cmbDocumentType);
            this.pnlDocumentCriteria.Controls.Add(this.txtDocumentNo);
            this.pnlDocumentCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocumentCriteria.Location = new System.Drawing.Point(0, 0);
            this.pnlDocumentCriteria.Name = "pnlDocumentCriteria";
            this.pnlDocumentCriteria.Size = new System.Drawing.Size(1084, 90);
            this.pnlDocumentCriteria.TabIndex = 0;
            // 
            // rgKDVDurumu
            // 
            this.rgKDVDurumu.Location = new System.Drawing.Point(376, 64);
            this.rgKDVDurumu.Name = "rgKDVDurumu";
            this.rgKDVDurumu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "KDV Hariç"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "KDV Dahil")});
            this.rgKDVDurumu.Size = new System.Drawing.Size(175, 20);
            this.rgKDVDurumu.TabIndex = 18;
            this.rgKDVDurumu.SelectedIndexChanged += new System.EventHandler(this.rgKDVDurumu_SelectedIndexChanged);
            // 
            // lblKDVDurumu
            // 
            this.lblKDVDurumu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKDVDurumu.Location = new System.Drawing.Point(300, 67);
            this.lblKDVDurumu.Name = "lblKDVDurumu";
            this.lblKDVDurumu.Size = new System.Drawing.Size(70, 13);
            this.lblKDVDurumu.TabIndex = 17;
            this.lblKDVDurumu.Text = "KDV Durumu";
            // 
            // cmbDepo
            // 
            this.cmbDepo.EnterMoveNextControl = true;
            this.cmbDepo.Location = new System.Drawing.Point(376, 12);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepo.Properties.Items.AddRange(new object[] {
            "Alış Faturası",
            "Alış İrsaliyesi"});
            this.cmbDepo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepo.Size = new System.Drawing.Size(175, 20);
            this.cmbDepo.TabIndex = 16;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpSorgula.SetValidationRule(this.cmbDepo, conditionValidationRule1);
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // cmbSatisFiyati
            // 
            this.cmbSatisFiyati.Location = new System.Drawing.Point(376, 38);
            this.cmbSatisFiyati.Name = "cmbSatisFiyati";
            this.cmbSatisFiyati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSatisFiyati.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SiraNo", "Sıra No"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Aciklama", "Açıklama"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KDVDahilAciklama", "KDV Dahil")});
            this.cmbSatisFiyati.Properties.DisplayMember = "Aciklama";
            this.cmbSatisFiyati.Properties.NullText = "Lütfen satış fiyatı seçiniz";
            this.cmbSatisFiyati.Properties.ValueMember = "SiraNo";
            this.cmbSatisFiyati.Size = new System.Drawing.Size(175, 20);
            this.cmbSatisFiyati.TabIndex = 15;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş bırakılamaz";
            this.vpSorgula.SetValidationRule(this.cmbSatisFiyati, conditionValidationRule2);
            this.cmbSatisFiyati.EditValueChanged += new System.EventHandler(this.cmbSatisFiyati_EditValueChanged);
            // 
            // lblSatisFiyati
            // 
            this.lblSatisFiyati.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSatisFiyati.Location = new System.Drawing.Point(300, 41);
            this.lblSatisFiyati.Name = "lblSatisFiyati";
            this.lblSatisFiyati.Size = new System.Drawing.Size(62, 13);
            this.lblSatisFiyati.TabIndex = 14;
            this.lblSatisFiyati.Text = "Satış Fiyatı";
            // 
            // lblDepo
            // 
            this.lblDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDepo.Location = new System.Drawing.Point(300, 15);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(29, 13);
            this.lblDepo.TabIndex = 12;
            this.lblDepo.Text = "Depo";
            // 
            // btnTemizle
            // 
            this.btnTemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTemizle.Appearance.Options.UseFont = true;
            this.btnTemizle.Image = ((System.Drawing.Image)(resources.GetObject("btnTemizle.Image")));
            this.btnTemizle.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTemizle.Location = new System.Drawing.Point(726, 49);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(120, 35);
            this.btnTemizle.TabIndex = 11;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnSorgula
            // 
            this.btnSorgula.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSorgula.Appearance.Options.UseFont = true;
            this.btnSorgula.Image = ((System.Drawing.Image)(resources.GetObject("btnSorgula.Image")));
            this.btnSorgula.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSorgula.Location = new System.Drawing.Point(600, 49);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(120, 35);
            this.btnSorgula.TabIndex = 10;
            this.btnSorgula.Text = "Sorgula";
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDocumentNo.Location = new System.Drawing.Point(12, 67);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(49, 13);
            this.lblDocumentNo.TabIndex = 4;
            this.lblDocumentNo.Text = "Evrak No";
            // 
            // txtSerial
            // 
            this.txtSerial.EditValue = "";
            this.txtSerial.EnterMoveNextControl = true;
            this.txtSerial.Location = new System.Drawing.Point(75, 38);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(175, 20);
            this.txtSerial.TabIndex = 3;
            this.txtSerial.EditValueChanged += new System.EventHandler(this.txtSerial_EditValueChanged);
            // 
            // lblSerial
            // 
            this.lblSerial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerial.Location = new System.Drawing.Point(12, 41);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(57, 13);
            this.lblSerial.TabIndex = 2;
            this.lblSerial.Text = "Evrak Seri";
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDocumentType.Location = new System.Drawing.Point(12, 15);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(55, 13);
            this.lblDocumentType.TabIndex = 0;
            this.lblDocumentType.Text = "Evrak Tipi";
            // 
            // cmbDocumentType
            // 
            this.cmbDocumentType.EnterMoveNextControl = true;
            this.cmbDocumentType.Location = new System.Drawing.Point(75, 12);
            this.cmbDocumentType.Name = "cmbDocumentType";
            this.cmbDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDocumentType.Properties.Items.AddRange(new object[] {
            "Alış Faturası",
            "Alış İrsaliyesi"});
            this.cmbDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDocumentType.Size = new System.Drawing.Size(175, 20);
            this.cmbDocumentType.TabIndex = 1;
            this.cmbDocumentType.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentType_SelectedIndexChanged);
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(75, 64);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, "", null, null, true)});
            this.txtDocumentNo.Properties.Mask.EditMask = "f0";
            this.txtDocumentNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDocumentNo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDocumentNo.Size = new System.Drawing.Size(175, 20);
            this.txtDocumentNo.TabIndex = 5;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Boş bırakılamaz";
            this.vpSorgula.SetValidationRule(this.txtDocumentNo, conditionValidationRule3);
            this.txtDocumentNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDocumentNo_ButtonClick);
            this.txtDocumentNo.EditValueChanged += new System.EventHandler(this.txtDocumentNo_EditValueChanged);
            // 
            // gcDetaylar
            // 
            this.gcDetaylar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetaylar.Location = new System.Drawing.Point(0, 90);
            this.gcDetaylar.MainView = this.gvDetaylar;
            this.gcDetaylar.Name = "gcDetaylar";
            this.gcDetaylar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtYuzde,
            this.txtParasalDeger});
            this.gcDetaylar.Size = new System.Drawing.Size(1084, 415);
            this.gcDetaylar.TabIndex = 1;
            this.gcDetaylar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetaylar});
            // 
            // gvDetaylar
            // 
            this.gvDetaylar.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvDetaylar.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetaylar.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDetaylar.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvDetaylar.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvDetaylar.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvDetaylar.ColumnPanelRowHeight = 45;
            this.gvDetaylar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmStokKodu,
            this.clmStokIsmi,
            this.clmEvrakMiktari,
            this.clmGirisFiyati,
            this.clmGirisTutari,
            this.clmEskiFiyati,
            this.clmYeniFiyati,
            this.clmCikisTutari,
            this.clmKarTutari,
            this.clmKarOrani,
            this.clmDegisiklik});
            this.gvDetaylar.GridControl = this.gcDetaylar;
            this.gvDetaylar.Name = "gvDetaylar";
            this.gvDetaylar.OptionsPrint.AutoWidth = false;
            this.gvDetaylar.OptionsView.ShowFooter = true;
            this.gvDetaylar.OptionsView.ShowGroupPanel = false;
            this.gvDetaylar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDetaylar_RowCellStyle);
            this.gvDetaylar.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetaylar_PopupMenuShowing);
            this.gvDetaylar.HiddenEditor += new System.EventHandler(this.gvDetaylar_HiddenEditor);
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.OptionsColumn.ReadOnly = true;
            this.clmStokKodu.OptionsColumn.TabStop = false;
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 0;
            this.clmStokKodu.Width = 85;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.OptionsColumn.ReadOnly = true;
            this.clmStokIsmi.OptionsColumn.TabStop = false;
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 1;
            this.clmStokIsmi.Width = 82;
            // 
            // clmEvrakMiktari
            // 
            this.clmEvrakMiktari.AppearanceCell.Options.UseTextOptions = true;
            this.clmEvrakMiktari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmEvrakMiktari.Caption = "Evrak Miktarı";
            this.clmEvrakMiktari.DisplayFormat.FormatString = "N2";
            this.clmEvrakMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEvrakMiktari.FieldName = "EvrakMiktari";
            this.clmEvrakMiktari.Name = "clmEvrakMiktari";
            this.clmEvrakMiktari.OptionsColumn.ReadOnly = true;
            this.clmEvrakMiktari.OptionsColumn.TabStop = false;
            this.clmEvrakMiktari.Visible = true;
            this.clmEvrakMiktari.VisibleIndex = 2;
            this.clmEvrakMiktari.Width = 109;
            // 
            // clmGirisFiyati
            // 
            this.clmGirisFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmGirisFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmGirisFiyati.Caption = "Giriş Fiyatı";
            this.clmGirisFiyati.DisplayFormat.FormatString = "C";
            this.clmGirisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmGirisFiyati.FieldName = "GirisFiyati";
            this.clmGirisFiyati.Name = "clmGirisFiyati";
            this.clmGirisFiyati.OptionsColumn.ReadOnly = true;
            this.clmGirisFiyati.OptionsColumn.TabStop = false;
            this.clmGirisFiyati.Visible = true;
            this.clmGirisFiyati.VisibleIndex = 3;
            this.clmGirisFiyati.Width = 88;
            // 
            // clmGirisTutari
            // 
            this.clmGirisTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmGirisTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmGirisTutari.Caption = "Giriş Tutarı";
            this.clmGirisTutari.DisplayFormat.FormatString = "C";
            this.clmGirisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmGirisTutari.FieldName = "GirisTutari";
            this.clmGirisTutari.Name = "clmGirisTutari";
            this.clmGirisTutari.OptionsColumn.ReadOnly = true;
            this.clmGirisTutari.OptionsColumn.TabStop = false;
            this.clmGirisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GirisTutari", "{0:C}")});
            this.clmGirisTutari.Visible = true;
            this.clmGirisTutari.VisibleIndex = 4;
            this.clmGirisTutari.Width = 92;
            // 
            // clmEskiFiyati
            // 
            this.clmEskiFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmEskiFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmEskiFiyati.Caption = "Eski Fiyatı";
            this.clmEskiFiyati.DisplayFormat.FormatString = "C";
            this.clmEskiFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEskiFiyati.FieldName = "EskiFiyati";
            this.clmEskiFiyati.Name = "clmEskiFiyati";
            this.clmEskiFiyati.OptionsColumn.ReadOnly = true;
            this.clmEskiFiyati.OptionsColumn.TabStop = false;
            this.clmEskiFiyati.Visible = true;
            this.clmEskiFiyati.VisibleIndex = 6;
            this.clmEskiFiyati.Width = 101;
            // 
            // clmYeniFiyati
            // 
            this.clmYeniFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmYeniFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmYeniFiyati.Caption = "Yeni Fiyatı";
            this.clmYeniFiyati.ColumnEdit = this.txtParasalDeger;
            this.clmYeniFiyati.DisplayFormat.FormatString = "C";
            this.clmYeniFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmYeniFiyati.FieldName = "YeniFiyati";
            this.clmYeniFiyati.Name = "clmYeniFiyati";
            this.clmYeniFiyati.Visible = true;
            this.clmYeniFiyati.VisibleIndex = 7;
            this.clmYeniFiyati.Width = 151;
            // 
            // txtParasalDeger
            // 
            this.txtParasalDeger.AutoHeight = false;
            this.txtParasalDeger.Name = "txtParasalDeger";
            // 
            // clmCikisTutari
            // 
            this.clmCikisTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmCikisTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmCikisTutari.Caption = "Çıkış Tutarı";
            this.clmCikisTutari.DisplayFormat.FormatString = "C";
            this.clmCikisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmCikisTutari.FieldName = "CikisTutari";
            this.clmCikisTutari.Name = "clmCikisTutari";
            this.clmCikisTutari.OptionsColumn.ReadOnly = true;
            this.clmCikisTutari.OptionsColumn.TabStop = false;
            this.clmCikisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CikisTutari", "{0:C}")});
            this.clmCikisTutari.Visible = true;
            this.clmCikisTutari.VisibleIndex = 8;
            this.clmCikisTutari.Width = 101;
            // 
            // clmKarTutari
            // 
            this.clmKarTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmKarTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmKarTutari.Caption = "Kar Tutarı";
            this.clmKarTutari.DisplayFormat.FormatString = "C";
            this.clmKarTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmKarTutari.FieldName = "KarTutari";
            this.clmKarTutari.Name = "clmKarTutari";
            this.clmKarTutari.OptionsColumn.ReadOnly = true;
            this.clmKarTutari.OptionsColumn.TabStop = false;
            this.clmKarTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KarTutari", "{0:C}")});
            this.clmKarTutari.Visible = true;
            this.clmKarTutari.VisibleIndex = 9;
            this.clmKarTutari.Width = 153;
            // 
            // clmKarOrani
            // 
            this.clmKarOrani.AppearanceCell.Options.UseTextOptions = true;
            this.clmKarOrani.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmKarOrani.Caption = "Kar Oranı";
            this.clmKarOrani.ColumnEdit = this.txtYuzde;
            this.clmKarOrani.FieldName = "KarOrani";
            this.clmKarOrani.Name = "clmKarOrani";
            this.clmKarOrani.Visible = true;
            this.clmKarOrani.VisibleIndex = 5;
            this.clmKarOrani.Width = 104;
            // 
            // txtYuzde
            // 
            this.txtYuzde.AutoHeight = false;
            this.txtYuzde.Mask.EditMask = "P";
            this.txtYuzde.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYuzde.Mask.UseMaskAsDisplayFormat = true;
            this.txtYuzde.Name = "txtYuzde";
            // 
            // clmDegisiklik
            // 
            this.clmDegisiklik.Caption = "Değişiklik";
            this.clmDegisiklik.FieldName = "Degisiklik";
            this.clmDegisiklik.Name = "clmDegisiklik";
            // 
            // mnListe
            // 
            this.mnListe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExcelAktarim,
            this.mnPDFAktarim,
            this.mnYazdir});
            this.mnListe.Name = "mnGridListe";
            this.mnListe.Size = new System.Drawing.Size(142, 70);
            // 
            // mnExcelAktarim
            // 
            this.mnExcelAktarim.Name = "mnExcelAktarim";
            this.mnExcelAktarim.Size = new System.Drawing.Size(141, 22);
            this.mnExcelAktarim.Text = "Excel'e Aktar";
            this.mnExcelAktarim.Click += new System.EventHandler(this.mnExcelAktarim_Click);
            // 
            // mnPDFAktarim
            // 
            this.mnPDFAktarim.Name = "mnPDFAktarim";
            this.mnPDFAktarim.Size = new System.Drawing.Size(141, 22);
            this.mnPDFAktarim.Text = "PDF'e Aktar";
            this.mnPDFAktarim.Visible = false;
            this.mnPDFAktarim.Click += new System.EventHandler(this.mnPDFAktarim_Click);
            // 
            // mnYazdir
            // 
            this.mnYazdir.Name = "mnYazdir";
            this.mnYazdir.Size = new System.Drawing.Size(141, 22);
            this.mnYazdir.Text = "Yazdır";
            this.mnYazdir.Click += new System.EventHandler(this.mnYazdir_Click);
            // 
            // pnlButonlarAna
            // 
            this.pnlButonlarAna.Controls.Add(this.pnlButonlar);
            this.pnlButonlarAna.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButonlarAna.Location = new System.Drawing.Point(0, 505);
            this.pnlButonlarAna.Name = "pnlButonlarAna";
            this.pnlButonlarAna.Size = new System.Drawing.Size(1084, 58);
            this.pnlButonlarAna.TabIndex = 3;
            // 
            // pnlButonlar
            // 
            this.pnlButonlar.Controls.Add(this.btnExport);
            this.pnlButonlar.Controls.Add(this.btnCancel);
            this.pnlButonlar.Controls.Add(this.btnSave);
            this.pnlButonlar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButonlar.Location = new System.Drawing.Point(644, 0);
            this.pnlButonlar.Name = "pnlButonlar";
            this.pnlButonlar.Size = new System.Drawing.Size(440, 58);
            this.pnlButonlar.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExport.Location = new System.Drawing.Point(41, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(125, 40);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Dışarı Al";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.Location = new System.Drawing.Point(303, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 40);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Kapat";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(172, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmEvrakFiyatDegisikligi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 563);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.pnlButonlarAna);
            this.Controls.Add(this.pnlDocumentCriteria);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEvrakFiyatDegisikligi";
            this.Text = "Evrak Bazında Fiyat Değişikliği";
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentCriteria)).EndInit();
            this.pnlDocumentCriteria.ResumeLayout(false);
            this.pnlDocumentCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgKDVDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSatisFiyati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParasalDeger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuzde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpSorgula)).EndInit();
            this.mnListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButonlarAna)).EndInit();
            this.pnlButonlarAna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButonlar)).EndInit();
            this.pnlButonlar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlDocumentCriteria;
        private DevExpress.XtraEditors.LabelControl lblDocumentNo;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.LabelControl lblDocumentType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDocumentType;
        private DevExpress.XtraEditors.ButtonEdit txtDocumentNo;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnSorgula;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmEvrakMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmGirisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmYeniFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmKarTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmKarOrani;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpSorgula;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtYuzde;
        private System.Windows.Forms.ContextMenuStrip mnListe;
        private System.Windows.Forms.ToolStripMenuItem mnExcelAktarim;
        private System.Windows.Forms.ToolStripMenuItem mnPDFAktarim;
        private System.Windows.Forms.ToolStripMenuItem mnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn clmGirisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmCikisTutari;
        private DevExpress.XtraEditors.LabelControl lblDepo;
        private DevExpress.XtraEditors.LookUpEdit cmbSatisFiyati;
        private DevExpress.XtraEditors.LabelControl lblSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmEskiFiyati;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtParasalDeger;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepo;
        private DevExpress.XtraEditors.RadioGroup rgKDVDurumu;
        private DevExpress.XtraEditors.LabelControl lblKDVDurumu;
        private DevExpress.XtraEditors.PanelControl pnlButonlarAna;
        private DevExpress.XtraEditors.PanelControl pnlButonlar;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn clmDegisiklik;
    }
}
