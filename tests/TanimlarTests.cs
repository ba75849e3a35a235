using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using SyncMerkez.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The definition screens of the ribbon's "Ayarlar ve Tanımlar" page (users, password change, branches, general
    /// settings, depot bonuses) save through their own handlers what the other screens read.
    /// </summary>
    [Collection("SyncMerkez")]
    public class TanimlarTests
    {
        [Fact]
        public void KullanicilarAddsEditsAndRefusesAUserWithoutPassword()
        {
            try
            {
                using (FrmKullanicilar frm = new FrmKullanicilar())
                {
                    Goster(frm);
                    Alan<TextBox>(frm, "txtAdSoyad").Text = "T7 Ayşe Kasa";
                    Alan<TextBox>(frm, "txtKullaniciAdi").Text = "t7ayse";
                    // A user without a password is refused. CloseDialogs dismisses the message box
                    // so the test does not block.
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(1) FROM KULLANICILAR WHERE KullaniciAdi='t7ayse'")));

                    Alan<TextBox>(frm, "txtSifre").Text = "Gizli1";
                    Alan<CheckBox>(frm, "chbAdminKullanici").Checked = true;
                    Cagir(frm, "btnKaydet_Click");
                    Assert.Equal("T7 Ayşe Kasa|Gizli1|1|True", Deger(@"SELECT AdSoyad+'|'+Sifre+'|'+CAST(Fk_YetkiGrupID AS nvarchar(10))+'|'+
                                                                         CASE WHEN AdminKullanici=1 THEN 'True' ELSE 'False' END
                                                                  FROM KULLANICILAR WHERE KullaniciAdi='t7ayse'"));

                    // Editing the listed row keeps its password and changes the name.
                    SatiraTikla(frm, "dgvKullanicilar", "clmKullaniciAdi", "t7ayse");
                    Alan<TextBox>(frm, "txtAdSoyad").Text = "T7 Ayşe Yılmaz";
                    Cagir(frm, "btnKaydet_Click");
                    Assert.Equal("T7 Ayşe Yılmaz|Gizli1", Deger("SELECT AdSoyad+'|'+Sifre FROM KULLANICILAR WHERE KullaniciAdi='t7ayse'"));
                }
            }
            finally
            {
                // The test user is removed even when an assert fails, so the test can run again.
                Calistir("DELETE FROM KULLANICILAR WHERE KullaniciAdi='t7ayse'");
            }
        }

        [Fact]
        public void SifreDegistirmeNeedsTheOldPasswordAndTheSameNewOneTwice()
        {
            Calistir("INSERT INTO KULLANICILAR (AdSoyad, KullaniciAdi, Sifre, Fk_YetkiGrupID) VALUES ('T7 Şifre', 't7sifre', 'eski', 1)");
            // Ayarlar.KullaniciId is shared by every screen, so it is switched to the test user
            // and restored in finally.
            int eskiKullanici = Ayarlar.KullaniciId;
            try
            {
                Ayarlar.KullaniciId = Convert.ToInt32(Deger("SELECT KullaniciID FROM KULLANICILAR WHERE KullaniciAdi='t7sifre'"));
                using (FrmSifreDegistirme frm = new FrmSifreDegistirme())
                {
                    Goster(frm);
                    // "Eski" differs from the stored "eski" only in case, so the old-password
                    // check is expected to refuse it.
                    Alan<TextBox>(frm, "txtEskiSifre").Text = "Eski";
                    Alan<TextBox>(frm, "txtYeniSifre").Text = "yeni";
                    Alan<TextBox>(frm, "txtYeniSifreTekrar").Text = "yeni";
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Alan<TextBox>(frm, "txtEskiSifre").Text = "eski";
                    // The dotless "ı" makes the repeat differ from "yeni", so this second attempt
                    // must also be refused and the password must stay "eski".
                    Alan<TextBox>(frm, "txtYeniSifreTekrar").Text = "yenı";
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Assert.Equal("eski", Deger("SELECT Sifre FROM KULLANICILAR WHERE KullaniciAdi='t7sifre'"));

                    Alan<TextBox>(frm, "txtYeniSifreTekrar").Text = "yeni";
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Assert.Equal("yeni", Deger("SELECT Sifre FROM KULLANICILAR WHERE KullaniciAdi='t7sifre'"));
                }
            }
            finally
            {
                Ayarlar.KullaniciId = eskiKullanici;
                Calistir("DELETE FROM KULLANICILAR WHERE KullaniciAdi='t7sifre'");
            }
        }

        [Fact]
        public void SubeSavesTheBranchThatTheOtherScreensList()
        {
            // The depot must exist on the remote Mikro database for the depot combo to offer 971.
            Calistir("INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (971, 'T7 DEPO 971')", SqlHelper.UzakMikroConn);
            try
            {
                using (FrmSube frm = new FrmSube())
                {
                    Goster(frm);
                    Alan<TextBox>(frm, "txtSubeNo").Text = "971";
                    // Saving without a branch name is refused, so nothing is written.
                    Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    Assert.Equal(0, Convert.ToInt32(Deger("SELECT COUNT(1) FROM SUBELER WHERE SubeNo=971")));

                    Alan<TextBox>(frm, "txtSubeAdi").Text = "T7 ŞUBE";
                    ListItem.ChangeSelectedValue(Alan<ComboBox>(frm, "cmbDepo"), 971);
                    Alan<TextBox>(frm, "txtKasaKodu").Text = "100.971";
                    Cagir(frm, "btnKaydet_Click");
                }

                DataRow sube = SqlHelper.SubeleriAl(false).Select("SubeNo=971")[0];
                Assert.Equal("T7 ŞUBE", sube["SubeAdi"]);
                Assert.Equal(971, Convert.ToInt32(sube["DepoSiraNo"]));
                Assert.Equal("100.971", SqlHelper.SubeKasaKoduAl(Convert.ToInt32(sube["SubeID"])));
            }
            finally
            {
                Calistir("DELETE FROM SUBELER WHERE SubeNo=971");
                Calistir("DELETE FROM DEPOLAR WHERE dep_no=971", SqlHelper.UzakMikroConn);
            }
        }

        [Fact]
        public void GeneralSettingsSavesTheValueAyarlarReadsAndKeepsARequiredOne()
        {
            string eskiSirketIsmi = SqlHelper.AyarGetir(2);
            try
            {
                using (FrmGeneralSettings frm = new FrmGeneralSettings())
                {
                    Goster(frm);
                    DataGridView dgv = Alan<DataGridView>(frm, "dgvAyarlar");
                    int satir = SatirNo(dgv, "clmAyarID", 2);
                    AyarYaz(frm, dgv, satir, "T7 MARKET A.Ş.");
                    // Only ending the cell edit takes place, so the form is expected to save and
                    // refresh Ayarlar from its edit handling.
                    Assert.Equal("T7 MARKET A.Ş.", Ayarlar.SirketIsmi);

                    // An empty value for a required setting is refused. Both the stored value and
                    // the grid cell keep the previous name.
                    Db.CloseDialogs(() => AyarYaz(frm, dgv, satir, ""));
                    Assert.Equal("T7 MARKET A.Ş.", SqlHelper.AyarGetir(2));
                    Assert.Equal("T7 MARKET A.Ş.", dgv["clmDeger", satir].Value);
                }
            }
            finally
            {
                // The previous name is passed as a parameter, so any quote in it stays literal.
                SqlHelper.SyncConn.CreateParameters(1);
                SqlHelper.SyncConn.AddParameters(0, "@Deger", eskiSirketIsmi);
                SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "UPDATE AYARLAR SET Deger=@Deger WHERE AyarID=2");
                // Ayarlar is reloaded so the settings it holds match the restored row again.
                Ayarlar.VeritabaniAyarlariGetir();
            }
        }

        [Fact]
        public void DepoPrimEslestirmeleriUpsertsTheDepotBonusRow()
        {
            // The DinamikDepoPrimleri script runs on the remote connection before the form reads
            // DINAMIK_DEPO_PRIMLERI.
            Calistir(SyncMerkez.Properties.Resources.DinamikDepoPrimleri, SqlHelper.UzakMikroConn);
            Calistir("INSERT INTO DEPOLAR (dep_no, dep_adi) VALUES (972, 'T7 DEPO 972')", SqlHelper.UzakMikroConn);
            try
            {
                // The form is opened and saved twice on purpose. The second save must update the
                // existing row rather than add one, and the values it writes are the ones asserted
                // below.
                for (int tur = 0; tur < 2; tur++)
                {
                    using (FrmDepoPrimEslestirmeleri frm = new FrmDepoPrimEslestirmeleri())
                    {
                        Goster(frm);
                        DataGridView dgv = Alan<DataGridView>(frm, "dgvPrimYuzdeleri");
                        int satir = SatirNo(dgv, "clmDepoNo", 972);
                        dgv["clmAltLimit", satir].Value = 1000.0 * (tur + 1);
                        dgv["clmYuzde1", satir].Value = 1.5;
                        dgv["clmYuzde3", satir].Value = 3.0 + tur;
                        Db.CloseDialogs(() => Cagir(frm, "btnKaydet_Click"));
                    }
                }

                SqlHelper.UzakMikroConn.CreateParameters(0);
                DataTable dt = SqlHelper.UzakMikroConn.ExecuteDataSet(CommandType.Text, "SELECT AltLimit, Yuzde1, Yuzde2, Yuzde3 FROM DINAMIK_DEPO_PRIMLERI WHERE DepoNo=972").Tables[0];
                Assert.Single(dt.Rows);
                // The second round wrote AltLimit 1000 * 2 = 2000 and Yuzde3 3 + 1 = 4. Yuzde2 is
                // never set, so it reads back as 0.
                Assert.Equal(new[] { 2000.0, 1.5, 0, 4.0 }, new[] { 0, 1, 2, 3 }.Select(i => Convert.ToDouble(dt.Rows[0][i])).ToArray());
            }
            finally
            {
                Calistir("DELETE FROM DINAMIK_DEPO_PRIMLERI WHERE DepoNo=972; DELETE FROM DEPOLAR WHERE dep_no=972", SqlHelper.UzakMikroConn);
            }
        }

        static void AyarYaz(Form frm, DataGridView dgv, int satir, string deger)
        {
            // The edit goes through the editing control, as typing would. Assigning the cell Value
            // directly would not raise the begin/end edit path the form reacts to.
            dgv.CurrentCell = dgv["clmDeger", satir];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = deger;
            dgv.EndEdit();
        }

        static int SatirNo(DataGridView dgv, string kolon, object deger)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Values are compared as strings, so an int key matches cells of any type. A
                // missing key throws.
                if (row.Cells[kolon].Value.ToString() == deger.ToString()) return row.Index;
            }
            throw new InvalidOperationException(deger + " listede yok");
        }

        static void SatiraTikla(Form frm, string grid, string kolon, object deger)
        {
            DataGridView dgv = Alan<DataGridView>(frm, grid);
            // The click lands on the row's centre so the handler's hit test resolves to this row.
            Rectangle r = dgv.GetRowDisplayRectangle(SatirNo(dgv, kolon, deger), false);
            Cagir(frm, grid + "_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        static void Goster(Form frm)
        {
            frm.Show();
            // Messages queued by showing the form are handled before the test touches its
            // controls.
            Application.DoEvents();
        }

        static void Cagir(Form frm, string metot, EventArgs e = null)
        {
            // Private handlers are called with a null sender, and with EventArgs.Empty unless args
            // are given.
            frm.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, e ?? EventArgs.Empty });
        }

        static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nesne);
        }

        static void Calistir(string sql, DBManager baglanti = null)
        {
            baglanti = baglanti ?? SqlHelper.SyncConn;
            // The shared connection's parameter set is reset, so nothing from an earlier command
            // is sent.
            baglanti.CreateParameters(0);
            baglanti.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(string sql)
        {
            SqlHelper.SyncConn.CreateParameters(0);
            return SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
