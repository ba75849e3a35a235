using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    partial class FrmGunlukPosVergiToplamlari
    {
        private Panel panelTop;
        private Label lblBaslangicTarihi;
        private DateTimePicker dtpBaslangicTarihi;
        private Label lblBitisTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label lblDepo;
        private ComboBox cmbDepo;
        private CheckBox chbTumTarihler;
        private Button btnRaporla;
        private Button btnExcelExport;
        private Button btnKapat;
        private DataGridView dgvRapor;
        private Label lblLoading;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.chbTumTarihler = new CheckBox();
            this.lblDepo = new Label();
            this.cmbDepo = new ComboBox();
            this.lblBitisTarihi = new Label();
            this.dtpBitisTarihi = new DateTimePicker();
            this.lblBaslangicTarihi = new Label();
            this.dtpBaslangicTarihi = new DateTimePicker();
            this.btnRaporla = new Button();
            this.btnExcelExport = new Button();
            this.btnKapat = new Button();
            this.dgvRapor = new DataGridView();
            this.lblLoading = new Label();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)this.dgvRapor).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.WhiteSmoke;
            this.panelTop.Controls.Add(this.chbTumTarihler);
            this.panelTop.Controls.Add(this.lblDepo);
            this.panelTop.Controls.Add(this.cmbDepo);
            this.panelTop.Controls.Add(this.lblBitisTarihi);
            this.panelTop.Controls.Add(this.dtpBitisTarihi);
            this.panelTop.Controls.Add(this.lblBaslangicTarihi);
            this.panelTop.Controls.Add(this.dtpBaslangicTarihi);
            this.panelTop.Controls.Add(this.btnRaporla);
            this.panelTop.Controls.Add(this.btnExcelExport);
            this.panelTop.Controls.Add(this.btnKapat);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1200, 50);
            this.panelTop.TabIndex = 0;
            // 
            // chbTumTarihler
            // 
            this.chbTumTarihler.AutoSize = true;
            this.chbTumTarihler.Location = new Point(403, 15);
            this.chbTumTarihler.Name = "chbTumTarihler";
            this.chbTumTarihler.Size = new Size(85, 17);
            this.chbTumTarihler.TabIndex = 10;
            this.chbTumTarihler.Text = "Tüm Tarihler";
            this.chbTumTarihler.UseVisualStyleBackColor = true;
            this.chbTumTarihler.CheckedChanged += new EventHandler(this.chbTumTarihler_CheckedChanged);
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new Point(505, 16);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new Size(36, 13);
            this.lblDepo.TabIndex = 8;
            this.lblDepo.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new Point(544, 13);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new Size(220, 21);
            this.cmbDepo.TabIndex = 9;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Location = new Point(214, 16);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new Size(41, 13);
            this.lblBitisTarihi.TabIndex = 6;
            this.lblBitisTarihi.Text = "Tarih2:";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new Point(257, 13);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new Size(130, 21);
            this.dtpBitisTarihi.TabIndex = 7;
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Location = new Point(12, 16);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new Size(41, 13);
            this.lblBaslangicTarihi.TabIndex = 4;
            this.lblBaslangicTarihi.Text = "Tarih1:";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new Point(59, 13);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new Size(130, 21);
            this.dtpBaslangicTarihi.TabIndex = 5;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaporla.BackColor = Color.RoyalBlue;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnRaporla.ForeColor = Color.White;
            this.btnRaporla.Location = new Point(807, 10);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new Size(125, 29);
            this.btnRaporla.TabIndex = 1;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcelExport.BackColor = Color.ForestGreen;
            this.btnExcelExport.FlatStyle = FlatStyle.Flat;
            this.btnExcelExport.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnExcelExport.ForeColor = Color.White;
            this.btnExcelExport.Location = new Point(938, 10);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new Size(125, 29);
            this.btnExcelExport.TabIndex = 2;
            this.btnExcelExport.Text = "Excel'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKapat.BackColor = Color.Crimson;
            this.btnKapat.FlatStyle = FlatStyle.Flat;
            this.btnKapat.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnKapat.ForeColor = Color.White;
            this.btnKapat.Location = new Point(1069, 10);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(125, 29);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // dgvRapor
            // 
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRapor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = DockStyle.Fill;
            this.dgvRapor.Location = new Point(0, 50);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new Size(1200, 550);
            this.dgvRapor.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = SystemColors.Control;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.lblLoading.Location = new Point(0, 50);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new Size(1200, 550);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.Text = "Rapor hazırlanıyor, lütfen bekleyiniz...";
            this.lblLoading.TextAlign = ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // FrmGunlukPosVergiToplamlari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 600);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.panelTop);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "FrmGunlukPosVergiToplamlari";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Günlük Pos KDV Toplamları";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((ISupportInitialize)this.dgvRapor).EndInit();
            this.ResumeLayout(false);
        }
    }
}
