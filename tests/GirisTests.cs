using System;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Signing in through FrmGiris: the seeded admin gets the session's user fields and a GIRIS_LOGLARI row; a wrong
    /// password is refused.
    /// </summary>
    [Collection("SyncMerkez")]
    public class GirisTests
    {
        [Fact]
        public void AdminSignsInAndAWrongPasswordIsRefused()
        {
            using (FrmGiris frm = new FrmGiris())
            {
                // The private step that fills the database list is called directly, because the
                // form is never shown.
                typeof(FrmGiris).GetMethod("VeritabanlariniYukle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                Alan<ComboBox>(frm, "cmbVeritabani").SelectedItem = "01";
                Alan<TextBox>(frm, "txtKullaniciAdi").Text = "admin";
                Alan<TextBox>(frm, "txtSifre").Text = "yanlis";
                bool girildi = true;
                // The refusal's message box is closed here. girildi starts true, so the assert
                // below proves GirisYap returned false.
                Db.CloseDialogs(() => girildi = frm.GirisYap());
                Assert.False(girildi);

                // Counting just before the good sign-in pins the log growth to exactly one row.
                int onceki = GirisSayisi();
                Alan<TextBox>(frm, "txtSifre").Text = "admin";
                Assert.True(frm.GirisYap());
                Assert.Equal("Yönetici", Ayarlar.KullaniciAdSoyad);
                Assert.True(Ayarlar.AdminKullanici);
                Assert.Equal(1, Ayarlar.YetkiGrupId);
                Assert.Equal("01", Ayarlar.VeritabaniKodu);
                Assert.Equal(onceki + 1, GirisSayisi());
            }
        }

        private static int GirisSayisi()
        {
            SqlHelper.SyncConn.CreateParameters(0);
            return Convert.ToInt32(SqlHelper.SyncConn.ExecuteScalar(System.Data.CommandType.Text,
                @"SELECT COUNT(1) FROM GIRIS_LOGLARI G INNER JOIN KULLANICILAR K ON G.Fk_KullaniciID=K.KullaniciID
                  WHERE K.KullaniciAdi='admin' AND G.VeritabaniKodu='01' AND G.Fk_SubeID IS NULL"));
        }

        private static T Alan<T>(Form frm, string ad)
        {
            // Designer controls are private instance fields.
            return (T)frm.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }
    }
}
