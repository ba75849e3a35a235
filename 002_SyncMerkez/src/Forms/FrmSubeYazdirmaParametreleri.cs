/*
 * Edits one branch's print settings, held as rows of SUBE_YAZDIRMA_PARAMETRELERI: the branch, a
 * "Diğer" and a "Yerli" print template, the printer name, the multi-label type and three flags.
 * The constructor fills the lookup lists, and the ID button opens FrmSubeYazdirmaSecenekleri; the
 * ID it returns goes into _SubeYazdirmaParametreID, and DetaylariGetir then loads that row and
 * switches the buttons from add mode to update/delete mode. Add and update pass the same gates in
 * order: a printer name unless "Şubede Ayarlansın" is checked, the validation provider, then
 * BarkodTipiKontrolu. Each SQL call uses SqlHelper.SyncConn in the same order:
 * CreateParameters(n), AddParameters by index 0..n-1, then Execute.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SyncMerkez.Classes;
using System.IO;

namespace SyncMerkez.Forms
{
    public partial class FrmSubeYazdirmaParametreleri : Form
    {
        /// <summary>
        /// Key of the row now loaded; 0 means none. Set by txtId_ButtonClick, used as the WHERE key
        /// by DetaylariGetir, btnSil_Click and btnGuncelle_Click, and reset to 0 by Temizle.
        /// </summary>
        private int _SubeYazdirmaParametreID = 0;
        /// <summary>
        /// Last real printer name loaded by DetaylariGetir. chbSubedeAyarlansin_CheckedChanged puts
        /// it back in the text box when the box is unchecked. btnEkle_Click and btnGuncelle_Click
        /// declare a local of the same name that hides this field.
        /// </summary>
        private string yaziciYolu = string.Empty;

        /// <summary>
        /// Both lookups are filled here, before the form is shown. If a query fails, the error is
        /// logged and shown, and the form still opens with that list empty.
        /// </summary>
        public FrmSubeYazdirmaParametreleri()
        {
            InitializeComponent();
            SubeGetir();
            YazdırmaAciklamaGetir();

        }

        private void YazdırmaAciklamaGetir()
        {
            try
            {
                // Both template combos come from the same query with argument false, so the Diğer
                // and Yerli lists offer the same templates. The selected YazdirmaParametreID is
                // what gets saved.
                cmbYazdirmaParametreleri.Properties.DataSource = SqlHelper.YazdirmaParametreleriniAl(false);
                cmbYazdirmaParametreleriYerli.Properties.DataSource = SqlHelper.YazdirmaParametreleriniAl(false);
            }

            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Açıklama getirilemedi! " + ex.Message.ToString(),
                    "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SubeGetir()
        {
            try
            {
                cmbSube.Properties.DataSource = SqlHelper.SubeleriAl(false);
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Sube no ve sube adı getirilemedi! " + ex.Message.ToString(),
                    "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtYaziciYolu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only PrinterName is kept. If the dialog is cancelled, the text box is left
                // unchanged.
                PrintDialog printDialog = new PrintDialog();
                printDialog.AllowSelection = true;

                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    txtYaziciYolu.Text = printDialog.PrinterSettings.PrinterName;
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Etiket Türü Yazıcı Seçimi", hata.Message);
                XtraMessageBox.Show("Yazıcı seçimi sırasında hata meydana geldi. " + hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the row for _SubeYazdirmaParametreID into the controls. If no row matches, nothing
        /// on the form changes, and the buttons stay as they were.
        /// </summary>
        private void DetaylariGetir()
        {
            IDataReader reader = null;

            try
            {
                string sqlSelect = @"SELECT SubeYazdirmaParametreID,YaziciYolu,CokluEtiketTipi,SY.Durum,TartiliUrunEtiketi,AvantajUrunEtiketi,Fk_Sube,Fk_YazdirmaParametresi,Fk_YerliYazdirmaParametresi 
                                 FROM SUBE_YAZDIRMA_PARAMETRELERI SY LEFT JOIN SUBELER ON Fk_Sube=SubeID 
                                 WHERE SubeYazdirmaParametreID=@SubeYazdirmaParametreID";
                // The parameter count given to CreateParameters must match the indexes used by
                // AddParameters below.
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@SubeYazdirmaParametreID", _SubeYazdirmaParametreID);
                reader = SqlHelper.SyncConn.ExecuteReader(CommandType.Text, sqlSelect);

                if (reader.Read())
                {
                    txtId.Text = Convert.ToString(reader["SubeYazdirmaParametreID"]);
                    txtYaziciYolu.Text = reader["YaziciYolu"].ToString();
                    chbDurum.Checked = Convert.ToBoolean(reader["Durum"]);
                    chbTartiliUrunEtiketi.Checked = Convert.ToBoolean(reader["TartiliUrunEtiketi"]);
                    chbAvantajUrunEtiketi.Checked = Convert.ToBoolean(reader["AvantajUrunEtiketi"]);
                    // CokluEtiketTipi is stored as the position in the combo list: 0 "1 (Tekil
                    // Sayfa)", 1 "2 (Çoklu A5)", 2 "4 (Çoklu A6)", 3 "Belirtilen Miktar". For
                    // example, a stored 2 selects "4 (Çoklu A6)".
                    cmbCokluEtiketTipi.SelectedIndex = Convert.ToByte(reader["CokluEtiketTipi"]);
                    cmbSube.EditValue = reader["Fk_Sube"];
                    // This runs after the label type is set. Changing this value fires
                    // cmbYazdirmaParametreleri_EditValueChanged, so a .PRN template resets the
                    // stored type to index 0 and makes it read-only.
                    cmbYazdirmaParametreleri.EditValue = reader["Fk_YazdirmaParametresi"];
                    cmbYazdirmaParametreleriYerli.EditValue = reader["Fk_YerliYazdirmaParametresi"];

                    // The text NOT_ASSIGNED, or an empty value, means the printer is set at the
                    // branch. Changing chbSubedeAyarlansin.Checked also fires its CheckedChanged
                    // handler, which sets the text box again.
                    if (txtYaziciYolu.Text == "NOT_ASSIGNED" || txtYaziciYolu.Text=="")
                    {
                        txtYaziciYolu.Text = string.Empty;
                        txtYaziciYolu.ReadOnly = true;
                        chbSubedeAyarlansin.Checked = true;
                    }
                    else
                    {
                        txtYaziciYolu.ReadOnly = false;
                        chbSubedeAyarlansin.Checked = false;
                        // This line is reassigned on purpose. Unchecking the box above fires the
                        // handler, and the handler copies the old field value, which may belong to
                        // the previously loaded row. This line writes the current row's path into
                        // both the text box and the field.
                        yaziciYolu = txtYaziciYolu.Text = reader["YaziciYolu"].ToString();
                    }

                    // Edit mode: Ekle is hidden, Güncelle takes its place on screen, and Sil
                    // becomes visible.
                    btnEkle.Visible = false;

                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;

                    btnGuncelle.Location = btnEkle.Location;
                }
            }
            catch (Exception hata)
            {
                CommonHelper.WriteLog("Veri çekme", hata.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + hata.Message,
                     "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                // The reader is null if ExecuteReader threw, so it is closed only when it was
                // opened and is still open.
                if (reader != null && !reader.IsClosed)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Inserts a new row. The printer-name check runs before the validation provider. The
        /// provider checks the branch, both templates and the label type for IsNotBlank, and
        /// BarkodTipiKontrolu runs after that.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (!chbSubedeAyarlansin.Checked && txtYaziciYolu.Text.Length == 0)
            {
                MessageBox.Show("Lütfen Yazıcı yolunu giriniz.", "Uyarı",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // This is the same marker that DetaylariGetir treats as "not assigned". It is saved
            // instead of the text box value when "Şubede Ayarlansın" is checked.
            string yaziciYolu = "NOT_ASSIGNED";
            if (vpYazdirmaSorgulama.Validate())
            {
                try
                {
                    if (!BarkodTipiKontrolu())
                        return;

                    string sqlInsert = "INSERT INTO SUBE_YAZDIRMA_PARAMETRELERI(YaziciYolu,CokluEtiketTipi,Durum,TartiliUrunEtiketi,AvantajUrunEtiketi,Fk_Sube,Fk_YazdirmaParametresi,Fk_YerliYazdirmaParametresi) \r\n" +
                        "                       Values(@YaziciYolu,@CokluEtiketTipi,@Durum,@TartiliUrunEtiketi,@AvantajUrunEtiketi,@Fk_Sube,@Fk_YazdirmaParametreleri,@Fk_YerliYazdirmaParametresi)";
                    SqlHelper.SyncConn.CreateParameters(8);
                    if (chbSubedeAyarlansin.Checked)
                        SqlHelper.SyncConn.AddParameters(0, "@YaziciYolu", yaziciYolu);
                    else
                        SqlHelper.SyncConn.AddParameters(0, "@YaziciYolu", txtYaziciYolu.Text);
                    // The list position is stored, not the item text (see the mapping in
                    // DetaylariGetir).
                    SqlHelper.SyncConn.AddParameters(1, "@CokluEtiketTipi", cmbCokluEtiketTipi.SelectedIndex);
                    SqlHelper.SyncConn.AddParameters(2, "@Durum", chbDurum.Checked);
                    SqlHelper.SyncConn.AddParameters(3, "@TartiliUrunEtiketi", chbTartiliUrunEtiketi.Checked);
                    SqlHelper.SyncConn.AddParameters(4, "@AvantajUrunEtiketi", chbAvantajUrunEtiketi.Checked);
                    SqlHelper.SyncConn.AddParameters(5, "@Fk_Sube", cmbSube.EditValue);
                    SqlHelper.SyncConn.AddParameters(6, "@Fk_YazdirmaParametreleri", cmbYazdirmaParametreleri.EditValue);
                    SqlHelper.SyncConn.AddParameters(7, "@Fk_YerliYazdirmaParametresi", cmbYazdirmaParametreleriYerli.EditValue);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sqlInsert);

                    MessageBox.Show("Veriler Veritabanına Eklendi",
                        "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The form is cleared after a successful insert, and the buttons stay in add
                    // mode.
                    Temizle();
                }
                catch (SqlException ex)
                {
                    // SQL Server error 2601 is a duplicate key on a unique index. Here it is
                    // reported as this label setup already existing for the chosen branch.
                    if (ex.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri ekleme", ex.Message);
                        XtraMessageBox.Show("Seçili etiket türleri seçili şube için daha önce eklenmiştir!",
                            "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        CommonHelper.WriteLog("Veri ekleme", ex.Message);
                        XtraMessageBox.Show("Veriler veritabanında eklenemedi! " + ex.Message,
                            "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri ekleme", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanında eklenemedi! " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ",
                    "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the barcode type of each selected template and returns false, after a message,
        /// when they differ. It is only called after Validate succeeds, so both EditValues are
        /// non-blank when Convert.ToInt32 reads them.
        /// </summary>
        private bool BarkodTipiKontrolu()
        {
            byte YerliTip = SqlHelper.BarkodTipiAl(Convert.ToInt32(cmbYazdirmaParametreleriYerli.EditValue));
            byte DigerTip = SqlHelper.BarkodTipiAl(Convert.ToInt32(cmbYazdirmaParametreleri.EditValue));

            if (YerliTip != DigerTip)
            {
                MessageBox.Show("Farklı barkod tipleri girdiniz. Lütfen barkod tiplerini kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the fields to add-mode defaults: Durum is checked and both label flags are
        /// unchecked. It does not change the buttons, chbSubedeAyarlansin, the yaziciYolu field, or
        /// the read-only state of cmbCokluEtiketTipi. Setting the template to null fires its change
        /// handler, which returns at once on null.
        /// </summary>
        private void Temizle()
        {
            _SubeYazdirmaParametreID = 0;
            txtId.EditValue = null;
            txtYaziciYolu.EditValue = null;
            chbDurum.EditValue = null;
            chbTartiliUrunEtiketi.EditValue = null;
            chbAvantajUrunEtiketi.EditValue = null;
            cmbCokluEtiketTipi.EditValue = null;

            chbDurum.Checked = true;
            chbTartiliUrunEtiketi.Checked = false;
            chbAvantajUrunEtiketi.Checked = false;

            cmbSube.EditValue = null;
            cmbYazdirmaParametreleri.EditValue = null;
            cmbYazdirmaParametreleriYerli.EditValue = null;
        }

        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();

            btnEkle.Visible = true;

            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        /// <summary>
        /// Deletes the loaded row by _SubeYazdirmaParametreID, only after the user answers Yes. The
        /// form must also pass validation, even though the DELETE uses only the key.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult mesaj = DialogResult.None;
            mesaj = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (mesaj == DialogResult.No)
                return;

            if (mesaj == DialogResult.Yes)
            {
                if (vpYazdirmaSorgulama.Validate())
                {
                    try
                    {
                        string sqlDelete = "Delete From Sube_YAZDIRMA_PARAMETRELERI Where SubeYazdirmaParametreID=@SubeYazdirmaParametreID";
                        SqlHelper.SyncConn.CreateParameters(1);
                        SqlHelper.SyncConn.AddParameters(0, "@SubeYazdirmaParametreID", _SubeYazdirmaParametreID);
                        SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sqlDelete);

                        XtraMessageBox.Show("Veriler veritabanından silindi.",
                            "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After a delete the form goes back to add mode, the same as after an
                        // update.
                        Temizle();

                        btnEkle.Visible = true;
                        btnFormuTemizle.Visible = true;

                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;

                    }
                    catch (Exception ex)
                    {
                        CommonHelper.WriteLog("Veri silme", ex.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi." + ex.Message,
                            "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Boş Bırakılamaz! Alanları Kontrol Ediniz! ",
                        "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Updates the loaded row. It passes the same gates and uses the same NOT_ASSIGNED rule as
        /// btnEkle_Click, and every update also sets Synced to 0.
        /// </summary>
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (!chbSubedeAyarlansin.Checked && txtYaziciYolu.Text.Length == 0)
            {
                MessageBox.Show("Lütfen Yazıcı yolunu giriniz.", "Uyarı",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string yaziciYolu = "NOT_ASSIGNED";
            if (vpYazdirmaSorgulama.Validate())
            {
                try
                {
                    if (!BarkodTipiKontrolu())
                    {
                        return;
                    }
                    string sqlUpdate = "Update SUBE_YAZDIRMA_PARAMETRELERI Set YaziciYolu=@YaziciYolu,CokluEtiketTipi=@CokluEtiketTipi,Durum=@Durum,TartiliUrunEtiketi=@TartiliUrunEtiketi,\r\n" +
                        "                                     AvantajUrunEtiketi=@AvantajUrunEtiketi,Fk_Sube=@Fk_Sube,Fk_YazdirmaParametresi=@Fk_YazdirmaParametresi,Fk_YerliYazdirmaParametresi=@Fk_YerliYazdirmaParametresi,Synced=0  \r\n" +
                        "                                     Where SubeYazdirmaParametreID=@SubeYazdirmaParametreID " +
                        "";
                    // There are nine parameters, and the row key is bound at index 0 even though
                    // it comes last in the SQL text.
                    SqlHelper.SyncConn.CreateParameters(9);
                    SqlHelper.SyncConn.AddParameters(0, "@SubeYazdirmaParametreID", _SubeYazdirmaParametreID);
                    if (chbSubedeAyarlansin.Checked)
                        SqlHelper.SyncConn.AddParameters(1, "@YaziciYolu", yaziciYolu);
                    else
                        SqlHelper.SyncConn.AddParameters(1, "@YaziciYolu", txtYaziciYolu.Text);
                    SqlHelper.SyncConn.AddParameters(2, "@CokluEtiketTipi", cmbCokluEtiketTipi.SelectedIndex);
                    SqlHelper.SyncConn.AddParameters(3, "@Durum", chbDurum.Checked);
                    SqlHelper.SyncConn.AddParameters(4, "@TartiliUrunEtiketi", chbTartiliUrunEtiketi.Checked);
                    SqlHelper.SyncConn.AddParameters(5, "@AvantajUrunEtiketi", chbAvantajUrunEtiketi.Checked);
                    SqlHelper.SyncConn.AddParameters(6, "@Fk_Sube", cmbSube.EditValue);
                    SqlHelper.SyncConn.AddParameters(7, "@Fk_YazdirmaParametresi", cmbYazdirmaParametreleri.EditValue);
                    SqlHelper.SyncConn.AddParameters(8, "@Fk_YerliYazdirmaParametresi", cmbYazdirmaParametreleriYerli.EditValue);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sqlUpdate);

                    XtraMessageBox.Show("Veriler veritabanında güncellendi",
                        "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Temizle();

                    btnEkle.Visible = true;

                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;

                    btnFormuTemizle.Visible = true;

                }
                catch (SqlException ex)
                {
                    // A duplicate key (2601) means the changed values clash with another row's
                    // unique index.
                    if (ex.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değişimi", ex.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + ex.Message,
                            "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    else
                        XtraMessageBox.Show("Veriler veritabanında güncellenemedi! Hata: " + ex.Message,
                       "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri güncelleme", ex.Message);
                    XtraMessageBox.Show("Veriler Veritabanında Güncellenemedi:Hata" + ex.Message,
                        "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ",
                    "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the record picker as a modal dialog, passing the current key and ID text, and
        /// always copies its SubeYazdirmaParametreID back. If the returned value is 0 or less, the
        /// fields are not reloaded, but the stored key is still overwritten.
        /// </summary>
        private void txtId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSubeYazdirmaSecenekleri frmSubeYazdirmaSecenekleri = new FrmSubeYazdirmaSecenekleri(_SubeYazdirmaParametreID, this.txtId.Text);
            frmSubeYazdirmaSecenekleri.ShowDialog();
            _SubeYazdirmaParametreID = frmSubeYazdirmaSecenekleri.SubeYazdirmaParametreID;

            if (_SubeYazdirmaParametreID > 0)
                DetaylariGetir();
        }

        /// <summary>
        /// Looks up the chosen template's row in the data source and reads TaslakDosyaYolu. A .PRN
        /// extension, in any case, forces the label type to index 0 "1 (Tekil Sayfa)" and locks it;
        /// for example, "etiket.prn" gives ".prn", and ToUpper makes that ".PRN". Any other
        /// extension unlocks it, and an empty path leaves it as it is. The Yerli template combo has
        /// no such handler.
        /// </summary>
        private void cmbYazdirmaParametreleri_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbYazdirmaParametreleri.EditValue == null) return;
            var row = cmbYazdirmaParametreleri.Properties.GetDataSourceRowByKeyValue(cmbYazdirmaParametreleri.EditValue) as DataRowView;
            var path = row["TaslakDosyaYolu"].ToString();
            if (!string.IsNullOrWhiteSpace(path))
            {

                var extension = Path.GetExtension(path);
                if (extension.ToUpper() == ".PRN")
                {

                    cmbCokluEtiketTipi.SelectedIndex = 0;
                    cmbCokluEtiketTipi.ReadOnly = true;
                }
                else
                {
                    cmbCokluEtiketTipi.ReadOnly = false;
                }
            }

        }

        /// <summary>
        /// Checked: the text box is cleared and made read-only, and saving stores NOT_ASSIGNED.
        /// Unchecked: the box becomes editable and gets back the last path loaded by
        /// DetaylariGetir, which is empty if nothing has been loaded yet.
        /// </summary>
        private void chbSubedeAyarlansin_CheckedChanged(object sender, EventArgs e)
        {
            if (!chbSubedeAyarlansin.Checked)
            {
                txtYaziciYolu.ReadOnly = false;
                txtYaziciYolu.Text = yaziciYolu;
            }
            else
            {
                txtYaziciYolu.ReadOnly = true;
                txtYaziciYolu.Text = string.Empty;
            }

        }

        /// <summary>
        /// All loading happens in the constructor, so this handler does nothing.
        /// </summary>
        private void FrmSubeYazdirmaParametreleri_Load(object sender, EventArgs e)
        {
            
        }
    }
}
