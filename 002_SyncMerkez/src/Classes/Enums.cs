namespace SyncMerkez.Classes
{
    public static class Enums
    {
        /// <summary>
        /// Permission ids, equal to KULLANICI_YETKI_TANIMLARI.YetkiTanimID. FrmKullaniciYetkileri
        /// edits grid row 31 (ORDER BY YetkiTanimID) as the numeric permission, so
        /// MutabakatGeriyeDonukGunSayisi must be the 32nd definition; ids 30 and 31 are definitions
        /// the head office does not read.
        /// </summary>
        public enum Yetkiler : short
        {
            SubeTakipRaporlari = 1,
            FiyatDegisikligi = 2,
            StokRaporlari = 3,
            PosSatisRaporlari = 4,
            SatisKarlilikRaporlari = 5,
            KasiyerMutabakatiEkleme = 6,
            KasiyerMutabakatiGuncelleme = 7,
            KasiyerMutabakatiSilme = 8,
            KasiyerMutabakatiRaporlama = 9,
            SiparisGrubuTanimlari = 10,
            KasaTanimlari = 11,
            KasaTeraziAktarimi = 12,
            EtiketBasimi = 13,
            Genius2SatislarDisari = 14,
            EvrakEkleme = 15,
            EvrakGuncelleme = 16,
            EvrakSilme = 17,
            EvrakGoruntuleme = 18,
            PrimTanimlari = 19,
            PrimDagilimRaporlari = 20,
            MutabakatHasilatDagilimDekontu = 21,
            OdemeTipleri = 22,
            XRaporu = 23,
            Analizler = 24,
            ZRaporuKaydetmedenGiris = 25,
            KasiyerMutabakatSonucuGorme = 26,
            KasayaCariAktarimi = 27,
            DepodakiStokMiktarlari = 28,
            GirisCikisKarsilastirma = 29,
            MutabakatGeriyeDonukGunSayisi = 32
        }
    }
}
