/*
 * Edits rows of the EVRAK_YAZDIRMA_PARAMETRELERI table. Each row pairs a description, an operation
 * type from a fixed list, a print template path (.repx or .rpt), the template's bytes and an
 * active flag. A record is loaded by choosing it in FrmEvrakYazdirmaSecenekleri from the
 * description's ellipsis button, which sets _EvrakYazdirmaParametreID and fills the editors.
 * Insert, update and delete then run through SqlHelper.SyncConn, each preparing its parameters
 * with CreateParameters and AddParameters before executing. Button visibility tracks the mode:
 * Ekle when no record is loaded, Güncelle and Sil once one is.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public class FrmEvrakYazdirmaParametreleri : Form
    {
        private LabelControl lblAciklama;
        private LabelControl lblDosyaYolu;
        private LabelControl lblDurum;
        private ButtonEdit txtAciklama;
        private ButtonEdit txtDosyaYolu;
        private CheckEdit chbDurum;
        /// <summary>
        /// Holds IsNotBlank rules for txtAciklama, txtDosyaYolu and cmbIslemTipi, so Validate()
        /// before insert, update and delete checks only those three editors.
        /// </summary>
        private DXValidationProvider vpEvrakYazdirmaSorgulama;
        private LabelControl lblBarkodTipi;
        /// <summary>
        /// Bound in IslemTipiGetir to a table of Id/Aciklama rows; it shows Aciklama, and its
        /// EditValue is the byte Id that is written to the IslemTipi column.
        /// </summary>
        private LookUpEdit cmbIslemTipi;
        private SimpleButton btnTasarim;
        private SimpleButton btnEkle;
        private SimpleButton btnSil;
        private SimpleButton btnFormuTemizle;
        private SimpleButton btnGuncelle;
        private System.ComponentModel.IContainer components = null;

        public FrmEvrakYazdirmaParametreleri()
        {
            InitializeComponent();
            // The lookup source is set only after InitializeComponent has created cmbIslemTipi and
            // given it its DisplayMember and ValueMember.
            IslemTipiGetir();
        }

        /// <summary>
        /// Builds the in-memory list of operation types for cmbIslemTipi. Id is typed byte, and a
        /// loaded IslemTipi is also converted to byte, so both sides have the same type when the
        /// lookup matches them.
        /// </summary>
        void IslemTipiGetir()
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // The Id is the number stored in IslemTipi, so the pairs 0 to 18 below fix what
                // each stored number means; renumbering a row changes the meaning of rows already
                // saved.
                dt.Columns.Add("Id", typeof(byte));
                dt.Columns.Add("Aciklama", typeof(string));

                dt.Rows.Add(new object[] { 0, "Toptan Alış İrsaliyesi" });
                dt.Rows.Add(new object[] { 1, "Perakende Alış İrsaliyesi" });
                dt.Rows.Add(new object[] { 2, "Açık Toptan Alış Faturası" });
                dt.Rows.Add(new object[] { 3, "Açık Perakende Alış Faturası" });
                dt.Rows.Add(new object[] { 4, "Kapalı Toptan Alış Faturası" });
                dt.Rows.Add(new object[] { 5, "Kapalı Perakende Alış Faturası" });
                dt.Rows.Add(new object[] { 6, "Toptan Satış İrsaliyesi" });
                dt.Rows.Add(new object[] { 7, "Perakende Satış İrsaliyesi" });
                dt.Rows.Add(new object[] { 8, "Toptan İade Çıkış İrsaliyesi" });
                dt.Rows.Add(new object[] { 9, "Toptan İade Satış Faturası" });
                dt.Rows.Add(new object[] { 10, "Fire Çıkışı Ambar Fişi" });
                dt.Rows.Add(new object[] { 11, "Sarf Çıkışı Ambar Fişi" });
                dt.Rows.Add(new object[] { 12, "Sayım Sonuçları Giriş Fişi" });
                dt.Rows.Add(new object[] { 13, "Depolar Arası Sevk Fişi " });
                dt.Rows.Add(new object[] { 14, "Depolar Arası Satış Fişi" });
                dt.Rows.Add(new object[] { 15, "Depolar Arası Nakliye Fişi" });
                dt.Rows.Add(new object[] { 16, "Depolar Arası Sipariş Fişi" });
                dt.Rows.Add(new object[] { 17, "Mal Kabul Verilen Sipariş Fişi" });
                dt.Rows.Add(new object[] { 18, "Normal Alınan Sipariş Fişi" });

                // The column names Id and Aciklama must match the ValueMember and DisplayMember
                // set in InitializeComponent.
                cmbIslemTipi.Properties.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Veri çekme", ex.Message);
                XtraMessageBox.Show("Açıklama getirilemedi! " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }





        /// <summary>
        /// Key of the loaded record; 0 means none is loaded. It is passed to the selection form and
        /// used as the WHERE key for load, update and delete. The duplicate-path check in
        /// txtDosyaYolu_Leave excludes it, and Temizle resets it to 0.
        /// </summary>
        int _EvrakYazdirmaParametreID = 0;



        /// <summary>
        /// Opens a file picker in the folder of the current path, or in the Taslaklar folder under
        /// the startup path when the text cannot become a FileInfo.
        /// </summary>
        private void txtDosyaYolu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                FileInfo fi = null;

                // FileInfo throws on an empty or malformed path, which leaves fi null and selects
                // the fallback. For example, an empty box throws ArgumentException, so the dialog
                // opens in StartupPath\Taslaklar.
                try
                {
                    fi = new FileInfo(txtDosyaYolu.Text);
                }
                catch { }

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = fi == null ? Path.Combine(Application.StartupPath, "Taslaklar") : fi.Directory.ToString();
                // The first filter entry lists both template kinds, so either is visible by
                // default; the other two entries narrow the list to one extension.
                ofd.Filter = "Yazdırma taslakları|*.repx;*.rpt|Xtra Report Dosyası|*.repx|Crystal Report Dosyası|*.rpt";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // On OK the path is stored and its bytes are read into array at once.
                    // btnTasarim visibility is set in txtDosyaYolu_Leave, not here.
                    txtDosyaYolu.Text = ofd.FileName;
                    //taslak
                    array = File.ReadAllBytes(txtDosyaYolu.Text);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.WriteLog("Evrak Dosya Yolu Seçimi", ex.Message);
                XtraMessageBox.Show("Dosya seçimi sırasında hata meydana geldi. " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the selection dialog modally with the current key and description, then reads back
        /// the key it exposes. A positive key reloads the form from the database; 0 or less leaves
        /// the editors as they are.
        /// </summary>
        private void txtAciklama_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmEvrakYazdirmaSecenekleri frm = new FrmEvrakYazdirmaSecenekleri(_EvrakYazdirmaParametreID, txtAciklama.Text);
            frm.ShowDialog();
            _EvrakYazdirmaParametreID = frm.EvrakYazdirmaParametreID;

            if (_EvrakYazdirmaParametreID > 0)
                EvrakYazdirmaParametreGetir();
        }


        /// <summary>
        /// Loads the row for _EvrakYazdirmaParametreID into the editors, reads the template bytes
        /// from the stored path, and switches the form to edit mode. If no row matches, nothing
        /// changes. The reader is closed in finally whether or not the read succeeded.
        /// </summary>
        void EvrakYazdirmaParametreGetir()
        {
            IDataReader dr = null;
            {
                try
                {
                    string sqlEvrakYazdirmaParametre = @"SELECT EvrakYazdirmaParametreID, 
                                        Aciklama, 
                                        IslemTipi, 
                                        TaslakDosyaYolu, 
                                        Durum
                                 FROM EVRAK_YAZDIRMA_PARAMETRELERI
                                 WHERE EvrakYazdirmaParametreID = @EvrakYazdirmaParametreID";

                    // Parameters are prepared on the shared SyncConn object: first a count, then
                    // each slot by index from 0 to count minus one, all before the command runs.
                    SqlHelper.SyncConn.CreateParameters(1);
                    SqlHelper.SyncConn.AddParameters(0, "@EvrakYazdirmaParametreID", _EvrakYazdirmaParametreID);
                    dr = SqlHelper.SyncConn.ExecuteReader(CommandType.Text, sqlEvrakYazdirmaParametre);

                    if (dr.Read())
                    {
                        _EvrakYazdirmaParametreID = Convert.ToInt32(dr["EvrakYazdirmaParametreID"]);
                        cmbIslemTipi.EditValue = Convert.ToByte(dr["IslemTipi"]);
                        txtAciklama.Text = dr["Aciklama"].ToString();
                        txtDosyaYolu.Text = dr["TaslakDosyaYolu"].ToString();
                        chbDurum.Checked = Convert.ToBoolean(dr["Durum"]);

                        //taslak
                        try
                        {
                            // The bytes come from the stored path, not from the Taslak column. A
                            // missing or unreadable file only shows a warning and the load
                            // continues, leaving array with its previous contents.
                            array = File.ReadAllBytes(txtDosyaYolu.Text);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Taslak dosyası çekilirken hata meydana geldi. Lütfen taslak dosyanızı kontrol ediniz. Hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        //tasarım butonu kontrol
                        string extension = Path.GetExtension(txtDosyaYolu.Text);
                        // Only .repx templates open in the designer, so .rpt or any other
                        // extension hides btnTasarim. ToUpper makes the test case-insensitive, so
                        // "a.RePx" counts.
                        if (extension.ToUpper() == ".REPX")
                        {
                            btnTasarim.Visible = true;
                        }
                        else
                        {
                            btnTasarim.Visible = false;
                        }

                        btnEkle.Visible = false;
                        btnGuncelle.Visible = true;
                        btnSil.Visible = true;
                        // Güncelle moves into Ekle's place on screen, since Ekle is hidden in edit
                        // mode.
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
                    if (dr != null && !dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new row after three gates: the validation rules pass, the file exists, and its
        /// extension is .repx or .rpt in any case. The file is read again just before the insert,
        /// so Taslak holds the bytes as they are at that moment.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            string extension = Path.GetExtension(txtDosyaYolu.Text);

            if (vpEvrakYazdirmaSorgulama.Validate())
            {
                if (!File.Exists(txtDosyaYolu.Text))
                {
                    XtraMessageBox.Show("Dosya Bulunamadı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!(extension.ToUpper() == ".REPX" || extension.ToUpper() == ".RPT"))
                {
                    XtraMessageBox.Show("Lütfen geçerli bir uzanti tipi seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    string sqlEvrakYazdirmaParametre = @"INSERT INTO EVRAK_YAZDIRMA_PARAMETRELERI(Aciklama,IslemTipi,TaslakDosyaYolu,Taslak,Durum) 
                                     VALUES(@Aciklama,@IslemTipi,@TaslakDosyaYolu,@Taslak,@Durum)";
                    //taslak
                    array = File.ReadAllBytes(txtDosyaYolu.Text);
                    // Five slots, indices 0 to 4, one for each placeholder in the INSERT.
                    SqlHelper.SyncConn.CreateParameters(5);
                    SqlHelper.SyncConn.AddParameters(0, "@Aciklama", txtAciklama.Text);
                    SqlHelper.SyncConn.AddParameters(1, "@IslemTipi", cmbIslemTipi.EditValue);
                    SqlHelper.SyncConn.AddParameters(2, "@TaslakDosyaYolu", txtDosyaYolu.Text);
                    SqlHelper.SyncConn.AddParameters(3, "@Taslak", array);
                    SqlHelper.SyncConn.AddParameters(4, "@Durum", chbDurum.Checked);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sqlEvrakYazdirmaParametre);
                    MessageBox.Show("Veriler Veritabanına Eklendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Temizle clears the editors and sets the key back to 0. It leaves button
                    // visibility alone, and Ekle is already the visible button in this mode.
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
        /// Resets the editors and the loaded key to the empty, active state. chbDurum is nulled and
        /// then checked, so it ends true, like the designer default. btnTasarim is shown even
        /// though the path is now empty, and array keeps its last bytes. Callers set Ekle, Güncelle
        /// and Sil visibility themselves.
        /// </summary>
        private void Temizle()
        {
            btnTasarim.Visible = true;
            txtAciklama.EditValue = null;
            txtDosyaYolu.EditValue = null;
            chbDurum.EditValue = null;
            cmbIslemTipi.EditValue = null;
            _EvrakYazdirmaParametreID = 0;
            chbDurum.Checked = true;
        }

        /// <summary>
        /// Returns the form to insert mode: Ekle shown, Güncelle and Sil hidden.
        /// </summary>
        private void btnFormuTemizle_Click(object sender, EventArgs e)
        {
            Temizle();

            btnEkle.Visible = true;
            btnGuncelle.Visible = false;
            btnSil.Visible = false;
        }

        /// <summary>
        /// Deletes the row keyed by _EvrakYazdirmaParametreID after a Yes/No confirmation and the
        /// same validation that insert and update use. Sil becomes visible only after
        /// EvrakYazdirmaParametreGetir has read a row, so the key then comes from the database.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult dlgresult = DialogResult.None;
            dlgresult = XtraMessageBox.Show("Verileri silmek istediğinize emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgresult == DialogResult.No)
            {
                return;
            }

            if (dlgresult == DialogResult.Yes)
            {
                if (vpEvrakYazdirmaSorgulama.Validate())
                {
                    try
                    {
                        string sqlEvrakYazdirmaParametre = @"DELETE FROM EVRAK_YAZDIRMA_PARAMETRELERI WHERE EvrakYazdirmaParametreID=@EvrakYazdirmaParametreID";
                        SqlHelper.SyncConn.CreateParameters(1);
                        SqlHelper.SyncConn.AddParameters(0, "@EvrakYazdirmaParametreID", _EvrakYazdirmaParametreID);
                        SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sqlEvrakYazdirmaParametre);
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
            if (vpEvrakYazdirmaSorgulama.Validate())
            {
                try
                {
                    string sqlEvrakYazdirmaParametre = @"UPDATE EVRAK_YAZDIRMA_PARAMETRELERI
                                       SET 
                                           Aciklama = @Aciklama, 
                                           IslemTipi = @BarkodTipi, 
                                           TaslakDosyaYolu = @TaslakDosyaYolu, 
                                           Taslak = @Taslak, 
                                           Durum = @Durum
                                     WHERE EvrakYazdirmaParametreID = @EvrakYazdirmaParametreID";

                    //taslak
                    array = File.ReadAllBytes(txtDosyaYolu.Text);
                    // Six slots, indices 0 to 5: the key first, then the five column values, one
                    // for each placeholder in the UPDATE.
                    SqlHelper.SyncConn.CreateParameters(6);
                    SqlHelper.SyncConn.AddParameters(0, "@EvrakYazdirmaParametreID", _EvrakYazdirmaParametreID);
                    SqlHelper.SyncConn.AddParameters(1, "@Aciklama", txtAciklama.Text);
                    SqlHelper.SyncConn.AddParameters(2, "@BarkodTipi", cmbIslemTipi.EditValue);
                    SqlHelper.SyncConn.AddParameters(3, "@TaslakDosyaYolu", txtDosyaYolu.Text);
                    SqlHelper.SyncConn.AddParameters(4, "@Taslak", array);
                    SqlHelper.SyncConn.AddParameters(5, "@Durum", chbDurum.Checked);
                    SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sqlEvrakYazdirmaParametre);
                    XtraMessageBox.Show("Veriler veritabanında güncellendi", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Temizle();

                    btnEkle.Visible = true;
                    btnGuncelle.Visible = false;
                    btnSil.Visible = false;
                    btnFormuTemizle.Visible = true;

                }
                catch (SqlException sqlEx)
                {
                    // SQL Server raises error 2601 for a duplicate key in a unique index. That
                    // case is logged and reported as data that already exists; other SQL errors
                    // are shown without logging.
                    if (sqlEx.Number == 2601)
                    {
                        CommonHelper.WriteLog("Veri değişimi", sqlEx.Message);
                        XtraMessageBox.Show("Değişim yapılan veri zaten mevcut! " + sqlEx.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        XtraMessageBox.Show("Veriler veritabanında güncellenemedi! Hata: " + sqlEx.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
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



        /// <summary>
        /// Bytes of the current template file, written to the Taslak column on insert and update.
        /// It is set when a file is picked, when a record loads, after the designer closes, and
        /// right before each write.
        /// </summary>
        byte[] array;
        /// <summary>
        /// Opens the designer form modally for an existing .repx path, then rereads the file so
        /// array matches the file as it is after the designer closes.
        /// </summary>
        private void btnTasarim_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtDosyaYolu.Text))
            {
                XtraMessageBox.Show("Dosya Bulunamadı . Lütfen bir dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string extension = Path.GetExtension(txtDosyaYolu.Text);
            if (extension.ToUpper() != ".REPX")
            {
                XtraMessageBox.Show("Lütfen XtraReport dosyası seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The designer gets the trimmed path, while File.Exists and the reread below use the
            // untrimmed text.
            FrmXtraReportDesigner frm = new FrmXtraReportDesigner(txtDosyaYolu.Text.Trim());
            frm.ShowDialog();
            //taslak
            array = File.ReadAllBytes(txtDosyaYolu.Text);
        }

        /// <summary>
        /// Runs when focus leaves the path box. It toggles btnTasarim by extension, then counts
        /// other rows that use the same path, excluding the loaded record by its key. With key 0,
        /// every row with that path is counted. A count above zero clears the box, so the
        /// IsNotBlank rule fails on the next Validate.
        /// </summary>
        private void txtDosyaYolu_Leave(object sender, EventArgs e)
        {
            string extension = Path.GetExtension(txtDosyaYolu.Text);
            if (extension.ToUpper() == ".REPX")
            {
                btnTasarim.Visible = true;
            }
            else
            {
                btnTasarim.Visible = false;
            }

            string sqlDosyaYolu = @"SELECT COUNT(1) 
                             FROM EVRAK_YAZDIRMA_PARAMETRELERI 
                             WHERE TaslakDosyaYolu=@TaslakDosyaYolu AND 
                                   EvrakYazdirmaParametreID<>@EvrakYazdirmaParametreID";
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@EvrakYazdirmaParametreID", _EvrakYazdirmaParametreID);
            SqlHelper.SyncConn.AddParameters(1, "@TaslakDosyaYolu", txtDosyaYolu.Text);
            // SQL Server's COUNT returns int, which matches the unboxing cast.
            int varmi = (int)SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sqlDosyaYolu);

            if (varmi > 0)
            {
                XtraMessageBox.Show("Bu dosya başka parametrede kullanılıyor. Lütfen farklı bir dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the text is cleared; btnTasarim keeps the visibility computed above from
                // the rejected path.
                txtDosyaYolu.Text = string.Empty;
            }
        }

        /// <summary>
        /// Disposing components also disposes vpEvrakYazdirmaSorgulama, since it was created with
        /// this.components as its container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and registers the three IsNotBlank rules. It hooks F10 ellipsis
        /// buttons on the description and path boxes, the path box's Leave handler, and the Click
        /// handlers. Güncelle and Sil start hidden and chbDurum starts checked, which is the
        /// insert-mode layout that Temizle and the clear button return to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule();
            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEvrakYazdirmaParametreleri));
            this.lblAciklama = new LabelControl();
            this.lblDosyaYolu = new LabelControl();
            this.lblDurum = new LabelControl();
            this.txtAciklama = new ButtonEdit();
            this.txtDosyaYolu = new ButtonEdit();
            this.chbDurum = new CheckEdit();
            this.vpEvrakYazdirmaSorgulama = new DXValidationProvider(this.components);
            this.cmbIslemTipi = new LookUpEdit();
            this.lblBarkodTipi = new LabelControl();
            this.btnTasarim = new SimpleButton();
            this.btnEkle = new SimpleButton();
            this.btnSil = new SimpleButton();
            this.btnFormuTemizle = new SimpleButton();
            this.btnGuncelle = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDosyaYolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpEvrakYazdirmaSorgulama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTipi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAciklama
            // 
            this.lblAciklama.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new System.Drawing.Point(12, 28);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(52, 13);
            this.lblAciklama.TabIndex = 0;
            this.lblAciklama.Text = "Açıklama";
            // 
            // lblDosyaYolu
            // 
            this.lblDosyaYolu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDosyaYolu.Location = new System.Drawing.Point(12, 55);
            this.lblDosyaYolu.Name = "lblDosyaYolu";
            this.lblDosyaYolu.Size = new System.Drawing.Size(62, 13);
            this.lblDosyaYolu.TabIndex = 2;
            this.lblDosyaYolu.Text = "Dosya Yolu";
            // 
            // lblDurum
            // 
            this.lblDurum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDurum.Location = new System.Drawing.Point(12, 109);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(38, 13);
            this.lblDurum.TabIndex = 7;
            this.lblDurum.Text = "Durum";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(89, 24);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F10), serializableAppearanceObject1, "", null, null, true)});
            this.txtAciklama.Size = new System.Drawing.Size(240, 20);
            this.txtAciklama.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Boş Bırakılamaz!";
            this.vpEvrakYazdirmaSorgulama.SetValidationRule(this.txtAciklama, conditionValidationRule1);
            this.txtAciklama.ButtonClick += new ButtonPressedEventHandler(this.txtAciklama_ButtonClick);
            // 
            // txtDosyaYolu
            // 
            this.txtDosyaYolu.Location = new System.Drawing.Point(89, 51);
            this.txtDosyaYolu.Name = "txtDosyaYolu";
            this.txtDosyaYolu.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F10), serializableAppearanceObject2, "", null, null, true)});
            this.txtDosyaYolu.Size = new System.Drawing.Size(240, 20);
            this.txtDosyaYolu.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Boş Bırakılamaz!";
            this.vpEvrakYazdirmaSorgulama.SetValidationRule(this.txtDosyaYolu, conditionValidationRule2);
            this.txtDosyaYolu.ButtonClick += new ButtonPressedEventHandler(this.txtDosyaYolu_ButtonClick);
            this.txtDosyaYolu.Leave += new EventHandler(this.txtDosyaYolu_Leave);
            // 
            // chbDurum
            // 
            this.chbDurum.EditValue = true;
            this.chbDurum.Location = new System.Drawing.Point(89, 105);
            this.chbDurum.Name = "chbDurum";
            this.chbDurum.Properties.BorderStyle = BorderStyles.Default;
            this.chbDurum.Properties.Caption = "";
            this.chbDurum.Size = new System.Drawing.Size(100, 19);
            this.chbDurum.TabIndex = 8;
            // 
            // cmbIslemTipi
            // 
            this.cmbIslemTipi.Location = new System.Drawing.Point(89, 78);
            this.cmbIslemTipi.Name = "cmbIslemTipi";
            this.cmbIslemTipi.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbIslemTipi.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Aciklama", "Açıklama")});
            this.cmbIslemTipi.Properties.DisplayMember = "Aciklama";
            this.cmbIslemTipi.Properties.NullText = "Seçim Yapınız";
            this.cmbIslemTipi.Properties.ValueMember = "Id";
            this.cmbIslemTipi.Size = new System.Drawing.Size(240, 20);
            this.cmbIslemTipi.TabIndex = 6;
            conditionValidationRule3.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Seçim Yapınız.";
            this.vpEvrakYazdirmaSorgulama.SetValidationRule(this.cmbIslemTipi, conditionValidationRule3);
            // 
            // lblBarkodTipi
            // 
            this.lblBarkodTipi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBarkodTipi.Location = new System.Drawing.Point(12, 82);
            this.lblBarkodTipi.Name = "lblBarkodTipi";
            this.lblBarkodTipi.Size = new System.Drawing.Size(55, 13);
            this.lblBarkodTipi.TabIndex = 5;
            this.lblBarkodTipi.Text = "İşlem Tipi";
            // 
            // btnTasarim
            // 
            this.btnTasarim.Location = new System.Drawing.Point(335, 49);
            this.btnTasarim.Name = "btnTasarim";
            this.btnTasarim.Size = new System.Drawing.Size(60, 23);
            this.btnTasarim.TabIndex = 4;
            this.btnTasarim.Text = "Tasarım";
            this.btnTasarim.Click += new EventHandler(this.btnTasarim_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEkle.Appearance.Options.UseFont = true;
            this.btnEkle.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnEkle.Location = new System.Drawing.Point(12, 138);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(105, 29);
            this.btnEkle.TabIndex = 9;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new EventHandler(this.btnEkle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Appearance.Options.UseFont = true;
            this.btnSil.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnSil.Location = new System.Drawing.Point(244, 138);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(105, 29);
            this.btnSil.TabIndex = 11;
            this.btnSil.Text = "Sil";
            this.btnSil.Visible = false;
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // btnFormuTemizle
            // 
            this.btnFormuTemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFormuTemizle.Appearance.Options.UseFont = true;
            this.btnFormuTemizle.Image = global::SyncMerkez.Properties.Resources.delete_icon;
            this.btnFormuTemizle.Location = new System.Drawing.Point(128, 138);
            this.btnFormuTemizle.Name = "btnFormuTemizle";
            this.btnFormuTemizle.Size = new System.Drawing.Size(105, 29);
            this.btnFormuTemizle.TabIndex = 10;
            this.btnFormuTemizle.Text = "Form Temizle";
            this.btnFormuTemizle.Click += new EventHandler(this.btnFormuTemizle_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGuncelle.Appearance.Options.UseFont = true;
            this.btnGuncelle.Image = global::SyncMerkez.Properties.Resources.ok_icon;
            this.btnGuncelle.Location = new System.Drawing.Point(9, 184);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(105, 29);
            this.btnGuncelle.TabIndex = 12;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Visible = false;
            this.btnGuncelle.Click += new EventHandler(this.btnGuncelle_Click);
            // 
            // FrmEvrakYazdirmaParametreleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 233);
            this.Controls.Add(this.btnTasarim);
            this.Controls.Add(this.cmbIslemTipi);
            this.Controls.Add(this.lblBarkodTipi);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.btnFormuTemizle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.lblDosyaYolu);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.txtDosyaYolu);
            this.Controls.Add(this.chbDurum);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmEvrakYazdirmaParametreleri";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Evrak Yazdırma Parametreleri";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDosyaYolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vpEvrakYazdirmaSorgulama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIslemTipi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
