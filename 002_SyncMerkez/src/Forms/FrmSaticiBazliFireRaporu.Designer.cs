using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.Drawing;
using System.Windows.Forms;
namespace SyncMerkez.Forms
{
    partial class FrmSaticiBazliFireRaporu
    {
        private LabelControl lblDepo;
        private System.Windows.Forms.Label lblTarihAraligi;
        private DateEdit dtBaslangicTarihi;
        private DateEdit dtBitisTarihi;
        private LabelControl lblTarihAra;
        private TextEdit txtDepoFiltresi;
        private CheckEdit chbTumStokKartlari;
        private ComboBoxEdit cmbAramaSekli;
        private TextEdit txtAramaMetni;
        private ComboBoxEdit cmbAramaCinsi;
        private System.Windows.Forms.Label lblRaporla;
        private System.Windows.Forms.Label lblDepo2;
        private RadioGroup rgSaticiBazliFire;
        private RadioGroup rgRaporlamaSekli;
        private CheckedListBoxControlExt clbDepo;
        private SimpleButton btnKapat;
        private SimpleButton btnRaporla;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaticiBazliFireRaporu));
            lblDepo = new DevExpress.XtraEditors.LabelControl();
            lblTarihAraligi = new System.Windows.Forms.Label();
            dtBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            dtBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            lblTarihAra = new DevExpress.XtraEditors.LabelControl();
            txtDepoFiltresi = new DevExpress.XtraEditors.TextEdit();
            chbTumStokKartlari = new DevExpress.XtraEditors.CheckEdit();
            cmbAramaSekli = new DevExpress.XtraEditors.ComboBoxEdit();
            txtAramaMetni = new DevExpress.XtraEditors.TextEdit();
            cmbAramaCinsi = new DevExpress.XtraEditors.ComboBoxEdit();
            lblRaporla = new System.Windows.Forms.Label();
            lblDepo2 = new System.Windows.Forms.Label();
            rgSaticiBazliFire = new DevExpress.XtraEditors.RadioGroup();
            rgRaporlamaSekli = new DevExpress.XtraEditors.RadioGroup();
            clbDepo = new CheckedListBoxControlExt();
            btnKapat = new DevExpress.XtraEditors.SimpleButton();
            btnRaporla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(dtBaslangicTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBitisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDepoFiltresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbTumStokKartlari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAramaSekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAramaMetni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAramaCinsi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rgSaticiBazliFire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rgRaporlamaSekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clbDepo)).BeginInit();
            SuspendLayout();
            // 
            // lblDepo
            // 
            lblDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            lblDepo.Location = new System.Drawing.Point(105, 15);
            lblDepo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            lblDepo.Name = "lblDepo";
            lblDepo.Size = new System.Drawing.Size(100, 14);
            lblDepo.TabIndex = 0;
            lblDepo.Text = "Depo Numaraları";
            // 
            // lblTarihAraligi
            // 
            lblTarihAraligi.AutoSize = true;
            lblTarihAraligi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblTarihAraligi.Location = new System.Drawing.Point(101, 171);
            lblTarihAraligi.Name = "lblTarihAraligi";
            lblTarihAraligi.Size = new System.Drawing.Size(79, 14);
            lblTarihAraligi.TabIndex = 7;
            lblTarihAraligi.Text = "Tarih Aralığı";
            // 
            // dtBaslangicTarihi
            // 
            dtBaslangicTarihi.EditValue = null;
            dtBaslangicTarihi.Location = new System.Drawing.Point(278, 165);
            dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            dtBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtBaslangicTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtBaslangicTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            dtBaslangicTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtBaslangicTarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            dtBaslangicTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtBaslangicTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            dtBaslangicTarihi.Size = new System.Drawing.Size(150, 20);
            dtBaslangicTarihi.TabIndex = 8;
            // 
            // dtBitisTarihi
            // 
            dtBitisTarihi.EditValue = null;
            dtBitisTarihi.Location = new System.Drawing.Point(455, 165);
            dtBitisTarihi.Name = "dtBitisTarihi";
            dtBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtBitisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtBitisTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            dtBitisTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtBitisTarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            dtBitisTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtBitisTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            dtBitisTarihi.Size = new System.Drawing.Size(150, 20);
            dtBitisTarihi.TabIndex = 10;
            // 
            // lblTarihAra
            // 
            lblTarihAra.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblTarihAra.Location = new System.Drawing.Point(437, 168);
            lblTarihAra.Name = "lblTarihAra";
            lblTarihAra.Size = new System.Drawing.Size(5, 13);
            lblTarihAra.TabIndex = 9;
            lblTarihAra.Text = "-";
            // 
            // txtDepoFiltresi
            // 
            txtDepoFiltresi.Location = new System.Drawing.Point(279, 13);
            txtDepoFiltresi.Name = "txtDepoFiltresi";
            txtDepoFiltresi.Size = new System.Drawing.Size(327, 20);
            txtDepoFiltresi.TabIndex = 1;
            txtDepoFiltresi.TextChanged += new System.EventHandler(txtDepoFiltresi_TextChanged);
            // 
            // chbTumStokKartlari
            // 
            chbTumStokKartlari.Location = new System.Drawing.Point(613, 130);
            chbTumStokKartlari.Name = "chbTumStokKartlari";
            chbTumStokKartlari.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            chbTumStokKartlari.Properties.Appearance.Options.UseFont = true;
            chbTumStokKartlari.Properties.Caption = "Tüm Stok Kartları";
            chbTumStokKartlari.Size = new System.Drawing.Size(177, 19);
            chbTumStokKartlari.TabIndex = 6;
            chbTumStokKartlari.CheckedChanged += new System.EventHandler(chbTumStokKartlari_CheckedChanged);
            // 
            // cmbAramaSekli
            // 
            cmbAramaSekli.Location = new System.Drawing.Point(484, 128);
            cmbAramaSekli.Name = "cmbAramaSekli";
            cmbAramaSekli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            cmbAramaSekli.Properties.Appearance.Options.UseFont = true;
            cmbAramaSekli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAramaSekli.Properties.Items.AddRange(new object[] { "ile başlar", "içerir", "ile biter", "değerine eşittir" });
            cmbAramaSekli.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbAramaSekli.Size = new System.Drawing.Size(121, 20);
            cmbAramaSekli.TabIndex = 5;
            // 
            // txtAramaMetni
            // 
            txtAramaMetni.Location = new System.Drawing.Point(279, 128);
            txtAramaMetni.Name = "txtAramaMetni";
            txtAramaMetni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            txtAramaMetni.Properties.Appearance.Options.UseFont = true;
            txtAramaMetni.Size = new System.Drawing.Size(200, 20);
            txtAramaMetni.TabIndex = 4;
            // 
            // cmbAramaCinsi
            // 
            cmbAramaCinsi.Location = new System.Drawing.Point(105, 129);
            cmbAramaCinsi.Name = "cmbAramaCinsi";
            cmbAramaCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAramaCinsi.Properties.Items.AddRange(new object[] { "Stok Kodu", "Barkodu", "Stok İsmi" });
            cmbAramaCinsi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbAramaCinsi.Size = new System.Drawing.Size(121, 20);
            cmbAramaCinsi.TabIndex = 3;
            // 
            // lblRaporla
            // 
            lblRaporla.AutoSize = true;
            lblRaporla.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblRaporla.Location = new System.Drawing.Point(102, 202);
            lblRaporla.Name = "lblRaporla";
            lblRaporla.Size = new System.Drawing.Size(44, 14);
            lblRaporla.TabIndex = 24;
            lblRaporla.Text = "Rapor";
            // 
            // lblDepo2
            // 
            lblDepo2.AutoSize = true;
            lblDepo2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblDepo2.Location = new System.Drawing.Point(102, 227);
            lblDepo2.Name = "lblDepo2";
            lblDepo2.Size = new System.Drawing.Size(39, 14);
            lblDepo2.TabIndex = 27;
            lblDepo2.Text = "Depo";
            // 
            // rgSaticiBazliFire
            // 
            rgSaticiBazliFire.Location = new System.Drawing.Point(278, 198);
            rgSaticiBazliFire.Name = "rgSaticiBazliFire";
            rgSaticiBazliFire.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Satıcı Bazlı Rapor Liste"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Satıcı Bazlı Rapor Grafiksel") });
            rgSaticiBazliFire.Size = new System.Drawing.Size(328, 23);
            rgSaticiBazliFire.TabIndex = 34;
            // 
            // rgRaporlamaSekli
            // 
            rgRaporlamaSekli.Location = new System.Drawing.Point(278, 223);
            rgRaporlamaSekli.Name = "rgRaporlamaSekli";
            rgRaporlamaSekli.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Toplu Raporla"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Depo Bazında Raporla") });
            rgRaporlamaSekli.Size = new System.Drawing.Size(328, 23);
            rgRaporlamaSekli.TabIndex = 35;
            // 
            // clbDepo
            // 
            clbDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            clbDepo.Appearance.Options.UseFont = true;
            clbDepo.Location = new System.Drawing.Point(279, 33);
            clbDepo.Name = "clbDepo";
            clbDepo.Size = new System.Drawing.Size(327, 89);
            clbDepo.TabIndex = 36;
            // 
            // btnKapat
            // 
            btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnKapat.Appearance.Options.UseFont = true;
            btnKapat.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            btnKapat.Location = new System.Drawing.Point(501, 261);
            btnKapat.Name = "btnKapat";
            btnKapat.Size = new System.Drawing.Size(105, 29);
            btnKapat.TabIndex = 38;
            btnKapat.Text = "Kapat";
            btnKapat.Click += new System.EventHandler(btnKapat_Click);
            // 
            // btnRaporla
            // 
            btnRaporla.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnRaporla.Appearance.Options.UseFont = true;
            btnRaporla.Image = (System.Drawing.Image)resources.GetObject("btnRaporla.Image");
            btnRaporla.Location = new System.Drawing.Point(386, 261);
            btnRaporla.Name = "btnRaporla";
            btnRaporla.Size = new System.Drawing.Size(105, 29);
            btnRaporla.TabIndex = 37;
            btnRaporla.Text = "Raporla";
            btnRaporla.Click += new System.EventHandler(btnRaporla_Click);
            // 
            // FrmSaticiBazliFireRaporu
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(799, 341);
            Controls.Add(btnKapat);
            Controls.Add(btnRaporla);
            Controls.Add(clbDepo);
            Controls.Add(rgRaporlamaSekli);
            Controls.Add(rgSaticiBazliFire);
            Controls.Add(lblDepo2);
            Controls.Add(lblRaporla);
            Controls.Add(chbTumStokKartlari);
            Controls.Add(cmbAramaSekli);
            Controls.Add(txtAramaMetni);
            Controls.Add(cmbAramaCinsi);
            Controls.Add(txtDepoFiltresi);
            Controls.Add(lblTarihAra);
            Controls.Add(dtBitisTarihi);
            Controls.Add(lblTarihAraligi);
            Controls.Add(lblDepo);
            Controls.Add(dtBaslangicTarihi);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = new System.Drawing.Point(201, 131);
            Name = "FrmSaticiBazliFireRaporu";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Satıcı Bazlı Fire Raporu";
            Shown += new System.EventHandler(FrmSaticiBazliFireRaporu_Shown);
            ((System.ComponentModel.ISupportInitialize)(dtBaslangicTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBitisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDepoFiltresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbTumStokKartlari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAramaSekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAramaMetni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAramaCinsi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rgSaticiBazliFire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rgRaporlamaSekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clbDepo)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
