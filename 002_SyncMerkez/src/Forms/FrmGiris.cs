using System;
using System.Data;
using System.Windows.Forms;

using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmGiris : Form
    {
        #region [ CONSTRUCTOR ]
        public FrmGiris()
        {
            InitializeComponent();
        }
        #endregion

        #region [ FUNCTIONS ]
        /// <summary>
        /// Company databases are named "<Mikro system database>_<code>" on the Mikro system server.
        /// </summary>
        private void VeritabanlariniYukle()
        {
            SqlHelper.MikroSysConn.CreateParameters(1);
            SqlHelper.MikroSysConn.AddParameters(0, "@Ad", Ayarlar.MikroSysVeritabaniAdi);
            // SUBSTRING starts at LEN(@Ad) + 2 to skip the name and its underscore. With a
            // 5-character @Ad, "<Ad>_01" yields "01". The LEFT test keeps only databases that
            // carry that prefix.
            DataTable dt = SqlHelper.MikroSysConn.ExecuteDataSet(CommandType.Text,
                "SELECT SUBSTRING(name, LEN(@Ad) + 2, 50) AS Kod FROM sys.databases WHERE LEFT(name, LEN(@Ad) + 1) = @Ad + '_' ORDER BY name").Tables[0];
            foreach (DataRow row in dt.Rows)
                cmbVeritabani.Items.Add(row["Kod"].ToString());
            // Preselecting the first code lets GirisYap pass its empty-selection check. With no
            // matching databases the index stays -1 and sign-in is refused.
            if (cmbVeritabani.Items.Count > 0) cmbVeritabani.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks the user against KULLANICILAR and fills the session's user fields; false after a message when a
        /// field is empty or the user name or password is wrong.
        /// </summary>
        internal bool GirisYap()
        {
            // The user name is trimmed but the password is compared exactly as typed.
            if (txtKullaniciAdi.Text.Trim() == "" || txtSifre.Text == "" || cmbVeritabani.SelectedIndex < 0)
            {
                MessageBox.Show("Kullanıcı adı, şifre ve veritabanı boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@KullaniciAdi", txtKullaniciAdi.Text.Trim());
            SqlHelper.SyncConn.AddParameters(1, "@Sifre", txtSifre.Text);
            DataTable dt = SqlHelper.SyncConn.ExecuteDataSet(CommandType.Text,
                @"SELECT KullaniciID, AdSoyad, ISNULL(Fk_YetkiGrupID, -1) AS Fk_YetkiGrupID, AdminKullanici FROM KULLANICILAR
                  WHERE KullaniciAdi=@KullaniciAdi AND Sifre=@Sifre AND Durum=1").Tables[0];
            // Inactive users (Durum other than 1) get the same message as a wrong password.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSifre.Text = "";
                txtSifre.Focus();
                return false;
            }

            // If several active rows match, only the first is used.
            DataRow drKullanici = dt.Rows[0];
            Ayarlar.KullaniciId = Convert.ToInt32(drKullanici["KullaniciID"]);
            Ayarlar.KullaniciAdSoyad = drKullanici["AdSoyad"].ToString();
            Ayarlar.AdminKullanici = Convert.ToBoolean(drKullanici["AdminKullanici"]);
            // A user without a permission group gets -1 here.
            Ayarlar.YetkiGrupId = Convert.ToInt32(drKullanici["Fk_YetkiGrupID"]);
            // Report forms append this code to MikroSysVeritabaniAdi with "_" to reach the company
            // database.
            Ayarlar.VeritabaniKodu = cmbVeritabani.SelectedItem.ToString();

            // Fk_SubeID stays NULL: the head office signed in.
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@Fk_KullaniciID", Ayarlar.KullaniciId);
            SqlHelper.SyncConn.AddParameters(1, "@VeritabaniKodu", Ayarlar.VeritabaniKodu);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text,
                "INSERT INTO GIRIS_LOGLARI (Fk_SubeID, Fk_KullaniciID, VeritabaniKodu, GirisTarihi) VALUES (NULL, @Fk_KullaniciID, @VeritabaniKodu, GETDATE())");
            return true;
        }
        #endregion

        #region [ EVENTS ]
        private void FrmGiris_Load(object sender, EventArgs e)
        {
            try
            {
                VeritabanlariniYukle();
            }
            catch (Exception ex)
            {
                // After a failure the list stays empty, so sign-in is refused until the form is
                // opened again.
                MessageBox.Show("Veritabanları okunurken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("FrmGiris_Load()", $"HATA: {ex.Message}");
            }
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            FrmAnaForm frmAnaForm;
            try
            {
                // GirisYap has already shown its own message when it returns false.
                if (!GirisYap()) return;
                // Its message says the program closes.
                if (!KullaniciYetkileri.YetkileriGetir())
                {
                    Application.Exit();
                    return;
                }
                // The main form is built inside the try. If its constructor throws, the sign-in
                // form stays visible.
                frmAnaForm = new FrmAnaForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Giriş yapılırken bir hata meydana geldi.\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnGiris_Click()", $"HATA: {ex.Message}");
                return;
            }
            this.Hide();
            frmAnaForm.Show();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
