/*
 * Maintains rows of YAZDIRMA_PARAMETRELERI, each made of a description, a barcode type from a
 * fixed lookup list, a template file path, the template's bytes and an active flag. The form
 * starts in insert mode. Choosing a record through the description editor's button loads it and
 * switches to update/delete mode by changing which buttons are visible. The template bytes are
 * kept in `array`, which is refreshed when a file is picked, a record is loaded or the designer
 * closes, and written to the Taslak column on insert and update. Each query on the shared
 * SqlHelper.SyncConn first sizes the parameter list with CreateParameters, fills it by index with
 * AddParameters, then executes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using SyncMerkez.Classes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace SyncMerkez.Forms
{
    public partial class FrmYazdirmaParametreleri : Form
    {
        /// <summary>
        /// Id of the loaded record, with 0 meaning none is loaded. It is the key for delete and
        /// update, is passed to the selection dialog, and is the row excluded from the
        /// duplicate-path check. Temizle sets it back to 0.
        /// </summary>
        int _YazdirmaParametreID = 0;
        /// <summary>
        /// Template bytes that insert and update store in Taslak. They come from the chosen file,
        /// the loaded record's file (or its stored column as a fallback), or the file as saved by
        /// the designer. The field is null until one of these runs.
        /// </summary>
        byte[] array;
        public FrmYazdirmaParametreleri()
        {
            InitializeComponent();
            // Filled in the constructor, so the barcode lookup already has its DataSource before
            // any record is loaded into it.
            BarkodTipiGetir();
        }
        void BarkodTipiGetir()
        {
            try
            {
                DataTable dtBarkodTipi = new DataTable();
                // Id is typed Byte so that the byte EditValue set in YazdirmaParametreGetir
                // matches a row here.
                dtBarkodTipi.Columns.Add("Id", typeof(Byte));
                dtBarkodTipi.Columns.Add("Aciklama", typeof(String));
                dtBarkodTipi.Rows.Add(0, "Ean13");
                dtBarkodTipi.Rows.Add(1, "Ean8");
                dtBarkodTipi.Rows.Add(2, "Ascii");
                dtBarkodTipi.Rows.Add(3, "Upca");
                dtBarkodTipi.Rows.Add(4, "Upce");
                dtBarkodTipi.Rows.Add(5, "Code39");
                // The Id values 0 to 5 and 255 are the values EditValue passes on to the
                // BarkodTipi column.
                dtBarkodTipi.Rows.Add(255, "Tümü");
                cmbBarkodTipi.Properties.DataSource = dtBarkodTipi;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Açıklama getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void txtDosyaYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                FileInfo fi = null;
                // The FileInfo constructor throws on text it cannot treat as a path, for example
                // an empty box. That error is swallowed, so fi stays null and the dialog opens in
                // the Taslaklar folder under the startup path.
                try
                {
                    fi = new FileInfo(txtDosyaYolu.Text);
                }
                catch
                { }
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
                dlg.InitialDirectory = (fi == null ? System.IO.Path.Combine(Application.StartupPath, "Taslaklar") : fi.Directory.ToString());
                // The first filter combines the same three extensions that btnEkle_Click accepts.
                dlg.Filter = "Yazdırma taslakları|*.repx;*.rpt;*.prn|Xtra Report Dosyası|*.repx|Crystal Report Dosyası|*.rpt|PRN Dosyası|*.prn";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.txtDosyaYolu.Text = dlg.FileName;
                    // The bytes are read as soon as a file is chosen, so `array` matches the new
                    // path even if the record is updated without inserting.
                    array = File.ReadAllBytes(txtDosyaYolu.Text);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Etiket Türü Dosya Yolu Seçimi", ex.Message);
                XtraMessageBox.Show("Dosya seçimi sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog gets the current id and description. After it closes, its returned id
            // always replaces the current one.
            FrmYazdirmaSecenekleri frmYazdirmaSecenek = new FrmYazdirmaSecenekleri(_YazdirmaParametreID, txtAciklama.Text);
            frmYazdirmaSecenek.ShowDialog();
            this._YazdirmaParametreID = frmYazdirmaSecenek.YazdirmaParametreID;
            // Only a positive id triggers a load. A returned 0 leaves the fields as they are.
            if (_YazdirmaParametreID > 0)
                YazdirmaParametreGetir();
        }
        void YazdirmaParametreGetir()
        {
            IDataReader dr = null;
            try
            {
                string sql = @"Select YazdirmaParametreID,Aciklama,BarkodTipi,TaslakDosyaYolu,Taslak,Durum From YAZDIRMA_PARAMETRELERI 
                                 Where YazdirmaParametreID=@YazdirmaParametreID";

                // Sizes the parameter list before AddParameters fills slot 0. The same order is
                // needed before every SyncConn call in this form.
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", _YazdirmaParametreID);
                dr = SqlHelper.SyncConn.ExecuteReader(CommandType.Text, sql);
                if (dr.Read())
                {
                    this._YazdirmaParametreID = Convert.ToInt32(dr["YazdirmaParametreID"]);
                    cmbBarkodTipi.EditValue = Convert.ToByte(dr["BarkodTipi"]);
                    txtAciklama.Text = dr["Aciklama"].ToString();
                    txtDosyaYolu.Text = dr["TaslakDosyaYolu"].ToString();
                    chbDurum.Checked = Convert.ToBoolean(dr["Durum"]);
                    // The file currently on disk is preferred. If reading it fails because it is
                    // missing or locked, the bytes stored in Taslak are used instead. `as byte[]`
                    // gives null when that column is DBNull.
                    try
                    {
                        array = File.ReadAllBytes(txtDosyaYolu.Text);
                    }
                    catch (Exception ex)
                    {
                        array = dr["Taslak"] as byte[];
                        XtraMessageBox.Show("Taslak dosyası çekilirken hata meydana geldi. Lütfen taslak dosyanızı kontrol ediniz. Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The design button is shown only for .repx files, because btnTasarim_Click
                    // rejects every other extension.
                    string uzanti = System.IO.Path.GetExtension(txtDosyaYolu.Text);
                    if (uzanti.ToUpper() == ".REPX")
                    {
                        btnTasarim.Visible = true;
                    }
                    else
                    {
                        btnTasarim.Visible = false;
                    }
                    // Switches to edit mode. Güncelle moves from its designer position (9,184) to
                    // Ekle's slot (12,138), which Ekle leaves empty when hidden.
                    btnEkle.Visible = false;
                    btnGuncelle.Visible = true;
                    btnSil.Visible = true;
                    btnGuncelle.Location = btnEkle.Location;
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Veritabanından veriler çekilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // dr is still null if ExecuteReader threw. Otherwise the reader is closed here
                // whether or not Read found a row.
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }

        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The extension is compared after ToUpper, so "etiket.Repx" gives ".REPX" and passes.
            string uzanti = System.IO.Path.GetExtension(txtDosyaYolu.Text);
            // Validation covers the three IsNotBlank rules set up in the designer: description,
            // path and barcode type. The file-existence check and the extension check run only
            // after validation passes.
            if (vpYazdirmaSorgulama.Validate())
            {
                if (!File.Exists(txtDosyaYolu.Text))
                {
                    XtraMessageBox.Show("Dosya Bulunamadı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (uzanti.ToUpper() != ".REPX" && uzanti.ToUpper() != ".RPT" && uzanti.ToUpper() != ".PRN")
                {
                    XtraMessageBox.Show("Lütfen geçerli bir uzanti tipi seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    // The file is read again just before the insert, so the stored bytes reflect
                    // the file at save time rather than at selection time.
                    array = File.ReadAllBytes(txtDosyaYolu.Text);
                    string sql = @"Insert into YAZDIRMA_PARAMETRELERI(Aciklama,BarkodTipi,TaslakDosyaYolu,Taslak,Durum) 
                       Values(@Aciklama,@BarkodTipi,@TaslakDosyaYolu,@Taslak,@Durum)";
                    SqlHelper.SyncConn.CreateParameters(5);
                    SqlHelper.SyncConn.AddParameters(0, "@Aciklama", txtAciklama.Text);
                    SqlHelper.SyncConn.AddParameters(1, "@BarkodTipi", cmbBarkodTipi.EditValue);
                    SqlHelper.SyncConn.AddParameters(2, "@TaslakDosyaYolu", txtDosyaYolu.Text);
                    SqlHelper.SyncConn.AddParameters(3, "@Taslak", array);
                    SqlHelper.SyncConn.AddParameters(4, "@Durum", chbDurum.Checked);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
                    MessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The new row's id is not fetched. Clearing leaves the form in insert mode.
                    Temizle();
                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri ekleme", ex.Message);
                    XtraMessageBox.Show("Veriler veritabanında eklenemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Resets the fields and the id but leaves mode-button visibility to its callers.
        /// btnTasarim becomes visible whatever the path is. chbDurum is nulled and then checked, so
        /// a new entry defaults to active, matching the designer's EditValue of true.
        /// </summary>
        void Temizle()
        {
            btnTasarim.Visible = true;
            txtAciklama.EditValue = null;
            txtDosyaYolu.EditValue = null;
            chbDurum.EditValue = null;
            cmbBarkodTipi.EditValue = null;
            this._YazdirmaParametreID = 0;
            chbDurum.Checked = true;
        }

        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();
            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult message1 = DialogResult.None;
            // The confirmation offers only Yes and No. No returns at once, and Yes continues to
            // validation and then the delete by _YazdirmaParametreID.
            message1 = DevExpress.XtraEditors.XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (message1 == DialogResult.No) { return; }
            if (message1 == DialogResult.Yes)
            {
                // The delete uses only the id, but the filled fields must still pass validation
                // before it runs.
                if (vpYazdirmaSorgulama.Validate())
                {
                    try
                    {
                        string sql = "Delete From YAZDIRMA_PARAMETRELERI Where YazdirmaParametreID=@YazdirmaParametreID";
                        SqlHelper.SyncConn.CreateParameters(1);
                        SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", _YazdirmaParametreID);
                        SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
                        XtraMessageBox.Show("Veriler veritabanından silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Temizle();
                        btnEkle.Visible = true;
                        btnFormuTemizle.Visible = true;
                        btnGuncelle.Visible = false;
                        btnSil.Visible = false;
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.WriteLog("Veri silme", ex.Message);
                        XtraMessageBox.Show("Veriler veritabanından silinemedi." + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Boş Bırakılamaz! Alanları Kontrol Ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            if (vpYazdirmaSorgulama.Validate())
            {
                try
                {

                    // Every column is overwritten, including Taslak from `array`, so the stored
                    // template becomes whatever bytes were last loaded or chosen.
                    string sql = "Update YAZDIRMA_PARAMETRELERI Set Aciklama=@Aciklama,BarkodTipi=@BarkodTipi,TaslakDosyaYolu=@TaslakDosyaYolu,Taslak=@Taslak,Durum=@Durum Where YazdirmaParametreID=@YazdirmaParametreID ";
                    SqlHelper.SyncConn.CreateParameters(6);
                    SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", _YazdirmaParametreID);
                    SqlHelper.SyncConn.AddParameters(1, "@Aciklama", txtAciklama.Text);
                    SqlHelper.SyncConn.AddParameters(2, "@BarkodTipi", cmbBarkodTipi.EditValue);
                    SqlHelper.SyncConn.AddParameters(3, "@TaslakDosyaYolu", txtDosyaYolu.Text);
                    SqlHelper.SyncConn.AddParameters(4, "@Taslak", array);
                    SqlHelper.SyncConn.AddParameters(5, "@Durum", chbDurum.Checked);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
                    // After the main update, rows in SUBE_YAZDIRMA_PARAMETRELERI that reference
                    // this record get Synced set to 0.
                    sql = "Update SUBE_YAZDIRMA_PARAMETRELERI Set Synced=0 Where Fk_YazdirmaParametresi=@YazdirmaParametreID ";
                    SqlHelper.SyncConn.CreateParameters(1);
                    SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", _YazdirmaParametreID);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
                    XtraMessageBox.Show("Veriler veritabanında güncellendi", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Temizle();
                    btnEkle.Visible = true;
                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;
                    btnFormuTemizle.Visible = true;
                }
                catch (SqlException ex)
                {
                    // SQL Server error 2601 is a duplicate key in a unique index. Only that case
                    // is logged. Other SqlExceptions are shown but not logged.
                    if (ex.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değişimi", ex.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        XtraMessageBox.Show("Veriler veritabanında güncellenemedi! Hata: " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    CommonHelper.WriteLog("Veri güncelleme", ex.Message);
                    XtraMessageBox.Show("Veriler Veritabanında Güncellenemedi:Hata" + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.Show("Boş bırakılamaz! Alanları kontrol ediniz! ", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnTasarim_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtDosyaYolu.Text))
            {
                XtraMessageBox.Show("Dosya Bulunamadı . Lütfen bir dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string uzanti = System.IO.Path.GetExtension(txtDosyaYolu.Text);
            if (uzanti.ToUpper() != ".REPX")
            {
                XtraMessageBox.Show("Lütfen XtraReport dosyası seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The designer gets the trimmed path. After the modal dialog closes, the file is read
            // again so `array` holds any edits saved in the designer.
            FrmXtraReportDesigner frm = new FrmXtraReportDesigner(txtDosyaYolu.Text.Trim());
            frm.ShowDialog();
            array = File.ReadAllBytes(txtDosyaYolu.Text);
        }

        private void txtDosyaYolu_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the path box. It first sets design-button visibility by
            // extension, the same way YazdirmaParametreGetir does.
            string uzanti = System.IO.Path.GetExtension(txtDosyaYolu.Text);
            if (uzanti.ToUpper() == ".REPX")
            {
                btnTasarim.Visible = true;
            }
            else
            {
                btnTasarim.Visible = false;
            }
            // Counts other records that use the same path, excluding the current id. For example,
            // with record 7 loaded and its own path left unchanged, that row is excluded, so the
            // count is 0 and no warning appears. In insert mode the id is 0.
            string sql = @"SELECT COUNT(1) 
                                    FROM YAZDIRMA_PARAMETRELERI 
                                    WHERE TaslakDosyaYolu=@TaslakDosyaYolu AND YazdirmaParametreID<>@YazdirmaParametreID";
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@YazdirmaParametreID", _YazdirmaParametreID);
            SqlHelper.SyncConn.AddParameters(1, "@TaslakDosyaYolu", txtDosyaYolu.Text);
            int sayi = (int)SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sql);
            // A positive count only shows a warning. The path text is left in the box and nothing
            // else stops a later insert or update.
            if (sayi > 0)
            {
                XtraMessageBox.Show("Bu dosya başka parametrede kullanılıyor. Lütfen farklı bir dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
    }
}
