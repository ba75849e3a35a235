/*
 * Maintains payment types in a single form, in which three combo boxes are filled first (payment
 * groups from the database, plus two fixed code lists) and the grid is then bound to the payment
 * type table. A mouse click on a grid row copies that row into the edit panel and switches the
 * save button into update mode. Saving validates the panel, inserts or updates through SqlHelper,
 * reloads the grid and resets the panel. Two pieces of state are shared by the handlers:
 * odemeTipID, which a row click sets and save and delete read, and btnKaydet.Tag, whose "INSERT"
 * or "UPDATE" value picks the SqlHelper call.
 */
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmOdemeTipleri : Form
    {
        /// <summary>
        /// ID of the grid row last clicked. It is only meaningful while btnKaydet.Tag is "UPDATE",
        /// and delete sends it as is.
        /// </summary>
        int odemeTipID;
        public FrmOdemeTipleri()
        {
            InitializeComponent();
            // In insert mode the delete button is hidden, so the save button takes its right-hand
            // slot at x 732. Update mode moves it back to 621, beside delete.
            btnKaydet.Location = new System.Drawing.Point(732, 94);
            OdemeGruplariniYukle();
            OdemeCinsleriniYukle();
            KasaHesapCinsleriniYukle();
            OdemeTipleriniGetir();
        }

        private void AlanlariTemizle()
        {
            CommonHelper.ClearControls(pnlOdemeBilgisi);
            btnYeni.Visible = false;
            btnKaydet.Tag = "INSERT";
            btnKaydet.Text = "Ekle";
            btnKaydet.Location = new System.Drawing.Point(732, 94);
            btnSil.Visible = false;
            // Removes the "NAKİT" item that a click on the row with ID 0 appends at index 4,
            // returning the group list to its loaded items.
            if (cmbOdemeGrubu.Items.Count > 4) cmbOdemeGrubu.Items.RemoveAt(4);
            cmbOdemeGrubu.Enabled = true;
            cmbCinsi.Enabled = true;
            chbToplamdaGoster.Enabled = true;
            // Restores the default of the designer, where this box starts checked.
            chbToplamdaGoster.Checked = true;
            txtAciklama.Focus();
            txtKasaTusNo.Text = string.Empty;
        }

        private void KasaHesapCinsleriniYukle()
        {
            cmbKasaHesapCinsi.Items.Clear();
            // Each value is a code from 0 to 12. Save converts it with Convert.ToByte, and a row
            // click selects the matching item by the same number.
            cmbKasaHesapCinsi.Items.Add(new ListItem("Cari Hesap", 0));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Cari Personel", 1));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Banka", 2));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Hizmet", 3));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Kasa", 4));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Masraf", 5));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Muhasebe Hesabı", 6));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Personel", 7));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Demirbaş", 8));
            cmbKasaHesapCinsi.Items.Add(new ListItem("İthalat Dosyası", 9));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Finansal Sözleşme", 10));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Kredi Sözleşmesi", 11));
            cmbKasaHesapCinsi.Items.Add(new ListItem("Dönemsel Hizmet", 12));
            cmbKasaHesapCinsi.SelectedIndex = 0;
        }

        private void OdemeCinsleriniYukle()
        {
            cmbCinsi.Items.Clear();
            // Save also stores these values as a byte, and the grid's Cinsi column is matched back
            // against them on a row click.
            cmbCinsi.Items.Add(new ListItem("Kasa, Banka", 0));
            cmbCinsi.Items.Add(new ListItem("Kesilen Fatura", 1));
            cmbCinsi.Items.Add(new ListItem("İade Faturası", 2));
            cmbCinsi.Items.Add(new ListItem("Sarf Faturası", 3));
            cmbCinsi.Items.Add(new ListItem("Yemek Çeki", 4));
            cmbCinsi.Items.Add(new ListItem("İndirim Çeki", 5));
            cmbCinsi.Items.Add(new ListItem("Bilgi Amaçlı Giriş (Etkisiz)", 6));
            cmbCinsi.SelectedIndex = 0;
        }

        private void OdemeGruplariniYukle()
        {
            DataTable dataTable = SqlHelper.OdemeGruplariniAl(true);
            cmbOdemeGrubu.Items.Clear();
            // Each database row becomes one item, shown by its group name and carrying its group
            // ID as the value.
            foreach (DataRow row in dataTable.Rows)
            {
                cmbOdemeGrubu.Items.Add(new ListItem(row["OdemeGrupIsmi"].ToString(), row["OdemeGrupID"]));
            }
            // An empty table leaves nothing selected (index -1) rather than failing on index 0.
            cmbOdemeGrubu.SelectedIndex = cmbOdemeGrubu.Items.Count > 0 ? 0 : -1;
        }

        private void OdemeTipleriniGetir()
        {
            dgvOdemeTipleri.DataSource = SqlHelper.OdemeTipleriAl();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The helper returns an empty string when nothing is missing; otherwise its text is
            // appended to the warning.
            string emptyFieldDescriptions = CommonHelper.GetEmptyFieldDescriptions(pnlOdemeBilgisi);
            if (emptyFieldDescriptions != string.Empty)
            {
                MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + emptyFieldDescriptions, "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (chbHasilatDekontunaYaz.Checked && string.IsNullOrEmpty(txtKasaHesapKodu.Text.Trim()))
            {
                MessageBox.Show("\"Pos Hasılat Dağılım Dekontuna İşlensin\" seçeneği aktif iken \"Kasa Hesap Kodu\" boş bırakılamaz.", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Combo values are converted to the types that SqlHelper expects: int for the
                // group, byte for both kinds.
                int odemeGrupID = Convert.ToInt32((cmbOdemeGrubu.SelectedItem as ListItem).Value);
                byte cinsi = Convert.ToByte((cmbCinsi.SelectedItem as ListItem).Value);
                byte hesapCinsi = Convert.ToByte((cmbKasaHesapCinsi.SelectedItem as ListItem).Value);
                // An empty or non-numeric entry leaves kasaTusNo at 0, so a blank field is stored
                // as 0.
                int.TryParse(txtKasaTusNo.Text, out int kasaTusNo);
                // The tag was set to "UPDATE" by a row click; any other value inserts a new row.
                if (btnKaydet.Tag.ToString() == "UPDATE")
                    SqlHelper.OdemeTipiGuncelle(odemeTipID, odemeGrupID, txtAciklama.Text.Trim(), cinsi, chbToplamdaGoster.Checked, chbHasilatDekontunaYaz.Checked,
                        hesapCinsi, txtKasaHesapKodu.Text.Trim(), kasaTusNo);
                else
                    SqlHelper.OdemeTipiEkle(odemeGrupID, txtAciklama.Text.Trim(), cinsi, chbToplamdaGoster.Checked, chbHasilatDekontunaYaz.Checked,
                        hesapCinsi, txtKasaHesapKodu.Text.Trim(), kasaTusNo);
                // The grid reloads before the reset, so it shows the saved row and the panel
                // returns to insert mode.
                OdemeTipleriniGetir();
                AlanlariTemizle();
            }
        }

        /// <summary>
        /// A failure is shown and logged, and the grid reload is skipped. The panel is reset
        /// whether or not the delete succeeded.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.OdemeTipiSil(odemeTipID);
                OdemeTipleriniGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ödeme tipi silinirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnSil_Click()", string.Format("HATA: {0}", ex.Message));
            }
            AlanlariTemizle();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            AlanlariTemizle();
        }

        /// <summary>
        /// Wired to both the grid and the edit panel, and reacts to left and right buttons. A click
        /// on a grid row fills the panel; a click on the panel, a header or empty grid space leaves
        /// update mode if it was active.
        /// </summary>
        private void dgvOdemeTipleri_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvOdemeTipleri.HitTest(e.X, e.Y);
                dgvOdemeTipleri.ClearSelection();
                if (sender != pnlOdemeBilgisi && hitTestInfo.RowIndex >= 0)
                {
                    dgvOdemeTipleri.Rows[hitTestInfo.RowIndex].Selected = true;
                    btnYeni.Visible = true;
                    btnKaydet.Tag = "UPDATE";
                    btnKaydet.Text = "Güncelle";
                    btnKaydet.Location = new System.Drawing.Point(621, 94);
                    btnSil.Visible = true;
                    // Values are read by column name, and the hidden columns carry the payment
                    // type and group IDs.
                    odemeTipID = Convert.ToInt32(dgvOdemeTipleri.SelectedRows[0].Cells["clmOdemeTipID"].Value);
                    txtAciklama.Text = dgvOdemeTipleri.SelectedRows[0].Cells["clmAciklama"].Value.ToString().Trim();
                    ListItem.ChangeSelectedValue(cmbCinsi, Convert.ToInt32(dgvOdemeTipleri.SelectedRows[0].Cells["clmCinsi"].Value));
                    ListItem.ChangeSelectedValue(cmbOdemeGrubu, Convert.ToInt32(dgvOdemeTipleri.SelectedRows[0].Cells["clmOdemeGrupID"].Value));
                    ListItem.ChangeSelectedValue(cmbKasaHesapCinsi, Convert.ToInt32(dgvOdemeTipleri.SelectedRows[0].Cells["clmKasaHesapCinsi"].Value));
                    txtKasaHesapKodu.Text = dgvOdemeTipleri.SelectedRows[0].Cells["clmKasaHesapKodu"].Value.ToString().Trim();
                    chbHasilatDekontunaYaz.Checked = Convert.ToBoolean(dgvOdemeTipleri.SelectedRows[0].Cells["clmHasilatDekontunaYaz"].Value);
                    chbToplamdaGoster.Checked = Convert.ToBoolean(dgvOdemeTipleri.SelectedRows[0].Cells["clmToplamdaGoster"].Value);
                    txtKasaTusNo.Text = dgvOdemeTipleri.SelectedRows[0].Cells["clmKasaTusNo"].Value.ToString().Trim();
                    // The row with ID 0 is locked: "NAKİT" with value 1 is appended once at index
                    // 4 and selected, the kind is forced to the first item (value 0), and the
                    // group, kind and total options are disabled.
                    if (odemeTipID == 0)
                    {
                        if (cmbOdemeGrubu.Items.Count <= 4) cmbOdemeGrubu.Items.Add(new ListItem("NAKİT", "1"));
                        cmbOdemeGrubu.Enabled = false;
                        ListItem.ChangeSelectedValue(cmbOdemeGrubu, 1);
                        cmbCinsi.SelectedIndex = 0;
                        cmbCinsi.Enabled = false;
                        chbToplamdaGoster.Enabled = false;
                    }
                    else
                    {
                        // Any other row drops the appended item and re-enables the controls that
                        // the row with ID 0 locks.
                        if (cmbOdemeGrubu.Items.Count > 4) cmbOdemeGrubu.Items.RemoveAt(4);
                        cmbOdemeGrubu.Enabled = true;
                        cmbCinsi.Enabled = true;
                        chbToplamdaGoster.Enabled = true;
                    }
                }
                else
                {
                    // For example, a click below the last row after choosing a row clears the
                    // panel back to "Ekle".
                    if (btnKaydet.Tag.ToString() == "UPDATE") AlanlariTemizle();
                }
            }
        }
        
        /// <summary>
        /// Runs on each paint of the grid and of the panel, because both Paint events are wired
        /// here. Every row's background is set to YellowGreen.
        /// </summary>
        private void dgvOdemeTipleri_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dgvOdemeTipleri.RowCount; i++)
            {
                dgvOdemeTipleri.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
            }
        }
    }
}
