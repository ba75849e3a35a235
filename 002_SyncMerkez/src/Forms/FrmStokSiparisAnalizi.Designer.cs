namespace SyncMerkez.Forms
{
    partial class FrmStokSiparisAnalizi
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
            this.lblSiparisGrubu = new System.Windows.Forms.Label();
            this.cmbSiparisGrubu = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblBaslangicTarihi = new System.Windows.Forms.Label();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblBitisTarihi = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.btnExcelAktarim = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcDetaylar = new DevExpress.XtraGrid.GridControl();
            this.gvDetaylar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSatisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEldekiMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSonSiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSiparisMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetaylar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetaylar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblSiparisGrubu);
            this.panel1.Controls.Add(this.cmbSiparisGrubu);
            this.panel1.Controls.Add(this.lblDepo);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.lblBaslangicTarihi);
            this.panel1.Controls.Add(this.dtpBaslangicTarihi);
            this.panel1.Controls.Add(this.lblBitisTarihi);
            this.panel1.Controls.Add(this.dtpBitisTarihi);
            this.panel1.Controls.Add(this.btnExcelAktarim);
            this.panel1.Controls.Add(this.btnRaporla);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1084, 75);
            this.panel1.TabIndex = 0;
            // 
            // lblSiparisGrubu
            // 
            this.lblSiparisGrubu.AutoSize = true;
            this.lblSiparisGrubu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSiparisGrubu.Location = new System.Drawing.Point(11, 14);
            this.lblSiparisGrubu.Name = "lblSiparisGrubu";
            this.lblSiparisGrubu.Size = new System.Drawing.Size(88, 14);
            this.lblSiparisGrubu.TabIndex = 0;
            this.lblSiparisGrubu.Text = "Sipariş Grubu";
            // 
            // cmbSiparisGrubu
            // 
            this.cmbSiparisGrubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiparisGrubu.FormattingEnabled = true;
            this.cmbSiparisGrubu.Location = new System.Drawing.Point(105, 11);
            this.cmbSiparisGrubu.Name = "cmbSiparisGrubu";
            this.cmbSiparisGrubu.Size = new System.Drawing.Size(200, 22);
            this.cmbSiparisGrubu.TabIndex = 1;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(320, 14);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(39, 14);
            this.lblDepo.TabIndex = 2;
            this.lblDepo.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(365, 11);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(180, 22);
            this.cmbDepo.TabIndex = 3;
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaslangicTarihi.Location = new System.Drawing.Point(560, 14);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new System.Drawing.Size(64, 14);
            this.lblBaslangicTarihi.TabIndex = 4;
            this.lblBaslangicTarihi.Text = "Başlangıç";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.CustomFormat = "dd.MM.yyyy";
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(630, 11);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBaslangicTarihi.TabIndex = 5;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBitisTarihi.Location = new System.Drawing.Point(765, 14);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new System.Drawing.Size(33, 14);
            this.lblBitisTarihi.TabIndex = 6;
            this.lblBitisTarihi.Text = "Bitiş";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.CustomFormat = "dd.MM.yyyy";
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(805, 11);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBitisTarihi.TabIndex = 7;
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
            this.clmSatisMiktari,
            this.clmEldekiMiktar,
            this.clmSonSiparisMiktari,
            this.clmSiparisMiktari});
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
            // clmSatisMiktari
            // 
            this.clmSatisMiktari.Caption = "Satış Miktarı";
            this.clmSatisMiktari.DisplayFormat.FormatString = "N2";
            this.clmSatisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSatisMiktari.FieldName = "SatisMiktari";
            this.clmSatisMiktari.Name = "clmSatisMiktari";
            this.clmSatisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SatisMiktari", "{0:N2}")});
            this.clmSatisMiktari.Visible = true;
            this.clmSatisMiktari.VisibleIndex = 2;
            // 
            // clmEldekiMiktar
            // 
            this.clmEldekiMiktar.Caption = "Eldeki Miktar";
            this.clmEldekiMiktar.DisplayFormat.FormatString = "N2";
            this.clmEldekiMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmEldekiMiktar.FieldName = "EldekiMiktar";
            this.clmEldekiMiktar.Name = "clmEldekiMiktar";
            this.clmEldekiMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EldekiMiktar", "{0:N2}")});
            this.clmEldekiMiktar.Visible = true;
            this.clmEldekiMiktar.VisibleIndex = 3;
            // 
            // clmSonSiparisMiktari
            // 
            this.clmSonSiparisMiktari.Caption = "Son Sipariş Miktarı";
            this.clmSonSiparisMiktari.DisplayFormat.FormatString = "N2";
            this.clmSonSiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSonSiparisMiktari.FieldName = "SonSiparisMiktari";
            this.clmSonSiparisMiktari.Name = "clmSonSiparisMiktari";
            this.clmSonSiparisMiktari.Visible = true;
            this.clmSonSiparisMiktari.VisibleIndex = 4;
            // 
            // clmSiparisMiktari
            // 
            this.clmSiparisMiktari.Caption = "Sipariş Miktarı";
            this.clmSiparisMiktari.DisplayFormat.FormatString = "N2";
            this.clmSiparisMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmSiparisMiktari.FieldName = "SiparisMiktari";
            this.clmSiparisMiktari.Name = "clmSiparisMiktari";
            this.clmSiparisMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SiparisMiktari", "{0:N2}")});
            this.clmSiparisMiktari.Visible = true;
            this.clmSiparisMiktari.VisibleIndex = 5;
            // 
            // FrmStokSiparisAnalizi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 325);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmStokSiparisAnalizi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stok Sipariş Tespit Raporu";
            this.Shown += new System.EventHandler(this.FrmStokSiparisAnalizi_Shown);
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
        private System.Windows.Forms.Label lblSiparisGrubu;
        private System.Windows.Forms.ComboBox cmbSiparisGrubu;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.Label lblBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Button btnExcelAktarim;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblDurum;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmSatisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmEldekiMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn clmSonSiparisMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn clmSiparisMiktari;
    }
}
