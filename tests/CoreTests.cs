using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyncMerkez.Classes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SyncMerkez's core classes: permission and setting lookups, DBManager's transactions and parameters, the server
    /// clock's fallback, the INI file, the module mask and the "Tümünü Seç" item of the checked lists.
    /// </summary>
    [Collection("SyncMerkez")]
    public class CoreTests
    {
        [Fact]
        public void PermissionsReadTheGroupsRowsAndAMissingRowIsNoRight()
        {
            SqlHelper.YetkiGrubuEkle("T4 YETKİ");
            int grupID = Convert.ToInt32(Deger("SELECT YetkiGrupID FROM KULLANICI_YETKI_GRUPLARI WHERE Aciklama='T4 YETKİ'"));
            int eskiGrup = Ayarlar.YetkiGrupId;
            try
            {
                SqlHelper.KullaniciYetkiEkle(grupID, (int)Enums.Yetkiler.StokRaporlari, 1);
                SqlHelper.KullaniciYetkiEkle(grupID, (int)Enums.Yetkiler.Analizler, 0);
                SqlHelper.KullaniciYetkiEkle(grupID, (int)Enums.Yetkiler.MutabakatGeriyeDonukGunSayisi, 15);

                Assert.True(SqlHelper.YetkiGetirBoolean(grupID, (short)Enums.Yetkiler.StokRaporlari));
                Assert.False(SqlHelper.YetkiGetirBoolean(grupID, (short)Enums.Yetkiler.Analizler));
                Assert.False(SqlHelper.YetkiGetirBoolean(grupID, (short)Enums.Yetkiler.KasaTanimlari));
                Assert.Equal(15, SqlHelper.YetkiGetirInt16(grupID, (short)Enums.Yetkiler.MutabakatGeriyeDonukGunSayisi, false));
                Assert.Equal(0, SqlHelper.YetkiGetirInt16(grupID, (short)Enums.Yetkiler.KasaTanimlari, true));
                Assert.Equal(-1, SqlHelper.YetkiGetirInt16(grupID, (short)Enums.Yetkiler.KasaTanimlari, false));

                Ayarlar.YetkiGrupId = grupID;
                Assert.True(KullaniciYetkileri.YetkileriGetir());
                Assert.True(KullaniciYetkileri.StokRaporlari);
                Assert.False(KullaniciYetkileri.Analizler);
                Assert.False(KullaniciYetkileri.KasaTanimlari);
                Assert.Equal(15, KullaniciYetkileri.MutabakatGeriyeDonukGunSayisi);
            }
            finally
            {
                SqlHelper.YetkiGrubuSil(grupID);
                Ayarlar.YetkiGrupId = eskiGrup;
                KullaniciYetkileri.YetkileriGetir();
            }
        }

        [Fact]
        public void ChangedSettingsAreReadByAyarGetirAndAyarlar()
        {
            string eski1 = SqlHelper.AyarGetir(1), eski6 = SqlHelper.AyarGetir(6), eski7 = SqlHelper.AyarGetir(7);
            try
            {
                // A database version newer than the program's, with three parts and one over 255, as the start compares them.
                AyarYaz(1, "26.1.300");
                Assert.True(Ayarlar.VeritabaniAyarlariGetir());
                Assert.Equal(-1, CommonHelper.SurumKarsilastir(CommonHelper.AssemblyVersion, Ayarlar.DbVersion));

                AyarYaz(6, "1");
                AyarYaz(7, "2");
                Assert.Equal("1", SqlHelper.AyarGetir(6));
                Assert.Equal("", SqlHelper.AyarGetir(9401));
                Assert.True(Ayarlar.VeritabaniAyarlariGetir());
                Assert.True(Ayarlar.SatinAlmaSartiTarihAraligiAl);
                Assert.Equal(2, Ayarlar.SatisHesaplamaYontemiIndex);

                // Only "1" turns the flag on; an index over 255 falls back to 0.
                AyarYaz(6, "2");
                AyarYaz(7, "300");
                Assert.True(Ayarlar.VeritabaniAyarlariGetir());
                Assert.False(Ayarlar.SatinAlmaSartiTarihAraligiAl);
                Assert.Equal(0, Ayarlar.SatisHesaplamaYontemiIndex);
            }
            finally
            {
                AyarYaz(1, eski1);
                AyarYaz(6, eski6);
                AyarYaz(7, eski7);
                Ayarlar.VeritabaniAyarlariGetir();
            }
        }

        [Fact]
        public void RolledBackWriteIsGoneAndACommittedOneStays()
        {
            DBManager conn = SqlHelper.SyncConn;
            try
            {
                conn.BeginTransaction();
                AyarEkle(9402);
                // SqlHelper's own commands join the open transaction.
                Assert.Equal("T4", SqlHelper.AyarGetir(9402));
                conn.RoolBackTransaction();
                Assert.Null(conn.Transaction);
                Assert.Equal("", SqlHelper.AyarGetir(9402));

                conn.BeginTransaction();
                AyarEkle(9402);
                conn.CommitTransaction();
                conn.RoolBackTransaction();
                Assert.Equal("T4", SqlHelper.AyarGetir(9402));
            }
            finally
            {
                conn.RoolBackTransaction();
                Calistir("DELETE FROM AYARLAR WHERE AyarID=9402");
            }
        }

        [Fact]
        public void ParametersGoWithEveryExecuteUntilTheNextCreateParameters()
        {
            DBManager conn = SqlHelper.SyncConn;
            try
            {
                // The second slot is never filled, so it is left out.
                conn.CreateParameters(2);
                conn.AddParameters(0, "@AyarID", 9403);
                conn.ExecuteNonQuery(CommandType.Text, "INSERT INTO AYARLAR (AyarID, Aciklama, Deger) VALUES (@AyarID, 'T4', 'T4')");
                Assert.Equal("T4", conn.ExecuteScalar(CommandType.Text, "SELECT Deger FROM AYARLAR WHERE AyarID=@AyarID"));
                Assert.Equal(1, conn.ExecuteDataSet(CommandType.Text, "SELECT * FROM AYARLAR WHERE AyarID=@AyarID").Tables[0].Rows.Count);

                conn.CreateParameters(0);
                Assert.Contains("@AyarID", Assert.ThrowsAny<Exception>(() => conn.ExecuteScalar(CommandType.Text, "SELECT Deger FROM AYARLAR WHERE AyarID=@AyarID")).Message);
            }
            finally
            {
                Calistir("DELETE FROM AYARLAR WHERE AyarID=9403");
            }
        }

        [Fact]
        public void ServerClockFallsBackToTheLocalOneWhileTheSyncConnectionIsClosed()
        {
            SqlHelper.SyncConn.Close();
            try
            {
                DateTime once = DateTime.Now;
                // hataGoster would show a message box if the closed connection were queried.
                Assert.Equal(DateTime.Today, SqlHelper.GetServerToday(true));
                DateTime tarih = SqlHelper.GetServerDate();
                Assert.InRange(tarih, once, DateTime.Now);
            }
            finally
            {
                SqlHelper.SyncConn.Open();
            }
            Assert.Equal(DateTime.Today, SqlHelper.GetServerToday(true));
        }

        [Fact]
        public void IniWritesReplaceOrAddKeysCaseInsensitivelyAndKeepOtherLines()
        {
            string yol = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(yol, new[] { "; yorum", "[Genel]", "Ad = Eski", "", "[Diger]", "X=1" });
                IniFile ini = new IniFile(yol);
                Assert.Equal("Eski", ini.IniReadValue("GENEL", "ad"));

                ini.IniWriteValue("genel", "AD", "Yeni");
                ini.IniWriteValue("Genel", "Sayi", "5");
                ini.IniWriteValue("Ucuncu", "K", "v");

                Assert.Equal(new[] { "; yorum", "[Genel]", "AD=Yeni", "Sayi=5", "", "[Diger]", "X=1", "[Ucuncu]", "K=v" }, File.ReadAllLines(yol));
                Assert.Equal("Yeni", ini.IniReadValue("Genel", "Ad"));
                Assert.Equal("1", ini.IniReadValue("diger", "x"));
                Assert.Equal("v", ini.IniReadValue("Ucuncu", "K"));
                Assert.Equal("", ini.IniReadValue("Diger", "Ad"));
            }
            finally
            {
                File.Delete(yol);
            }
        }

        [Fact]
        public void ModuleMaskTurnsFlagsOnByBit()
        {
            PropertyInfo[] moduller = typeof(ModulYonetimi).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(9, moduller.Length);
            try
            {
                ModulYonetimi.DegerleriAyarla("FFFF");
                Assert.All(moduller, p => Assert.True((bool)p.GetValue(null), p.Name));

                // Bit 2 is SatisRaporlari.
                ModulYonetimi.DegerleriAyarla("FFFB");
                Assert.All(moduller, p => Assert.Equal(p.Name != "SatisRaporlari", (bool)p.GetValue(null)));
            }
            finally
            {
                ModulYonetimi.DegerleriAyarla("FFFF");
            }
        }

        [Fact]
        public void TumunuSecChecksAndUnchecksEveryItem()
        {
            using (CheckedListBoxControlExt liste = new CheckedListBoxControlExt())
            {
                liste.Items.Add("A", "A");
                liste.Items.Add("B", "B");
                liste.Items[0].CheckState = CheckState.Checked;
                Assert.Equal(3, liste.CheckedItems.Count);

                liste.Items[0].CheckState = CheckState.Unchecked;
                Assert.Equal(0, liste.CheckedItems.Count);

                // Another item changes only itself.
                liste.Items[2].CheckState = CheckState.Checked;
                Assert.Equal(new object[] { "B" }, liste.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value));
            }
        }

        static void AyarEkle(int ayarID)
        {
            SqlHelper.SyncConn.CreateParameters(1);
            SqlHelper.SyncConn.AddParameters(0, "@AyarID", ayarID);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "INSERT INTO AYARLAR (AyarID, Aciklama, Deger) VALUES (@AyarID, 'T4', 'T4')");
        }

        static void AyarYaz(int ayarID, string deger)
        {
            SqlHelper.SyncConn.CreateParameters(2);
            SqlHelper.SyncConn.AddParameters(0, "@AyarID", ayarID);
            SqlHelper.SyncConn.AddParameters(1, "@Deger", deger);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "UPDATE AYARLAR SET Deger=@Deger WHERE AyarID=@AyarID");
        }

        static void Calistir(string sql)
        {
            SqlHelper.SyncConn.CreateParameters(0);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, sql);
        }

        static object Deger(string sql)
        {
            SqlHelper.SyncConn.CreateParameters(0);
            return SqlHelper.SyncConn.ExecuteScalar(CommandType.Text, sql);
        }
    }
}
