/*
 * Keeps the application's settings in static fields that the whole process shares. They are loaded
 * from SyncMerkez.ini in the startup folder and from numbered database settings.
 * InitializeSettings reads the INI sections for general, IBM, EnPOS, report and cash-register
 * options. When the IBM transfer is active it also checks the address code against Genius3, then
 * builds the MikroSys and sync connection strings. VeritabaniAyarlariGetir and
 * InitializeUzakMikroConnStr fill the rest. Each loader shows a message, writes a log entry and
 * returns false on any exception. The update methods change the in-memory value and then write it
 * back to the INI file.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
    public class Ayarlar
    {
        /// <summary>
        /// Read from GenelAyarlar/InitialCatalog and trimmed. InitializeSettings replaces a blank
        /// value with "DINAMIK_MIKRO33_SYNC", and the result becomes the catalog of SyncConnStr.
        /// </summary>
        internal static string DinamikVeritabaniAdi { get; private set; }

        internal static bool GrafikDigerleriniGoster = false;
        internal static int GrafikTopN = 50;
        /// <summary>
        /// Stays -1 when the INI value is missing or is not a valid short, so callers can tell "not
        /// configured" apart from branch 0.
        /// </summary>
        internal static short EnPosSubeNo => _enPosSubeNo;

        #region Genel Ayarlar

        internal static bool SadeceAyarlariGoster
        {
            get => _sadeceAyarlariGoster;
            set => _sadeceAyarlariGoster = value;
        }

        internal static int KullaniciId
        {
            get => _kullaniciId;
            set => _kullaniciId = value;
        }

        internal static string KullaniciAdSoyad
        {
            get => _kullaniciAdSoyad;
            set => _kullaniciAdSoyad = value;
        }

        internal static bool AdminKullanici
        {
            get => _adminKullanici;
            set => _adminKullanici = value;
        }

        internal static int YetkiGrupId
        {
            get => _yetkiGrupId;
            set => _yetkiGrupId = value;
        }

        internal static bool CokluOturum
        {
            get => _cokluOturum;
            set => _cokluOturum = value;
        }

        internal static string ChangeLog
        {
            get => _changeLog;
            set => _changeLog = value;
        }

        internal static string VeritabaniKodu
        {
            get => _veritabaniKodu;
            set => _veritabaniKodu = value;
        }
        /// <summary>
        /// Built with useUserOverride false, so the Turkish formats ignore any regional overrides
        /// the Windows user has set.
        /// </summary>
        internal static CultureInfo LocalCultureInfo => _localCultureInfo;
        public static string DenemeSurumuGizlemeDosyaYolu => _denemeSurumuGizlemeDosyaYolu;
        /// <summary>
        /// Resolved once, when the type is first initialised, as the Updates folder under the
        /// executable's directory.
        /// </summary>
        internal static string UpdateDir = Path.Combine(Application.StartupPath, "Updates");
        internal static byte YetkiUygulansin = 0;

        #endregion

        #region MikroSys

        internal static string MikroSysVeritabaniAdi => _mikroSysVeritabaniAdi;

        internal static string MikroSysConnStr => _mikroSysConnStr;

        internal static string SyncConnStr => _SyncConnStr;
        #endregion

        #region IBM

        internal static string Genius3ConnectionString { get; private set; }
        internal static string IBMMusteriAktarilacakSektorKodu { get; private set; }

        internal static bool IBMMusteriSadeceNumerikKodlariAktar
        {
            get => _ibmMusteriSadeceNumerikKodlariAktar;
            set => _ibmMusteriSadeceNumerikKodlariAktar = value;
        }

        internal static string AdresKodu { get; private set; }

        /// <summary>
        /// Returns the stored moment minus one second. For example, a saved 10:00:00 is handed out
        /// as 09:59:59.
        /// </summary>
        internal static DateTime IBMSonGuncellemeTarihi => _ibmSonGuncellemeTarihi.AddSeconds(-1);
        internal static bool IBMAktif
        {
            get => _ibmAktif;
            set => _ibmAktif = value;
        }
        #endregion

        #region EnPOS

        internal static string EnposConnectionString { get; private set; }
        internal static string EnposMusteriAktarilacakSektorKodu { get; private set; }

        internal static bool EnposMusteriSadeceNumerikKodlariAktar
        {
            get => _enposMusteriSadeceNumerikKodlariAktar;
            set => _enposMusteriSadeceNumerikKodlariAktar = value;
        }

        /// <summary>
        /// Same one-second step back as the IBM value: the stored timestamp minus one second.
        /// </summary>
        internal static DateTime EnposSonGuncellemeTarihi => _enposSonGuncellemeTarihi.AddSeconds(-1);

        internal static bool EnposAktif
        {
            get => _enposAktif;
            set => _enposAktif = value;
        }
        #endregion

        #region Uzak Mikro Ayarları

        internal static string UzakMikroConnStr => _uzakMikroConnStr;
        #endregion

        #region Raporlar

        internal static string RaporProvider => _raporProvider;

        internal static decimal KasiyerAcikAltLimit => _kasiyerAcikAltLimit;

        internal static bool SecimKodaGoreSirali
        {
            get => _secimKodaGoreSirali;
            set => _secimKodaGoreSirali = value;
        }
        #endregion

        internal static string DbVersion => _dBVersion;

        internal static string SirketIsmi => _sirketIsmi;

        internal static string MerkezGuncellemeYolu => _merkezGuncellemeYolu;

        internal static string SubeGuncellemeYolu => _subeGuncellemeYolu;

        internal static string SonGirisHesaplamaYontemi => _sonGirisHesaplamaYontemi;

        internal static bool DemoVarmi { get; set; }

        internal static bool SatinAlmaSartiTarihAraligiAl => _satinAlmaSartiTarihAraligiAl;
        public static byte SatisHesaplamaYontemiIndex => _satisHesaplamaYontemiIndex;

        private static bool _sadeceAyarlariGoster = false;
        private static int _kullaniciId = 0;
        private static string _kullaniciAdSoyad = string.Empty;
        private static bool _adminKullanici = false;
        private static int _yetkiGrupId = -1;
        private static bool _cokluOturum = false;
        private static string _changeLog = string.Empty;
        private static string _veritabaniKodu = string.Empty;
        private static readonly CultureInfo _localCultureInfo = new CultureInfo("tr-TR", false);
        private static readonly string _denemeSurumuGizlemeDosyaYolu = Path.Combine(Application.StartupPath, "1.dat");
        private static string _mikroSysVeritabaniAdi = string.Empty;
        private static string _mikroSysConnStr = string.Empty;
        private static string _SyncConnStr = string.Empty;
        private static bool _ibmMusteriSadeceNumerikKodlariAktar = false;
        /// <summary>
        /// Holds the type-initialisation time only until InitializeSettings runs. That method
        /// replaces it with the ticks parsed from the INI file or with 1899-12-30.
        /// </summary>
        private static DateTime _ibmSonGuncellemeTarihi = DateTime.Now;
        private static bool _ibmAktif = false;
        private static bool _enposMusteriSadeceNumerikKodlariAktar = false;
        private static DateTime _enposSonGuncellemeTarihi = DateTime.Now;
        private static bool _enposAktif = false;
        private static string _uzakMikroConnStr = string.Empty;

        /// <summary>
        /// Default report provider. It is kept when the Raporlar/Provider key is empty.
        /// </summary>
        private static string _raporProvider = "SQLNCLI10";
        private static decimal _kasiyerAcikAltLimit = 0;
        private static bool _secimKodaGoreSirali = false;

        private static string _dBVersion = string.Empty;
        /// <summary>
        /// -1 means no EnPOS branch number was configured.
        /// </summary>
        private static short _enPosSubeNo = -1;
        private static string _sirketIsmi = string.Empty;
        private static string _merkezGuncellemeYolu = string.Empty;
        private static string _subeGuncellemeYolu = string.Empty;
        private static string _sonGirisHesaplamaYontemi = string.Empty;
        private static bool _satinAlmaSartiTarihAraligiAl = false;
        private static byte _satisHesaplamaYontemiIndex = 0;

        #region İşlevler
        /// <summary>
        /// Uses the MikroSys server and credentials but points at DinamikVeritabaniAdi. It must
        /// therefore run after the blank-name fallback in InitializeSettings. With DataSource "SRV"
        /// and a blank catalog key, it yields "Data Source=SRV;Initial
        /// Catalog=DINAMIK_MIKRO33_SYNC;User ID=…;Password=…".
        /// </summary>
        private static string GetSyncConnStr(IniFile iniDosyasi)
        {
            var sb = new StringBuilder();
            sb.Append($"Data Source={iniDosyasi.IniReadValue("MikroSysBaglanti", "DataSource")}");
            sb.Append($";Initial Catalog={DinamikVeritabaniAdi}");
            sb.Append($";User ID={iniDosyasi.IniReadValue("MikroSysBaglanti", "UserID")}");
            sb.Append($";Password={iniDosyasi.IniReadValue("MikroSysBaglanti", "Password")}");
            return sb.ToString();
        }

        /// <summary>
        /// Also stores the INI InitialCatalog in _mikroSysVeritabaniAdi as a side effect, so
        /// MikroSysVeritabaniAdi stays empty until this has run.
        /// </summary>
        private static string GetMikroSysConnStr(IniFile iniDosyasi)
        {
            var sb = new StringBuilder();
            _mikroSysVeritabaniAdi = iniDosyasi.IniReadValue("MikroSysBaglanti", "InitialCatalog");
            sb.Append($"Data Source={iniDosyasi.IniReadValue("MikroSysBaglanti", "DataSource")}");
            sb.Append($";Initial Catalog={_mikroSysVeritabaniAdi}");
            sb.Append($";User ID={iniDosyasi.IniReadValue("MikroSysBaglanti", "UserID")}");
            sb.Append($";Password={iniDosyasi.IniReadValue("MikroSysBaglanti", "Password")}");
            return sb.ToString();
        }

        /// <summary>
        /// Updates the cached value and persists it to GenelAyarlar/ChangeLog, so the next
        /// InitializeSettings reads the same text back.
        /// </summary>
        internal static void ChangeLogGuncelle(string changeLog)
        {
            var iniDosyasi = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
            _changeLog = changeLog;
            iniDosyasi.IniWriteValue("GenelAyarlar", "ChangeLog", changeLog);
        }
        #endregion

        /// <summary>
        /// Returns true only when every step completes. On an exception, fields already assigned
        /// keep their new values and later ones keep their defaults, and the caller gets false
        /// after the user has been shown the error.
        /// </summary>
        internal static bool InitializeSettings()
        {
            try
            {
                var iniDosyasi = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
                // Only the exact string "1" enables a flag here and in the other INI switches. Any
                // other value, such as "true" or "yes", counts as off.
                _cokluOturum = iniDosyasi.IniReadValue("GenelAyarlar", "CokluOturum") == "1";
                _changeLog = iniDosyasi.IniReadValue("GenelAyarlar", "ChangeLog");
                DinamikVeritabaniAdi = iniDosyasi.IniReadValue("GenelAyarlar", "InitialCatalog").Trim();

                //IBM CARİ AKTARIM
                _ibmAktif = iniDosyasi.IniReadValue("IBMCariKartAktarimi", "Aktif") == "1";
                Genius3ConnectionString = iniDosyasi.IniReadValue("IBMCariKartAktarimi", "Genius3ConnectionString").Trim();
                IBMMusteriAktarilacakSektorKodu = iniDosyasi.IniReadValue("IBMCariKartAktarimi", "MusteriAktarilacakSektorKodu").Trim();
                _ibmMusteriSadeceNumerikKodlariAktar = iniDosyasi.IniReadValue("IBMCariKartAktarimi", "MusteriSadeceNumerikKodlariAktar") == "1";
                AdresKodu = iniDosyasi.IniReadValue("IBMCariKartAktarimi", "AdresKodu").Trim();
                // Opens a Genius3 connection only in the IBM case. An empty address code is
                // rejected. A code that is not a known location code is treated as a description,
                // looked up, and the resolved code is saved to the INI so the next start can use
                // it directly.
                if (_ibmAktif)
                {
                    SqlHelper.OpenGenius3Conn();
                    // Keeps the value as typed, because AdresKodu may be overwritten by the lookup
                    // below and the error message must show what the user entered.
                    var girilenAdresKodu = AdresKodu;
                    if (string.IsNullOrEmpty(AdresKodu))
                    {
                        throw new Exception("IBM otomatik cari kart aktarımı aktif iken adres kodu boş bırakılamaz.");
                    }
                    else if (!SqlHelper.Genius3LokasyonKoduMevcut(AdresKodu))
                    {
                        AdresKodu = SqlHelper.Genius3LokasyonKoduGetirByAciklama(AdresKodu);
                        iniDosyasi.IniWriteValue("IBMCariKartAktarimi", "AdresKodu", AdresKodu);
                    }

                    // Catches the case where the description lookup found nothing and returned an
                    // empty code.
                    if (string.IsNullOrEmpty(AdresKodu))
                    {
                        throw new Exception($"Ayarlarda girilen adres kodu ({girilenAdresKodu}) bulunamadı.");
                    }

                    SqlHelper.CloseGenius3Conn();
                }

                // The INI stores DateTime.Ticks. A missing or non-numeric value falls back to
                // 1899-12-30. A number outside the DateTime tick range makes the constructor
                // throw, and the whole method then returns false.
                if (long.TryParse(iniDosyasi.IniReadValue("IBMCariKartAktarimi", "SonGuncellemeTarihi"), out long sonGuncellemeTarihiIbm))
                {
                    _ibmSonGuncellemeTarihi = new DateTime(sonGuncellemeTarihiIbm);
                }
                else
                {
                    _ibmSonGuncellemeTarihi = new DateTime(1899, 12, 30);
                }

                //ENPOS CARİ AKTARIM
                EnposConnectionString = iniDosyasi.IniReadValue("EnposCariKartAktarimi", "EnposConnectionString").Trim();
                EnposMusteriAktarilacakSektorKodu = iniDosyasi.IniReadValue("EnposCariKartAktarimi", "MusteriAktarilacakSektorKodu").Trim();
                _enposMusteriSadeceNumerikKodlariAktar = iniDosyasi.IniReadValue("EnposCariKartAktarimi", "MusteriSadeceNumerikKodlariAktar") == "1";
                _enposAktif = iniDosyasi.IniReadValue("EnposCariKartAktarimi", "Aktif") == "1";
                // Same ticks format and 1899-12-30 fallback as the IBM timestamp above.
                if (long.TryParse(iniDosyasi.IniReadValue("EnposCariKartAktarimi", "SonGuncellemeTarihi"), out long sonGuncellemeTarihiEnpos))
                {
                    _enposSonGuncellemeTarihi = new DateTime(sonGuncellemeTarihiEnpos);
                }
                else
                {
                    _enposSonGuncellemeTarihi = new DateTime(1899, 12, 30);
                }

                // The fallback has to be applied before GetSyncConnStr is called on the next
                // lines, because that method reads this property.
                DinamikVeritabaniAdi = string.IsNullOrWhiteSpace(DinamikVeritabaniAdi) ? "DINAMIK_MIKRO33_SYNC" : DinamikVeritabaniAdi;
                // Assigns _mikroSysVeritabaniAdi as a side effect while building the MikroSys
                // connection string.
                _mikroSysConnStr = GetMikroSysConnStr(iniDosyasi);
                _SyncConnStr = GetSyncConnStr(iniDosyasi);

                _secimKodaGoreSirali = iniDosyasi.IniReadValue("Raporlar", "SecimKodaGoreSirali") == "1";
                // An empty Provider key leaves the "SQLNCLI10" default in place rather than
                // clearing it.
                if (!string.IsNullOrEmpty(iniDosyasi.IniReadValue("Raporlar", "Provider")))
                    _raporProvider = iniDosyasi.IniReadValue("Raporlar", "Provider");
                // The success flag is ignored, so an unparsable value sets the limit to 0. Parsing
                // uses the thread's current culture, not LocalCultureInfo, which decides whether
                // "1,5" or "1.5" is accepted.
                decimal.TryParse(iniDosyasi.IniReadValue("Raporlar", "KasiyerAcikAltLimit"), out _kasiyerAcikAltLimit);

                // short.TryParse sets the out value to 0 on failure. Without resetting it to -1, a
                // blank or invalid entry would look like branch 0.
                if (!short.TryParse(iniDosyasi.IniReadValue("InterKasaAktarimi", "EnPosSubeNo"), out _enPosSubeNo))
                    _enPosSubeNo = -1;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ayarlar okunurken bir hata meydana geldi. Program kapatılacak.\nHata: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                CommonHelper.WriteLog("InitializeSettings()", $"HATA: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Builds a connection to a per-code database named from the INI InitialCatalog plus an
        /// underscore and the code. For example, "MikroDB" with code "02" becomes catalog
        /// "MikroDB_02". It neither reads nor sets VeritabaniKodu.
        /// </summary>
        internal static bool InitializeUzakMikroConnStr(string veritabaniKodu)
        {
            try
            {
                var iniDosyasi = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
                var sb = new StringBuilder();
                sb.Append($"Data Source={iniDosyasi.IniReadValue("MikroSysBaglanti", "DataSource")}");
                sb.Append($";Initial Catalog={iniDosyasi.IniReadValue("MikroSysBaglanti", "InitialCatalog")}_{veritabaniKodu}");
                sb.Append($";User ID={iniDosyasi.IniReadValue("MikroSysBaglanti", "UserID")}");
                sb.Append($";Password={iniDosyasi.IniReadValue("MikroSysBaglanti", "Password")}");
                _uzakMikroConnStr = sb.ToString();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Uzak bağlantı ayarları okunurken bir hata meydana geldi geldi. Program kapatılacak.\nHata: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                CommonHelper.WriteLog("InitializeUzakMikroConnStr()", $"HATA: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Loads settings 1 to 7 by key number through SqlHelper.AyarGetir. Any exception from
        /// those calls stops the load, and fields already read keep their new values.
        /// </summary>
        internal static bool VeritabaniAyarlariGetir()
        {
            try
            {
                _dBVersion = SqlHelper.AyarGetir(1);
                _sirketIsmi = SqlHelper.AyarGetir(2);
                _merkezGuncellemeYolu = SqlHelper.AyarGetir(3);
                _subeGuncellemeYolu = SqlHelper.AyarGetir(4);
                _sonGirisHesaplamaYontemi = SqlHelper.AyarGetir(5);
                // Only the exact value "1" enables the date-range option.
                _satinAlmaSartiTarihAraligiAl = SqlHelper.AyarGetir(6) == "1";
                // A non-numeric value, or one above 255, leaves the index at 0 because
                // byte.TryParse fails.
                byte.TryParse(SqlHelper.AyarGetir(7), out _satisHesaplamaYontemiIndex);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ayarlar okunurken bir hata meydana geldi. Program kapatılacak.\nHata: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                CommonHelper.WriteLog("VeritabaniAyarlariGetir()", $"HATA: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Stores the exact time and writes its ticks, the format the startup parse reads back. The
        /// getter still subtracts one second on every read.
        /// </summary>
        internal static void SonGuncellemeTarihiGuncelleIbm(DateTime sonGuncellemeTarihi)
        {
            var iniDosyasi = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
            _ibmSonGuncellemeTarihi = sonGuncellemeTarihi;
            iniDosyasi.IniWriteValue("IBMCariKartAktarimi", "SonGuncellemeTarihi", sonGuncellemeTarihi.Ticks.ToString());
        }

        /// <summary>
        /// Same as the IBM version but for the EnposCariKartAktarimi section. A value read back
        /// through new DateTime(ticks) has an unspecified Kind.
        /// </summary>
        internal static void SonGuncellemeTarihiGuncelleEnpos(DateTime sonGuncellemeTarihi)
        {
            var iniDosyasi = new IniFile(Application.StartupPath + @"\SyncMerkez.ini");
            _enposSonGuncellemeTarihi = sonGuncellemeTarihi;
            iniDosyasi.IniWriteValue("EnposCariKartAktarimi", "SonGuncellemeTarihi", sonGuncellemeTarihi.Ticks.ToString());
        }
    }
}
