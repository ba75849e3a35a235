namespace SyncMerkez.Forms
{
    partial class FrmDepodakiStokMiktarlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDepodakiStokMiktarlari));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExcelAktarim = new System.Windows.Forms.Button();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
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
            this.clmDepodakiMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKDVDahilSatinAlmaSarti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatinAlmaSartiTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKDVDahilSonAlisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAlisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSonMaliyet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMaliyetTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnExcelAktarim);
            this.panel1.Controls.Add(this.lblTarih);
            this.panel1.Controls.Add(this.dtpTarih);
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
            this.panel1.Size = new System.Drawing.Size(1084, 75);
            this.panel1.TabIndex = 0;
            // 
            // btnExcelAktarim
            // 
            this.btnExcelAktarim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelAktarim.Image = global::SyncMerkez.Properties.Resources.excel16;
            this.btnExcelAktarim.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelAktarim.Location = new System.Drawing.Point(684, 39);
            this.btnExcelAktarim.Name = "btnExcelAktarim";
            this.btnExcelAktarim.Size = new System.Drawing.Size(125, 29);
            this.btnExcelAktarim.TabIndex = 8;
            this.btnExcelAktarim.Text = "Excel'e Aktar";
            this.btnExcelAktarim.UseVisualStyleBackColor = true;
            this.btnExcelAktarim.Click += new System.EventHandler(this.btnExcelAktarim_Click);
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarih.Location = new System.Drawing.Point(367, 14);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(37, 14);
            this.lblTarih.TabIndex = 2;
            this.lblTarih.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.CustomFormat = "dd.MM.yyyy";
            this.dtpTarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTarih.Location = new System.Drawing.Point(410, 11);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(120, 22);
            this.dtpTarih.TabIndex = 3;
            // 
            // chbSifirlarListelenmesin
            // 
            this.chbSifirlarListelenmesin.AutoSize = true;
            this.chbSifirlarListelenmesin.Checked = true;
            this.chbSifirlarListelenmesin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSifirlarListelenmesin.Location = new System.Drawing.Point(14, 45);
            this.chbSifirlarListelenmesin.Name = "chbSifirlarListelenmesin";
            this.chbSifirlarListelenmesin.Size = new System.Drawing.Size(206, 18);
            this.chbSifirlarListelenmesin.TabIndex = 7;
            this.chbSifirlarListelenmesin.Text = "Miktarı 0 olan kartlar listelenmesin";
            this.chbSifirlarListelenmesin.UseVisualStyleBackColor = true;
            // 
            // btnKapat
            // 
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnKapat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKapat.Location = new System.Drawing.Point(946, 39);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 10;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Image = global::SyncMerkez.Properties.Resources.list_icon_16x16;
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(815, 39);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 9;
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
            this.cmbAramaSekli.Location = new System.Drawing.Point(950, 11);
            this.cmbAramaSekli.Name = "cmbAramaSekli";
            this.cmbAramaSekli.Size = new System.Drawing.Size(121, 22);
            this.cmbAramaSekli.TabIndex = 6;
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Location = new System.Drawing.Point(744, 11);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Size = new System.Drawing.Size(200, 22);
            this.txtAramaMetni.TabIndex = 5;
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
            this.cmbAramaCinsi.Location = new System.Drawing.Point(617, 11);
            this.cmbAramaCinsi.Name = "cmbAramaCinsi";
            this.cmbAramaCinsi.Size = new System.Drawing.Size(121, 22);
            this.cmbAramaCinsi.TabIndex = 4;
            // 
            // cmbDepo
            // 
            this.cmbDepo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDepo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(56, 11);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(225, 22);
            this.cmbDepo.TabIndex = 1;
            this.cmbDepo.Tag = "Depo";
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(11, 14);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(39, 14);
            this.lblDepo.TabIndex = 0;
            this.lblDepo.Text = "Depo";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDurum});
            this.statusStrip1.Location = new System.Drawing.Point(0, 303);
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
            this.gcDetaylar.Location = new System.Drawing.Point(0, 75);
            this.gcDetaylar.MainView = this.gvDetaylar;
            this.gcDetaylar.Name = "gcDetaylar";
            this.gcDetaylar.Size = new System.Drawing.Size(1084, 228);
            this.gcDetaylar.TabIndex = 4;
            this.gcDetaylar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetaylar});
            // 
            // gvDetaylar
            // 
            this.gvDetaylar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmStokKodu,
            this.clmStokIsmi,
            this.clmDepodakiMiktar,
            this.clmKDVDahilSatinAlmaSarti,
            this.clmSatinAlmaSartiTutari,
            this.clmKDVDahilSonAlisFiyati,
            this.clmAlisTutari,
            this.clmSonMaliyet,
            this.clmMaliyetTutari,
            this.clmSatisFiyati,
            this.clmSatisTutari});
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
            // clmDepodakiMiktar
            // 
            this.clmDepodakiMiktar.Caption = "Depodaki Miktar";
            this.clmDepodakiMiktar.DisplayFormat.FormatString = "N2";
            this.clmDepodakiMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDepodakiMiktar.FieldName = "DepodakiMiktar";
            this.clmDepodakiMiktar.Name = "clmDepodakiMiktar";
            this.clmDepodakiMiktar.Visible = true;
            this.clmDepodakiMiktar.VisibleIndex = 2;
            // 
            // clmKDVDahilSatinAlmaSarti
            // 
            this.clmKDVDahilSatinAlmaSarti.Caption = "KDV Dahil Satın Alma Şartı";
            this.clmKDVDahilSatinAlmaSarti.DisplayFormat.FormatString = "N2";
            this.clmKDVDahilSatinAlmaSarti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmKDVDahilSatinAlmaSarti.FieldName = "KDVDahilSatinAlmaSarti";
            this.clmKDVDahilSatinAlmaSarti.Name = "clmKDVDahilSatinAlmaSarti";
            this.clmKDVDahilSatinAlmaSarti.Visible = true;
            this.clmKDVDahilSatinAlmaSarti.VisibleIndex = 3;
            // 
            // clmSatinAlmaSartiTutari
            // 
            this.clmSatinAlmaSartiTutari.Caption = "Satın Alma Şartı Tutarı";
            this.clmSatinAlmaSartiTutari.DisplayFormat.FormatString = "N2";
            this.clmSatinAlmaSartiTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatinAlmaSartiTutari.FieldName = "SatinAlmaSartiTutari";
            this.clmSatinAlmaSartiTutari.Name = "clmSatinAlmaSartiTutari";
            this.clmSatinAlmaSartiTutari.Visible = true;
            this.clmSatinAlmaSartiTutari.VisibleIndex = 4;
            // 
            // clmKDVDahilSonAlisFiyati
            // 
            this.clmKDVDahilSonAlisFiyati.Caption = "KDV Dahil Son Alış Fiyatı";
            this.clmKDVDahilSonAlisFiyati.DisplayFormat.FormatString = "N2";
            this.clmKDVDahilSonAlisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmKDVDahilSonAlisFiyati.FieldName = "KDVDahilSonAlisFiyati";
            this.clmKDVDahilSonAlisFiyati.Name = "clmKDVDahilSonAlisFiyati";
            this.clmKDVDahilSonAlisFiyati.Visible = true;
            this.clmKDVDahilSonAlisFiyati.VisibleIndex = 5;
            // 
            // clmAlisTutari
            // 
            this.clmAlisTutari.Caption = "Alış Tutarı";
            this.clmAlisTutari.DisplayFormat.FormatString = "N2";
            this.clmAlisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmAlisTutari.FieldName = "AlisTutari";
            this.clmAlisTutari.Name = "clmAlisTutari";
            this.clmAlisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlisTutari", "{0:0.00}")});
            this.clmAlisTutari.Visible = true;
            this.clmAlisTutari.VisibleIndex = 6;
            // 
            // clmSonMaliyet
            // 
            this.clmSonMaliyet.Caption = "Son Maliyet";
            this.clmSonMaliyet.DisplayFormat.FormatString = "N2";
            this.clmSonMaliyet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSonMaliyet.FieldName = "SonMaliyet";
            this.clmSonMaliyet.Name = "clmSonMaliyet";
            this.clmSonMaliyet.Visible = true;
            this.clmSonMaliyet.VisibleIndex = 7;
            // 
            // clmMaliyetTutari
            // 
            this.clmMaliyetTutari.Caption = "Maliyet Tutarı";
            this.clmMaliyetTutari.DisplayFormat.FormatString = "N2";
            this.clmMaliyetTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmMaliyetTutari.FieldName = "MaliyetTutari";
            this.clmMaliyetTutari.Name = "clmMaliyetTutari";
            this.clmMaliyetTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MaliyetTutari", "{0:0.00}")});
            this.clmMaliyetTutari.Visible = true;
            this.clmMaliyetTutari.VisibleIndex = 8;
            // 
            // clmSatisFiyati
            // 
            this.clmSatisFiyati.Caption = "Satış Fiyatı";
            this.clmSatisFiyati.DisplayFormat.FormatString = "N2";
            this.clmSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisFiyati.FieldName = "SatisFiyati";
            this.clmSatisFiyati.Name = "clmSatisFiyati";
            this.clmSatisFiyati.Visible = true;
            this.clmSatisFiyati.VisibleIndex = 9;
            // 
            // clmSatisTutari
            // 
            this.clmSatisTutari.Caption = "Satış Tutarı";
            this.clmSatisTutari.DisplayFormat.FormatString = "N2";
            this.clmSatisTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisTutari.FieldName = "SatisTutari";
            this.clmSatisTutari.Name = "clmSatisTutari";
            this.clmSatisTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SatisTutari", "{0:0.00}")});
            this.clmSatisTutari.Visible = true;
            this.clmSatisTutari.VisibleIndex = 10;
            // 
            // FrmDepodakiStokMiktarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 325);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDepodakiStokMiktarlari";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Depodaki Stok Miktarları";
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
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Button btnExcelAktarim;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepodakiMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVDahilSatinAlmaSarti;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatinAlmaSartiTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmKDVDahilSonAlisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmAlisTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmSonMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn clmMaliyetTutari;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisTutari;
    }
}
