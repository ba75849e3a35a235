using System;
using System.Windows.Forms;

namespace Dalrovio.Forms
{
    partial class FrmPrintDesignQuick
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel panelTop;
        private Button btnListele;
        private TextBox txtBelgeTipi;
        private Label lblBelgeTipi;

        private DataGridView dgvDesigns;

        private Panel panelBottom;
        private Button btnGelismis;
        private Button btnPreview;
        private Button btnPrint;

        private DataGridViewTextBoxColumn colDesignName;
        private DataGridViewCheckBoxColumn colDefault;
        private DataGridViewTextBoxColumn colUpdatedOn;
        private Button btnClose;
        
        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnListele = new System.Windows.Forms.Button();
            this.txtBelgeTipi = new System.Windows.Forms.TextBox();
            this.lblBelgeTipi = new System.Windows.Forms.Label();

            this.dgvDesigns = new System.Windows.Forms.DataGridView();
            this.colDesignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUpdatedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnGelismis = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.dgvDesigns)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();

            // panelTop
            this.panelTop.Controls.Add(this.btnListele);
            this.panelTop.Controls.Add(this.txtBelgeTipi);
            this.panelTop.Controls.Add(this.lblBelgeTipi);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(720, 44);
            this.panelTop.TabIndex = 0;

            // btnListele
            this.btnListele.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnListele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnListele.ForeColor = System.Drawing.Color.White;
            this.btnListele.Location = new System.Drawing.Point(314, 9);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(90, 26);
            this.btnListele.TabIndex = 2;
            this.btnListele.Text = "Listele";
            this.btnListele.UseVisualStyleBackColor = false;
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);

            // txtBelgeTipi
            this.txtBelgeTipi.Location = new System.Drawing.Point(76, 12);
            this.txtBelgeTipi.Name = "txtBelgeTipi";
            this.txtBelgeTipi.Size = new System.Drawing.Size(220, 20);
            this.txtBelgeTipi.TabIndex = 1;

            // lblBelgeTipi
            this.lblBelgeTipi.AutoSize = true;
            this.lblBelgeTipi.Location = new System.Drawing.Point(12, 15);
            this.lblBelgeTipi.Name = "lblBelgeTipi";
            this.lblBelgeTipi.Size = new System.Drawing.Size(54, 13);
            this.lblBelgeTipi.TabIndex = 0;
            this.lblBelgeTipi.Text = "Belge Tipi";

            // dgvDesigns
            this.dgvDesigns.AllowUserToAddRows = false;
            this.dgvDesigns.AllowUserToDeleteRows = false;
            this.dgvDesigns.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDesigns.BackgroundColor = System.Drawing.Color.White;
            this.dgvDesigns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDesigns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDesignName,
            this.colDefault,
            this.colUpdatedOn});
            this.dgvDesigns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDesigns.Location = new System.Drawing.Point(0, 44);
            this.dgvDesigns.MultiSelect = false;
            this.dgvDesigns.Name = "dgvDesigns";
            this.dgvDesigns.ReadOnly = true;
            this.dgvDesigns.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDesigns.Size = new System.Drawing.Size(720, 342);
            this.dgvDesigns.TabIndex = 1;
            this.dgvDesigns.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesigns_CellDoubleClick);

            // colDesignName
            this.colDesignName.DataPropertyName = "DesignName";
            this.colDesignName.HeaderText = "Tasarım Adı";
            this.colDesignName.Name = "colDesignName";
            this.colDesignName.ReadOnly = true;

            // colDefault
            this.colDefault.DataPropertyName = "IsDefault";
            this.colDefault.HeaderText = "Default";
            this.colDefault.Name = "colDefault";
            this.colDefault.ReadOnly = true;

            // colUpdatedOn
            this.colUpdatedOn.DataPropertyName = "UpdatedOn";
            this.colUpdatedOn.HeaderText = "Güncelleme";
            this.colUpdatedOn.Name = "colUpdatedOn";
            this.colUpdatedOn.ReadOnly = true;

            // panelBottom
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Controls.Add(this.btnGelismis);
            this.panelBottom.Controls.Add(this.btnPrint);
            this.panelBottom.Controls.Add(this.btnPreview);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 386);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(720, 54);
            this.panelBottom.TabIndex = 2;

            // btnGelismis
            this.btnGelismis.BackColor = System.Drawing.Color.DarkOrange;
            this.btnGelismis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGelismis.ForeColor = System.Drawing.Color.White;
            this.btnGelismis.Location = new System.Drawing.Point(15, 14);
            this.btnGelismis.Name = "btnGelismis";
            this.btnGelismis.Size = new System.Drawing.Size(90, 28);
            this.btnGelismis.TabIndex = 1;
            this.btnGelismis.Text = "Gelişmiş";
            this.btnGelismis.UseVisualStyleBackColor = false;
            this.btnGelismis.Click += new System.EventHandler(this.btnGelismis_Click);

            // btnPreview
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPreview.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.ForeColor = System.Drawing.Color.White;
            this.btnPreview.Location = new System.Drawing.Point(410, 14);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 28);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Önizle";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);

            // btnPrint
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.BackColor = System.Drawing.Color.ForestGreen;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(506, 14);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Yazdır";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);

            // btnClose
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Gray;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(618, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Kapat";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // FrmPrintDesignQuick
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 440);
            this.Controls.Add(this.dgvDesigns);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.CancelButton = this.btnClose;
            this.KeyPreview = true;
            this.Name = "FrmPrintDesignQuick";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dalrovio Tasarım Seçimi";
            this.Load += new System.EventHandler(this.FrmPrintDesignQuick_Load);
        
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesigns)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
