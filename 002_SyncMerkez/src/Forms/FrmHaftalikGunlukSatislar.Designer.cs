using System;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    partial class FrmHaftalikGunlukSatislar
    {
        private Panel panelTop;
        private Button btnRaporla;
        private Button btnKapat;
        private Button btnExcelExport;
        private Label lblBaslangicTarihi;
        private DateTimePicker dtpBaslangicTarihi;
        private Label lblBitisTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label lblDepo;
        private ComboBox cmbDepo;
        private CheckBox chbVergiDahilRaporlama;
        private DataGridView dgvRapor;
        private Label lblLoading;
        private System.ComponentModel.IContainer components = null;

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
            this.chbVergiDahilRaporlama = new CheckBox();
            this.lblDepo = new Label();
            this.cmbDepo = new ComboBox();
            this.lblBitisTarihi = new Label();
            this.dtpBitisTarihi = new DateTimePicker();
            this.lblBaslangicTarihi = new Label();
            this.dtpBaslangicTarihi = new DateTimePicker();
            this.btnExcelExport = new Button();
            this.btnKapat = new Button();
            this.btnRaporla = new Button();
            this.dgvRapor = new DataGridView();
            this.lblLoading = new Label();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.chbVergiDahilRaporlama);
            this.panelTop.Controls.Add(this.lblDepo);
            this.panelTop.Controls.Add(this.cmbDepo);
            this.panelTop.Controls.Add(this.lblBitisTarihi);
            this.panelTop.Controls.Add(this.dtpBitisTarihi);
            this.panelTop.Controls.Add(this.lblBaslangicTarihi);
            this.panelTop.Controls.Add(this.dtpBaslangicTarihi);
            this.panelTop.Controls.Add(this.btnExcelExport);
            this.panelTop.Controls.Add(this.btnKapat);
            this.panelTop.Controls.Add(this.btnRaporla);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1200, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.AutoSize = true;
            this.lblBaslangicTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBaslangicTarihi.Location = new System.Drawing.Point(12, 17);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new System.Drawing.Size(46, 13);
            this.lblBaslangicTarihi.TabIndex = 3;
            this.lblBaslangicTarihi.Text = "Tarih1:";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(60, 14);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBaslangicTarihi.TabIndex = 4;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.AutoSize = true;
            this.lblBitisTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBitisTarihi.Location = new System.Drawing.Point(172, 17);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new System.Drawing.Size(46, 13);
            this.lblBitisTarihi.TabIndex = 5;
            this.lblBitisTarihi.Text = "Tarih2:";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(220, 14);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBitisTarihi.TabIndex = 6;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDepo.Location = new System.Drawing.Point(335, 17);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(39, 13);
            this.lblDepo.TabIndex = 7;
            this.lblDepo.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(377, 14);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(200, 21);
            this.cmbDepo.TabIndex = 8;
            // 
            // chbVergiDahilRaporlama
            // 
            this.chbVergiDahilRaporlama.AutoSize = true;
            this.chbVergiDahilRaporlama.Checked = true;
            this.chbVergiDahilRaporlama.CheckState = CheckState.Checked;
            this.chbVergiDahilRaporlama.Location = new System.Drawing.Point(592, 16);
            this.chbVergiDahilRaporlama.Name = "chbVergiDahilRaporlama";
            this.chbVergiDahilRaporlama.Size = new System.Drawing.Size(77, 17);
            this.chbVergiDahilRaporlama.TabIndex = 9;
            this.chbVergiDahilRaporlama.Text = "Vergi Dahil";
            this.chbVergiDahilRaporlama.UseVisualStyleBackColor = true;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(807, 10);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 0;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(938, 10);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 1;
            this.btnExcelExport.Text = "Excel'e Aktar";
            this.btnExcelExport.UseVisualStyleBackColor = false;
            this.btnExcelExport.Click += new EventHandler(this.btnExcelExport_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKapat.BackColor = System.Drawing.Color.Crimson;
            this.btnKapat.FlatStyle = FlatStyle.Flat;
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Location = new System.Drawing.Point(1069, 10);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 2;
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
            this.dgvRapor.Location = new System.Drawing.Point(0, 50);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new System.Drawing.Size(1200, 550);
            this.dgvRapor.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.SystemColors.Control;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLoading.Location = new System.Drawing.Point(0, 50);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(1200, 550);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.Text = "Rapor hazırlanıyor, lütfen bekleyiniz...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // FrmHaftalikGunlukSatislar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmHaftalikGunlukSatislar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Haftalık / Günlük Satış Toplamları";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
