/*
 * Maintains which stock cards belong to each order group: groups load into the combo on Shown, and
 * each selection fills the grid from SqlHelper. Clicking a grid row copies its values into the
 * fields and switches the save button into update mode, with the row's id kept in stokID for
 * update and delete. Stock fields are filled by an exact code or barcode lookup on Enter, or by a
 * wildcard search list opened with F10 or the "..." buttons. The save button's Tag ("INSERT" or
 * "UPDATE") is the mode flag that the click handlers and AlanlariTemizle read and write.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmSiparisStoklari : Form
    {

        /// <summary>
        /// Id of the grid row last clicked; read by update and delete, and left unchanged when the
        /// fields are cleared.
        /// </summary>
        private int stokID;

        #region Windows Form Designer generated code

        private Panel panel1;
        private DataGridView dgvSiparisStoklari;
        private Panel pnlStokBilgisi;
        private TextBox txtStokKodu;
        private Button btnSil;
        private Label lblStokKodu;
        private Button btnKaydet;
        private Label lblSiparisGrubu;
        private Button btnYeni;
        private ComboBox cmbSiparisGrubu;
        private Button btnStokKodu;
        private TextBox txtStokIsmi;
        private Label lblStokIsmi;
        private Button btnBarkodu;
        private TextBox txtBarkodu;
        private Label lblBarkodu;
        private Button btnStokIsmi;
        private DataGridViewTextBoxColumn clmStokID;
        private DataGridViewTextBoxColumn clmGrupID;
        private DataGridViewTextBoxColumn clmStokKodu;
        private DataGridViewTextBoxColumn clmBarkodu;
        private DataGridViewTextBoxColumn clmStokIsmi;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public FrmSiparisStoklari()
        {
            InitializeComponent();
            // The designer places the save button at x=129; in insert mode it moves to 240, the
            // slot of the hidden delete button, and update mode moves it back.
            btnKaydet.Location = new Point(240, 124);
        }

        /// <summary>
        /// Returns the editor to insert mode: clears the panel's fields, hides the Yeni and Sil
        /// buttons, and resets the save button's Tag, text and position.
        /// </summary>
        private void AlanlariTemizle()
        {
            CommonHelper.ClearControls(pnlStokBilgisi);
            btnYeni.Visible = false;
            btnKaydet.Tag = "INSERT";
            btnKaydet.Text = "Ekle";
            btnKaydet.Location = new Point(240, 124);
            btnSil.Visible = false;
            txtStokKodu.Focus();
        }

        private bool SiparisGruplariniYukle()
        {
            // Items are added without clearing the combo, so this is called once, from Shown; each
            // item shows GrupIsmi and carries GrupId as its value.
            DataTable dtGruplar = SqlHelper.SiparisGruplariniAl();

            foreach (DataRow row in dtGruplar.Rows)
            {
                cmbSiparisGrubu.Items.Add(new ListItem(row["GrupIsmi"].ToString(), row["GrupId"]));
            }

            return cmbSiparisGrubu.Items.Count > 0;
        }

        private void SiparisStoklariniGetir()
        {
            // Needs a selected group; the result binds to the grid columns through their
            // DataPropertyName values (StokID, GrupID, StokKodu, Barkodu, StokIsmi).
            dgvSiparisStoklari.DataSource = SqlHelper.SiparisStoklariniAl(Convert.ToInt32((cmbSiparisGrubu.SelectedItem as ListItem).Value));
        }

        private void StoklariGetir(string aramaMetni, string aramaTuru)
        {
            try
            {
                string strWhere = string.Empty;
                // A filter is added only when the text contains '*', which becomes the SQL '%'
                // wildcard, e.g. "KLM*" gives LIKE 'KLM%'; without '*' every active stock is
                // listed.
                if (aramaMetni.IndexOf('*') >= 0)
                {
                    SqlHelper.UzakMikroConn.CreateParameters(1);
                    SqlHelper.UzakMikroConn.AddParameters(0, "@AramaMetni", aramaMetni.Replace('*', '%'));

                    switch (aramaTuru)
                    {
                        case "StokKodu": strWhere = " AND S.sto_kod LIKE @AramaMetni "; break;
                        case "Barkodu": strWhere = " AND BT.bar_kodu LIKE @AramaMetni "; break;
                        case "StokIsmi": strWhere = " AND S.sto_isim LIKE @AramaMetni "; break;
                    }
                }

                // The LEFT JOIN keeps stocks that have no barcode, and a stock with several
                // barcodes appears once per barcode.
                string strSql = "SELECT DISTINCT S.sto_kod [STOK KODU],\r\n" +
                                "                                                 BT.bar_kodu [BARKODU],\r\n" +
                                "                                                 S.sto_isim [STOK İSMİ] \r\n" +
                                "                                 FROM STOKLAR S LEFT JOIN BARKOD_TANIMLARI BT ON S.sto_kod=BT.bar_stokkodu \r\n" +
                                "                                 WHERE (S.sto_pasif_fl=0)" + strWhere + " ORDER BY S.sto_isim";

                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, strSql).Tables[0];

                // The user picks a row in the list dialog; Deger1 is then used as the stock code.
                FrmList frm = new FrmList("Stok Kartları", dt, 500, "STOK KODU", "");
                frm.ShowDialog();

                if (frm.ValueEntered)
                {
                    // A first argument of 0 looks the stock up by code, as in the Enter-key path;
                    // the first returned row fills all three fields.
                    DataTable dtStok = SqlHelper.StokBilgisiAl(0, frm.Deger1.ToString(), 1, 0);
                    if (dtStok != null && dtStok.Rows.Count > 0)
                    {
                        DataRow drStok = dtStok.Rows[0];
                        txtStokKodu.Text = drStok["sto_kod"].ToString();
                        txtBarkodu.Text = drStok["bar_kodu"].ToString();
                        txtStokIsmi.Text = drStok["sto_isim"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Stok kartları getirilirken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("StoklariGetir()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Checks run in order: a non-blank code first, then that the stock card exists; either
            // failure leaves the form unchanged.
            if (txtStokKodu.Text.Trim().Length == 0)
            {
                MessageBox.Show("Stok kodu boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!SqlHelper.StokKartiKayitli(txtStokKodu.Text.Trim()))
            {
                MessageBox.Show("Girilen stok kodu mevcut değil!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The group always comes from the combo, so in update mode a different group chosen
            // there is saved for the row identified by stokID.
            if (btnKaydet.Tag.ToString() == "UPDATE")
                SqlHelper.SiparisStoguGuncelle(stokID, Convert.ToInt32((cmbSiparisGrubu.SelectedItem as ListItem).Value), txtStokKodu.Text.Trim());
            else
                SqlHelper.SiparisStoguEkle(Convert.ToInt32((cmbSiparisGrubu.SelectedItem as ListItem).Value), txtStokKodu.Text.Trim());

            // Reloads the grid for the current group, then returns to insert mode.
            SiparisStoklariniGetir();
            AlanlariTemizle();
        }

        /// <summary>
        /// Reachable only in update mode, because the delete button is shown only after a row
        /// click; the form is reset whether or not the delete succeeds.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.SiparisStoguSil(stokID);
                SiparisStoklariniGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sipariş stok tanımı silinirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnSil_Click()", string.Format("HATA: {0}", ex.Message));
            }
            AlanlariTemizle();
        }

        private void btnStokBilgisi_Click(object sender, EventArgs e)
        {
            // The "..." button's Tag picks which text box supplies the search text.
            string aramaTuru = ((Button)sender).Tag.ToString();
            string aramaMetni = string.Empty;

            switch (aramaTuru)
            {
                case "StokKodu": aramaMetni = txtStokKodu.Text; break;
                case "Barkodu": aramaMetni = txtBarkodu.Text; break;
                case "StokIsmi": aramaMetni = txtStokIsmi.Text; break;
            }

            StoklariGetir(aramaMetni, aramaTuru);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            AlanlariTemizle();
        }

        private void cmbSiparisGrubu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSiparisGrubu.SelectedItem == null) return;
            SiparisStoklariniGetir();
        }

        private void dgvSiparisStoklari_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                // This handler is also attached to the panel's MouseDown, so a click on the panel,
                // or outside the grid's rows (RowIndex below 0), takes the else branch and leaves
                // update mode.
                DataGridView.HitTestInfo hitInfo = dgvSiparisStoklari.HitTest(e.X, e.Y);

                dgvSiparisStoklari.ClearSelection();

                if (sender != pnlStokBilgisi && hitInfo.RowIndex >= 0)
                {
                    dgvSiparisStoklari.Rows[hitInfo.RowIndex].Selected = true;
                    
                    btnYeni.Visible = true;
                    btnKaydet.Tag = "UPDATE";
                    btnKaydet.Text = "Güncelle";
                    btnKaydet.Location = new Point(129, 124);
                    btnSil.Visible = true;

                    // The hidden StokID and GrupID columns supply the ids; the visible and hidden
                    // text columns refill the fields.
                    stokID = Convert.ToInt32(dgvSiparisStoklari.SelectedRows[0].Cells["clmStokID"].FormattedValue);
                    ListItem.ChangeSelectedValue(cmbSiparisGrubu, Convert.ToInt32(dgvSiparisStoklari.SelectedRows[0].Cells["clmGrupID"].FormattedValue));
                    txtStokKodu.Text = dgvSiparisStoklari.SelectedRows[0].Cells["clmStokKodu"].FormattedValue.ToString().Trim();
                    txtBarkodu.Text = dgvSiparisStoklari.SelectedRows[0].Cells["clmBarkodu"].FormattedValue.ToString().Trim();
                    txtStokIsmi.Text = dgvSiparisStoklari.SelectedRows[0].Cells["clmStokIsmi"].FormattedValue.ToString().Trim();
                }
                else
                {
                    if (btnKaydet.Tag.ToString() == "UPDATE") AlanlariTemizle();
                }
            }
        }

        /// <summary>
        /// Shared with the panel's Paint event; on every paint each grid row's back color is set to
        /// YellowGreen.
        /// </summary>
        private void dgvSiparisStoklari_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dgvSiparisStoklari.RowCount; i++)
                dgvSiparisStoklari.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
        }

        private void FrmSiparisStoklari_Shown(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which loads the grid, and the
            // following call loads it again; with no groups the form warns and closes.
            if (SiparisGruplariniYukle())
            {
                cmbSiparisGrubu.SelectedIndex = 0;
                SiparisStoklariniGetir();
            }
            else
            {
                MessageBox.Show("Tanımlı sipariş grubu bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        /// <summary>
        /// Shared by all three text boxes, whose Tag names the field. F10 opens the wildcard search
        /// with the box's text; Enter runs an exact lookup by code (type 0) or barcode (type 1),
        /// and does nothing in the stock name box.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            string aramaTuru = ((TextBox)sender).Tag.ToString();

            if (e.KeyCode == Keys.F10)
                StoklariGetir(((TextBox)sender).Text, aramaTuru);
            else if (e.KeyCode == Keys.Enter)
            {
                byte aramaTipi = 0;

                switch (aramaTuru)
                {
                    case "StokKodu": aramaTipi = 0; break;
                    case "Barkodu": aramaTipi = 1; break;
                    case "StokIsmi": return;
                }

                DataTable dt = SqlHelper.StokBilgisiAl(aramaTipi, ((TextBox)sender).Text.Trim(), 1, 0);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    txtStokKodu.Text = dr["sto_kod"].ToString();
                    txtBarkodu.Text = dr["bar_kodu"].ToString();
                    txtStokIsmi.Text = dr["sto_isim"].ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Wires shared handlers: the three "..." buttons use btnStokBilgisi_Click, the three text
        /// boxes use txtStokKodu_KeyDown, and the panel reuses the grid's Paint and MouseDown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiparisStoklari));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvSiparisStoklari = new System.Windows.Forms.DataGridView();
            this.clmStokID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGrupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarkodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStokIsmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlStokBilgisi = new System.Windows.Forms.Panel();
            this.btnStokIsmi = new System.Windows.Forms.Button();
            this.txtStokIsmi = new System.Windows.Forms.TextBox();
            this.lblStokIsmi = new System.Windows.Forms.Label();
            this.btnBarkodu = new System.Windows.Forms.Button();
            this.txtBarkodu = new System.Windows.Forms.TextBox();
            this.lblBarkodu = new System.Windows.Forms.Label();
            this.btnStokKodu = new System.Windows.Forms.Button();
            this.cmbSiparisGrubu = new System.Windows.Forms.ComboBox();
            this.btnYeni = new System.Windows.Forms.Button();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.btnSil = new System.Windows.Forms.Button();
            this.lblStokKodu = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lblSiparisGrubu = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisStoklari)).BeginInit();
            this.pnlStokBilgisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSiparisStoklari);
            this.panel1.Controls.Add(this.pnlStokBilgisi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 361);
            this.panel1.TabIndex = 0;
            // 
            // dgvSiparisStoklari
            // 
            this.dgvSiparisStoklari.AllowUserToAddRows = false;
            this.dgvSiparisStoklari.AllowUserToDeleteRows = false;
            this.dgvSiparisStoklari.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSiparisStoklari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiparisStoklari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmStokID,
            this.clmGrupID,
            this.clmStokKodu,
            this.clmBarkodu,
            this.clmStokIsmi});
            this.dgvSiparisStoklari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSiparisStoklari.Location = new System.Drawing.Point(0, 159);
            this.dgvSiparisStoklari.Name = "dgvSiparisStoklari";
            this.dgvSiparisStoklari.ReadOnly = true;
            this.dgvSiparisStoklari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSiparisStoklari.Size = new System.Drawing.Size(357, 202);
            this.dgvSiparisStoklari.TabIndex = 1;
            this.dgvSiparisStoklari.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvSiparisStoklari_Paint);
            this.dgvSiparisStoklari.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSiparisStoklari_MouseDown);
            // 
            // clmStokID
            // 
            this.clmStokID.DataPropertyName = "StokID";
            this.clmStokID.HeaderText = "Stok ID";
            this.clmStokID.Name = "clmStokID";
            this.clmStokID.ReadOnly = true;
            this.clmStokID.Visible = false;
            // 
            // clmGrupID
            // 
            this.clmGrupID.DataPropertyName = "GrupID";
            this.clmGrupID.HeaderText = "Grup ID";
            this.clmGrupID.Name = "clmGrupID";
            this.clmGrupID.ReadOnly = true;
            this.clmGrupID.Visible = false;
            // 
            // clmStokKodu
            // 
            this.clmStokKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.clmStokKodu.DataPropertyName = "StokKodu";
            this.clmStokKodu.HeaderText = "Stok Kodu";
            this.clmStokKodu.Name = "clmStokKodu";
            this.clmStokKodu.ReadOnly = true;
            this.clmStokKodu.Width = 89;
            // 
            // clmBarkodu
            // 
            this.clmBarkodu.DataPropertyName = "Barkodu";
            this.clmBarkodu.HeaderText = "Barkodu";
            this.clmBarkodu.Name = "clmBarkodu";
            this.clmBarkodu.ReadOnly = true;
            this.clmBarkodu.Visible = false;
            // 
            // clmStokIsmi
            // 
            this.clmStokIsmi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmStokIsmi.DataPropertyName = "StokIsmi";
            this.clmStokIsmi.HeaderText = "Stok İsmi";
            this.clmStokIsmi.Name = "clmStokIsmi";
            this.clmStokIsmi.ReadOnly = true;
            // 
            // pnlStokBilgisi
            // 
            this.pnlStokBilgisi.Controls.Add(this.btnStokIsmi);
            this.pnlStokBilgisi.Controls.Add(this.txtStokIsmi);
            this.pnlStokBilgisi.Controls.Add(this.lblStokIsmi);
            this.pnlStokBilgisi.Controls.Add(this.btnBarkodu);
            this.pnlStokBilgisi.Controls.Add(this.txtBarkodu);
            this.pnlStokBilgisi.Controls.Add(this.lblBarkodu);
            this.pnlStokBilgisi.Controls.Add(this.btnStokKodu);
            this.pnlStokBilgisi.Controls.Add(this.cmbSiparisGrubu);
            this.pnlStokBilgisi.Controls.Add(this.btnYeni);
            this.pnlStokBilgisi.Controls.Add(this.txtStokKodu);
            this.pnlStokBilgisi.Controls.Add(this.btnSil);
            this.pnlStokBilgisi.Controls.Add(this.lblStokKodu);
            this.pnlStokBilgisi.Controls.Add(this.btnKaydet);
            this.pnlStokBilgisi.Controls.Add(this.lblSiparisGrubu);
            this.pnlStokBilgisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStokBilgisi.Location = new System.Drawing.Point(0, 0);
            this.pnlStokBilgisi.Name = "pnlStokBilgisi";
            this.pnlStokBilgisi.Size = new System.Drawing.Size(357, 159);
            this.pnlStokBilgisi.TabIndex = 0;
            this.pnlStokBilgisi.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvSiparisStoklari_Paint);
            this.pnlStokBilgisi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvSiparisStoklari_MouseDown);
            // 
            // btnStokIsmi
            // 
            this.btnStokIsmi.Location = new System.Drawing.Point(315, 96);
            this.btnStokIsmi.Name = "btnStokIsmi";
            this.btnStokIsmi.Size = new System.Drawing.Size(30, 22);
            this.btnStokIsmi.TabIndex = 10;
            this.btnStokIsmi.Tag = "StokIsmi";
            this.btnStokIsmi.Text = "...";
            this.btnStokIsmi.UseVisualStyleBackColor = true;
            this.btnStokIsmi.Click += new System.EventHandler(this.btnStokBilgisi_Click);
            // 
            // txtStokIsmi
            // 
            this.txtStokIsmi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtStokIsmi.Location = new System.Drawing.Point(95, 96);
            this.txtStokIsmi.Name = "txtStokIsmi";
            this.txtStokIsmi.Size = new System.Drawing.Size(214, 22);
            this.txtStokIsmi.TabIndex = 9;
            this.txtStokIsmi.Tag = "StokIsmi";
            this.txtStokIsmi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // lblStokIsmi
            // 
            this.lblStokIsmi.AutoSize = true;
            this.lblStokIsmi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokIsmi.Location = new System.Drawing.Point(12, 101);
            this.lblStokIsmi.Name = "lblStokIsmi";
            this.lblStokIsmi.Size = new System.Drawing.Size(57, 14);
            this.lblStokIsmi.TabIndex = 8;
            this.lblStokIsmi.Text = "Stok İsmi";
            // 
            // btnBarkodu
            // 
            this.btnBarkodu.Location = new System.Drawing.Point(315, 68);
            this.btnBarkodu.Name = "btnBarkodu";
            this.btnBarkodu.Size = new System.Drawing.Size(30, 22);
            this.btnBarkodu.TabIndex = 7;
            this.btnBarkodu.Tag = "Barkodu";
            this.btnBarkodu.Text = "...";
            this.btnBarkodu.UseVisualStyleBackColor = true;
            this.btnBarkodu.Click += new System.EventHandler(this.btnStokBilgisi_Click);
            // 
            // txtBarkodu
            // 
            this.txtBarkodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkodu.Location = new System.Drawing.Point(95, 68);
            this.txtBarkodu.Name = "txtBarkodu";
            this.txtBarkodu.Size = new System.Drawing.Size(214, 22);
            this.txtBarkodu.TabIndex = 6;
            this.txtBarkodu.Tag = "Barkodu";
            this.txtBarkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // lblBarkodu
            // 
            this.lblBarkodu.AutoSize = true;
            this.lblBarkodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkodu.Location = new System.Drawing.Point(12, 71);
            this.lblBarkodu.Name = "lblBarkodu";
            this.lblBarkodu.Size = new System.Drawing.Size(51, 14);
            this.lblBarkodu.TabIndex = 5;
            this.lblBarkodu.Text = "Barkodu";
            // 
            // btnStokKodu
            // 
            this.btnStokKodu.Location = new System.Drawing.Point(315, 40);
            this.btnStokKodu.Name = "btnStokKodu";
            this.btnStokKodu.Size = new System.Drawing.Size(30, 22);
            this.btnStokKodu.TabIndex = 4;
            this.btnStokKodu.Tag = "StokKodu";
            this.btnStokKodu.Text = "...";
            this.btnStokKodu.UseVisualStyleBackColor = true;
            this.btnStokKodu.Click += new System.EventHandler(this.btnStokBilgisi_Click);
            // 
            // cmbSiparisGrubu
            // 
            this.cmbSiparisGrubu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSiparisGrubu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSiparisGrubu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiparisGrubu.FormattingEnabled = true;
            this.cmbSiparisGrubu.Location = new System.Drawing.Point(95, 12);
            this.cmbSiparisGrubu.Name = "cmbSiparisGrubu";
            this.cmbSiparisGrubu.Size = new System.Drawing.Size(250, 22);
            this.cmbSiparisGrubu.TabIndex = 1;
            this.cmbSiparisGrubu.Tag = "SKIP";
            this.cmbSiparisGrubu.SelectedIndexChanged += new System.EventHandler(this.cmbSiparisGrubu_SelectedIndexChanged);
            // 
            // btnYeni
            // 
            this.btnYeni.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYeni.Image = global::SyncMerkez.Properties.Resources.add_icon;
            this.btnYeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYeni.Location = new System.Drawing.Point(18, 124);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(105, 29);
            this.btnYeni.TabIndex = 11;
            this.btnYeni.Tag = "NEW";
            this.btnYeni.Text = "Yeni";
            this.btnYeni.UseVisualStyleBackColor = true;
            this.btnYeni.Visible = false;
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtStokKodu.Location = new System.Drawing.Point(95, 40);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(214, 22);
            this.txtStokKodu.TabIndex = 3;
            this.txtStokKodu.Tag = "StokKodu";
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSil.Location = new System.Drawing.Point(240, 124);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 13;
            this.btnSil.Tag = "DELETE";
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Visible = false;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.AutoSize = true;
            this.lblStokKodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokKodu.Location = new System.Drawing.Point(12, 44);
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Size = new System.Drawing.Size(64, 14);
            this.lblStokKodu.TabIndex = 2;
            this.lblStokKodu.Text = "Stok Kodu";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKaydet.Location = new System.Drawing.Point(129, 124);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(105, 29);
            this.btnKaydet.TabIndex = 12;
            this.btnKaydet.Tag = "INSERT";
            this.btnKaydet.Text = "Ekle";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblSiparisGrubu
            // 
            this.lblSiparisGrubu.AutoSize = true;
            this.lblSiparisGrubu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSiparisGrubu.Location = new System.Drawing.Point(12, 15);
            this.lblSiparisGrubu.Name = "lblSiparisGrubu";
            this.lblSiparisGrubu.Size = new System.Drawing.Size(77, 14);
            this.lblSiparisGrubu.TabIndex = 0;
            this.lblSiparisGrubu.Text = "Sipariş Grubu";
            // 
            // FrmSiparisStoklari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 361);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSiparisStoklari";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sipariş Stokları";
            this.Shown += new System.EventHandler(this.FrmSiparisStoklari_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisStoklari)).EndInit();
            this.pnlStokBilgisi.ResumeLayout(false);
            this.pnlStokBilgisi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
