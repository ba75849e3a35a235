namespace SyncMerkez.Forms
{
    partial class FrmHareketGormeyenStoklar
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
            this.lblBaslangicTarihi = new System.Windows.Forms.Label();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblBitisTarihi = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblRaporTuru = new System.Windows.Forms.Label();
            this.cmbRaporTuru = new System.Windows.Forms.ComboBox();
            this.chbSifirlarListelenmesin = new System.Windows.Forms.CheckBox();
            this.btnExcelAktarim = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcDetaylar = new DevExpress.XtraGrid.GridControl();
            this.gvDetaylar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSonHareketTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmDepodakiMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panel1.Controls.Add(this.lblBaslangicTarihi);
            this.panel1.Controls.Add(this.dtpBaslangicTarihi);
            this.panel1.Controls.Add(this.lblBitisTarihi);
            this.panel1.Controls.Add(this.dtpBitisTarihi);
            this.panel1.Controls.Add(this.lblRaporTuru);
            this.panel1.Controls.Add(this.cmbRaporTuru);
            this.panel1.Controls.Add(this.chbSifirlarListelenmesin);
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
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaslangicTarihi.Location = new System.Drawing.Point(300, 14);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new System.Drawing.Size(64, 14);
            this.lblBaslangicTarihi.TabIndex = 2;
            this.lblBaslangicTarihi.Text = "Başlangıç";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.CustomFormat = "dd.MM.yyyy";
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(370, 11);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBaslangicTarihi.TabIndex = 3;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBitisTarihi.Location = new System.Drawing.Point(505, 14);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new System.Drawing.Size(33, 14);
            this.lblBitisTarihi.TabIndex = 4;
            this.lblBitisTarihi.Text = "Bitiş";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.CustomFormat = "dd.MM.yyyy";
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(545, 11);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBitisTarihi.TabIndex = 5;
            // 
            // lblRaporTuru
            // 
            this.lblRaporTuru.AutoSize = true;
            this.lblRaporTuru.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblRaporTuru.Location = new System.Drawing.Point(685, 14);
            this.lblRaporTuru.Name = "lblRaporTuru";
            this.lblRaporTuru.Size = new System.Drawing.Size(70, 14);
            this.lblRaporTuru.TabIndex = 6;
            this.lblRaporTuru.Text = "Rapor Türü";
            // 
            // cmbRaporTuru
            // 
            this.cmbRaporTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRaporTuru.FormattingEnabled = true;
            this.cmbRaporTuru.Location = new System.Drawing.Point(760, 11);
            this.cmbRaporTuru.Name = "cmbRaporTuru";
            this.cmbRaporTuru.Size = new System.Drawing.Size(160, 22);
            this.cmbRaporTuru.TabIndex = 7;
            // 
            // chbSifirlarListelenmesin
            // 
            this.chbSifirlarListelenmesin.AutoSize = true;
            this.chbSifirlarListelenmesin.Location = new System.Drawing.Point(14, 45);
            this.chbSifirlarListelenmesin.Name = "chbSifirlarListelenmesin";
            this.chbSifirlarListelenmesin.Size = new System.Drawing.Size(200, 18);
            this.chbSifirlarListelenmesin.TabIndex = 8;
            this.chbSifirlarListelenmesin.Text = "Miktarı 0 olanlar listelenmesin";
            this.chbSifirlarListelenmesin.UseVisualStyleBackColor = true;
            // 
            // btnExcelAktarim
            // 
            this.btnExcelAktarim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelAktarim.Image = global::SyncMerkez.Properties.Resources.excel16;
            this.btnExcelAktarim.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcelAktarim.Location = new System.Drawing.Point(684, 39);
            this.btnExcelAktarim.Name = "btnExcelAktarim";
            this.btnExcelAktarim.Size = new System.Drawing.Size(125, 29);
            this.btnExcelAktarim.TabIndex = 9;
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
            this.btnRaporla.TabIndex = 10;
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
            this.btnKapat.TabIndex = 11;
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
            this.clmKod,
            this.clmIsim,
            this.clmSonHareketTarihi,
            this.clmDepodakiMiktar});
            this.gvDetaylar.GridControl = this.gcDetaylar;
            this.gvDetaylar.Name = "gvDetaylar";
            this.gvDetaylar.OptionsBehavior.Editable = false;
            this.gvDetaylar.OptionsView.ShowAutoFilterRow = true;
            this.gvDetaylar.OptionsView.ShowFooter = true;
            this.gvDetaylar.OptionsView.ShowGroupPanel = false;
            // 
            // clmKod
            // 
            this.clmKod.Caption = "Kod";
            this.clmKod.FieldName = "Kod";
            this.clmKod.Name = "clmKod";
            this.clmKod.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Kod", "{0} kayıt")});
            this.clmKod.Visible = true;
            this.clmKod.VisibleIndex = 0;
            // 
            // clmIsim
            // 
            this.clmIsim.Caption = "İsim";
            this.clmIsim.FieldName = "Isim";
            this.clmIsim.Name = "clmIsim";
            this.clmIsim.Visible = true;
            this.clmIsim.VisibleIndex = 1;
            // 
            // clmSonHareketTarihi
            // 
            this.clmSonHareketTarihi.Caption = "Son Hareket Tarihi";
            this.clmSonHareketTarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.clmSonHareketTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.clmSonHareketTarihi.FieldName = "SonHareketTarihi";
            this.clmSonHareketTarihi.Name = "clmSonHareketTarihi";
            this.clmSonHareketTarihi.Visible = true;
            this.clmSonHareketTarihi.VisibleIndex = 2;
            // 
            // clmDepodakiMiktar
            // 
            this.clmDepodakiMiktar.Caption = "Depodaki Miktar";
            this.clmDepodakiMiktar.DisplayFormat.FormatString = "N2";
            this.clmDepodakiMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmDepodakiMiktar.FieldName = "DepodakiMiktar";
            this.clmDepodakiMiktar.Name = "clmDepodakiMiktar";
            this.clmDepodakiMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DepodakiMiktar", "{0:N2}")});
            this.clmDepodakiMiktar.Visible = true;
            this.clmDepodakiMiktar.VisibleIndex = 3;
            // 
            // FrmHareketGormeyenStoklar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 325);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmHareketGormeyenStoklar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hareket Görmeyen Gruplar/Stoklar";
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
        private System.Windows.Forms.Label lblBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.Label lblBitisTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Label lblRaporTuru;
        private System.Windows.Forms.ComboBox cmbRaporTuru;
        private System.Windows.Forms.CheckBox chbSifirlarListelenmesin;
        private System.Windows.Forms.Button btnExcelAktarim;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblDurum;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmKod;
        private DevExpress.XtraGrid.Columns.GridColumn clmIsim;
        private DevExpress.XtraGrid.Columns.GridColumn clmSonHareketTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepodakiMiktar;
    }
}
