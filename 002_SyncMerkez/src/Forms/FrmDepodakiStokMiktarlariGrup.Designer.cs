namespace SyncMerkez.Forms
{
    partial class FrmDepodakiStokMiktarlariGrup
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
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.lblGrupTuru = new System.Windows.Forms.Label();
            this.cmbGrupTuru = new System.Windows.Forms.ComboBox();
            this.chbSifirlarListelenmesin = new System.Windows.Forms.CheckBox();
            this.btnExcelAktarim = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblDurum = new System.Windows.Forms.ToolStripStatusLabel();
            this.gcDetaylar = new DevExpress.XtraGrid.GridControl();
            this.gvDetaylar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmGrupKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmGrupIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panel1.Controls.Add(this.lblTarih);
            this.panel1.Controls.Add(this.dtpTarih);
            this.panel1.Controls.Add(this.lblGrupTuru);
            this.panel1.Controls.Add(this.cmbGrupTuru);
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
            // lblGrupTuru
            // 
            this.lblGrupTuru.AutoSize = true;
            this.lblGrupTuru.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGrupTuru.Location = new System.Drawing.Point(617, 14);
            this.lblGrupTuru.Name = "lblGrupTuru";
            this.lblGrupTuru.Size = new System.Drawing.Size(66, 14);
            this.lblGrupTuru.TabIndex = 4;
            this.lblGrupTuru.Text = "Grup Türü";
            // 
            // cmbGrupTuru
            // 
            this.cmbGrupTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupTuru.FormattingEnabled = true;
            this.cmbGrupTuru.Location = new System.Drawing.Point(690, 11);
            this.cmbGrupTuru.Name = "cmbGrupTuru";
            this.cmbGrupTuru.Size = new System.Drawing.Size(160, 22);
            this.cmbGrupTuru.TabIndex = 5;
            // 
            // chbSifirlarListelenmesin
            // 
            this.chbSifirlarListelenmesin.AutoSize = true;
            this.chbSifirlarListelenmesin.Checked = true;
            this.chbSifirlarListelenmesin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSifirlarListelenmesin.Location = new System.Drawing.Point(14, 45);
            this.chbSifirlarListelenmesin.Name = "chbSifirlarListelenmesin";
            this.chbSifirlarListelenmesin.Size = new System.Drawing.Size(220, 18);
            this.chbSifirlarListelenmesin.TabIndex = 6;
            this.chbSifirlarListelenmesin.Text = "Miktarı 0 olan gruplar listelenmesin";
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
            this.btnExcelAktarim.TabIndex = 7;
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
            this.btnRaporla.TabIndex = 8;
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
            this.btnKapat.TabIndex = 9;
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
            this.clmGrupKodu,
            this.clmGrupIsmi,
            this.clmDepodakiMiktar});
            this.gvDetaylar.GridControl = this.gcDetaylar;
            this.gvDetaylar.Name = "gvDetaylar";
            this.gvDetaylar.OptionsBehavior.Editable = false;
            this.gvDetaylar.OptionsView.ShowAutoFilterRow = true;
            this.gvDetaylar.OptionsView.ShowFooter = true;
            this.gvDetaylar.OptionsView.ShowGroupPanel = false;
            // 
            // clmGrupKodu
            // 
            this.clmGrupKodu.Caption = "Grup Kodu";
            this.clmGrupKodu.FieldName = "GrupKodu";
            this.clmGrupKodu.Name = "clmGrupKodu";
            this.clmGrupKodu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GrupKodu", "{0} kayıt")});
            this.clmGrupKodu.Visible = true;
            this.clmGrupKodu.VisibleIndex = 0;
            // 
            // clmGrupIsmi
            // 
            this.clmGrupIsmi.Caption = "Grup İsmi";
            this.clmGrupIsmi.FieldName = "GrupIsmi";
            this.clmGrupIsmi.Name = "clmGrupIsmi";
            this.clmGrupIsmi.Visible = true;
            this.clmGrupIsmi.VisibleIndex = 1;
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
            this.clmDepodakiMiktar.VisibleIndex = 2;
            // 
            // FrmDepodakiStokMiktarlariGrup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 325);
            this.Controls.Add(this.gcDetaylar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmDepodakiStokMiktarlariGrup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grup Bazında Depodaki Stok Miktarları";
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
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label lblGrupTuru;
        private System.Windows.Forms.ComboBox cmbGrupTuru;
        private System.Windows.Forms.CheckBox chbSifirlarListelenmesin;
        private System.Windows.Forms.Button btnExcelAktarim;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblDurum;
        private DevExpress.XtraGrid.GridControl gcDetaylar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetaylar;
        private DevExpress.XtraGrid.Columns.GridColumn clmGrupKodu;
        private DevExpress.XtraGrid.Columns.GridColumn clmGrupIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn clmDepodakiMiktar;
    }
}
