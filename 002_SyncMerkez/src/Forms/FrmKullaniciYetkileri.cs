/*
 * Lets the user pick a permission group, loads every permission definition into the grid with that
 * group's current flag, and saves edited flags back in one transaction. Picking a group runs a
 * parameterized query, binds the result, then copies each row's flag into its cell Tag, so unsaved
 * edits show up as a Tag that differs from the Value. The two header check boxes set flags in bulk
 * by permission kind, and CheckBoxlariAyarla recomputes them from the grid after a load or a cell
 * edit. The kullaniciYetkiDegisimi flag mutes the check-box and cell-edit handlers while the code
 * itself writes values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmKullaniciYetkileri : Form
    {
        /// <summary>
        /// Group whose rows are in the grid. It starts at 0, the value of the fixed first combo
        /// entry.
        /// </summary>
        int seciliYetkiGrupID = 0;
        /// <summary>
        /// Reentrancy guard: while true, CheckBox_CheckedChanged and
        /// dgvKullaniciYetkileri_CellEndEdit return at once, so writes made by code don't cascade.
        /// </summary>
        bool kullaniciYetkiDegisimi = false;

        public FrmKullaniciYetkileri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks a header box only when no unchecked row of its kind exists. Kind 0 rows count
        /// against both boxes, kind 1 only against Merkez and kind 2 only against Şube. Example: a
        /// single unchecked kind-1 row leaves Şube checked and Merkez unchecked. The loop stops
        /// early once both boxes are known to be unchecked.
        /// </summary>
        private void CheckBoxlariAyarla()
        {
            this.kullaniciYetkiDegisimi = true;
            bool tumMerkezIslemleriChkDisabled = false;
            bool tumSubeIslemleriChkDisabled = false;
            foreach (DataGridViewRow dr in dgvKullaniciYetkileri.Rows)
            {
                if (dr.Index == 31)
                {
                    // Yetki düzenleme ekranına giriş için eklenen satır kontrol edilmez.
                }
                else
                {
                    byte yetkiCinsi = Convert.ToByte(dr.Cells["clmYetkiCinsi"].FormattedValue);
                    bool yetkili = Convert.ToBoolean(dr.Cells["clmYetkili"].FormattedValue);
                    if (!yetkili)
                    {
                        if (yetkiCinsi == 0)
                        {
                            tumMerkezIslemleriChkDisabled = true;
                            tumSubeIslemleriChkDisabled = true;
                            break;
                        }
                        else if (yetkiCinsi == 1)
                        {
                            tumMerkezIslemleriChkDisabled = true;
                            if (tumSubeIslemleriChkDisabled)
                                break;
                        }
                        else if (yetkiCinsi == 2)
                        {
                            tumSubeIslemleriChkDisabled = true;
                            if (tumMerkezIslemleriChkDisabled)
                                break;
                        }
                    }
                }
            }
            // Setting Checked raises CheckedChanged, but the guard is still set, so no row values
            // are rewritten here.
            chbTumMerkezIslemleri.Checked = !tumMerkezIslemleriChkDisabled;
            chbTumSubeIslemleri.Checked = !tumSubeIslemleriChkDisabled;
            this.kullaniciYetkiDegisimi = false;
        }

        /// <summary>
        /// Compares each flag with the Tag baseline taken at the last load or save. Any difference
        /// means unsaved edits. An empty grid counts as saved.
        /// </summary>
        private bool KayitYapildi()
        {
            foreach (DataGridViewRow dr in dgvKullaniciYetkileri.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["clmYetkili"].Tag) != Convert.ToBoolean(dr.Cells["clmYetkili"].Value))
                {
                    return false;
                }
            }
            return true;
        }

        #region Request and Get

        /// <summary>
        /// Adds the fixed entry with value 0 and then one entry per group row. Setting
        /// SelectedIndex to 0 raises SelectedIndexChanged, which loads the grid for that entry.
        /// </summary>
        void KullaniciGruplariniGetir()
        {
            cmbKullaniciGrubu.Items.Clear();
            cmbKullaniciGrubu.Items.Add(new ListItem("Şifresiz Şube Girişi", 0));
            DataTable dt = SqlHelper.YetkiGrublariniAl();

            foreach (DataRow dr in dt.Rows)
            {
                cmbKullaniciGrubu.Items.Add(new ListItem(dr["Aciklama"].ToString(),
                                                             dr["YetkiGrupID"]));
            }
            cmbKullaniciGrubu.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the baseline that KayitYapildi compares against. It must run after every load and
        /// after every successful save.
        /// </summary>
        void TaglariOlustur()
        {
            foreach (DataGridViewRow dr in dgvKullaniciYetkileri.Rows)
            {
                dr.Cells["clmYetkili"].Tag = dr.Cells["clmYetkili"].Value;
            }
        }

        #endregion Request and Get

        #region Events
        private void FrmKullaniciYetkileri_Shown(object sender, EventArgs e)
        {
            KullaniciGruplariniGetir();
            this.CheckBoxlariAyarla();
        }

        /// <summary>
        /// Rows whose ID is -1 (the query's value when no stored row exists) are inserted for the
        /// current group. Other rows are updated by ID. On any exception the transaction is rolled
        /// back and the Tags are left as they were, so the edits still count as unsaved.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.SyncConn.BeginTransaction();

                foreach (DataGridViewRow dr in dgvKullaniciYetkileri.Rows)
                {
                    int kullaniciyetkiID = Convert.ToInt32(dr.Cells["clmKullaniciYetkiID"].Value);
                    int yetkiTanimID = Convert.ToInt32(dr.Cells["clmYetkiTanimID"].Value);
                    short Yetkili = Convert.ToInt16(dr.Cells["clmYetkili"].Value);
                    if (kullaniciyetkiID == -1)
                    {
                        SqlHelper.KullaniciYetkiEkle(this.seciliYetkiGrupID, yetkiTanimID, Yetkili);
                    }
                    else
                    {
                        SqlHelper.KullaniciYetkiGuncelle(kullaniciyetkiID, Yetkili);
                    }
                }
                SqlHelper.SyncConn.CommitTransaction();
                TaglariOlustur();

                // After the commit the handler is called with a null EventArgs. This skips the
                // same-group early return and reloads, so inserted rows get their real IDs and a
                // second save updates them instead of inserting again. Tags were just refreshed,
                // so no unsaved-changes prompt appears.
                Ayarlar.YetkiUygulansin = 1;
                cmbKullaniciGrubu_SelectedIndexChanged(cmbKullaniciGrubu, null);

                MessageBox.Show("Yetkiler başarıyla kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SqlHelper.SyncConn.RoolBackTransaction();
                MessageBox.Show("Yetkiler kaydedilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rewrites every row from the two boxes. Kind 0 becomes true if either box is checked,
        /// kind 1 follows Merkez, kind 2 follows Şube, and anything else becomes false. Example:
        /// Merkez checked and Şube unchecked gives true for kinds 0 and 1 and false for kind 2.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.kullaniciYetkiDegisimi) return;

            this.kullaniciYetkiDegisimi = true;

            foreach (DataGridViewRow dr in dgvKullaniciYetkileri.Rows)
            {
                byte yetkiCinsi = Convert.ToByte(dr.Cells["clmYetkiCinsi"].Value);

                if (yetkiCinsi == 0 && (chbTumMerkezIslemleri.Checked || chbTumSubeIslemleri.Checked))
                {
                    dr.Cells["clmYetkili"].Value = true;
                }
                else if (yetkiCinsi == 1 && chbTumMerkezIslemleri.Checked)
                {
                    dr.Cells["clmYetkili"].Value = true;
                }
                else if (yetkiCinsi == 2 && chbTumSubeIslemleri.Checked)
                {
                    dr.Cells["clmYetkili"].Value = true;
                }
                else
                {
                    dr.Cells["clmYetkili"].Value = false;
                }
            }
            this.kullaniciYetkiDegisimi = false;
        }

        /// <summary>
        /// A call with a null EventArgs always reloads. A user selection of the group already shown
        /// is ignored once the grid has a data source.
        /// </summary>
        private void cmbKullaniciGrubu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ChangeSelectedValue passes through index -1 before putting the previous group back; neither needs a reload.
            if (cmbKullaniciGrubu.SelectedItem == null || e != null && dgvKullaniciYetkileri.DataSource != null &&
                Convert.ToInt32((cmbKullaniciGrubu.SelectedItem as ListItem).Value) == this.seciliYetkiGrupID) return;
            if (!this.KayitYapildi())
            {
                DialogResult dr = MessageBox.Show("Değişiklikleri kaydetmediniz. Kullanıcı değişimine devam ederseniz değişiklikler kaydedilmeyecek. Devam edilsin mi?",
                                                      "Kayıt Yapılsın mı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr != DialogResult.Yes)
                {
                    // Restoring the previous group re-enters this handler, where the early-return
                    // condition above stops it from reloading.
                    ListItem.ChangeSelectedValue(cmbKullaniciGrubu, this.seciliYetkiGrupID);
                    return;
                }
            }

            this.seciliYetkiGrupID = Convert.ToInt32((cmbKullaniciGrubu.SelectedItem as ListItem).Value);

            try
            {
                // The LEFT JOIN returns every permission definition even when the group has no
                // stored row. Such rows get ID -1 and flag 0. Ordering by YetkiTanimID keeps row
                // positions stable, which the fixed row 31 below depends on.
                string islem = "SELECT ISNULL(KY.KullaniciYetkiID,-1) KullaniciYetkiID,\r\n                                        YT.YetkiTanimID,\r\n                                        YT.Aciklama Yetki,\r\n                                        YT.Cinsi YetkiCinsi,\r\n                                        (CASE WHEN YT.Cinsi=1 THEN 'Merkez' \r\n                                              WHEN YT.Cinsi=2 THEN 'Şube' \r\n                                              ELSE 'Merkez ve Şube' END) YetkiCinsiAciklama,\r\n                                        ISNULL(KY.Yetkili,0) Yetkili \r\n                                 FROM KULLANICI_YETKI_TANIMLARI YT LEFT JOIN KULLANICI_YETKILERI KY ON YT.YetkiTanimID=KY.Fk_YetkiTanimID AND \r\n                                                                                                       KY.Fk_YetkiGrupID=@YetkiGrupID \r\n                                 ORDER BY YetkiTanimID";

                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@YetkiGrupID", this.seciliYetkiGrupID);
                DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text, islem).Tables[0];
                dgvKullaniciYetkileri.DataSource = dt;
                // Yetki düzenleme / ekranına erişim için eklendi.
                DataGridViewTextBoxCell tbx = new DataGridViewTextBoxCell();
                // Swaps the check box in row 31 for a text cell. With fewer than 32 rows this
                // indexer throws, and the catch below reports the error.
                dgvKullaniciYetkileri["clmYetkili", 31] = tbx;

                CheckBoxlariAyarla();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Kullanıcılar getirilirken hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("cmbKullanici_SelectedIndexChanged()", string.Format("HATA: {0}", ex.Message));
            }
            // Runs even after a failed load, so whatever the grid then holds becomes the saved
            // baseline.
            this.TaglariOlustur();
        }

        /// <summary>
        /// For a click on the flag column, moving the current cell to the column on its left and
        /// back ends any edit in progress there. That raises CellEndEdit, so the header boxes
        /// update without waiting for the user to leave the cell.
        /// </summary>
        private void dgvKullaniciYetkileri_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;

            if (rowIndex >= 0 && colIndex >= 0 && dgvKullaniciYetkileri.Columns[colIndex].Name == "clmYetkili")
            {
                dgvKullaniciYetkileri.CurrentCell = dgvKullaniciYetkileri[colIndex - 1, rowIndex];
                dgvKullaniciYetkileri.CurrentCell = dgvKullaniciYetkileri[colIndex, rowIndex];
            }
        }

        /// <summary>
        /// Recomputes the header boxes after a flag cell's edit ends. It does nothing while code is
        /// writing values.
        /// </summary>
        private void dgvKullaniciYetkileri_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.kullaniciYetkiDegisimi) return;

            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;

            if (rowIndex >= 0 && dgvKullaniciYetkileri.Columns[colIndex].Name == "clmYetkili")
            {
                this.CheckBoxlariAyarla();
            }
        }
        #endregion Events
    }
}
