namespace SyncMerkez.Forms
{
    partial class FrmEvrakKarAnalizi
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEvrakKarAnalizi));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.pnlDocumentCriteria = new DevExpress.XtraEditors.PanelControl();
            this.rgCikisKDVTipi = new DevExpress.XtraEditors.RadioGroup();
            this.lblCikisKDVTipi = new DevExpress.XtraEditors.LabelControl();
            this.rgKDVDurumu = new DevExpress.XtraEditors.RadioGroup();
            this.lblKDVDurumu = new DevExpress.XtraEditors.LabelControl();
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
            this.clmBirim1CikisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim1CikisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim1KarTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim1KarOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtYuzde = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmBirim2CikisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim2CikisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim2KarTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim2KarOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim3CikisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim3CikisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim3KarTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim3KarOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim4CikisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim4CikisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim4KarTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBirim4KarOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vpSorgula = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.mnListe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnExcelAktarim = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPDFAktarim = new System.Windows.Forms.ToolStripMenuItem();
            this.mnYazdir = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentCriteria)).BeginInit();
            this.pnlDocumentCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCikisKDVTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgKDVDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuzde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpSorgula)).BeginInit();
            this.mnListe.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDocumentCriteria
            // 
            this.pnlDocumentCriteria.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.pnlDocumentCriteria.Appearance.Options.UseBackColor = true;
            this.pnlDocumentCriteria.Controls.Add(this.rgCikisKDVTipi);
            this.pnlDocumentCriteria.Controls.Add(this.lblCikisKDVTipi);
            this.pnlDocumentCriteria.Controls.Add(this.rgKDVDurumu);
            this.pnlDocumentCriteria.Controls.Add(this.lblKDVDurumu);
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
            // rgCikisKDVTipi
            // 
            this.rgCikisKDVTipi.Location = new System.Drawing.Point(380, 63);
            this.rgCikisKDVTipi.Name = "rgCikisKDVTipi";
            this.rgCikisKDVTipi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Toptan"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Perakende")});
            this.rgCikisKDVTipi.Size = new System.Drawing.Size(175, 20);
            this.rgCikisKDVTipi.TabIndex = 9;
            // 
            // lblCikisKDVTipi
            // 
            this.lblCikisKDVTipi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCikisKDVTipi.Location = new System.Drawing.Point(300, 67);
            this.lblCikisKDVTipi.Name = "lblCikisKDVTipi";
            this.lblCikisKDVTipi.Size = new System.Drawing.Size(74, 13);
            this.lblCikisKDVTipi.TabIndex = 8;
            this.lblCikisKDVTipi.Text = "Çıkış KDV Tipi";
            // 
            // rgKDVDurumu
            // 
            this.rgKDVDurumu.Location = new System.Drawing.Point(380, 37);
            this.rgKDVDurumu.Name = "rgKDVDurumu";
            this.rgKDVDurumu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "KDV Hariç"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "KDV Dahil")});
            this.rgKDVDurumu.Size = new System.Drawing.Size(175, 20);
            this.rgKDVDurumu.TabIndex = 7;
            // 
            // lblKDVDurumu
            // 
            this.lblKDVDurumu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblKDVDurumu.Location = new System.Drawing.Point(300, 41);
            this.lblKDVDurumu.Name = "lblKDVDurumu";
            this.lblKDVDurumu.Size = new System.Drawing.Size(70, 13);
            this.lblKDVDurumu.TabIndex = 6;
            this.lblKDVDurumu.Text = "KDV Durumu";
            // 
            // btnTemizle
            // 
            this.btnTemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTemizle.Appearance.Options.UseFont = true;
            this.btnTemizle.Image = ((System.Drawing.Image)(resources.GetObject("btnTemizle.Image")));
            this.btnTemizle.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTemizle.Location = new System.Drawing.Point(766, 49);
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
            this.btnSorgula.Location = new System.Drawing.Point(640, 49);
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
            this.txtSerial.Size = new System.Drawing.Size(144, 20);
            this.txtSerial.TabIndex = 3;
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
            this.cmbDocumentType.Size = new System.Drawing.Size(144, 20);
            this.cmbDocumentType.TabIndex = 1;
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
            this.txtDocumentNo.Size = new System.Drawing.Size(144, 20);
            this.txtDocumentNo.TabIndex = 5;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş bırakılamaz";
            this.vpSorgula.SetValidationRule(this.txtDocumentNo, conditionValidationRule1);
            this.txtDocumentNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDocumentNo_ButtonClick);
            // 
            // gcDetaylar
            // 
            this.gcDetaylar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetaylar.Location = new System.Drawing.Point(0, 90);
            this.gcDetaylar.MainView = this.gvDetaylar;
            this.gcDetaylar.Name = "gcDetaylar";
            this.gcDetaylar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtYuzde});
            this.gcDetaylar.Size = new System.Drawing.Size(1084, 473);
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
            this.clmBirim1CikisFiyati,
            this.clmBirim1CikisTutari,
            this.clmBirim1KarTutari,
            this.clmBirim1KarOrani,
            this.clmBirim2CikisFiyati,
            this.clmBirim2CikisTutari,
            this.clmBirim2KarTutari,
            this.clmBirim2KarOrani,
            this.clmBirim3CikisFiyati,
            this.clmBirim3CikisTutari,
            this.clmBirim3KarTutari,
            this.clmBirim3KarOrani,
            this.clmBirim4CikisFiyati,
            this.clmBirim4CikisTutari,
            this.clmBirim4KarTutari,
            this.clmBirim4KarOrani});
            this.gvDetaylar.GridControl = this.gcDetaylar;
            this.gvDetaylar.Name = "gvDetaylar";
            this.gvDetaylar.OptionsBehavior.Editable = false;
            this.gvDetaylar.OptionsPrint.AutoWidth = false;
            this.gvDetaylar.OptionsView.ShowFooter = true;
            this.gvDetaylar.OptionsView.ShowGroupPanel = false;
            this.gvDetaylar.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetaylar_PopupMenuShowing);
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 0;
            this.clmStokKodu.Width = 67;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 1;
            this.clmStokIsmi.Width = 64;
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
            this.clmEvrakMiktari.Visible = true;
            this.clmEvrakMiktari.VisibleIndex = 2;
            this.clmEvrakMiktari.Width = 85;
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
            this.clmGirisFiyati.Visible = true;
            this.clmGirisFiyati.VisibleIndex = 3;
            this.clmGirisFiyati.Width = 69;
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
            this.clmGirisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GirisTutari", "{0:C}")});
            this.clmGirisTutari.Visible = true;
            this.clmGirisTutari.VisibleIndex = 4;
            this.clmGirisTutari.Width = 72;
            // 
            // clmBirim1CikisFiyati
            // 
            this.clmBirim1CikisFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim1CikisFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim1CikisFiyati.Caption = "Birim 1 Çıkış Fiyatı";
            this.clmBirim1CikisFiyati.DisplayFormat.FormatString = "C";
            this.clmBirim1CikisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim1CikisFiyati.FieldName = "Birim1CikisFiyati";
            this.clmBirim1CikisFiyati.Name = "clmBirim1CikisFiyati";
            this.clmBirim1CikisFiyati.Visible = true;
            this.clmBirim1CikisFiyati.VisibleIndex = 5;
            this.clmBirim1CikisFiyati.Width = 112;
            // 
            // clmBirim1CikisTutari
            // 
            this.clmBirim1CikisTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim1CikisTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim1CikisTutari.Caption = "Birim 1 Çıkış Tutarı";
            this.clmBirim1CikisTutari.DisplayFormat.FormatString = "C";
            this.clmBirim1CikisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim1CikisTutari.FieldName = "Birim1CikisTutari";
            this.clmBirim1CikisTutari.Name = "clmBirim1CikisTutari";
            this.clmBirim1CikisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim1CikisTutari", "{0:C}")});
            this.clmBirim1CikisTutari.Visible = true;
            this.clmBirim1CikisTutari.VisibleIndex = 6;
            this.clmBirim1CikisTutari.Width = 115;
            // 
            // clmBirim1KarTutari
            // 
            this.clmBirim1KarTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim1KarTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim1KarTutari.Caption = "Birim 1 Kar Tutarı";
            this.clmBirim1KarTutari.DisplayFormat.FormatString = "C";
            this.clmBirim1KarTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim1KarTutari.FieldName = "Birim1KarTutari";
            this.clmBirim1KarTutari.Name = "clmBirim1KarTutari";
            this.clmBirim1KarTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim1KarTutari", "{0:C}")});
            this.clmBirim1KarTutari.Visible = true;
            this.clmBirim1KarTutari.VisibleIndex = 7;
            this.clmBirim1KarTutari.Width = 108;
            // 
            // clmBirim1KarOrani
            // 
            this.clmBirim1KarOrani.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim1KarOrani.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim1KarOrani.Caption = "Birim 1 Kar Oranı";
            this.clmBirim1KarOrani.ColumnEdit = this.txtYuzde;
            this.clmBirim1KarOrani.FieldName = "Birim1KarOrani";
            this.clmBirim1KarOrani.Name = "clmBirim1KarOrani";
            this.clmBirim1KarOrani.Visible = true;
            this.clmBirim1KarOrani.VisibleIndex = 8;
            this.clmBirim1KarOrani.Width = 104;
            // 
            // txtYuzde
            // 
            this.txtYuzde.AutoHeight = false;
            this.txtYuzde.Mask.EditMask = "P";
            this.txtYuzde.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYuzde.Mask.UseMaskAsDisplayFormat = true;
            this.txtYuzde.Name = "txtYuzde";
            // 
            // clmBirim2CikisFiyati
            // 
            this.clmBirim2CikisFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim2CikisFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim2CikisFiyati.Caption = "Birim 2 Çıkış Fiyatı";
            this.clmBirim2CikisFiyati.DisplayFormat.FormatString = "C";
            this.clmBirim2CikisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim2CikisFiyati.FieldName = "Birim2CikisFiyati";
            this.clmBirim2CikisFiyati.Name = "clmBirim2CikisFiyati";
            this.clmBirim2CikisFiyati.Visible = true;
            this.clmBirim2CikisFiyati.VisibleIndex = 9;
            this.clmBirim2CikisFiyati.Width = 112;
            // 
            // clmBirim2CikisTutari
            // 
            this.clmBirim2CikisTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim2CikisTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim2CikisTutari.Caption = "Birim 2 Çıkış Tutarı";
            this.clmBirim2CikisTutari.DisplayFormat.FormatString = "C";
            this.clmBirim2CikisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim2CikisTutari.FieldName = "Birim2CikisTutari";
            this.clmBirim2CikisTutari.Name = "clmBirim2CikisTutari";
            this.clmBirim2CikisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim2CikisTutari", "{0:C}")});
            this.clmBirim2CikisTutari.Visible = true;
            this.clmBirim2CikisTutari.VisibleIndex = 10;
            this.clmBirim2CikisTutari.Width = 115;
            // 
            // clmBirim2KarTutari
            // 
            this.clmBirim2KarTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim2KarTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim2KarTutari.Caption = "Birim 2 Kar Tutarı";
            this.clmBirim2KarTutari.DisplayFormat.FormatString = "C";
            this.clmBirim2KarTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim2KarTutari.FieldName = "Birim2KarTutari";
            this.clmBirim2KarTutari.Name = "clmBirim2KarTutari";
            this.clmBirim2KarTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim2KarTutari", "{0:C}")});
            this.clmBirim2KarTutari.Visible = true;
            this.clmBirim2KarTutari.VisibleIndex = 11;
            this.clmBirim2KarTutari.Width = 108;
            // 
            // clmBirim2KarOrani
            // 
            this.clmBirim2KarOrani.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim2KarOrani.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim2KarOrani.Caption = "Birim 2 Kar Oranı";
            this.clmBirim2KarOrani.ColumnEdit = this.txtYuzde;
            this.clmBirim2KarOrani.FieldName = "Birim2KarOrani";
            this.clmBirim2KarOrani.Name = "clmBirim2KarOrani";
            this.clmBirim2KarOrani.Visible = true;
            this.clmBirim2KarOrani.VisibleIndex = 12;
            this.clmBirim2KarOrani.Width = 104;
            // 
            // clmBirim3CikisFiyati
            // 
            this.clmBirim3CikisFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim3CikisFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim3CikisFiyati.Caption = "Birim 3 Çıkış Fiyatı";
            this.clmBirim3CikisFiyati.DisplayFormat.FormatString = "C";
            this.clmBirim3CikisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim3CikisFiyati.FieldName = "Birim3CikisFiyati";
            this.clmBirim3CikisFiyati.Name = "clmBirim3CikisFiyati";
            this.clmBirim3CikisFiyati.Visible = true;
            this.clmBirim3CikisFiyati.VisibleIndex = 13;
            this.clmBirim3CikisFiyati.Width = 112;
            // 
            // clmBirim3CikisTutari
            // 
            this.clmBirim3CikisTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim3CikisTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim3CikisTutari.Caption = "Birim 3 Çıkış Tutarı";
            this.clmBirim3CikisTutari.DisplayFormat.FormatString = "C";
            this.clmBirim3CikisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim3CikisTutari.FieldName = "Birim3CikisTutari";
            this.clmBirim3CikisTutari.Name = "clmBirim3CikisTutari";
            this.clmBirim3CikisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim3CikisTutari", "{0:C}")});
            this.clmBirim3CikisTutari.Visible = true;
            this.clmBirim3CikisTutari.VisibleIndex = 14;
            this.clmBirim3CikisTutari.Width = 115;
            // 
            // clmBirim3KarTutari
            // 
            this.clmBirim3KarTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim3KarTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim3KarTutari.Caption = "Birim 3 Kar Tutarı";
            this.clmBirim3KarTutari.DisplayFormat.FormatString = "C";
            this.clmBirim3KarTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim3KarTutari.FieldName = "Birim3KarTutari";
            this.clmBirim3KarTutari.Name = "clmBirim3KarTutari";
            this.clmBirim3KarTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim3KarTutari", "{0:C}")});
            this.clmBirim3KarTutari.Visible = true;
            this.clmBirim3KarTutari.VisibleIndex = 15;
            this.clmBirim3KarTutari.Width = 108;
            // 
            // clmBirim3KarOrani
            // 
            this.clmBirim3KarOrani.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim3KarOrani.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim3KarOrani.Caption = "Birim 3 Kar Oranı";
            this.clmBirim3KarOrani.ColumnEdit = this.txtYuzde;
            this.clmBirim3KarOrani.FieldName = "Birim3KarOrani";
            this.clmBirim3KarOrani.Name = "clmBirim3KarOrani";
            this.clmBirim3KarOrani.Visible = true;
            this.clmBirim3KarOrani.VisibleIndex = 16;
            this.clmBirim3KarOrani.Width = 104;
            // 
            // clmBirim4CikisFiyati
            // 
            this.clmBirim4CikisFiyati.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim4CikisFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim4CikisFiyati.Caption = "Birim 4 Çıkış Fiyatı";
            this.clmBirim4CikisFiyati.DisplayFormat.FormatString = "C";
            this.clmBirim4CikisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim4CikisFiyati.FieldName = "Birim4CikisFiyati";
            this.clmBirim4CikisFiyati.Name = "clmBirim4CikisFiyati";
            this.clmBirim4CikisFiyati.Visible = true;
            this.clmBirim4CikisFiyati.VisibleIndex = 17;
            this.clmBirim4CikisFiyati.Width = 112;
            // 
            // clmBirim4CikisTutari
            // 
            this.clmBirim4CikisTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim4CikisTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim4CikisTutari.Caption = "Birim 4 Çıkış Tutarı";
            this.clmBirim4CikisTutari.DisplayFormat.FormatString = "C";
            this.clmBirim4CikisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim4CikisTutari.FieldName = "Birim4CikisTutari";
            this.clmBirim4CikisTutari.Name = "clmBirim4CikisTutari";
            this.clmBirim4CikisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim4CikisTutari", "{0:C}")});
            this.clmBirim4CikisTutari.Visible = true;
            this.clmBirim4CikisTutari.VisibleIndex = 18;
            this.clmBirim4CikisTutari.Width = 115;
            // 
            // clmBirim4KarTutari
            // 
            this.clmBirim4KarTutari.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim4KarTutari.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim4KarTutari.Caption = "Birim 4 Kar Tutarı";
            this.clmBirim4KarTutari.DisplayFormat.FormatString = "C";
            this.clmBirim4KarTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmBirim4KarTutari.FieldName = "Birim4KarTutari";
            this.clmBirim4KarTutari.Name = "clmBirim4KarTutari";
            this.clmBirim4KarTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Birim4KarTutari", "{0:C}")});
            this.clmBirim4KarTutari.Visible = true;
            this.clmBirim4KarTutari.VisibleIndex = 19;
            this.clmBirim4KarTutari.Width = 108;
            // 
            // clmBirim4KarOrani
            // 
            this.clmBirim4KarOrani.AppearanceCell.Options.UseTextOptions = true;
            this.clmBirim4KarOrani.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.clmBirim4KarOrani.Caption = "Birim 4 Kar Oranı";
            this.clmBirim4KarOrani.ColumnEdit = this.txtYuzde;
            this.clmBirim4KarOrani.FieldName = "Birim4KarOrani";
            this.clmBirim4KarOrani.Name = "clmBirim4KarOrani";
            this.clmBirim4KarOrani.Visible = true;
            this.clmBirim4KarOrani.VisibleIndex = 20;
            this.clmBirim4KarOrani.Width = 104;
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
            // FrmEvrakKarAnalizi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 563);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.pnlDocumentCriteria);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEvrakKarAnalizi";
            this.Text = "Birim Bazında Evrak Kar Analizi";
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumentCriteria)).EndInit();
            this.pnlDocumentCriteria.ResumeLayout(false);
            this.pnlDocumentCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCikisKDVTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgKDVDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuzde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpSorgula)).EndInit();
            this.mnListe.ResumeLayout(false);
            this.ResumeLayout(false);
        }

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
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim1CikisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim1KarTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim1KarOrani;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim2CikisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim2KarTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim2KarOrani;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim3CikisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim3KarTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim3KarOrani;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim4CikisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim4KarTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim4KarOrani;
        private DevExpress.XtraEditors.RadioGroup rgCikisKDVTipi;
        private DevExpress.XtraEditors.LabelControl lblCikisKDVTipi;
        private DevExpress.XtraEditors.RadioGroup rgKDVDurumu;
        private DevExpress.XtraEditors.LabelControl lblKDVDurumu;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider vpSorgula;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtYuzde;
        private System.Windows.Forms.ContextMenuStrip mnListe;
        private System.Windows.Forms.ToolStripMenuItem mnExcelAktarim;
        private System.Windows.Forms.ToolStripMenuItem mnPDFAktarim;
        private System.Windows.Forms.ToolStripMenuItem mnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn clmGirisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim1CikisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim2CikisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim3CikisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmBirim4CikisTutari;
    }
}
