namespace SyncMerkez.Forms
{
    partial class FrmDepoSecimi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlButtonsRight = new System.Windows.Forms.Panel();
            this.btnTamam = new System.Windows.Forms.Button();
            this.btnIptalEt = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pnlGovde = new System.Windows.Forms.Panel();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            this.pnlButtonsRight.SuspendLayout();
            this.pnlGovde.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.pnlButtonsRight);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 40);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(344, 40);
            this.pnlButtons.TabIndex = 1;
            // 
            // pnlButtonsRight
            // 
            this.pnlButtonsRight.Controls.Add(this.btnTamam);
            this.pnlButtonsRight.Controls.Add(this.btnIptalEt);
            this.pnlButtonsRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtonsRight.Location = new System.Drawing.Point(86, 0);
            this.pnlButtonsRight.Name = "pnlButtonsRight";
            this.pnlButtonsRight.Size = new System.Drawing.Size(258, 40);
            this.pnlButtonsRight.TabIndex = 0;
            // 
            // btnTamam
            // 
            this.btnTamam.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTamam.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnTamam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTamam.Location = new System.Drawing.Point(10, 6);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(115, 29);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.UseVisualStyleBackColor = true;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnIptalEt
            // 
            this.btnIptalEt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptalEt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIptalEt.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnIptalEt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIptalEt.Location = new System.Drawing.Point(131, 6);
            this.btnIptalEt.Name = "btnIptalEt";
            this.btnIptalEt.Size = new System.Drawing.Size(115, 29);
            this.btnIptalEt.TabIndex = 1;
            this.btnIptalEt.Text = "Vazgeç";
            this.btnIptalEt.UseVisualStyleBackColor = true;
            this.btnIptalEt.Click += new System.EventHandler(this.btnIptalEt_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 80);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(344, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pnlGovde
            // 
            this.pnlGovde.Controls.Add(this.cmbDepo);
            this.pnlGovde.Controls.Add(this.lblDepo);
            this.pnlGovde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGovde.Location = new System.Drawing.Point(0, 0);
            this.pnlGovde.Name = "pnlGovde";
            this.pnlGovde.Size = new System.Drawing.Size(344, 40);
            this.pnlGovde.TabIndex = 0;
            // 
            // cmbDepo
            // 
            this.cmbDepo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDepo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.FormattingEnabled = true;
            this.cmbDepo.Location = new System.Drawing.Point(56, 12);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(276, 22);
            this.cmbDepo.TabIndex = 1;
            this.cmbDepo.Tag = "Depo";
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(11, 15);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(39, 14);
            this.lblDepo.TabIndex = 0;
            this.lblDepo.Text = "Depo";
            // 
            // FrmDepoSecimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 102);
            this.Controls.Add(this.pnlGovde);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDepoSecimi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lütfen Depo Seçiniz";
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtonsRight.ResumeLayout(false);
            this.pnlGovde.ResumeLayout(false);
            this.pnlGovde.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlButtonsRight;
        private System.Windows.Forms.Button btnTamam;
        private System.Windows.Forms.Button btnIptalEt;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel pnlGovde;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepo;
    }
}
