namespace SyncMerkez.Forms
{
    partial class FrmStokEnflasyonRaporu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStokEnflasyonRaporu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblYeniTarih = new System.Windows.Forms.Label();
            this.dtpYeniTarih = new System.Windows.Forms.DateTimePicker();
            this.chbFiyatYokIseGunceFiyatlar = new System.Windows.Forms.CheckBox();
            this.btnExcelAktarim = new System.Windows.Forms.Button();
            this.lblEskiTarih = new System.Windows.Forms.Label();
            this.dtpEskiTarih = new System.Windows.Forms.DateTimePicker();
            this.chbSifirlarListelenmesin = new System.Windows.Forms.CheckBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.cmbAramaSekli = new System.Windows.Forms.ComboBox();
            this.txtAramaMetni = new System.Windows.Forms.TextBox();
            this.cmbAramaCinsi = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcDetaylar = new DevExpress.XtraGrid.GridControl();
            this.gvDetaylar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepodakiYeniTarihMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmYeniTarihMaliyet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmYeniTarihSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEskiTarihMaliyet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEskiTarihSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMaliyetArtisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisFiyatArtisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmYeniTarihMaliyetTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmYeniTarihSatisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEskiTarihMaliyetTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEskiTarihSatisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblYeniTarih);
            this.panel1.Controls.Add(this.dtpYeniTarih);
            this.panel1.Controls.Add(this.chbFiyatYokIseGunceFiyatlar);
            this.panel1.Controls.Add(this.btnExcelAktarim);
            this.panel1.Controls.Add(this.lblEskiTarih);
            this.panel1.Controls.Add(this.dtpEskiTarih);
            this.panel1.Controls.Add(this.chbSifirlarListelenmesin);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.btnRaporla);
            this.panel1.Controls.Add(this.cmbAramaSekli);
            this.panel1.Controls.Add(this.txtAramaMetni);
            this.panel1.Controls.Add(this.cmbAramaCinsi);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.lblDepo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1084, 105);
            this.panel1.TabIndex = 0;
            // 
            // lblYeniTarih
            // 
            this.lblYeniTarih.AutoSize = true;
            this.lblYeniTarih.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYeniTarih.Location = new System.Drawing.Point(228, 43);
            this.lblYeniTarih.Name = "lblYeniTarih";
            this.lblYeniTarih.Size = new System.Drawing.Size(94, 14);
            this.lblYeniTarih.TabIndex = 4;
            this.lblYeniTarih.Text = "Yeni Baz Tarihi";
            // 
            // dtpYeniTarih
            // 
            this.dtpYeniTarih.CustomFormat = "dd.MM.yyyy";
            this.dtpYeniTarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpYeniTarih.Location = new System.Drawing.Point(328, 39);
            this.dtpYeniTarih.Name = "dtpYeniTarih";
            this.dtpYeniTarih.Size = new System.Drawing.Size(110, 22);
            this.dtpYeniTarih.TabIndex = 5;
            // 
            // chbFiyatYokIseGunceFiyatlar
            // 
            this.chbFiyatYokIseGunceFiyatlar.AutoSize = true;
            this.chbFiyatYokIseGunceFiyatlar.Location = new System.Drawing.Point(737, 41);
            this.chbFiyatYokIseGunceFiyatlar.Name = "chbFiyatYokIseGunceFiyatlar";
            this.chbFiyatYokIseGunceFiyatlar.Size = new System.Drawing.Size(239, 18);
            this.chbFiyatYokIseGunceFiyatlar.TabIndex = 10;
            this.chbFiyatYokIseGunceFiyatlar.Text = "Fiyat yok ise güncel fiyat ile değerlendir";
            this.chbFiyatYokIseGunceFiyatlar.UseVisualStyleBackColor = true;
            // 
            // btnExcelAktarim
            // 
            this.btnExcelAktarim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelAktarim.Image = global::SyncMerkez.Properties.Resources.excel16;
            this.btnExcelAktarim.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelAktarim.Location = new System.Drawing.Point(684, 65);
            this.btnExcelAktarim.Name = "btnExcelAktarim";
            this.btnExcelAktarim.Size = new System.Drawing.Size(125, 29);
            this.btnExcelAktarim.TabIndex = 11;
            this.btnExcelAktarim.Text = "Excel'e Aktar";
            this.btnExcelAktarim.UseVisualStyleBackColor = true;
            this.btnExcelAktarim.Click += new System.EventHandler(this.btnExcelAktarim_Click);
            // 
            // lblEskiTarih
            // 
            this.lblEskiTarih.AutoSize = true;
            this.lblEskiTarih.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEskiTarih.Location = new System.Drawing.Point(11, 43);
            this.lblEskiTarih.Name = "lblEskiTarih";
            this.lblEskiTarih.Size = new System.Drawing.Size(92, 14);
            this.lblEskiTarih.TabIndex = 2;
            this.lblEskiTarih.Text = "Eski Baz Tarihi";
            // 
            // dtpEskiTarih
            // 
            this.dtpEskiTarih.CustomFormat = "dd.MM.yyyy";
            this.dtpEskiTarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEskiTarih.Location = new System.Drawing.Point(108, 39);
            this.dtpEskiTarih.Name = "dtpEskiTarih";
            this.dtpEskiTarih.Size = new System.Drawing.Size(110, 22);
            this.dtpEskiTarih.TabIndex = 3;
            // 
            // chbSifirlarListelenmesin
            // 
            this.chbSifirlarListelenmesin.AutoSize = true;
            this.chbSifirlarListelenmesin.Checked = true;
            this.chbSifirlarListelenmesin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSifirlarListelenmesin.Location = new System.Drawing.Point(502, 41);
            this.chbSifirlarListelenmesin.Name = "chbSifirlarListelenmesin";
            this.chbSifirlarListelenmesin.Size = new System.Drawing.Size(206, 18);
            this.chbSifirlarListelenmesin.TabIndex = 9;
            this.chbSifirlarListelenmesin.Text = "Miktarı 0 olan kartlar listelenmesin";
            this.chbSifirlarListelenmesin.UseVisualStyleBackColor = true;
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnKapat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKapat.Location = new System.Drawing.Point(946, 65);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 13;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Image = global::SyncMerkez.Properties.Resources.list_icon_16x16;
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(815, 65);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 12;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // cmbAramaSekli
            // 
            this.cmbAramaSekli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAramaSekli.FormattingEnabled = true;
            this.cmbAramaSekli.Items.AddRange(new object[] {
            "ile başlar",
            "içerir",
            "ile biter",
            "değerine eşittir"});
            this.cmbAramaSekli.Location = new System.Drawing.Point(855, 11);
            this.cmbAramaSekli.Name = "cmbAramaSekli";
            this.cmbAramaSekli.Size = new System.Drawing.Size(121, 22);
            this.cmbAramaSekli.TabIndex = 8;
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Location = new System.Drawing.Point(629, 11);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Size = new System.Drawing.Size(220, 22);
            this.txtAramaMetni.TabIndex = 7;
            // 
            // cmbAramaCinsi
            // 
            this.cmbAramaCinsi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAramaCinsi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbAramaCinsi.FormattingEnabled = true;
            this.cmbAramaCinsi.Items.AddRange(new object[] {
            "Stok Kodu",
            "Barkodu",
            "Stok İsmi"});
            this.cmbAramaCinsi.Location = new System.Drawing.Point(502, 11);
            this.cmbAramaCinsi.Name = "cmbAramaCinsi";
            this.cmbAramaCinsi.Size = new System.Drawing.Size(121, 22);
            this.cmbAramaCinsi.TabIndex = 6;
            // 
            // cmbDepo
            // 
            this.cmbDepo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDepo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(108, 11);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(330, 22);
            this.cmbDepo.TabIndex = 1;
            this.cmbDepo.Tag = "Depo";
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(11, 15);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(39, 14);
            this.lblDepo.TabIndex = 0;
            this.lblDepo.Text = "Depo";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDurum});
            this.statusStrip1.Location = new System.Drawing.Point(0, 414);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1084, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblDurum
            // 
            this.lblDurum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(0, 17);
            // 
            // gcDetaylar
            // 
            this.gcDetaylar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetaylar.Location = new System.Drawing.Point(0, 105);
            this.gcDetaylar.MainView = this.gvDetaylar;
            this.gcDetaylar.Name = "gcDetaylar";
            this.gcDetaylar.Size = new System.Drawing.Size(1084, 309);
            this.gcDetaylar.TabIndex = 4;
            this.gcDetaylar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetaylar});
            // 
            // gvDetaylar
            // 
            this.gvDetaylar.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvDetaylar.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvDetaylar.ColumnPanelRowHeight = 35;
            this.gvDetaylar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmStokKodu,
            this.clmStokIsmi,
            this.clmDepodakiYeniTarihMiktar,
            this.clmYeniTarihMaliyet,
            this.clmYeniTarihSatisFiyati,
            this.clmEskiTarihMaliyet,
            this.clmEskiTarihSatisFiyati,
            this.clmMaliyetArtisi,
            this.clmSatisFiyatArtisi,
            this.clmYeniTarihMaliyetTutari,
            this.clmYeniTarihSatisTutari,
            this.clmEskiTarihMaliyetTutari,
            this.clmEskiTarihSatisTutari});
            this.gvDetaylar.GridControl = this.gcDetaylar;
            this.gvDetaylar.Name = "gvDetaylar";
            this.gvDetaylar.OptionsBehavior.Editable = false;
            this.gvDetaylar.OptionsView.ShowAutoFilterRow = true;
            this.gvDetaylar.OptionsView.ShowFooter = true;
            this.gvDetaylar.OptionsView.ShowGroupPanel = false;
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.Caption = "Stok Kodu";
            this.clmStokKodu.FieldName = "StokKodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "StokKodu", "{0} kayıt")});
            this.clmStokKodu.Visible = true;
            this.clmStokKodu.VisibleIndex = 0;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 1;
            // 
            // clmDepodakiYeniTarihMiktar
            // 
            this.clmDepodakiYeniTarihMiktar.Caption = "Depodaki Yeni Miktar";
            this.clmDepodakiYeniTarihMiktar.DisplayFormat.FormatString = "N2";
            this.clmDepodakiYeniTarihMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDepodakiYeniTarihMiktar.FieldName = "DepodakiYeniTarihMiktar";
            this.clmDepodakiYeniTarihMiktar.Name = "clmDepodakiYeniTarihMiktar";
            this.clmDepodakiYeniTarihMiktar.Visible = true;
            this.clmDepodakiYeniTarihMiktar.VisibleIndex = 2;
            // 
            // clmYeniTarihMaliyet
            // 
            this.clmYeniTarihMaliyet.Caption = "Yeni Maliyet";
            this.clmYeniTarihMaliyet.DisplayFormat.FormatString = "N2";
            this.clmYeniTarihMaliyet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmYeniTarihMaliyet.FieldName = "YeniTarihMaliyet";
            this.clmYeniTarihMaliyet.Name = "clmYeniTarihMaliyet";
            this.clmYeniTarihMaliyet.Visible = true;
            this.clmYeniTarihMaliyet.VisibleIndex = 3;
            // 
            // clmYeniTarihSatisFiyati
            // 
            this.clmYeniTarihSatisFiyati.Caption = "Yeni Satış Fiyatı";
            this.clmYeniTarihSatisFiyati.DisplayFormat.FormatString = "N2";
            this.clmYeniTarihSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmYeniTarihSatisFiyati.FieldName = "YeniTarihSatisFiyati";
            this.clmYeniTarihSatisFiyati.Name = "clmYeniTarihSatisFiyati";
            this.clmYeniTarihSatisFiyati.Visible = true;
            this.clmYeniTarihSatisFiyati.VisibleIndex = 4;
            // 
            // clmEskiTarihMaliyet
            // 
            this.clmEskiTarihMaliyet.Caption = "Eski Maliyet";
            this.clmEskiTarihMaliyet.DisplayFormat.FormatString = "N2";
            this.clmEskiTarihMaliyet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEskiTarihMaliyet.FieldName = "EskiTarihMaliyet";
            this.clmEskiTarihMaliyet.Name = "clmEskiTarihMaliyet";
            this.clmEskiTarihMaliyet.Visible = true;
            this.clmEskiTarihMaliyet.VisibleIndex = 5;
            // 
            // clmEskiTarihSatisFiyati
            // 
            this.clmEskiTarihSatisFiyati.Caption = "Eski Satış Fiyatı";
            this.clmEskiTarihSatisFiyati.DisplayFormat.FormatString = "N2";
            this.clmEskiTarihSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEskiTarihSatisFiyati.FieldName = "EskiTarihSatisFiyati";
            this.clmEskiTarihSatisFiyati.Name = "clmEskiTarihSatisFiyati";
            this.clmEskiTarihSatisFiyati.Visible = true;
            this.clmEskiTarihSatisFiyati.VisibleIndex = 6;
            // 
            // clmMaliyetArtisi
            // 
            this.clmMaliyetArtisi.Caption = "Maliyet Artışı";
            this.clmMaliyetArtisi.DisplayFormat.FormatString = "P2";
            this.clmMaliyetArtisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmMaliyetArtisi.FieldName = "MaliyetArtisi";
            this.clmMaliyetArtisi.Name = "clmMaliyetArtisi";
            this.clmMaliyetArtisi.Visible = true;
            this.clmMaliyetArtisi.VisibleIndex = 7;
            // 
            // clmSatisFiyatArtisi
            // 
            this.clmSatisFiyatArtisi.Caption = "Satış Fiyat Artışı";
            this.clmSatisFiyatArtisi.DisplayFormat.FormatString = "P2";
            this.clmSatisFiyatArtisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisFiyatArtisi.FieldName = "SatisFiyatArtisi";
            this.clmSatisFiyatArtisi.Name = "clmSatisFiyatArtisi";
            this.clmSatisFiyatArtisi.Visible = true;
            this.clmSatisFiyatArtisi.VisibleIndex = 8;
            // 
            // clmYeniTarihMaliyetTutari
            // 
            this.clmYeniTarihMaliyetTutari.Caption = "Yeni Maliyet Değeri";
            this.clmYeniTarihMaliyetTutari.DisplayFormat.FormatString = "N2";
            this.clmYeniTarihMaliyetTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmYeniTarihMaliyetTutari.FieldName = "YeniTarihMaliyetTutari";
            this.clmYeniTarihMaliyetTutari.Name = "clmYeniTarihMaliyetTutari";
            this.clmYeniTarihMaliyetTutari.Visible = true;
            this.clmYeniTarihMaliyetTutari.VisibleIndex = 9;
            // 
            // clmYeniTarihSatisTutari
            // 
            this.clmYeniTarihSatisTutari.Caption = "Yeni Satış Tutarı";
            this.clmYeniTarihSatisTutari.DisplayFormat.FormatString = "N2";
            this.clmYeniTarihSatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmYeniTarihSatisTutari.FieldName = "YeniTarihSatisTutari";
            this.clmYeniTarihSatisTutari.Name = "clmYeniTarihSatisTutari";
            this.clmYeniTarihSatisTutari.Visible = true;
            this.clmYeniTarihSatisTutari.VisibleIndex = 10;
            // 
            // clmEskiTarihMaliyetTutari
            // 
            this.clmEskiTarihMaliyetTutari.Caption = "Eski Maliyet Değeri";
            this.clmEskiTarihMaliyetTutari.DisplayFormat.FormatString = "N2";
            this.clmEskiTarihMaliyetTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEskiTarihMaliyetTutari.FieldName = "EskiTarihMaliyetTutari";
            this.clmEskiTarihMaliyetTutari.Name = "clmEskiTarihMaliyetTutari";
            this.clmEskiTarihMaliyetTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EskiTarihMaliyetTutari", "{0:0.00}")});
            this.clmEskiTarihMaliyetTutari.Visible = true;
            this.clmEskiTarihMaliyetTutari.VisibleIndex = 11;
            // 
            // clmEskiTarihSatisTutari
            // 
            this.clmEskiTarihSatisTutari.Caption = "Eski Satış Değeri";
            this.clmEskiTarihSatisTutari.DisplayFormat.FormatString = "N2";
            this.clmEskiTarihSatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEskiTarihSatisTutari.FieldName = "EskiTarihSatisTutari";
            this.clmEskiTarihSatisTutari.Name = "clmEskiTarihSatisTutari";
            this.clmEskiTarihSatisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EskiTarihSatisTutari", "{0:0.00}")});
            this.clmEskiTarihSatisTutari.Visible = true;
            this.clmEskiTarihSatisTutari.VisibleIndex = 12;
            // 
            // FrmStokEnflasyonRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 436);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStokEnflasyonRaporu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok Enflasyon Raporu";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.ComboBox cmbAramaSekli;
        private System.Windows.Forms.TextBox txtAramaMetni;
        private System.Windows.Forms.ComboBox cmbAramaCinsi;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.ToolStripStatusLabel lblDurum;
        private System.Windows.Forms.CheckBox chbSifirlarListelenmesin;
        private System.Windows.Forms.Label lblEskiTarih;
        private System.Windows.Forms.DateTimePicker dtpEskiTarih;
        private System.Windows.Forms.Button btnExcelAktarim;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepodakiYeniTarihMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn clmEskiTarihMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn clmEskiTarihMaliyetTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmEskiTarihSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmEskiTarihSatisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmYeniTarihSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmYeniTarihMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn clmMaliyetArtisi;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisFiyatArtisi;
        private System.Windows.Forms.CheckBox chbFiyatYokIseGunceFiyatlar;
        private DevExpress.XtraGrid.Columns.GridColumn clmYeniTarihMaliyetTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmYeniTarihSatisTutari;
        private System.Windows.Forms.Label lblYeniTarih;
        private System.Windows.Forms.DateTimePicker dtpYeniTarih;
    }
}
