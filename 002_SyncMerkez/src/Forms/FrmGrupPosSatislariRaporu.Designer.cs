using System;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    partial class FrmGrupPosSatislariRaporu
    {
        private Panel panelTop;
        private Button btnRaporla;
        private Button btnKapat;
        private Button btnExcelExport;
        private Label labelControl2;
        private DateTimePicker dtpBaslangicTarihi;
        private DateTimePicker dtpBitisTarihi;
        private Label labelControl3;
        private ComboBox cmbGrupTuru;
        private Label labelControl4;
        private ComboBox cmbDepo;
        private Label labelControl5;
        private ComboBox cmbGrup;
        private Label lblGrup;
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

        /// <summary>
        /// lblLoading and dgvRapor both fill the area under panelTop, and btnRaporla_Click keeps
        /// only one of them visible at a time. panelTop is added last, so it is docked first and
        /// the Fill controls take the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.chbVergiDahilRaporlama = new CheckBox();
            this.lblGrup = new Label();
            this.cmbGrup = new ComboBox();
            this.labelControl5 = new Label();
            this.cmbDepo = new ComboBox();
            this.labelControl4 = new Label();
            this.cmbGrupTuru = new ComboBox();
            this.labelControl3 = new Label();
            this.dtpBitisTarihi = new DateTimePicker();
            this.labelControl2 = new Label();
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
            this.panelTop.Controls.Add(this.lblGrup);
            this.panelTop.Controls.Add(this.cmbGrup);
            this.panelTop.Controls.Add(this.labelControl5);
            this.panelTop.Controls.Add(this.cmbDepo);
            this.panelTop.Controls.Add(this.labelControl4);
            this.panelTop.Controls.Add(this.cmbGrupTuru);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.dtpBitisTarihi);
            this.panelTop.Controls.Add(this.labelControl2);
            this.panelTop.Controls.Add(this.dtpBaslangicTarihi);
            this.panelTop.Controls.Add(this.btnExcelExport);
            this.panelTop.Controls.Add(this.btnKapat);
            this.panelTop.Controls.Add(this.btnRaporla);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1200, 80);
            this.panelTop.TabIndex = 0;
            // 
            // chbVergiDahilRaporlama
            // 
            this.chbVergiDahilRaporlama.AutoSize = true;
            this.chbVergiDahilRaporlama.Checked = true;
            this.chbVergiDahilRaporlama.CheckState = CheckState.Checked;
            this.chbVergiDahilRaporlama.Location = new System.Drawing.Point(374, 14);
            this.chbVergiDahilRaporlama.Name = "chbVergiDahilRaporlama";
            this.chbVergiDahilRaporlama.Size = new System.Drawing.Size(77, 17);
            this.chbVergiDahilRaporlama.TabIndex = 16;
            this.chbVergiDahilRaporlama.Text = "Vergi Dahil";
            this.chbVergiDahilRaporlama.UseVisualStyleBackColor = true;
            // 
            // lblGrup
            // 
            this.lblGrup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGrup.Location = new System.Drawing.Point(446, 34);
            this.lblGrup.Name = "lblGrup";
            this.lblGrup.Size = new System.Drawing.Size(98, 35);
            this.lblGrup.TabIndex = 15;
            this.lblGrup.Text = "Reyon:";
            this.lblGrup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGrup
            // 
            this.cmbGrup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGrup.FormattingEnabled = true;
            this.cmbGrup.Location = new System.Drawing.Point(551, 41);
            this.cmbGrup.Name = "cmbGrup";
            this.cmbGrup.Size = new System.Drawing.Size(200, 21);
            this.cmbGrup.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(12, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(54, 41);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(150, 21);
            this.cmbDepo.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(213, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(66, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Grup Türü:";
            // 
            // cmbGrupTuru
            // 
            this.cmbGrupTuru.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGrupTuru.FormattingEnabled = true;
            this.cmbGrupTuru.Location = new System.Drawing.Point(281, 41);
            this.cmbGrupTuru.Name = "cmbGrupTuru";
            this.cmbGrupTuru.Size = new System.Drawing.Size(154, 21);
            this.cmbGrupTuru.TabIndex = 10;
            this.cmbGrupTuru.SelectedIndexChanged += new EventHandler(this.cmbGrupTuru_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(188, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Tarih2:";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(236, 12);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBitisTarihi.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Tarih1:";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.Format = DateTimePickerFormat.Short;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(60, 12);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBaslangicTarihi.TabIndex = 6;
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcelExport.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelExport.FlatStyle = FlatStyle.Flat;
            this.btnExcelExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnExcelExport.ForeColor = System.Drawing.Color.White;
            this.btnExcelExport.Location = new System.Drawing.Point(938, 23);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(125, 29);
            this.btnExcelExport.TabIndex = 2;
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
            this.btnKapat.Location = new System.Drawing.Point(1069, 23);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(125, 29);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = false;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRaporla.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnRaporla.FlatStyle = FlatStyle.Flat;
            this.btnRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRaporla.ForeColor = System.Drawing.Color.White;
            this.btnRaporla.Location = new System.Drawing.Point(807, 23);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(125, 29);
            this.btnRaporla.TabIndex = 0;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.UseVisualStyleBackColor = false;
            this.btnRaporla.Click += new EventHandler(this.btnRaporla_Click);
            // 
            // dgvRapor
            // 
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRapor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapor.Dock = DockStyle.Fill;
            this.dgvRapor.Location = new System.Drawing.Point(0, 80);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.Size = new System.Drawing.Size(1200, 520);
            this.dgvRapor.TabIndex = 2;
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.SystemColors.Control;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblLoading.Location = new System.Drawing.Point(0, 80);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(1200, 520);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "Rapor hazırlanıyor, lütfen bekleyiniz...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoading.Visible = false;
            // 
            // FrmGrupPosSatislariRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmGrupPosSatislariRaporu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Grup Bazında Pos Satış Raporu";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
