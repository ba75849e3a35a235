namespace SyncMerkez.Forms
{
    partial class FrmSatisKarlilikRaporu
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
            this.panelFiltre = new System.Windows.Forms.Panel();
            this.lblMaliyetYontemi = new System.Windows.Forms.Label();
            this.cmbMaliyetYontemi = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.chbVergiDahil = new System.Windows.Forms.CheckBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.btnRaporla = new System.Windows.Forms.Button();
            this.lblTarihAra = new System.Windows.Forms.Label();
            this.dtpBitisTarihi = new System.Windows.Forms.DateTimePicker();
            this.dtpBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTarihAraligi = new System.Windows.Forms.Label();
            this.dgvRapor = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblKayitSayisi = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelFiltre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFiltre
            // 
            this.panelFiltre.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelFiltre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFiltre.Controls.Add(this.lblMaliyetYontemi);
            this.panelFiltre.Controls.Add(this.cmbMaliyetYontemi);
            this.panelFiltre.Controls.Add(this.cmbDepo);
            this.panelFiltre.Controls.Add(this.lblDepo);
            this.panelFiltre.Controls.Add(this.chbVergiDahil);
            this.panelFiltre.Controls.Add(this.btnKapat);
            this.panelFiltre.Controls.Add(this.btnExcelExport);
            this.panelFiltre.Controls.Add(this.btnRaporla);
            this.panelFiltre.Controls.Add(this.lblTarihAra);
            this.panelFiltre.Controls.Add(this.dtpBitisTarihi);
            this.panelFiltre.Controls.Add(this.dtpBaslangicTarihi);
            this.panelFiltre.Controls.Add(this.lblTarihAraligi);
            this.panelFiltre.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltre.Location = new System.Drawing.Point(0, 0);
            this.panelFiltre.Name = "panelFiltre";
            this.panelFiltre.Size = new System.Drawing.Size(1184, 90);
            this.panelFiltre.TabIndex = 0;
            // 
            // lblMaliyetYontemi
            // 
            this.lblMaliyetYontemi.AutoSize = true;
            this.lblMaliyetYontemi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMaliyetYontemi.Location = new System.Drawing.Point(15, 52);
            this.lblMaliyetYontemi.Name = "lblMaliyetYontemi";
            this.lblMaliyetYontemi.Size = new System.Drawing.Size(95, 14);
            this.lblMaliyetYontemi.TabIndex = 10;
            this.lblMaliyetYontemi.Text = "Maliyet Yöntemi:";
            // 
            // cmbMaliyetYontemi
            // 
            this.cmbMaliyetYontemi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaliyetYontemi.FormattingEnabled = true;
            this.cmbMaliyetYontemi.Items.AddRange(new object[] {
            "FIFO (İlk Giren İlk Çıkar)",
            "LIFO (Son Giren İlk Çıkar)"});
            this.cmbMaliyetYontemi.Location = new System.Drawing.Point(135, 48);
            this.cmbMaliyetYontemi.Name = "cmbMaliyetYontemi";
            this.cmbMaliyetYontemi.Size = new System.Drawing.Size(200, 22);
            this.cmbMaliyetYontemi.TabIndex = 11;
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(570, 19);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(200, 22);
            this.cmbDepo.TabIndex = 9;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDepo.Location = new System.Drawing.Point(460, 23);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(104, 14);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Mağaza/Depo:";
            // 
            // chbVergiDahil
            // 
            this.chbVergiDahil.AutoSize = true;
            this.chbVergiDahil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chbVergiDahil.Location = new System.Drawing.Point(360, 51);
            this.chbVergiDahil.Name = "chbVergiDahil";
            this.chbVergiDahil.Size = new System.Drawing.Size(99, 18);
            this.chbVergiDahil.TabIndex = 7;
            this.chbVergiDahil.Text = "KDV Dahil";
            this.chbVergiDahil.UseVisualStyleBackColor = true;
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(1062, 45);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(110, 30);
            this.btnKapat.TabIndex = 6;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.Enabled = false;
            this.btnExcelExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(909, 45);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(147, 30);
            this.btnExcelExport.TabIndex = 5;
            this.btnExcelExport.Text = "Excel'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(776, 45);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(110, 30);
            this.btnRaporla.TabIndex = 4;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // lblTarihAra
            // 
            this.lblTarihAra.AutoSize = true;
            this.lblTarihAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTarihAra.Location = new System.Drawing.Point(274, 23);
            this.lblTarihAra.Name = "lblTarihAra";
            this.lblTarihAra.Size = new System.Drawing.Size(12, 14);
            this.lblTarihAra.TabIndex = 3;
            this.lblTarihAra.Text = "-";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(293, 19);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(150, 22);
            this.dtpBitisTarihi.TabIndex = 2;
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(116, 19);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(150, 22);
            this.dtpBaslangicTarihi.TabIndex = 1;
            // 
            // lblTarihAraligi
            // 
            this.lblTarihAraligi.AutoSize = true;
            this.lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTarihAraligi.Location = new System.Drawing.Point(15, 23);
            this.lblTarihAraligi.Name = "lblTarihAraligi";
            this.lblTarihAraligi.Size = new System.Drawing.Size(95, 14);
            this.lblTarihAraligi.TabIndex = 0;
            this.lblTarihAraligi.Text = "Tarih Aralığı:";
            // 
            // dgvRapor
            // 
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRapor.Location = new System.Drawing.Point(0, 90);
            this.dgvRapor.MultiSelect = false;
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRapor.Size = new System.Drawing.Size(1184, 469);
            this.dgvRapor.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblKayitSayisi});
            this.statusStrip1.Location = new System.Drawing.Point(0, 559);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblKayitSayisi
            // 
            this.lblKayitSayisi.Name = "lblKayitSayisi";
            this.lblKayitSayisi.Size = new System.Drawing.Size(98, 17);
            this.lblKayitSayisi.Text = "Kayıt listelenmedi.";
            // 
            // FrmSatisKarlilikRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 581);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panelFiltre);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmSatisKarlilikRaporu";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FrmSatisKarlilikRaporu_Load);
            this.panelFiltre.ResumeLayout(false);
            this.panelFiltre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelFiltre;
        private System.Windows.Forms.Label lblTarihAraligi;
        private System.Windows.Forms.DateTimePicker dtpBaslangicTarihi;
        private System.Windows.Forms.DateTimePicker dtpBitisTarihi;
        private System.Windows.Forms.Label lblTarihAra;
        private System.Windows.Forms.Button btnRaporla;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.CheckBox chbVergiDahil;
        private System.Windows.Forms.Label lblMaliyetYontemi;
        private System.Windows.Forms.ComboBox cmbMaliyetYontemi;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.DataGridView dgvRapor;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblKayitSayisi;
    }
}
