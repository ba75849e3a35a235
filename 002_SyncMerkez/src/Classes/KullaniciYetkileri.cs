using System;
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
    public class KullaniciYetkileri
    {
        static Boolean subeTakipRaporlari;
        static Boolean fiyatDegisikligi;
        static Boolean stokRaporlari;
        static Boolean posSatisRaporlari;
        static Boolean satisKarlilikRaporlari;
        static Boolean kasiyerMutabakatiEkleme;
        static Boolean kasiyerMutabakatiGuncelleme;
        static Boolean kasiyerMutabakatiSilme;
        static Boolean kasiyerMutabakatiRaporlama;
        static Boolean siparisGrubuTanimlari;
        static Boolean kasaTanimlari;
        static Boolean kasaTeraziAktarimi;
        static Boolean etiketBasimi;
        static Boolean genius2SatislarDisari;

        static Boolean evrakEkleme;
        static Boolean evrakGuncelleme;
        static Boolean evrakSilme;
        static Boolean evrakGoruntuleme;

        static Boolean primTanimlari;
        static Boolean primDagilimRaporlari;

        static Boolean mutabakatHasilatDagilimDekontu;
        static Boolean odemeTipleri;
        static Int16 mutabakatGeriyeDonukGunSayisi;

        static Boolean xRaporu;
        static Boolean analizler;
        static Boolean zRaporuKaydetmedenGiris;
        static Boolean kasiyerMutabakatSonucuGorme;
        static Boolean kasayaCariAktarimi;

        static Boolean depodakiStokMiktarlari;
        static Boolean girisCikisKarsilastirma;
        #region Properties
        internal static Boolean SubeTakipRaporlari { get { return subeTakipRaporlari; } }
        internal static Boolean FiyatDegisikligi { get { return fiyatDegisikligi; } }
        internal static Boolean StokRaporlari { get { return stokRaporlari; } }
        internal static Boolean PosSatisRaporlari { get { return posSatisRaporlari; } }
        internal static Boolean SatisKarlilikRaporlari { get { return satisKarlilikRaporlari; } }
        internal static Boolean KasiyerMutabakatiEkleme { get { return kasiyerMutabakatiEkleme; } }
        internal static Boolean KasiyerMutabakatiGuncelleme { get { return kasiyerMutabakatiGuncelleme; } }
        internal static Boolean KasiyerMutabakatiSilme { get { return kasiyerMutabakatiSilme; } }
        internal static Boolean KasiyerMutabakatiRaporlama { get { return kasiyerMutabakatiRaporlama; } }
        internal static Boolean SiparisGrubuTanimlari { get { return siparisGrubuTanimlari; } }
        internal static Boolean KasaTanimlari { get { return kasaTanimlari; } }
        internal static Boolean KasaTeraziAktarimi { get { return kasaTeraziAktarimi; } }
        internal static Boolean EtiketBasimi { get { return etiketBasimi; } }
        internal static Boolean Genius2SatislarDisari { get { return genius2SatislarDisari; } }
        internal static Boolean EvrakEkleme { get { return evrakEkleme; } }
        internal static Boolean EvrakGuncelleme { get { return evrakGuncelleme; } }
        internal static Boolean EvrakSilme { get { return evrakSilme; } }
        internal static Boolean EvrakGoruntuleme { get { return evrakGoruntuleme; } }
        internal static Boolean PrimTanimlari { get { return primTanimlari; } }
        internal static Boolean PrimDagilimRaporlari { get { return primDagilimRaporlari; } }
        internal static Boolean MutabakatHasilatDagilimDekontu { get { return mutabakatHasilatDagilimDekontu; } }
        internal static Boolean OdemeTipleri { get { return odemeTipleri; } }
        internal static Int16 MutabakatGeriyeDonukGunSayisi { get { return mutabakatGeriyeDonukGunSayisi; } }
        internal static Boolean XRaporu { get { return xRaporu; } }
        internal static Boolean Analizler { get { return analizler; } }
        internal static Boolean ZRaporuKaydetmedenGiris { get { return zRaporuKaydetmedenGiris; } }
        internal static Boolean KasiyerMutabakatSonucuGorme { get { return kasiyerMutabakatSonucuGorme; } }
        internal static Boolean KasayaCariAktarimi { get { return kasayaCariAktarimi; } }
        internal static Boolean DepodakiStokMiktarlari { get { return depodakiStokMiktarlari; } }
        internal static Boolean GirisCikisKarsilastirma { get { return girisCikisKarsilastirma; } }
        #endregion

        internal static Boolean YetkileriGetir()
        {
            try
            {
                subeTakipRaporlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.SubeTakipRaporlari);
                fiyatDegisikligi = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.FiyatDegisikligi);
                stokRaporlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.StokRaporlari);
                posSatisRaporlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.PosSatisRaporlari);
                satisKarlilikRaporlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.SatisKarlilikRaporlari);
                kasiyerMutabakatiEkleme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasiyerMutabakatiEkleme);
                kasiyerMutabakatiGuncelleme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasiyerMutabakatiGuncelleme);
                kasiyerMutabakatiSilme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasiyerMutabakatiSilme);
                kasiyerMutabakatiRaporlama = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasiyerMutabakatiRaporlama);
                siparisGrubuTanimlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.SiparisGrubuTanimlari);
                kasaTanimlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasaTanimlari);
                kasaTeraziAktarimi = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasaTeraziAktarimi);
                etiketBasimi = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.EtiketBasimi);
                genius2SatislarDisari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.Genius2SatislarDisari);
                evrakEkleme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.EvrakEkleme);
                evrakGuncelleme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.EvrakGuncelleme);
                evrakSilme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.EvrakSilme);
                evrakGoruntuleme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.EvrakGoruntuleme);
                primTanimlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.PrimTanimlari);
                primDagilimRaporlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.PrimDagilimRaporlari);
                mutabakatHasilatDagilimDekontu = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.MutabakatHasilatDagilimDekontu);
                odemeTipleri = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.OdemeTipleri);
                mutabakatGeriyeDonukGunSayisi = SqlHelper.YetkiGetirInt16(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.MutabakatGeriyeDonukGunSayisi, true);
                xRaporu = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.XRaporu);
                analizler = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.Analizler);
                zRaporuKaydetmedenGiris = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.ZRaporuKaydetmedenGiris);
                kasiyerMutabakatSonucuGorme = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasiyerMutabakatSonucuGorme);
                kasayaCariAktarimi = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.KasayaCariAktarimi);
                depodakiStokMiktarlari = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.DepodakiStokMiktarlari);
                girisCikisKarsilastirma = SqlHelper.YetkiGetirBoolean(Ayarlar.YetkiGrupId, (Int16)Enums.Yetkiler.GirisCikisKarsilastirma);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format("Yetkiler okunurken bir hata meydana geldi. Program kapatılacak.\nHata: {0}", ex.Message),
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("YetkileriGetir()", string.Format("HATA: {0}", ex.Message));
                return false;
            }
        }
    }
}
