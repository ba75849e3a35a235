using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmKullanicilar : Form
    {
        #region [ MEMBERS ]
        /// <summary>
        /// Holds the ID of the row last loaded from the grid. The UPDATE and DELETE statements use
        /// it; INSERT gets it as a parameter but never reads it.
        /// </summary>
        private int kullaniciID;
        #endregion

        #region [ CONSTRUCTOR ]
        public FrmKullanicilar()
        {
            InitializeComponent();
        }
        #endregion

        #region [ FUNCTIONS ]
        /// <summary>
        /// Puts the form back into insert mode. btnKaydet.Tag is the mode flag that btnKaydet_Click
        /// and the grid's MouseDown read.
        /// </summary>
        private void AlanlariTemizle()
        {
            CommonHelper.ClearControls(pnlKullaniciBilgisi);

            btnYeni.Visible = false;
            // Any Tag other than "UPDATE" makes btnKaydet_Click run the INSERT.
            btnKaydet.Tag = "INSERT";
            btnKaydet.Text = "Ekle";
            btnSil.Visible = false;
            txtAdSoyad.Focus();
        }

        private void KullanicilariGetir()
        {
            string sql = @"SELECT K.KullaniciID, K.AdSoyad, K.KullaniciAdi, K.Sifre, K.Fk_YetkiGrupID, G.Aciklama YetkiGrubu, K.AdminKullanici
                           FROM KULLANICILAR K LEFT JOIN KULLANICI_YETKI_GRUPLARI G ON K.Fk_YetkiGrupID=G.YetkiGrupID
                           ORDER BY K.AdSoyad";
            dgvKullanicilar.DataSource = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, sql).Tables[0];
            // Must run after DataSource is set, because the rows to colour exist only once the
            // table is bound.
            CommonHelper.SatirRenklendir(dgvKullanicilar, 0, dgvKullanicilar.RowCount, Color.YellowGreen);
        }

        private void YetkiGruplariniYukle()
        {
            cmbYetkiGrubu.Items.Clear();
            foreach (DataRow row in SqlHelper.YetkiGrublariniAl().Rows)
            {
                cmbYetkiGrubu.Items.Add(new ListItem(row["Aciklama"].ToString(), row["YetkiGrupID"]));
            }
            // Selects the first group by default, so a new user starts with a group chosen.
            cmbYetkiGrubu.SelectedIndex = cmbYetkiGrubu.Items.Count > 0 ? 0 : -1;
        }
        #endregion

        #region [ CONTROL EVENTS ]
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // An empty string means every required field in the panel is filled. Nothing reaches
            // the database otherwise.
            string bosAlanlar = CommonHelper.GetEmptyFieldDescriptions(pnlKullaniciBilgisi);
            if (bosAlanlar != string.Empty)
            {
                MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + bosAlanlar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                string sql = btnKaydet.Tag.ToString() == "UPDATE"
                    ? @"UPDATE KULLANICILAR SET AdSoyad=@AdSoyad, KullaniciAdi=@KullaniciAdi, Sifre=@Sifre, Fk_YetkiGrupID=@YetkiGrupID,
                               AdminKullanici=@AdminKullanici
                        WHERE KullaniciID=@KullaniciID"
                    : @"INSERT INTO KULLANICILAR (AdSoyad, KullaniciAdi, Sifre, Fk_YetkiGrupID, AdminKullanici)
                        VALUES (@AdSoyad, @KullaniciAdi, @Sifre, @YetkiGrupID, @AdminKullanici)";
                // All six parameters are created for both statements. Indexes 0 to 5 must stay
                // within the count given here.
                SqlHelper.SyncConn.CreateParameters(6);
                SqlHelper.SyncConn.AddParameters(0, "@AdSoyad", txtAdSoyad.Text.Trim());
                SqlHelper.SyncConn.AddParameters(1, "@KullaniciAdi", txtKullaniciAdi.Text.Trim());
                // The password is not trimmed, unlike the name fields, so leading and trailing
                // spaces stay part of it.
                SqlHelper.SyncConn.AddParameters(2, "@Sifre", txtSifre.Text);
                SqlHelper.SyncConn.AddParameters(3, "@YetkiGrupID", Convert.ToInt32((cmbYetkiGrubu.SelectedItem as ListItem).Value));
                SqlHelper.SyncConn.AddParameters(4, "@AdminKullanici", chbAdminKullanici.Checked);
                SqlHelper.SyncConn.AddParameters(5, "@KullaniciID", kullaniciID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);

                // The list is reloaded before the form is cleared, so the saved row shows at once.
                // On an exception neither step runs, and the entries stay on screen for another
                // try.
                KullanicilariGetir();
                AlanlariTemizle();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kullanıcı kaydedilirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@KullaniciID", kullaniciID);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "DELETE FROM KULLANICILAR WHERE KullaniciID=@KullaniciID");
                KullanicilariGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kullanıcı silinirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnSil_Click()", string.Format("HATA: {0}", ex.Message));
            }

            // This runs after both success and failure, so a failed delete still drops the form
            // back to insert mode.
            AlanlariTemizle();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            AlanlariTemizle();
        }

        /// <summary>
        /// A left or right click loads the clicked row into the editor and switches to update mode.
        /// HitTest gives RowIndex -1 for the header or empty space.
        /// </summary>
        private void dgvKullanicilar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                DataGridView.HitTestInfo hitTestInfo = dgvKullanicilar.HitTest(e.X, e.Y);

                // Clearing first keeps exactly one row selected.
                dgvKullanicilar.ClearSelection();
                if (hitTestInfo.RowIndex >= 0)
                {
                    DataGridViewRow row = dgvKullanicilar.Rows[hitTestInfo.RowIndex];
                    row.Selected = true;

                    btnYeni.Visible = true;
                    btnKaydet.Tag = "UPDATE";
                    btnKaydet.Text = "Güncelle";
                    btnSil.Visible = true;
                    // The cells are read by grid column name (clm...), not by query column name.
                    kullaniciID = Convert.ToInt32(row.Cells["clmKullaniciID"].Value);
                    txtAdSoyad.Text = row.Cells["clmAdSoyad"].Value.ToString().Trim();
                    txtKullaniciAdi.Text = row.Cells["clmKullaniciAdi"].Value.ToString().Trim();
                    txtSifre.Text = row.Cells["clmSifre"].Value.ToString();
                    // A user without a group (or with a deleted one) leaves the combo empty, so
                    // saving asks for a group.
                    ListItem.ChangeSelectedValue(cmbYetkiGrubu, row.Cells["clmYetkiGrupID"].Value);
                    chbAdminKullanici.Checked = Convert.ToBoolean(row.Cells["clmAdminKullanici"].Value);
                }
                else
                {
                    // A click on empty space leaves update mode only. In insert mode, half-typed
                    // entries are kept.
                    if (btnKaydet.Tag.ToString() == "UPDATE") AlanlariTemizle();
                }
            }
        }

        private void FrmKullanicilar_Shown(object sender, EventArgs e)
        {
            try
            {
                // Both loads share one try block, so if the groups fail the users are not listed
                // either.
                YetkiGruplariniYukle();
                KullanicilariGetir();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kullanıcılar listelenirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmKullanicilar_Shown()", string.Format("HATA: {0}", ex.Message));
            }
        }
        #endregion
    }
}
