using System;
using System.Data;
using System.Windows.Forms;
using SyncMerkez.Classes;

namespace SyncMerkez.Forms
{
    public partial class FrmSifreDegistirme : Form
    {
        public FrmSifreDegistirme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in a fixed order (empty fields, old password, new password against its
        /// repeat). The UPDATE runs only when all of them pass, and the form closes only after it
        /// succeeds.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string bosAlanlar = CommonHelper.GetEmptyFieldDescriptions(this);
            if (bosAlanlar != string.Empty)
            {
                MessageBox.Show("Aşağıdaki alan(lar) boş bırakılamaz:" + bosAlanlar, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Both parameters are set once, before the SELECT. The UPDATE later relies on
                // these same two values.
                SqlHelper.SyncConn.CreateParameters(2);
                SqlHelper.SyncConn.AddParameters(0, "@KullaniciID", Ayarlar.KullaniciId);
                SqlHelper.SyncConn.AddParameters(1, "@Sifre", txtYeniSifre.Text);
                // Compared here, not in SQL, so that the check is case-sensitive whatever the
                // server collation.
                object eskiSifre = SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, "SELECT Sifre FROM KULLANICILAR WHERE KullaniciID=@KullaniciID");
                // A null result means no row exists for this user id. It is rejected exactly like
                // a wrong old password.
                if (eskiSifre == null || eskiSifre.ToString() != txtEskiSifre.Text)
                {
                    MessageBox.Show("Eski şifre hatalı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtEskiSifre.Focus();
                    return;
                }
                if (txtYeniSifre.Text != txtYeniSifreTekrar.Text)
                {
                    MessageBox.Show("Yeni şifre ile tekrarı aynı değil.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtYeniSifreTekrar.Focus();
                    return;
                }

                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "UPDATE KULLANICILAR SET Sifre=@Sifre WHERE KullaniciID=@KullaniciID");
                MessageBox.Show("Şifreniz değiştirildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // This catch covers both the lookup and the update, so the form stays open on any
                // database error.
                MessageBox.Show("Şifre değiştirilirken hata meydana geldi.\r\nHata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("btnKaydet_Click()", string.Format("HATA: {0}", ex.Message));
            }
        }
    }
}
