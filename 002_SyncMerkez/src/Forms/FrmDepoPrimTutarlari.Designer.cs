namespace SyncMerkez.Forms
{
    partial class FrmDepoPrimTutarlari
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
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.chbTumTarihler = new System.Windows.Forms.CheckBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.clbDepo = new System.Windows.Forms.CheckedListBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.chbTumDepolar = new System.Windows.Forms.CheckBox();
            this.txtDepoFiltresi = new System.Windows.Forms.TextBox();
            this.lblFaturaTipleri = new System.Windows.Forms.Label();
            this.rbPosHareketleri = new System.Windows.Forms.RadioButton();
            this.rbTumSatisFaturalari = new System.Windows.Forms.RadioButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAraligi.Location = new System.Drawing.Point(12, 12);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(79, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Tarih Aralığı";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(97, 9);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBaslangicTarihi.TabIndex = 1;
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTarihAra.Location = new System.Drawing.Point(223, 12);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 2;
            this.lblTarihAra.Text = "-";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(240, 9);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 22);
            this.dtpBitisTarihi.TabIndex = 3;
            // 
            // chbTumTarihler
            // 
            this.chbTumTarihler.AutoSize = true;
            this.chbTumTarihler.Location = new System.Drawing.Point(366, 11);
            this.chbTumTarihler.Name = "chbTumTarihler";
            this.chbTumTarihler.Size = new System.Drawing.Size(95, 18);
            this.chbTumTarihler.TabIndex = 4;
            this.chbTumTarihler.Text = "Tüm Tarihler";
            this.chbTumTarihler.UseVisualStyleBackColor = true;
            this.chbTumTarihler.CheckedChanged += new System.EventHandler(this.chbTumTarihler_CheckedChanged);
            // 
            // lblFaturaTipleri
            // 
            this.lblFaturaTipleri.AutoSize = true;
            this.lblFaturaTipleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFaturaTipleri.Location = new System.Drawing.Point(12, 45);
            this.lblFaturaTipleri.Name = "lblFaturaTipleri";
            this.lblFaturaTipleri.Size = new System.Drawing.Size(83, 14);
            this.lblFaturaTipleri.TabIndex = 5;
            this.lblFaturaTipleri.Text = "Fatura Tipleri";
            // 
            // rbTumSatisFaturalari
            // 
            this.rbTumSatisFaturalari.AutoSize = true;
            this.rbTumSatisFaturalari.Checked = true;
            this.rbTumSatisFaturalari.Location = new System.Drawing.Point(97, 43);
            this.rbTumSatisFaturalari.Name = "rbTumSatisFaturalari";
            this.rbTumSatisFaturalari.Size = new System.Drawing.Size(115, 18);
            this.rbTumSatisFaturalari.TabIndex = 6;
            this.rbTumSatisFaturalari.TabStop = true;
            this.rbTumSatisFaturalari.Text = "Tüm Sat. Faturaları";
            this.rbTumSatisFaturalari.UseVisualStyleBackColor = true;
            // 
            // rbPosHareketleri
            // 
            this.rbPosHareketleri.AutoSize = true;
            this.rbPosHareketleri.Location = new System.Drawing.Point(215, 43);
            this.rbPosHareketleri.Name = "rbPosHareketleri";
            this.rbPosHareketleri.Size = new System.Drawing.Size(114, 18);
            this.rbPosHareketleri.TabIndex = 7;
            this.rbPosHareketleri.Text = "POS Hareketleri";
            this.rbPosHareketleri.UseVisualStyleBackColor = true;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(12, 78);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(38, 14);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Depo";
            // 
            // chbTumDepolar
            // 
            this.chbTumDepolar.AutoSize = true;
            this.chbTumDepolar.Location = new System.Drawing.Point(15, 96);
            this.chbTumDepolar.Name = "chbTumDepolar";
            this.chbTumDepolar.Size = new System.Drawing.Size(103, 18);
            this.chbTumDepolar.TabIndex = 9;
            this.chbTumDepolar.Text = "Tüm Depolar";
            this.chbTumDepolar.UseVisualStyleBackColor = true;
            this.chbTumDepolar.CheckedChanged += new System.EventHandler(this.chbTumDepolar_CheckedChanged);
            // 
            // txtDepoFiltresi
            // 
            this.txtDepoFiltresi.Location = new System.Drawing.Point(128, 94);
            this.txtDepoFiltresi.Name = "txtDepoFiltresi";
            this.txtDepoFiltresi.Size = new System.Drawing.Size(167, 22);
            this.txtDepoFiltresi.TabIndex = 10;
            this.txtDepoFiltresi.TextChanged += new System.EventHandler(this.txtDepoFiltresi_TextChanged);
            // 
            // clbDepo
            // 
            this.clbDepo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.clbDepo.CheckOnClick = true;
            this.clbDepo.FormattingEnabled = true;
            this.clbDepo.Location = new System.Drawing.Point(15, 120);
            this.clbDepo.Name = "clbDepo";
            this.clbDepo.Size = new System.Drawing.Size(280, 310);
            this.clbDepo.TabIndex = 11;
            this.clbDepo.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbDepo_ItemCheck);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(869, 6);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 13;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(1000, 6);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 14;
            this.btnExcelExport.Text = "Excel\'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(1131, 6);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 15;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(340, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(916, 388);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // FrmDepoPrimTutarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1268, 442);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.rbPosHareketleri);
            this.Controls.Add(this.rbTumSatisFaturalari);
            this.Controls.Add(this.lblFaturaTipleri);
            this.Controls.Add(this.txtDepoFiltresi);
            this.Controls.Add(this.chbTumDepolar);
            this.Controls.Add(this.clbDepo);
            this.Controls.Add(this.lblDepo);
            this.Controls.Add(this.btnExcelExport);
            this.Controls.Add(this.btnRaporla);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.chbTumTarihler);
            this.Controls.Add(this.dtpBitisTarihi);
            this.Controls.Add(this.lblTarihAra);
            this.Controls.Add(this.dtpBaslangicTarihi);
            this.Controls.Add(this.lblTarihAraligi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MinimizeBox = false;
            this.Name = "FrmDepoPrimTutarlari";
            this.ShowIcon = false;
            this.Text = "Magaza/Depo Bazında Prim Tutarları";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.CheckBox chbTumTarihler;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.CheckedListBox clbDepo;
        private System.Windows.Forms.CheckBox chbTumDepolar;
        private System.Windows.Forms.TextBox txtDepoFiltresi;
        private System.Windows.Forms.Label lblFaturaTipleri;
        private System.Windows.Forms.RadioButton rbPosHareketleri;
        private System.Windows.Forms.RadioButton rbTumSatisFaturalari;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
