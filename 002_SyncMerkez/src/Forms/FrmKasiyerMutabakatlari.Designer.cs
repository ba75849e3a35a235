namespace SyncMerkez.Forms
{
    partial class FrmKasiyerMutabakatlari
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleN2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlUst = new System.Windows.Forms.Panel();
            this.lblSube = new System.Windows.Forms.Label();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.tcIslemler = new System.Windows.Forms.TabControl();
            this.tpMutabakatlar = new System.Windows.Forms.TabPage();
            this.tpGirisCikislar = new System.Windows.Forms.TabPage();
            this.pnlMutabakatBilgisi = new System.Windows.Forms.Panel();
            this.lblKasa = new System.Windows.Forms.Label();
            this.cmbKasa = new System.Windows.Forms.ComboBox();
            this.lblKasiyer = new System.Windows.Forms.Label();
            this.cmbKasiyer = new System.Windows.Forms.ComboBox();
            this.lblRaporZX = new System.Windows.Forms.Label();
            this.cmbRaporZX = new System.Windows.Forms.ComboBox();
            this.lblZRaporu = new System.Windows.Forms.Label();
            this.txtZRaporu = new SyncMerkez.Classes.NumericTextBox();
            this.lblMusteriSayisi = new System.Windows.Forms.Label();
            this.txtMusteriSayisi = new SyncMerkez.Classes.NumericTextBox();
            this.lblLiraGirisToplami = new System.Windows.Forms.Label();
            this.txtLiraGirisToplami = new SyncMerkez.Classes.NumericTextBox();
            this.lblKasadanTopluAlinan = new System.Windows.Forms.Label();
            this.txtKasadanTopluAlinan = new SyncMerkez.Classes.NumericTextBox();
            this.txtKasadanTopluAlinan2 = new SyncMerkez.Classes.NumericTextBox();
            this.txtKasadanTopluAlinan3 = new SyncMerkez.Classes.NumericTextBox();
            this.txtKasadanTopluAlinan4 = new SyncMerkez.Classes.NumericTextBox();
            this.txtKasadanTopluAlinan5 = new SyncMerkez.Classes.NumericTextBox();
            this.lblNetSonuc = new System.Windows.Forms.Label();
            this.btnYeni = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.dgvOdemeGirisleri = new System.Windows.Forms.DataGridView();
            this.clmOdemeTipID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOdemeGrupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCinsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOdemeTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMutabakatlar = new System.Windows.Forms.DataGridView();
            this.clmKasiyerMutabakatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasaNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasiyerKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasiyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRaporZX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRaporTuru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZRaporu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMusteriSayisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLiraGirisToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasadanTopluAlinan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasadanTopluAlinan2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasadanTopluAlinan3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasadanTopluAlinan4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKasadanTopluAlinan5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNetSonuc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlGirisCikisBilgisi = new System.Windows.Forms.Panel();
            this.lblIslemTipi = new System.Windows.Forms.Label();
            this.cmbIslemTipi = new System.Windows.Forms.ComboBox();
            this.lblTutar = new System.Windows.Forms.Label();
            this.txtTutar = new SyncMerkez.Classes.NumericTextBox();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnGirisCikisYeni = new System.Windows.Forms.Button();
            this.btnGirisCikisKaydet = new System.Windows.Forms.Button();
            this.btnGirisCikisSil = new System.Windows.Forms.Button();
            this.dgvGirisCikislar = new System.Windows.Forms.DataGridView();
            this.clmKasaGirisCikisID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIslemTipi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIslemTipiAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGirisCikisTutari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlUst.SuspendLayout();
            this.tcIslemler.SuspendLayout();
            this.tpMutabakatlar.SuspendLayout();
            this.tpGirisCikislar.SuspendLayout();
            this.pnlMutabakatBilgisi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeGirisleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMutabakatlar)).BeginInit();
            this.pnlGirisCikisBilgisi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGirisCikislar)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyleN2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleN2.Format = "N2";
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.lblSube);
            this.pnlUst.Controls.Add(this.cmbSube);
            this.pnlUst.Controls.Add(this.lblTarih);
            this.pnlUst.Controls.Add(this.dtpTarih);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Location = new System.Drawing.Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(984, 42);
            this.pnlUst.TabIndex = 0;
            // 
            // lblSube
            // 
            this.lblSube.AutoSize = true;
            this.lblSube.Location = new System.Drawing.Point(12, 15);
            this.lblSube.Name = "lblSube";
            this.lblSube.Text = "Şube";
            // 
            // cmbSube
            // 
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.FormattingEnabled = true;
            this.cmbSube.Location = new System.Drawing.Point(110, 12);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(220, 22);
            this.cmbSube.TabIndex = 1;
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Location = new System.Drawing.Point(350, 15);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "Tarih";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTarih.Location = new System.Drawing.Point(400, 12);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(110, 22);
            this.dtpTarih.TabIndex = 2;
            this.dtpTarih.ValueChanged += new System.EventHandler(this.dtpTarih_ValueChanged);
            // 
            // tcIslemler
            // 
            this.tcIslemler.Controls.Add(this.tpMutabakatlar);
            this.tcIslemler.Controls.Add(this.tpGirisCikislar);
            this.tcIslemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcIslemler.Location = new System.Drawing.Point(0, 42);
            this.tcIslemler.Name = "tcIslemler";
            this.tcIslemler.SelectedIndex = 0;
            this.tcIslemler.Size = new System.Drawing.Size(984, 519);
            this.tcIslemler.TabIndex = 1;
            // 
            // tpMutabakatlar
            // 
            this.tpMutabakatlar.Controls.Add(this.dgvMutabakatlar);
            this.tpMutabakatlar.Controls.Add(this.dgvOdemeGirisleri);
            this.tpMutabakatlar.Controls.Add(this.pnlMutabakatBilgisi);
            this.tpMutabakatlar.Location = new System.Drawing.Point(4, 23);
            this.tpMutabakatlar.Name = "tpMutabakatlar";
            this.tpMutabakatlar.Size = new System.Drawing.Size(976, 492);
            this.tpMutabakatlar.TabIndex = 0;
            this.tpMutabakatlar.Text = "Kasiyer Mutabakatları";
            this.tpMutabakatlar.UseVisualStyleBackColor = true;
            // 
            // tpGirisCikislar
            // 
            this.tpGirisCikislar.Controls.Add(this.dgvGirisCikislar);
            this.tpGirisCikislar.Controls.Add(this.pnlGirisCikisBilgisi);
            this.tpGirisCikislar.Location = new System.Drawing.Point(4, 23);
            this.tpGirisCikislar.Name = "tpGirisCikislar";
            this.tpGirisCikislar.Size = new System.Drawing.Size(976, 492);
            this.tpGirisCikislar.TabIndex = 1;
            this.tpGirisCikislar.Text = "Kasa Giriş-Çıkışları";
            this.tpGirisCikislar.UseVisualStyleBackColor = true;
            // 
            // pnlMutabakatBilgisi
            // 
            this.pnlMutabakatBilgisi.Controls.Add(this.lblKasa);
            this.pnlMutabakatBilgisi.Controls.Add(this.cmbKasa);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblKasiyer);
            this.pnlMutabakatBilgisi.Controls.Add(this.cmbKasiyer);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblRaporZX);
            this.pnlMutabakatBilgisi.Controls.Add(this.cmbRaporZX);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblZRaporu);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtZRaporu);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblMusteriSayisi);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtMusteriSayisi);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblLiraGirisToplami);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtLiraGirisToplami);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblKasadanTopluAlinan);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtKasadanTopluAlinan);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtKasadanTopluAlinan2);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtKasadanTopluAlinan3);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtKasadanTopluAlinan4);
            this.pnlMutabakatBilgisi.Controls.Add(this.txtKasadanTopluAlinan5);
            this.pnlMutabakatBilgisi.Controls.Add(this.lblNetSonuc);
            this.pnlMutabakatBilgisi.Controls.Add(this.btnYeni);
            this.pnlMutabakatBilgisi.Controls.Add(this.btnKaydet);
            this.pnlMutabakatBilgisi.Controls.Add(this.btnSil);
            this.pnlMutabakatBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMutabakatBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlMutabakatBilgisi.Name = "pnlMutabakatBilgisi";
            this.pnlMutabakatBilgisi.Size = new System.Drawing.Size(976, 140);
            this.pnlMutabakatBilgisi.TabIndex = 0;
            // 
            // lblKasa
            // 
            this.lblKasa.AutoSize = true;
            this.lblKasa.Location = new System.Drawing.Point(12, 15);
            this.lblKasa.Name = "lblKasa";
            this.lblKasa.Text = "Kasa";
            // 
            // cmbKasa
            // 
            this.cmbKasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKasa.FormattingEnabled = true;
            this.cmbKasa.Location = new System.Drawing.Point(120, 12);
            this.cmbKasa.Name = "cmbKasa";
            this.cmbKasa.Size = new System.Drawing.Size(120, 22);
            this.cmbKasa.TabIndex = 1;
            this.cmbKasa.Tag = "Kasa";
            // 
            // lblKasiyer
            // 
            this.lblKasiyer.AutoSize = true;
            this.lblKasiyer.Location = new System.Drawing.Point(260, 15);
            this.lblKasiyer.Name = "lblKasiyer";
            this.lblKasiyer.Text = "Kasiyer";
            // 
            // cmbKasiyer
            // 
            this.cmbKasiyer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKasiyer.FormattingEnabled = true;
            this.cmbKasiyer.Location = new System.Drawing.Point(360, 12);
            this.cmbKasiyer.Name = "cmbKasiyer";
            this.cmbKasiyer.Size = new System.Drawing.Size(200, 22);
            this.cmbKasiyer.TabIndex = 2;
            this.cmbKasiyer.Tag = "Kasiyer";
            // 
            // lblRaporZX
            // 
            this.lblRaporZX.AutoSize = true;
            this.lblRaporZX.Location = new System.Drawing.Point(580, 15);
            this.lblRaporZX.Name = "lblRaporZX";
            this.lblRaporZX.Text = "Rapor";
            // 
            // cmbRaporZX
            // 
            this.cmbRaporZX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRaporZX.FormattingEnabled = true;
            this.cmbRaporZX.Location = new System.Drawing.Point(660, 12);
            this.cmbRaporZX.Name = "cmbRaporZX";
            this.cmbRaporZX.Size = new System.Drawing.Size(110, 22);
            this.cmbRaporZX.TabIndex = 3;
            // 
            // lblZRaporu
            // 
            this.lblZRaporu.AutoSize = true;
            this.lblZRaporu.Location = new System.Drawing.Point(12, 43);
            this.lblZRaporu.Name = "lblZRaporu";
            this.lblZRaporu.Text = "Rapor Tutarı";
            // 
            // txtZRaporu
            // 
            this.txtZRaporu.Location = new System.Drawing.Point(120, 40);
            this.txtZRaporu.Name = "txtZRaporu";
            this.txtZRaporu.Size = new System.Drawing.Size(120, 22);
            this.txtZRaporu.TabIndex = 4;
            this.txtZRaporu.Tag = "Rapor Tutarı";
            // 
            // lblMusteriSayisi
            // 
            this.lblMusteriSayisi.AutoSize = true;
            this.lblMusteriSayisi.Location = new System.Drawing.Point(260, 43);
            this.lblMusteriSayisi.Name = "lblMusteriSayisi";
            this.lblMusteriSayisi.Text = "Müşteri Sayısı";
            // 
            // txtMusteriSayisi
            // 
            this.txtMusteriSayisi.Location = new System.Drawing.Point(360, 40);
            this.txtMusteriSayisi.Name = "txtMusteriSayisi";
            this.txtMusteriSayisi.Size = new System.Drawing.Size(80, 22);
            this.txtMusteriSayisi.TabIndex = 5;
            // 
            // lblLiraGirisToplami
            // 
            this.lblLiraGirisToplami.AutoSize = true;
            this.lblLiraGirisToplami.Location = new System.Drawing.Point(580, 43);
            this.lblLiraGirisToplami.Name = "lblLiraGirisToplami";
            this.lblLiraGirisToplami.Text = "Lira Giriş";
            // 
            // txtLiraGirisToplami
            // 
            this.txtLiraGirisToplami.Location = new System.Drawing.Point(660, 40);
            this.txtLiraGirisToplami.Name = "txtLiraGirisToplami";
            this.txtLiraGirisToplami.Size = new System.Drawing.Size(110, 22);
            this.txtLiraGirisToplami.TabIndex = 6;
            // 
            // lblKasadanTopluAlinan
            // 
            this.lblKasadanTopluAlinan.AutoSize = true;
            this.lblKasadanTopluAlinan.Location = new System.Drawing.Point(12, 71);
            this.lblKasadanTopluAlinan.Name = "lblKasadanTopluAlinan";
            this.lblKasadanTopluAlinan.Text = "Toplu Alınanlar";
            // 
            // txtKasadanTopluAlinan
            // 
            this.txtKasadanTopluAlinan.Location = new System.Drawing.Point(120, 68);
            this.txtKasadanTopluAlinan.Name = "txtKasadanTopluAlinan";
            this.txtKasadanTopluAlinan.Size = new System.Drawing.Size(80, 22);
            this.txtKasadanTopluAlinan.TabIndex = 7;
            // 
            // txtKasadanTopluAlinan2
            // 
            this.txtKasadanTopluAlinan2.Location = new System.Drawing.Point(210, 68);
            this.txtKasadanTopluAlinan2.Name = "txtKasadanTopluAlinan2";
            this.txtKasadanTopluAlinan2.Size = new System.Drawing.Size(80, 22);
            this.txtKasadanTopluAlinan2.TabIndex = 8;
            // 
            // txtKasadanTopluAlinan3
            // 
            this.txtKasadanTopluAlinan3.Location = new System.Drawing.Point(300, 68);
            this.txtKasadanTopluAlinan3.Name = "txtKasadanTopluAlinan3";
            this.txtKasadanTopluAlinan3.Size = new System.Drawing.Size(80, 22);
            this.txtKasadanTopluAlinan3.TabIndex = 9;
            // 
            // txtKasadanTopluAlinan4
            // 
            this.txtKasadanTopluAlinan4.Location = new System.Drawing.Point(390, 68);
            this.txtKasadanTopluAlinan4.Name = "txtKasadanTopluAlinan4";
            this.txtKasadanTopluAlinan4.Size = new System.Drawing.Size(80, 22);
            this.txtKasadanTopluAlinan4.TabIndex = 10;
            // 
            // txtKasadanTopluAlinan5
            // 
            this.txtKasadanTopluAlinan5.Location = new System.Drawing.Point(480, 68);
            this.txtKasadanTopluAlinan5.Name = "txtKasadanTopluAlinan5";
            this.txtKasadanTopluAlinan5.Size = new System.Drawing.Size(80, 22);
            this.txtKasadanTopluAlinan5.TabIndex = 11;
            // 
            // lblNetSonuc
            // 
            this.lblNetSonuc.AutoSize = true;
            this.lblNetSonuc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNetSonuc.Location = new System.Drawing.Point(12, 106);
            this.lblNetSonuc.Name = "lblNetSonuc";
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeni.Location = new System.Drawing.Point(440, 100);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(105, 29);
            this.btnYeni.TabIndex = 12;
            this.btnYeni.Tag = "NEW";
            this.btnYeni.Text = "Yeni";
            this.btnYeni.UseVisualStyleBackColor = true;
            this.btnYeni.Visible = false;
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKaydet.Location = new System.Drawing.Point(551, 100);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnKaydet.TabIndex = 13;
            this.btnKaydet.Tag = "INSERT";
            this.btnKaydet.Text = "Ekle";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSil.Location = new System.Drawing.Point(662, 100);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 14;
            this.btnSil.Tag = "DELETE";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // dgvOdemeGirisleri
            // 
            this.dgvOdemeGirisleri.AllowUserToAddRows = false;
            this.dgvOdemeGirisleri.AllowUserToDeleteRows = false;
            this.dgvOdemeGirisleri.AutoGenerateColumns = false;
            this.dgvOdemeGirisleri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOdemeGirisleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmOdemeTipID,
            this.clmOdemeGrupID,
            this.clmCinsi,
            this.clmOdemeTipi,
            this.clmTutar});
            this.dgvOdemeGirisleri.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvOdemeGirisleri.Location = new System.Drawing.Point(646, 140);
            this.dgvOdemeGirisleri.Name = "dgvOdemeGirisleri";
            this.dgvOdemeGirisleri.RowHeadersVisible = false;
            this.dgvOdemeGirisleri.Size = new System.Drawing.Size(330, 352);
            // 
            // clmOdemeTipID
            // 
            this.clmOdemeTipID.DataPropertyName = "OdemeTipID";
            this.clmOdemeTipID.Name = "clmOdemeTipID";
            this.clmOdemeTipID.Visible = false;
            // 
            // clmOdemeGrupID
            // 
            this.clmOdemeGrupID.DataPropertyName = "Fk_OdemeGrupID";
            this.clmOdemeGrupID.Name = "clmOdemeGrupID";
            this.clmOdemeGrupID.Visible = false;
            // 
            // clmCinsi
            // 
            this.clmCinsi.DataPropertyName = "Cinsi";
            this.clmCinsi.Name = "clmCinsi";
            this.clmCinsi.Visible = false;
            // 
            // clmOdemeTipi
            // 
            this.clmOdemeTipi.DataPropertyName = "Aciklama";
            this.clmOdemeTipi.HeaderText = "Ödeme Tipi";
            this.clmOdemeTipi.Name = "clmOdemeTipi";
            this.clmOdemeTipi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmOdemeTipi.ReadOnly = true;
            // 
            // clmTutar
            // 
            this.clmTutar.DataPropertyName = "Tutar";
            this.clmTutar.HeaderText = "Tutar";
            this.clmTutar.Name = "clmTutar";
            this.clmTutar.DefaultCellStyle = dataGridViewCellStyleN2;
            // 
            // dgvMutabakatlar
            // 
            this.dgvMutabakatlar.AllowUserToAddRows = false;
            this.dgvMutabakatlar.AllowUserToDeleteRows = false;
            this.dgvMutabakatlar.AutoGenerateColumns = false;
            this.dgvMutabakatlar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMutabakatlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKasiyerMutabakatID,
            this.clmKasaID,
            this.clmKasaNo,
            this.clmKasiyerKodu,
            this.clmKasiyer,
            this.clmRaporZX,
            this.clmRaporTuru,
            this.clmZRaporu,
            this.clmMusteriSayisi,
            this.clmLiraGirisToplami,
            this.clmKasadanTopluAlinan,
            this.clmKasadanTopluAlinan2,
            this.clmKasadanTopluAlinan3,
            this.clmKasadanTopluAlinan4,
            this.clmKasadanTopluAlinan5,
            this.clmNetSonuc});
            this.dgvMutabakatlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMutabakatlar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMutabakatlar_MouseDown);
            this.dgvMutabakatlar.Location = new System.Drawing.Point(0, 140);
            this.dgvMutabakatlar.Name = "dgvMutabakatlar";
            this.dgvMutabakatlar.ReadOnly = true;
            this.dgvMutabakatlar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMutabakatlar.Size = new System.Drawing.Size(646, 352);
            // 
            // clmKasiyerMutabakatID
            // 
            this.clmKasiyerMutabakatID.DataPropertyName = "KasiyerMutabakatID";
            this.clmKasiyerMutabakatID.Name = "clmKasiyerMutabakatID";
            this.clmKasiyerMutabakatID.Visible = false;
            // 
            // clmKasaID
            // 
            this.clmKasaID.DataPropertyName = "Fk_KasaID";
            this.clmKasaID.Name = "clmKasaID";
            this.clmKasaID.Visible = false;
            // 
            // clmKasaNo
            // 
            this.clmKasaNo.DataPropertyName = "KasaNo";
            this.clmKasaNo.HeaderText = "Kasa No";
            this.clmKasaNo.Name = "clmKasaNo";
            this.clmKasaNo.Width = 60;
            // 
            // clmKasiyerKodu
            // 
            this.clmKasiyerKodu.DataPropertyName = "KasiyerKodu";
            this.clmKasiyerKodu.Name = "clmKasiyerKodu";
            this.clmKasiyerKodu.Visible = false;
            // 
            // clmKasiyer
            // 
            this.clmKasiyer.DataPropertyName = "Kasiyer";
            this.clmKasiyer.HeaderText = "Kasiyer";
            this.clmKasiyer.Name = "clmKasiyer";
            this.clmKasiyer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmKasiyer.MinimumWidth = 150;
            // 
            // clmRaporZX
            // 
            this.clmRaporZX.DataPropertyName = "RaporZX";
            this.clmRaporZX.Name = "clmRaporZX";
            this.clmRaporZX.Visible = false;
            // 
            // clmRaporTuru
            // 
            this.clmRaporTuru.DataPropertyName = "RaporTuru";
            this.clmRaporTuru.HeaderText = "Rapor";
            this.clmRaporTuru.Name = "clmRaporTuru";
            this.clmRaporTuru.Width = 50;
            // 
            // clmZRaporu
            // 
            this.clmZRaporu.DataPropertyName = "ZRaporu";
            this.clmZRaporu.HeaderText = "Rapor Tutarı";
            this.clmZRaporu.Name = "clmZRaporu";
            this.clmZRaporu.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmZRaporu.Width = 85;
            // 
            // clmMusteriSayisi
            // 
            this.clmMusteriSayisi.DataPropertyName = "MusteriSayisi";
            this.clmMusteriSayisi.HeaderText = "Müşteri";
            this.clmMusteriSayisi.Name = "clmMusteriSayisi";
            this.clmMusteriSayisi.Width = 60;
            // 
            // clmLiraGirisToplami
            // 
            this.clmLiraGirisToplami.DataPropertyName = "LiraGirisToplami";
            this.clmLiraGirisToplami.HeaderText = "Lira Giriş";
            this.clmLiraGirisToplami.Name = "clmLiraGirisToplami";
            this.clmLiraGirisToplami.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmLiraGirisToplami.Width = 85;
            // 
            // clmKasadanTopluAlinan
            // 
            this.clmKasadanTopluAlinan.DataPropertyName = "KasadanTopluAlinan";
            this.clmKasadanTopluAlinan.HeaderText = "Toplu Alınan 1";
            this.clmKasadanTopluAlinan.Name = "clmKasadanTopluAlinan";
            this.clmKasadanTopluAlinan.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmKasadanTopluAlinan.Width = 85;
            // 
            // clmKasadanTopluAlinan2
            // 
            this.clmKasadanTopluAlinan2.DataPropertyName = "KasadanTopluAlinan2";
            this.clmKasadanTopluAlinan2.HeaderText = "Toplu Alınan 2";
            this.clmKasadanTopluAlinan2.Name = "clmKasadanTopluAlinan2";
            this.clmKasadanTopluAlinan2.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmKasadanTopluAlinan2.Width = 85;
            // 
            // clmKasadanTopluAlinan3
            // 
            this.clmKasadanTopluAlinan3.DataPropertyName = "KasadanTopluAlinan3";
            this.clmKasadanTopluAlinan3.HeaderText = "Toplu Alınan 3";
            this.clmKasadanTopluAlinan3.Name = "clmKasadanTopluAlinan3";
            this.clmKasadanTopluAlinan3.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmKasadanTopluAlinan3.Width = 85;
            // 
            // clmKasadanTopluAlinan4
            // 
            this.clmKasadanTopluAlinan4.DataPropertyName = "KasadanTopluAlinan4";
            this.clmKasadanTopluAlinan4.HeaderText = "Toplu Alınan 4";
            this.clmKasadanTopluAlinan4.Name = "clmKasadanTopluAlinan4";
            this.clmKasadanTopluAlinan4.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmKasadanTopluAlinan4.Width = 85;
            // 
            // clmKasadanTopluAlinan5
            // 
            this.clmKasadanTopluAlinan5.DataPropertyName = "KasadanTopluAlinan5";
            this.clmKasadanTopluAlinan5.HeaderText = "Toplu Alınan 5";
            this.clmKasadanTopluAlinan5.Name = "clmKasadanTopluAlinan5";
            this.clmKasadanTopluAlinan5.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmKasadanTopluAlinan5.Width = 85;
            // 
            // clmNetSonuc
            // 
            this.clmNetSonuc.DataPropertyName = "NetSonuc";
            this.clmNetSonuc.HeaderText = "Net Sonuç";
            this.clmNetSonuc.Name = "clmNetSonuc";
            this.clmNetSonuc.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmNetSonuc.Width = 85;
            // 
            // pnlGirisCikisBilgisi
            // 
            this.pnlGirisCikisBilgisi.Controls.Add(this.lblIslemTipi);
            this.pnlGirisCikisBilgisi.Controls.Add(this.cmbIslemTipi);
            this.pnlGirisCikisBilgisi.Controls.Add(this.lblTutar);
            this.pnlGirisCikisBilgisi.Controls.Add(this.txtTutar);
            this.pnlGirisCikisBilgisi.Controls.Add(this.lblAciklama);
            this.pnlGirisCikisBilgisi.Controls.Add(this.txtAciklama);
            this.pnlGirisCikisBilgisi.Controls.Add(this.btnGirisCikisYeni);
            this.pnlGirisCikisBilgisi.Controls.Add(this.btnGirisCikisKaydet);
            this.pnlGirisCikisBilgisi.Controls.Add(this.btnGirisCikisSil);
            this.pnlGirisCikisBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGirisCikisBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlGirisCikisBilgisi.Name = "pnlGirisCikisBilgisi";
            this.pnlGirisCikisBilgisi.Size = new System.Drawing.Size(976, 84);
            this.pnlGirisCikisBilgisi.TabIndex = 0;
            // 
            // lblIslemTipi
            // 
            this.lblIslemTipi.AutoSize = true;
            this.lblIslemTipi.Location = new System.Drawing.Point(12, 15);
            this.lblIslemTipi.Name = "lblIslemTipi";
            this.lblIslemTipi.Text = "İşlem";
            // 
            // cmbIslemTipi
            // 
            this.cmbIslemTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIslemTipi.FormattingEnabled = true;
            this.cmbIslemTipi.Location = new System.Drawing.Point(120, 12);
            this.cmbIslemTipi.Name = "cmbIslemTipi";
            this.cmbIslemTipi.Size = new System.Drawing.Size(120, 22);
            this.cmbIslemTipi.TabIndex = 1;
            this.cmbIslemTipi.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış"});
            // 
            // lblTutar
            // 
            this.lblTutar.AutoSize = true;
            this.lblTutar.Location = new System.Drawing.Point(260, 15);
            this.lblTutar.Name = "lblTutar";
            this.lblTutar.Text = "Tutar";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(360, 12);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Size = new System.Drawing.Size(110, 22);
            this.txtTutar.TabIndex = 2;
            this.txtTutar.Tag = "Tutar";
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Location = new System.Drawing.Point(490, 15);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "Açıklama";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(560, 12);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(300, 22);
            this.txtAciklama.TabIndex = 3;
            this.txtAciklama.MaxLength = 100;
            // 
            // btnGirisCikisYeni
            // 
            this.btnGirisCikisYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGirisCikisYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnGirisCikisYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGirisCikisYeni.Location = new System.Drawing.Point(440, 44);
            this.btnGirisCikisYeni.Name = "btnGirisCikisYeni";
            this.btnGirisCikisYeni.Size = new System.Drawing.Size(105, 29);
            this.btnGirisCikisYeni.TabIndex = 4;
            this.btnGirisCikisYeni.Tag = "NEW";
            this.btnGirisCikisYeni.Text = "Yeni";
            this.btnGirisCikisYeni.UseVisualStyleBackColor = true;
            this.btnGirisCikisYeni.Visible = false;
            this.btnGirisCikisYeni.Click += new System.EventHandler(this.btnGirisCikisYeni_Click);
            // 
            // btnGirisCikisKaydet
            // 
            this.btnGirisCikisKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGirisCikisKaydet.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnGirisCikisKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGirisCikisKaydet.Location = new System.Drawing.Point(551, 44);
            this.btnGirisCikisKaydet.Name = "btnGirisCikisKaydet";
            this.btnGirisCikisKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnGirisCikisKaydet.TabIndex = 5;
            this.btnGirisCikisKaydet.Tag = "INSERT";
            this.btnGirisCikisKaydet.Text = "Ekle";
            this.btnGirisCikisKaydet.UseVisualStyleBackColor = true;
            this.btnGirisCikisKaydet.Click += new System.EventHandler(this.btnGirisCikisKaydet_Click);
            // 
            // btnGirisCikisSil
            // 
            this.btnGirisCikisSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGirisCikisSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnGirisCikisSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGirisCikisSil.Location = new System.Drawing.Point(662, 44);
            this.btnGirisCikisSil.Name = "btnGirisCikisSil";
            this.btnGirisCikisSil.Size = new System.Drawing.Size(105, 29);
            this.btnGirisCikisSil.TabIndex = 6;
            this.btnGirisCikisSil.Tag = "DELETE";
            this.btnGirisCikisSil.Text = "Sil";
            this.btnGirisCikisSil.UseVisualStyleBackColor = true;
            this.btnGirisCikisSil.Visible = false;
            this.btnGirisCikisSil.Click += new System.EventHandler(this.btnGirisCikisSil_Click);
            // 
            // dgvGirisCikislar
            // 
            this.dgvGirisCikislar.AllowUserToAddRows = false;
            this.dgvGirisCikislar.AllowUserToDeleteRows = false;
            this.dgvGirisCikislar.AutoGenerateColumns = false;
            this.dgvGirisCikislar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGirisCikislar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmKasaGirisCikisID,
            this.clmIslemTipi,
            this.clmIslemTipiAciklama,
            this.clmGirisCikisTutari,
            this.clmAciklama});
            this.dgvGirisCikislar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGirisCikislar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvGirisCikislar_MouseDown);
            this.dgvGirisCikislar.Location = new System.Drawing.Point(0, 84);
            this.dgvGirisCikislar.Name = "dgvGirisCikislar";
            this.dgvGirisCikislar.ReadOnly = true;
            this.dgvGirisCikislar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGirisCikislar.Size = new System.Drawing.Size(976, 408);
            // 
            // clmKasaGirisCikisID
            // 
            this.clmKasaGirisCikisID.DataPropertyName = "KasaGirisCikisID";
            this.clmKasaGirisCikisID.Name = "clmKasaGirisCikisID";
            this.clmKasaGirisCikisID.Visible = false;
            // 
            // clmIslemTipi
            // 
            this.clmIslemTipi.DataPropertyName = "IslemTipi";
            this.clmIslemTipi.Name = "clmIslemTipi";
            this.clmIslemTipi.Visible = false;
            // 
            // clmIslemTipiAciklama
            // 
            this.clmIslemTipiAciklama.DataPropertyName = "IslemTipiAciklama";
            this.clmIslemTipiAciklama.HeaderText = "İşlem";
            this.clmIslemTipiAciklama.Name = "clmIslemTipiAciklama";
            // 
            // clmGirisCikisTutari
            // 
            this.clmGirisCikisTutari.DataPropertyName = "Tutar";
            this.clmGirisCikisTutari.HeaderText = "Tutar";
            this.clmGirisCikisTutari.Name = "clmGirisCikisTutari";
            this.clmGirisCikisTutari.DefaultCellStyle = dataGridViewCellStyleN2;
            this.clmGirisCikisTutari.Width = 85;
            // 
            // clmAciklama
            // 
            this.clmAciklama.DataPropertyName = "Aciklama";
            this.clmAciklama.HeaderText = "Açıklama";
            this.clmAciklama.Name = "clmAciklama";
            this.clmAciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // FrmKasiyerMutabakatlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tcIslemler);
            this.Controls.Add(this.pnlUst);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "FrmKasiyerMutabakatlari";
            this.ShowIcon = false;
            this.Text = "Mutabakatlar ve Giriş-Çıkışlar";
            this.Shown += new System.EventHandler(this.FrmKasiyerMutabakatlari_Shown);
            this.pnlUst.ResumeLayout(false);
            this.pnlUst.PerformLayout();
            this.tcIslemler.ResumeLayout(false);
            this.tcIslemler.PerformLayout();
            this.tpMutabakatlar.ResumeLayout(false);
            this.tpMutabakatlar.PerformLayout();
            this.tpGirisCikislar.ResumeLayout(false);
            this.tpGirisCikislar.PerformLayout();
            this.pnlMutabakatBilgisi.ResumeLayout(false);
            this.pnlMutabakatBilgisi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOdemeGirisleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMutabakatlar)).EndInit();
            this.pnlGirisCikisBilgisi.ResumeLayout(false);
            this.pnlGirisCikisBilgisi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGirisCikislar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlUst;
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.TabControl tcIslemler;
        private System.Windows.Forms.TabPage tpMutabakatlar;
        private System.Windows.Forms.TabPage tpGirisCikislar;
        private System.Windows.Forms.Panel pnlMutabakatBilgisi;
        private System.Windows.Forms.Label lblKasa;
        private System.Windows.Forms.ComboBox cmbKasa;
        private System.Windows.Forms.Label lblKasiyer;
        private System.Windows.Forms.ComboBox cmbKasiyer;
        private System.Windows.Forms.Label lblRaporZX;
        private System.Windows.Forms.ComboBox cmbRaporZX;
        private System.Windows.Forms.Label lblZRaporu;
        private SyncMerkez.Classes.NumericTextBox txtZRaporu;
        private System.Windows.Forms.Label lblMusteriSayisi;
        private SyncMerkez.Classes.NumericTextBox txtMusteriSayisi;
        private System.Windows.Forms.Label lblLiraGirisToplami;
        private SyncMerkez.Classes.NumericTextBox txtLiraGirisToplami;
        private System.Windows.Forms.Label lblKasadanTopluAlinan;
        private SyncMerkez.Classes.NumericTextBox txtKasadanTopluAlinan;
        private SyncMerkez.Classes.NumericTextBox txtKasadanTopluAlinan2;
        private SyncMerkez.Classes.NumericTextBox txtKasadanTopluAlinan3;
        private SyncMerkez.Classes.NumericTextBox txtKasadanTopluAlinan4;
        private SyncMerkez.Classes.NumericTextBox txtKasadanTopluAlinan5;
        private System.Windows.Forms.Label lblNetSonuc;
        private System.Windows.Forms.Button btnYeni;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.DataGridView dgvOdemeGirisleri;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOdemeTipID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOdemeGrupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCinsi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOdemeTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTutar;
        private System.Windows.Forms.DataGridView dgvMutabakatlar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasiyerMutabakatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasiyerKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasiyer;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRaporZX;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRaporTuru;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZRaporu;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMusteriSayisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLiraGirisToplami;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasadanTopluAlinan;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasadanTopluAlinan2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasadanTopluAlinan3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasadanTopluAlinan4;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasadanTopluAlinan5;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNetSonuc;
        private System.Windows.Forms.Panel pnlGirisCikisBilgisi;
        private System.Windows.Forms.Label lblIslemTipi;
        private System.Windows.Forms.ComboBox cmbIslemTipi;
        private System.Windows.Forms.Label lblTutar;
        private SyncMerkez.Classes.NumericTextBox txtTutar;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Button btnGirisCikisYeni;
        private System.Windows.Forms.Button btnGirisCikisKaydet;
        private System.Windows.Forms.Button btnGirisCikisSil;
        private System.Windows.Forms.DataGridView dgvGirisCikislar;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKasaGirisCikisID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIslemTipi;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIslemTipiAciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGirisCikisTutari;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAciklama;
    }
}
