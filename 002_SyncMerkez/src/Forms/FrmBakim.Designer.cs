namespace SyncMerkez.Forms
{
    partial class FrmBakim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBakim));
            this.chbGirisLoglariniTemizle = new System.Windows.Forms.CheckBox();
            this.chbIslemLoglariniTemizle = new System.Windows.Forms.CheckBox();
            this.btnBakimYap = new System.Windows.Forms.Button();
            this.lstYapilanIslemler = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // chbGirisLoglariniTemizle
            // 
            this.chbGirisLoglariniTemizle.AutoSize = true;
            this.chbGirisLoglariniTemizle.Location = new System.Drawing.Point(12, 12);
            this.chbGirisLoglariniTemizle.Name = "chbGirisLoglariniTemizle";
            this.chbGirisLoglariniTemizle.Size = new System.Drawing.Size(153, 20);
            this.chbGirisLoglariniTemizle.TabIndex = 0;
            this.chbGirisLoglariniTemizle.Text = "Giriş Loglarını Temizle";
            this.chbGirisLoglariniTemizle.UseVisualStyleBackColor = true;
            this.chbGirisLoglariniTemizle.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // chbIslemLoglariniTemizle
            // 
            this.chbIslemLoglariniTemizle.AutoSize = true;
            this.chbIslemLoglariniTemizle.Location = new System.Drawing.Point(12, 38);
            this.chbIslemLoglariniTemizle.Name = "chbIslemLoglariniTemizle";
            this.chbIslemLoglariniTemizle.Size = new System.Drawing.Size(159, 20);
            this.chbIslemLoglariniTemizle.TabIndex = 1;
            this.chbIslemLoglariniTemizle.Text = "İşlem Loglarını Temizle";
            this.chbIslemLoglariniTemizle.UseVisualStyleBackColor = true;
            this.chbIslemLoglariniTemizle.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // btnBakimYap
            // 
            this.btnBakimYap.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBakimYap.Enabled = false;
            this.btnBakimYap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnBakimYap.Image = ((System.Drawing.Image)(resources.GetObject("btnBakimYap.Image")));
            this.btnBakimYap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBakimYap.Location = new System.Drawing.Point(0, 64);
            this.btnBakimYap.Name = "btnBakimYap";
            this.btnBakimYap.Size = new System.Drawing.Size(215, 27);
            this.btnBakimYap.TabIndex = 2;
            this.btnBakimYap.Text = "Bakım Yap";
            this.btnBakimYap.UseVisualStyleBackColor = true;
            this.btnBakimYap.Click += new System.EventHandler(this.btnBakimYap_Click);
            // 
            // lstYapilanIslemler
            // 
            this.lstYapilanIslemler.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstYapilanIslemler.FormattingEnabled = true;
            this.lstYapilanIslemler.ItemHeight = 16;
            this.lstYapilanIslemler.Location = new System.Drawing.Point(0, 91);
            this.lstYapilanIslemler.Name = "lstYapilanIslemler";
            this.lstYapilanIslemler.Size = new System.Drawing.Size(215, 100);
            this.lstYapilanIslemler.TabIndex = 3;
            // 
            // FrmBakim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(215, 191);
            this.Controls.Add(this.btnBakimYap);
            this.Controls.Add(this.lstYapilanIslemler);
            this.Controls.Add(this.chbIslemLoglariniTemizle);
            this.Controls.Add(this.chbGirisLoglariniTemizle);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmBakim";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bakım İşlemleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chbGirisLoglariniTemizle;
        private System.Windows.Forms.CheckBox chbIslemLoglariniTemizle;
        private System.Windows.Forms.Button btnBakimYap;
        private System.Windows.Forms.ListBox lstYapilanIslemler;
    }
}
