/*
 * A Windows Forms screen that lets the user pick one of ten stock grouping types, lists that
 * type's groups in a grid, and edits a lower limit and three percentages for each group. Changing
 * the combo selection reloads the grid through SqlHelper, then fills each row's limit and
 * percentage cells from any stored matching. Saving walks every grid row inside one transaction on
 * SqlHelper.UzakMikroConn, updating stored rows and inserting the rest. The combo's SelectedIndex
 * is the shared key: it picks the loader and is cast to byte as the group type for lookups and
 * saves.
 */
using DevExpress.XtraEditors;
using SyncMerkez.Classes;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public class FrmGrupPrimEslestirmeleri : Form
    {
        public FrmGrupPrimEslestirmeleri()
        {
            InitializeComponent();
            // Setting the index fires SelectedIndexChanged, because the handler is already wired
            // in InitializeComponent, so the first group list loads when the form is shown (Mono
            // clears rate cells filled before that).
            Shown += (sender, e) => cmbGrupTuru.SelectedIndex = 0;
        }

        private string GrupKriteriOlustur()
        {
            string value = string.Empty;
            switch (cmbGrupTuru.SelectedIndex)
            {
                case 0:
                    value = "sto_reyon_kodu";
                    break;
                case 1:
                    value = "sto_sektor_kodu";
                    break;
                case 2:
                    value = "sto_kategori_kodu";
                    break;
                case 3:
                    value = "sto_anagrup_kod";
                    break;
                case 4:
                    value = "sto_altgrup_kod";
                    break;
                case 5:
                    value = "sto_ambalaj_kodu";
                    break;
                case 6:
                    value = "sto_marka_kodu";
                    break;
                case 7:
                    value = "sto_model_kodu";
                    break;
                case 8:
                    value = "sto_uretici_kodu";
                    break;
                case 9:
                    value = "sto_sat_cari_kod";
                    break;
            }

            return string.Format("{0}=@GrupKodu ", value);
        }

        /// <summary>
        /// The case order here must match the combo item order set in InitializeComponent. An index
        /// outside 0–9 binds null, which empties the grid.
        /// </summary>
        private void GruplariYukle()
        {
            DataTable dataTable = null;
            switch (cmbGrupTuru.SelectedIndex)
            {
                case 0:
                    dataTable = SqlHelper.ReyonlariAl();
                    break;
                case 1:
                    dataTable = SqlHelper.SektorleriAl();
                    break;
                case 2:
                    dataTable = SqlHelper.KategorileriAl();
                    break;
                case 3:
                    dataTable = SqlHelper.AnaGruplariAl();
                    break;
                case 4:
                    dataTable = SqlHelper.AltGruplariAl();
                    break;
                case 5:
                    dataTable = SqlHelper.AmbalajlariAl();
                    break;
                case 6:
                    dataTable = SqlHelper.MarkalariAl();
                    break;
                case 7:
                    dataTable = SqlHelper.ModelleriAl();
                    break;
                case 8:
                    dataTable = SqlHelper.UreticileriAl();
                    break;
                case 9:
                    dataTable = SqlHelper.CarileriAl();
                    break;
            }

            // Stored values are applied only after binding, because setting DataSource rebuilds
            // the rows that YuzdeleriGetir writes into.
            dgvPrimYuzdeleri.DataSource = dataTable;
            YuzdeleriGetir();
            // Save stays disabled when the chosen group type has no groups, so an empty grid is
            // never submitted.
            btnKaydet.Enabled = dgvPrimYuzdeleri.Rows.Count > 0;
        }

        /// <summary>
        /// Runs one lookup per grid row, keyed by group type and the row's code, and uses only the
        /// first returned row. Rows with no stored matching keep their bound values.
        /// </summary>
        private void YuzdeleriGetir()
        {
            foreach (DataGridViewRow row in (IEnumerable)dgvPrimYuzdeleri.Rows)
            {
                string kod = row.Cells["clmKod"].FormattedValue.ToString();
                DataTable dataTable = SqlHelper.GrupPrimEslestirmeleriniAl((byte)cmbGrupTuru.SelectedIndex, kod);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    row.Cells["clmAltLimit"].Value = dataRow["AltLimit"];
                    row.Cells["clmYuzde1"].Value = dataRow["Yuzde1"];
                    row.Cells["clmYuzde2"].Value = dataRow["Yuzde2"];
                    row.Cells["clmYuzde3"].Value = dataRow["Yuzde3"];
                }
            }
        }

        /// <summary>
        /// Save is disabled while the loop runs. Because the catch block does not rethrow, the
        /// button and cursor are always restored afterwards.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            btnKaydet.Enabled = false;
            try
            {
                SqlHelper.UzakMikroConn.BeginTransaction();
                foreach (DataGridViewRow row in (IEnumerable)dgvPrimYuzdeleri.Rows)
                {
                    byte grupTuru = (byte)cmbGrupTuru.SelectedIndex;
                    string grupKodu = row.Cells["clmKod"].FormattedValue.ToString();
                    double altLimit = Convert.ToDouble(CommonHelper.HucreDegeri(row.Cells["clmAltLimit"]));
                    // The limit stays a double, but each percentage is narrowed to float before it
                    // is passed on.
                    float yuzde1 = (float)Convert.ToDouble(CommonHelper.HucreDegeri(row.Cells["clmYuzde1"]));
                    float yuzde2 = (float)Convert.ToDouble(CommonHelper.HucreDegeri(row.Cells["clmYuzde2"]));
                    float yuzde3 = (float)Convert.ToDouble(CommonHelper.HucreDegeri(row.Cells["clmYuzde3"]));
                    // Checking for an existing record on every row chooses update over insert, so
                    // saving the same grid twice updates the records instead of inserting them
                    // again.
                    if (SqlHelper.GrupPrimEslestirmesiKayitli(grupTuru, grupKodu))
                    {
                        SqlHelper.GrupPrimEslestirmesiGuncelle(grupTuru, grupKodu, altLimit, yuzde1, yuzde2, yuzde3);
                    }
                    else
                    {
                        SqlHelper.GrupPrimEslestirmesiEkle(grupTuru, grupKodu, altLimit, yuzde1, yuzde2, yuzde3);
                    }
                }

                SqlHelper.UzakMikroConn.CommitTransaction();
                MessageBox.Show("Prim eşleştirmeleri başarıyla kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                SqlHelper.UzakMikroConn.RoolBackTransaction();
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
                MessageBox.Show("Prim eşleştirmeleri kaydedilirken bir hata meydana geldi.\r\nHata:" + ex.Message, "Prim Eşleştirmeleri Kaydedilemedi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            btnKaydet.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Wired in InitializeComponent, so every selection change, including the one set on Shown,
        /// reloads the grid.
        /// </summary>
        private void cmbGrupTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            GruplariYukle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Kod and Aciklama columns are read-only and bind to the loaders'
        /// columns by DataPropertyName. The numeric columns show N2 format and display "0" for
        /// null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGrupPrimEslestirmeleri));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvPrimYuzdeleri = new System.Windows.Forms.DataGridView();
            pnlUst = new System.Windows.Forms.Panel();
            btnKaydet = new System.Windows.Forms.Button();
            cmbGrupTuru = new System.Windows.Forms.ComboBox();
            lblGrupTuru = new System.Windows.Forms.Label();
            clmKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmAciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmAltLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmYuzde1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmYuzde2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clmYuzde3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgvPrimYuzdeleri).BeginInit();
            pnlUst.SuspendLayout();
            SuspendLayout();
            dgvPrimYuzdeleri.AllowUserToAddRows = false;
            dgvPrimYuzdeleri.AllowUserToDeleteRows = false;
            dgvPrimYuzdeleri.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvPrimYuzdeleri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPrimYuzdeleri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { clmKod, clmAciklama, clmAltLimit, clmYuzde1, clmYuzde2, clmYuzde3 });
            dgvPrimYuzdeleri.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvPrimYuzdeleri.Location = new System.Drawing.Point(0, 47);
            dgvPrimYuzdeleri.Name = "dgvPrimYuzdeleri";
            dgvPrimYuzdeleri.RowHeadersVisible = false;
            dgvPrimYuzdeleri.Size = new System.Drawing.Size(684, 314);
            dgvPrimYuzdeleri.TabIndex = 1;
            pnlUst.Controls.Add(btnKaydet);
            pnlUst.Controls.Add(cmbGrupTuru);
            pnlUst.Controls.Add(lblGrupTuru);
            pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            pnlUst.Location = new System.Drawing.Point(0, 0);
            pnlUst.Name = "pnlUst";
            pnlUst.Size = new System.Drawing.Size(684, 47);
            pnlUst.TabIndex = 0;
            btnKaydet.Enabled = false;
            btnKaydet.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnKaydet.Image = (System.Drawing.Image)resources.GetObject("btnKaydet.Image");
            btnKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKaydet.Location = new System.Drawing.Point(309, 12);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new System.Drawing.Size(105, 29);
            btnKaydet.TabIndex = 3;
            btnKaydet.Tag = "";
            btnKaydet.Text = "Kaydet";
            btnKaydet.UseVisualStyleBackColor = true;
            btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
            cmbGrupTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGrupTuru.FormattingEnabled = true;
            cmbGrupTuru.Items.AddRange(new object[] { "Reyon", "Sektör", "Kategori", "Ana Grup", "Alt Grup", "Ambalaj", "Marka", "Model", "Üretici", "Ana Sağlayıcı" });
            cmbGrupTuru.Location = new System.Drawing.Point(86, 16);
            cmbGrupTuru.Name = "cmbGrupTuru";
            cmbGrupTuru.Size = new System.Drawing.Size(217, 22);
            cmbGrupTuru.TabIndex = 1;
            cmbGrupTuru.SelectedIndexChanged += new System.EventHandler(cmbGrupTuru_SelectedIndexChanged);

            lblGrupTuru.AutoSize = true;
            lblGrupTuru.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblGrupTuru.Location = new System.Drawing.Point(12, 19);
            lblGrupTuru.Name = "lblGrupTuru";
            lblGrupTuru.Size = new System.Drawing.Size(68, 14);
            lblGrupTuru.TabIndex = 0;
            lblGrupTuru.Text = "Grup Türü";
            clmKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmKod.DataPropertyName = "Kod";
            clmKod.HeaderText = "Kod";
            clmKod.Name = "clmKod";
            clmKod.ReadOnly = true;
            clmKod.Width = 53;
            clmAciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            clmAciklama.DataPropertyName = "Aciklama";
            clmAciklama.HeaderText = "Açıklama";
            clmAciklama.Name = "clmAciklama";
            clmAciklama.ReadOnly = true;
            clmAltLimit.DataPropertyName = "AltLimit";
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle.Format = "N2";
            dataGridViewCellStyle.NullValue = "0";
            clmAltLimit.DefaultCellStyle = dataGridViewCellStyle;
            clmAltLimit.HeaderText = "Alt Limit";
            clmAltLimit.Name = "clmAltLimit";
            clmYuzde1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmYuzde1.DataPropertyName = "Yuzde1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            clmYuzde1.DefaultCellStyle = dataGridViewCellStyle2;
            clmYuzde1.HeaderText = "1. Yüzde";
            clmYuzde1.Name = "clmYuzde1";
            clmYuzde1.Width = 81;
            clmYuzde2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmYuzde2.DataPropertyName = "Yuzde2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            clmYuzde2.DefaultCellStyle = dataGridViewCellStyle3;
            clmYuzde2.HeaderText = "2. Yüzde";
            clmYuzde2.Name = "clmYuzde2";
            clmYuzde2.Width = 81;
            clmYuzde3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            clmYuzde3.DataPropertyName = "Yuzde3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            clmYuzde3.DefaultCellStyle = dataGridViewCellStyle4;
            clmYuzde3.HeaderText = "3. Yüzde";
            clmYuzde3.Name = "clmYuzde3";
            clmYuzde3.Width = 81;
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 361);
            Controls.Add(dgvPrimYuzdeleri);
            Controls.Add(pnlUst);
            Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            Name = "FrmGrupPrimEslestirmeleri";
            Text = "GRUP PRİM EŞLEŞTİRMELERİ";
            ((System.ComponentModel.ISupportInitialize)dgvPrimYuzdeleri).EndInit();
            pnlUst.ResumeLayout(false);
            pnlUst.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Never assigned in the code shown, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        private DataGridView dgvPrimYuzdeleri;
        private Panel pnlUst;
        private Button btnKaydet;
        private ComboBox cmbGrupTuru;
        private Label lblGrupTuru;
        private DataGridViewTextBoxColumn clmKod;
        private DataGridViewTextBoxColumn clmAciklama;
        private DataGridViewTextBoxColumn clmAltLimit;
        private DataGridViewTextBoxColumn clmYuzde1;
        private DataGridViewTextBoxColumn clmYuzde2;
        private DataGridViewTextBoxColumn clmYuzde3;
    }
}
