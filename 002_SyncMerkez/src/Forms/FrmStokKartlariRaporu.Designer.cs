namespace SyncMerkez.Forms
{
    partial class FrmStokKartlariRaporu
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDepo = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.cmbAramaCinsi = new System.Windows.Forms.ComboBox();
            this.txtAramaMetni = new System.Windows.Forms.TextBox();
            this.cmbAramaSekli = new System.Windows.Forms.ComboBox();
            this.btnExcelAktarim = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcDetaylar = new DevExpress.XtraGrid.GridControl();
            this.gvDetaylar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmBarkodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmReyon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmKategori = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAnaGrup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAltGrup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMarka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmOlusturmaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSonGuncellemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblDepo);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.cmbAramaCinsi);
            this.panel1.Controls.Add(this.txtAramaMetni);
            this.panel1.Controls.Add(this.cmbAramaSekli);
            this.panel1.Controls.Add(this.btnExcelAktarim);
            this.panel1.Controls.Add(this.btnRaporla);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1084, 75);
            this.panel1.TabIndex = 0;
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
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(56, 11);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(225, 22);
            this.cmbDepo.TabIndex = 1;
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
            this.cmbAramaCinsi.TabIndex = 2;
            // 
            // txtAramaMetni
            // 
            this.txtAramaMetni.Location = new System.Drawing.Point(744, 11);
            this.txtAramaMetni.Name = "txtAramaMetni";
            this.txtAramaMetni.Size = new System.Drawing.Size(200, 22);
            this.txtAramaMetni.TabIndex = 3;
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
            this.cmbAramaSekli.TabIndex = 4;
            // 
            // btnExcelAktarim
            // 
            this.btnExcelAktarim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelAktarim.Image = global::SyncMerkez.Properties.Resources.excel16;
            this.btnExcelAktarim.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelAktarim.Location = new System.Drawing.Point(684, 39);
            this.btnExcelAktarim.Name = "btnExcelAktarim";
            this.btnExcelAktarim.Size = new System.Drawing.Size(125, 29);
            this.btnExcelAktarim.TabIndex = 5;
            this.btnExcelAktarim.Text = "Excel'e Aktar";
            this.btnExcelAktarim.UseVisualStyleBackColor = true;
            this.btnExcelAktarim.Click += new System.EventHandler(this.btnExcelAktarim_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporla.Image = global::SyncMerkez.Properties.Resources.list_icon_16x16;
            this.btnRaporla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRaporla.Location = new System.Drawing.Point(815, 39);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 6;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = true;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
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
            this.btnKapat.TabIndex = 7;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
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
            this.clmBarkodu,
            this.clmStokIsmi,
            this.clmReyon,
            this.clmKategori,
            this.clmAnaGrup,
            this.clmAltGrup,
            this.clmMarka,
            this.clmSatisFiyati,
            this.clmOlusturmaTarihi,
            this.clmSonGuncellemeTarihi});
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
            // clmBarkodu
            // 
            this.clmBarkodu.Caption = "Barkodu";
            this.clmBarkodu.FieldName = "Barkodu";
            this.clmBarkodu.Name = "clmBarkodu";
            this.clmBarkodu.Visible = true;
            this.clmBarkodu.VisibleIndex = 1;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.Caption = "Stok İsmi";
            this.clmStokIsmi.FieldName = "StokIsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.Visible = true;
            this.clmStokIsmi.VisibleIndex = 2;
            // 
            // clmReyon
            // 
            this.clmReyon.Caption = "Reyon";
            this.clmReyon.FieldName = "Reyon";
            this.clmReyon.Name = "clmReyon";
            this.clmReyon.Visible = true;
            this.clmReyon.VisibleIndex = 3;
            // 
            // clmKategori
            // 
            this.clmKategori.Caption = "Kategori";
            this.clmKategori.FieldName = "Kategori";
            this.clmKategori.Name = "clmKategori";
            this.clmKategori.Visible = true;
            this.clmKategori.VisibleIndex = 4;
            // 
            // clmAnaGrup
            // 
            this.clmAnaGrup.Caption = "Ana Grup";
            this.clmAnaGrup.FieldName = "AnaGrup";
            this.clmAnaGrup.Name = "clmAnaGrup";
            this.clmAnaGrup.Visible = true;
            this.clmAnaGrup.VisibleIndex = 5;
            // 
            // clmAltGrup
            // 
            this.clmAltGrup.Caption = "Alt Grup";
            this.clmAltGrup.FieldName = "AltGrup";
            this.clmAltGrup.Name = "clmAltGrup";
            this.clmAltGrup.Visible = true;
            this.clmAltGrup.VisibleIndex = 6;
            // 
            // clmMarka
            // 
            this.clmMarka.Caption = "Marka";
            this.clmMarka.FieldName = "Marka";
            this.clmMarka.Name = "clmMarka";
            this.clmMarka.Visible = true;
            this.clmMarka.VisibleIndex = 7;
            // 
            // clmSatisFiyati
            // 
            this.clmSatisFiyati.Caption = "Satış Fiyatı";
            this.clmSatisFiyati.DisplayFormat.FormatString = "N2";
            this.clmSatisFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisFiyati.FieldName = "SatisFiyati";
            this.clmSatisFiyati.Name = "clmSatisFiyati";
            this.clmSatisFiyati.Visible = true;
            this.clmSatisFiyati.VisibleIndex = 8;
            // 
            // clmOlusturmaTarihi
            // 
            this.clmOlusturmaTarihi.Caption = "Oluşturma Tarihi";
            this.clmOlusturmaTarihi.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.clmOlusturmaTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmOlusturmaTarihi.FieldName = "OlusturmaTarihi";
            this.clmOlusturmaTarihi.Name = "clmOlusturmaTarihi";
            this.clmOlusturmaTarihi.Visible = true;
            this.clmOlusturmaTarihi.VisibleIndex = 9;
            // 
            // clmSonGuncellemeTarihi
            // 
            this.clmSonGuncellemeTarihi.Caption = "Son Güncelleme Tarihi";
            this.clmSonGuncellemeTarihi.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.clmSonGuncellemeTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmSonGuncellemeTarihi.FieldName = "SonGuncellemeTarihi";
            this.clmSonGuncellemeTarihi.Name = "clmSonGuncellemeTarihi";
            this.clmSonGuncellemeTarihi.Visible = true;
            this.clmSonGuncellemeTarihi.VisibleIndex = 10;
            // 
            // FrmStokKartlariRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 325);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmStokKartlariRaporu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok Kartları Raporu";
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
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.ComboBox cmbAramaCinsi;
        private System.Windows.Forms.TextBox txtAramaMetni;
        private System.Windows.Forms.ComboBox cmbAramaSekli;
        private System.Windows.Forms.Button btnExcelAktarim;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblDurum;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmBarkodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmReyon;
        private DevExpress.XtraGrid.Columns.GridColumn clmKategori;
        private DevExpress.XtraGrid.Columns.GridColumn clmAnaGrup;
        private DevExpress.XtraGrid.Columns.GridColumn clmAltGrup;
        private DevExpress.XtraGrid.Columns.GridColumn clmMarka;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn clmOlusturmaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn clmSonGuncellemeTarihi;
    }
}
