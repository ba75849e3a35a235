using System;
using System.Data;
using System.Windows.Forms;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// The session's connections and the queries shared by the forms. The helpers below build their
    /// own command on a connection (joining its open transaction), so they never touch the
    /// parameters a caller has prepared on the same DBManager.
    /// </summary>
    public static class SqlHelper
    {
        static DBManager genius3Conn;
        static DBManager enposConn;

        /// <summary>Sync (head-office) database.</summary>
        internal static DBManager SyncConn { get; private set; }

        /// <summary>Mikro company database of the chosen VeritabaniKodu.</summary>
        internal static DBManager UzakMikroConn { get; private set; }

        /// <summary>Mikro system database.</summary>
        internal static DBManager MikroSysConn { get; private set; }

        /// <summary>Prefix of the Mikro company database in SQL run on another connection.</summary>
        static string MikroDb => $"[{Ayarlar.MikroSysVeritabaniAdi}_{Ayarlar.VeritabaniKodu}].dbo.";

        /// <summary>Prefix of the sync database in SQL run on another connection.</summary>
        static string SyncDb => $"[{Ayarlar.DinamikVeritabaniAdi}].dbo.";

        #region Bağlantılar

        /// <summary>
        /// Never throws. On failure the error is shown and logged, and the manager stays assigned
        /// but closed, so Acik reports it as not open.
        /// </summary>
        static bool BaglantiAc(DBManager conn, string baglantiAdi)
        {
            try
            {
                conn.Open();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0} bağlantısı açılamadı.\nHata: {1}", baglantiAdi, ex.Message),
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonHelper.WriteLog("BaglantiAc()", string.Format("HATA: {0} - {1}", baglantiAdi, ex.Message));
                return false;
            }
        }

        internal static bool OpenSyncConn()
        {
            // Disposing the old manager rolls back any transaction it still held before the new
            // one replaces it.
            SyncConn?.Dispose();
            SyncConn = new DBManager(DataProvider.SqlServer, Ayarlar.SyncConnStr);
            return BaglantiAc(SyncConn, "Senkronizasyon veritabanı");
        }

        internal static bool OpenMikroSysConn()
        {
            MikroSysConn?.Dispose();
            MikroSysConn = new DBManager(DataProvider.SqlServer, Ayarlar.MikroSysConnStr);
            return BaglantiAc(MikroSysConn, "Mikro sistem veritabanı");
        }

        internal static bool OpenUzakMikroConn()
        {
            UzakMikroConn?.Dispose();
            UzakMikroConn = new DBManager(DataProvider.SqlServer, Ayarlar.UzakMikroConnStr);
            return BaglantiAc(UzakMikroConn, "Mikro şirket veritabanı");
        }

        /// <summary>
        /// Each Dispose rolls back whatever transaction that connection still has open, so nothing
        /// uncommitted survives this call.
        /// </summary>
        internal static void CloseConnections()
        {
            UzakMikroConn?.Dispose();
            MikroSysConn?.Dispose();
            SyncConn?.Dispose();
            CloseGenius3Conn();
            CloseEnposConn();
        }

        /// <summary>
        /// Throws when the database cannot be reached; the caller reports it.
        /// </summary>
        internal static void OpenGenius3Conn()
        {
            CloseGenius3Conn();
            genius3Conn = new DBManager(DataProvider.SqlServer, Ayarlar.Genius3ConnectionString);
            // Unlike the other opens, this one throws. genius3Conn then keeps the unopened manager
            // until the next open or close disposes it.
            genius3Conn.Open();
        }

        internal static void CloseGenius3Conn()
        {
            genius3Conn?.Dispose();
            genius3Conn = null;
        }

        internal static bool OpenEnposConn()
        {
            CloseEnposConn();
            enposConn = new DBManager(DataProvider.SqlServer, Ayarlar.EnposConnectionString);
            return BaglantiAc(enposConn, "Enpos veritabanı");
        }

        internal static void CloseEnposConn()
        {
            enposConn?.Dispose();
            enposConn = null;
        }

        /// <summary>
        /// Begin and Commit need OpenEnposConn to have run. Rollback uses ?. so cleanup code can
        /// call it even when the connection was never made.
        /// </summary>
        internal static void BeginEnposTransaction() => enposConn.BeginTransaction();

        internal static void CommitEnposTransaction() => enposConn.CommitTransaction();

        internal static void RollbackEnposTransaction() => enposConn?.RoolBackTransaction();

        #endregion

        #region Komut yardımcıları

        static DinamikSqlParameter P(string name, object value) => new DinamikSqlParameter(name, value);

        static IDbCommand KomutOlustur(DBManager conn, string sql, DinamikSqlParameter[] parametreler)
        {
            // conn must have had Open called; its Connection is null before that.
            IDbCommand command = conn.Connection.CreateCommand();
            // SqlClient fails a command that omits the connection's pending transaction, so the
            // command always takes whatever transaction the manager holds, including none.
            command.Transaction = conn.Transaction;
            command.CommandText = sql;
            foreach (DinamikSqlParameter parametre in parametreler)
            {
                IDbDataParameter dbParametre = command.CreateParameter();
                dbParametre.ParameterName = parametre.ParameterName;
                // A null value is mapped to DBNull.Value so it reaches the server as SQL NULL.
                dbParametre.Value = parametre.Value ?? DBNull.Value;
                command.Parameters.Add(dbParametre);
            }
            return command;
        }

        static DataTable Tablo(DBManager conn, string sql, params DinamikSqlParameter[] parametreler)
        {
            using (IDbCommand command = KomutOlustur(conn, sql, parametreler))
            {
                IDbDataAdapter dataAdapter = DBManagerFactory.GetDataAdapter(conn.ProviderType);
                dataAdapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                // sql must produce at least one result set, or Tables[0] throws. Only the first
                // result set is returned.
                return dataSet.Tables[0];
            }
        }

        /// <summary>Returns null for no row or a NULL value.</summary>
        static object Deger(DBManager conn, string sql, params DinamikSqlParameter[] parametreler)
        {
            using (IDbCommand command = KomutOlustur(conn, sql, parametreler))
            {
                object deger = command.ExecuteScalar();
                return deger == DBNull.Value ? null : deger;
            }
        }

        static int Calistir(DBManager conn, string sql, params DinamikSqlParameter[] parametreler)
        {
            using (IDbCommand command = KomutOlustur(conn, sql, parametreler))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Only the Open state counts; a broken or closed connection reads as not open.
        /// </summary>
        static bool Acik(DBManager conn) => conn != null && conn.Connection != null && conn.Connection.State == ConnectionState.Open;

        #endregion

        #region Sunucu tarihi ve ayarlar

        /// <summary>
        /// Today's date on the sync server. Without an open connection, or when the query fails, the
        /// local date is used; hataGoster then shows the failure. Never logs, since WriteLog calls it.
        /// </summary>
        internal static DateTime GetServerToday(bool hataGoster)
        {
            // The check lets this run before SyncConn exists or after it failed to open, which
            // WriteLog depends on.
            if (!Acik(SyncConn)) return DateTime.Today;
            try
            {
                return Convert.ToDateTime(Deger(SyncConn, "SELECT GETDATE()")).Date;
            }
            catch (Exception ex)
            {
                if (hataGoster)
                    MessageBox.Show("Sunucu tarihi alınamadı, bilgisayarın tarihi kullanılacak.\nHata: " + ex.Message,
                        "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return DateTime.Today;
            }
        }

        /// <summary>
        /// Date and time on the sync server, or the local clock while no connection is open or the
        /// query fails. Never throws and never logs.
        /// </summary>
        internal static DateTime GetServerDate()
        {
            if (!Acik(SyncConn)) return DateTime.Now;
            try
            {
                return Convert.ToDateTime(Deger(SyncConn, "SELECT GETDATE()"));
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>Mikro server time; inside the caller's Mikro transaction when one is open.</summary>
        internal static DateTime ServerTarihiniAl()
        {
            // No fallback here: with UzakMikroConn not open or the query failing, the exception
            // reaches the caller.
            return Convert.ToDateTime(Deger(UzakMikroConn, "SELECT GETDATE()"));
        }

        /// <summary>Mikro server time, the latest date a card transfer may cover.</summary>
        internal static DateTime MaxTarih() => ServerTarihiniAl();

        /// <summary>Last stock card change in Mikro; MinValue when there are no stocks.</summary>
        internal static DateTime SonUzakKayitTarihiniAl()
        {
            object deger = Deger(UzakMikroConn, "SELECT MAX(sto_lastup_date) FROM STOKLAR");
            // MAX over an empty table gives NULL, which Deger returns as null.
            return deger == null ? DateTime.MinValue : Convert.ToDateTime(deger);
        }

        /// <summary>Value of a database setting, "" when it is not defined.</summary>
        internal static string AyarGetir(int ayarID)
        {
            object deger = Deger(SyncConn, "SELECT Deger FROM AYARLAR WHERE AyarID=@AyarID", P("@AyarID", ayarID));
            // A row whose Deger is NULL also gives "".
            return deger == null ? string.Empty : deger.ToString();
        }

        #endregion

        #region Yetkiler

        /// <summary>False when the group has no row for the permission.</summary>
        internal static bool YetkiGetirBoolean(int yetkiGrupID, short yetkiTanimID)
        {
            // A missing row counts as 0, and any non-zero stored value counts as granted.
            return YetkiGetirInt16(yetkiGrupID, yetkiTanimID, true) != 0;
        }

        /// <summary>
        /// Stored value of a numeric permission. A missing row gives 0 when yoksaSifir is set,
        /// otherwise -1.
        /// </summary>
        internal static short YetkiGetirInt16(int yetkiGrupID, short yetkiTanimID, bool yoksaSifir)
        {
            object deger = Deger(SyncConn, @"SELECT Yetkili FROM KULLANICI_YETKILERI
                                             WHERE Fk_YetkiGrupID=@YetkiGrupID AND Fk_YetkiTanimID=@YetkiTanimID",
                P("@YetkiGrupID", yetkiGrupID), P("@YetkiTanimID", yetkiTanimID));
            // A row whose Yetkili is NULL reads the same as a missing row, because Deger returns
            // null for both.
            if (deger == null) return (short)(yoksaSifir ? 0 : -1);
            return Convert.ToInt16(deger);
        }

        internal static DataTable YetkiGrublariniAl()
        {
            return Tablo(SyncConn, "SELECT YetkiGrupID, Aciklama FROM KULLANICI_YETKI_GRUPLARI ORDER BY YetkiGrupID");
        }

        /// <summary>Returns the new group's ID.</summary>
        internal static int YetkiGrubuEkle(string aciklama)
        {
            // The INSERT yields no result set, so ExecuteScalar reads the SELECT. SCOPE_IDENTITY()
            // returns a numeric, which is why Convert is used rather than a cast.
            return Convert.ToInt32(Deger(SyncConn, "INSERT INTO KULLANICI_YETKI_GRUPLARI (Aciklama) VALUES (@Aciklama); SELECT SCOPE_IDENTITY()",
                P("@Aciklama", aciklama)));
        }

        internal static void YetkiGrubuGuncelle(int yetkiGrupID, string aciklama)
        {
            Calistir(SyncConn, "UPDATE KULLANICI_YETKI_GRUPLARI SET Aciklama=@Aciklama WHERE YetkiGrupID=@YetkiGrupID",
                P("@Aciklama", aciklama), P("@YetkiGrupID", yetkiGrupID));
        }

        /// <summary>The group's permission rows go with it.</summary>
        internal static void YetkiGrubuSil(int yetkiGrupID)
        {
            // Permission rows are deleted before the group. Both statements are one batch, but
            // unless SyncConn has a transaction open, a failure in the second keeps the first's
            // deletions.
            Calistir(SyncConn, @"DELETE FROM KULLANICI_YETKILERI WHERE Fk_YetkiGrupID=@YetkiGrupID;
                                 DELETE FROM KULLANICI_YETKI_GRUPLARI WHERE YetkiGrupID=@YetkiGrupID",
                P("@YetkiGrupID", yetkiGrupID));
        }

        internal static void KullaniciYetkiEkle(int yetkiGrupID, int yetkiTanimID, short yetkili)
        {
            Calistir(SyncConn, @"INSERT INTO KULLANICI_YETKILERI (Fk_YetkiGrupID, Fk_YetkiTanimID, Yetkili)
                                 VALUES (@YetkiGrupID, @YetkiTanimID, @Yetkili)",
                P("@YetkiGrupID", yetkiGrupID), P("@YetkiTanimID", yetkiTanimID), P("@Yetkili", yetkili));
        }

        internal static void KullaniciYetkiGuncelle(int kullaniciYetkiID, short yetkili)
        {
            Calistir(SyncConn, "UPDATE KULLANICI_YETKILERI SET Yetkili=@Yetkili WHERE KullaniciYetkiID=@KullaniciYetkiID",
                P("@Yetkili", yetkili), P("@KullaniciYetkiID", kullaniciYetkiID));
        }

        #endregion

        #region Şubeler, kasalar, ödeme tipleri

        /// <summary>Every caller passes false and adds its own "Tüm Şubeler" item.</summary>
        internal static DataTable SubeleriAl(bool tumSubeler)
        {
            return Tablo(SyncConn, "SELECT SubeID, SubeNo, SubeAdi, DepoSiraNo FROM SUBELER ORDER BY SubeNo");
        }

        /// <summary>The branch's Mikro cash account code, "" when none is set.</summary>
        internal static string SubeKasaKoduAl(int subeID)
        {
            object deger = Deger(SyncConn, "SELECT KasaKodu FROM SUBELER WHERE SubeID=@SubeID", P("@SubeID", subeID));
            return deger == null ? string.Empty : deger.ToString().Trim();
        }

        internal static DataTable KasalariAl(int subeID)
        {
            return Tablo(SyncConn, @"SELECT K.KasaID, S.SubeNo, K.KasaNo, K.KasaModeli,
                                            (CASE K.KasaModeli WHEN 0 THEN 'Enpos' WHEN 1 THEN 'IBM Genius2' WHEN 2 THEN 'IBM Genius3' ELSE '' END) KasaModeliAciklama
                                     FROM KASALAR K INNER JOIN SUBELER S ON K.Fk_SubeID=S.SubeID
                                     WHERE K.Fk_SubeID=@SubeID
                                     ORDER BY K.KasaNo",
                P("@SubeID", subeID));
        }

        internal static void KasaEkle(int subeID, int kasaNo, byte kasaModeli)
        {
            Calistir(SyncConn, "INSERT INTO KASALAR (Fk_SubeID, KasaNo, KasaModeli) VALUES (@SubeID, @KasaNo, @KasaModeli)",
                P("@SubeID", subeID), P("@KasaNo", kasaNo), P("@KasaModeli", kasaModeli));
        }

        internal static void KasaGuncelle(int kasaID, int subeID, int kasaNo, byte kasaModeli)
        {
            Calistir(SyncConn, "UPDATE KASALAR SET Fk_SubeID=@SubeID, KasaNo=@KasaNo, KasaModeli=@KasaModeli WHERE KasaID=@KasaID",
                P("@SubeID", subeID), P("@KasaNo", kasaNo), P("@KasaModeli", kasaModeli), P("@KasaID", kasaID));
        }

        internal static void KasaSil(int kasaID)
        {
            Calistir(SyncConn, "DELETE FROM KASALAR WHERE KasaID=@KasaID", P("@KasaID", kasaID));
        }

        /// <summary>
        /// Cashiers with reconciliations in the branch (-1 = every branch), named from Mikro's
        /// personnel cards; a code without a card shows as itself.
        /// </summary>
        internal static DataTable KasiyerleriAl(int subeID)
        {
            // This runs on the Mikro connection and reaches the sync tables through the SyncDb
            // prefix. COLLATE puts both sides of the join in one collation; comparing columns of
            // different collations raises an error in SQL Server. DISTINCT folds a cashier's many
            // reconciliations into one row.
            string sql = string.Format(@"SELECT DISTINCT KM.KasiyerKodu,
                                                ISNULL(PT.cari_per_adi + ' ' + PT.cari_per_soyadi, KM.KasiyerKodu) AdiSoyadi
                                         FROM {0}KASIYER_MUTABAKATLARI KM INNER JOIN {0}KASALAR K ON KM.Fk_KasaID=K.KasaID
                                              LEFT JOIN CARI_PERSONEL_TANIMLARI PT ON KM.KasiyerKodu COLLATE Turkish_CI_AS=PT.cari_per_kasiyerkodu COLLATE Turkish_CI_AS
                                         WHERE (@SubeID=-1 OR K.Fk_SubeID=@SubeID) AND KM.KasiyerKodu<>''
                                         ORDER BY AdiSoyadi", SyncDb);
            return Tablo(UzakMikroConn, sql, P("@SubeID", subeID));
        }

        /// <summary>With nakitHaric the built-in cash group (1) is left out.</summary>
        internal static DataTable OdemeGruplariniAl(bool nakitHaric)
        {
            // The bool travels as a bit. When it is false, @NakitHaric=0 lets every group through.
            return Tablo(SyncConn, @"SELECT OdemeGrupID, OdemeGrupIsmi FROM ODEME_GRUPLARI
                                     WHERE @NakitHaric=0 OR OdemeGrupID<>1
                                     ORDER BY OdemeGrupID",
                P("@NakitHaric", nakitHaric));
        }

        internal static DataTable OdemeTipleriAl()
        {
            return Tablo(SyncConn, @"SELECT OT.OdemeTipID, OT.Aciklama, OT.Fk_OdemeGrupID OdemeGrupID, OG.OdemeGrupIsmi OdemeGrubu,
                                            OT.Cinsi, OT.KasaHesapCinsi, OT.KasaHesapKodu, OT.KasaTusNo, OT.HasilatDekontunaYaz, OT.ToplamdaGoster
                                     FROM ODEME_TIPLERI OT LEFT JOIN ODEME_GRUPLARI OG ON OT.Fk_OdemeGrupID=OG.OdemeGrupID
                                     ORDER BY OT.OdemeTipID");
        }

        internal static void OdemeTipiEkle(int odemeGrupID, string aciklama, byte cinsi, bool toplamdaGoster, bool hasilatDekontunaYaz,
            byte kasaHesapCinsi, string kasaHesapKodu, int kasaTusNo)
        {
            Calistir(SyncConn, @"INSERT INTO ODEME_TIPLERI (Fk_OdemeGrupID, Aciklama, Cinsi, ToplamdaGoster, HasilatDekontunaYaz, KasaHesapCinsi, KasaHesapKodu, KasaTusNo)
                                 VALUES (@OdemeGrupID, @Aciklama, @Cinsi, @ToplamdaGoster, @HasilatDekontunaYaz, @KasaHesapCinsi, @KasaHesapKodu, @KasaTusNo)",
                P("@OdemeGrupID", odemeGrupID), P("@Aciklama", aciklama), P("@Cinsi", cinsi), P("@ToplamdaGoster", toplamdaGoster),
                P("@HasilatDekontunaYaz", hasilatDekontunaYaz), P("@KasaHesapCinsi", kasaHesapCinsi), P("@KasaHesapKodu", kasaHesapKodu),
                P("@KasaTusNo", kasaTusNo));
        }

        internal static void OdemeTipiGuncelle(int odemeTipID, int odemeGrupID, string aciklama, byte cinsi, bool toplamdaGoster, bool hasilatDekontunaYaz,
            byte kasaHesapCinsi, string kasaHesapKodu, int kasaTusNo)
        {
            Calistir(SyncConn, @"UPDATE ODEME_TIPLERI
                                 SET Fk_OdemeGrupID=@OdemeGrupID, Aciklama=@Aciklama, Cinsi=@Cinsi, ToplamdaGoster=@ToplamdaGoster,
                                     HasilatDekontunaYaz=@HasilatDekontunaYaz, KasaHesapCinsi=@KasaHesapCinsi, KasaHesapKodu=@KasaHesapKodu, KasaTusNo=@KasaTusNo
                                 WHERE OdemeTipID=@OdemeTipID",
                P("@OdemeGrupID", odemeGrupID), P("@Aciklama", aciklama), P("@Cinsi", cinsi), P("@ToplamdaGoster", toplamdaGoster),
                P("@HasilatDekontunaYaz", hasilatDekontunaYaz), P("@KasaHesapCinsi", kasaHesapCinsi), P("@KasaHesapKodu", kasaHesapKodu),
                P("@KasaTusNo", kasaTusNo), P("@OdemeTipID", odemeTipID));
        }

        internal static void OdemeTipiSil(int odemeTipID)
        {
            Calistir(SyncConn, "DELETE FROM ODEME_TIPLERI WHERE OdemeTipID=@OdemeTipID", P("@OdemeTipID", odemeTipID));
        }

        /// <summary>Account type and code of a payment type; 0 and "" when it does not exist.</summary>
        internal static void KasaHesapCinsiKoduAl(int odemeTipID, out byte kasaHesapCinsi, out string kasaHesapKodu)
        {
            DataTable dt = Tablo(SyncConn, "SELECT KasaHesapCinsi, KasaHesapKodu FROM ODEME_TIPLERI WHERE OdemeTipID=@OdemeTipID",
                P("@OdemeTipID", odemeTipID));
            kasaHesapCinsi = 0;
            kasaHesapKodu = string.Empty;
            // A NULL KasaHesapCinsi makes Convert.ToByte throw. A NULL KasaHesapKodu becomes "",
            // because DBNull prints as an empty string.
            if (dt.Rows.Count == 0) return;
            kasaHesapCinsi = Convert.ToByte(dt.Rows[0]["KasaHesapCinsi"]);
            kasaHesapKodu = dt.Rows[0]["KasaHesapKodu"].ToString().Trim();
        }

        #endregion

        #region Yazdırma parametreleri

        /// <summary>With sadeceAktifler only templates whose Durum is on.</summary>
        internal static DataTable YazdirmaParametreleriniAl(bool sadeceAktifler)
        {
            return Tablo(SyncConn, @"SELECT YazdirmaParametreID, Aciklama, BarkodTipi, TaslakDosyaYolu, Durum
                                     FROM YAZDIRMA_PARAMETRELERI
                                     WHERE @SadeceAktifler=0 OR Durum=1
                                     ORDER BY Aciklama",
                P("@SadeceAktifler", sadeceAktifler));
        }

        internal static byte BarkodTipiAl(int yazdirmaParametreID)
        {
            // Convert.ToByte(null) is 0, so an unknown template gives barcode type 0 rather than
            // an error.
            return Convert.ToByte(Deger(SyncConn, "SELECT BarkodTipi FROM YAZDIRMA_PARAMETRELERI WHERE YazdirmaParametreID=@YazdirmaParametreID",
                P("@YazdirmaParametreID", yazdirmaParametreID)));
        }

        #endregion

        #region Sipariş grupları ve stokları

        internal static DataTable SiparisGruplariniAl()
        {
            // This runs on SyncConn and reads Mikro's DEPOLAR through the MikroDb prefix. The LEFT
            // JOIN keeps a group whose depot no longer exists, with a null depot name.
            string sql = string.Format(@"SELECT SG.GrupID, SG.GrupIsmi, SG.MikroKaynakDepoNo, D.dep_adi MikroKaynakDepoIsmi
                                         FROM SIPARIS_GRUPLARI SG LEFT JOIN {0}DEPOLAR D ON SG.MikroKaynakDepoNo=D.dep_no
                                         ORDER BY SG.GrupIsmi", MikroDb);
            return Tablo(SyncConn, sql);
        }

        internal static void SiparisGrubuEkle(string grupIsmi, int mikroKaynakDepoNo)
        {
            Calistir(SyncConn, "INSERT INTO SIPARIS_GRUPLARI (GrupIsmi, MikroKaynakDepoNo) VALUES (@GrupIsmi, @MikroKaynakDepoNo)",
                P("@GrupIsmi", grupIsmi), P("@MikroKaynakDepoNo", mikroKaynakDepoNo));
        }

        internal static void SiparisGrubuGuncelle(int grupID, string grupIsmi, int mikroKaynakDepoNo)
        {
            Calistir(SyncConn, "UPDATE SIPARIS_GRUPLARI SET GrupIsmi=@GrupIsmi, MikroKaynakDepoNo=@MikroKaynakDepoNo WHERE GrupID=@GrupID",
                P("@GrupIsmi", grupIsmi), P("@MikroKaynakDepoNo", mikroKaynakDepoNo), P("@GrupID", grupID));
        }

        /// <summary>The group's stocks go with it.</summary>
        internal static void SiparisGrubuSil(int grupID)
        {
            Calistir(SyncConn, @"DELETE FROM SIPARIS_STOKLARI WHERE Fk_GrupID=@GrupID;
                                 DELETE FROM SIPARIS_GRUPLARI WHERE GrupID=@GrupID",
                P("@GrupID", grupID));
        }

        internal static DataTable SiparisStoklariniAl(int grupID)
        {
            // TOP 1 without ORDER BY: for a stock with several barcodes, which one is shown is not
            // fixed. The LEFT JOIN keeps codes that have no stock card, with a null name.
            string sql = string.Format(@"SELECT SS.StokID, SS.Fk_GrupID GrupID, SS.StokKodu,
                                                (SELECT TOP 1 BT.bar_kodu FROM {0}BARKOD_TANIMLARI BT
                                                 WHERE BT.bar_stokkodu=SS.StokKodu COLLATE Turkish_CI_AS) Barkodu,
                                                S.sto_isim StokIsmi
                                         FROM SIPARIS_STOKLARI SS LEFT JOIN {0}STOKLAR S ON S.sto_kod=SS.StokKodu COLLATE Turkish_CI_AS
                                         WHERE SS.Fk_GrupID=@GrupID
                                         ORDER BY S.sto_isim", MikroDb);
            return Tablo(SyncConn, sql, P("@GrupID", grupID));
        }

        internal static void SiparisStoguEkle(int grupID, string stokKodu)
        {
            Calistir(SyncConn, "INSERT INTO SIPARIS_STOKLARI (Fk_GrupID, StokKodu) VALUES (@GrupID, @StokKodu)",
                P("@GrupID", grupID), P("@StokKodu", stokKodu));
        }

        internal static void SiparisStoguGuncelle(int stokID, int grupID, string stokKodu)
        {
            Calistir(SyncConn, "UPDATE SIPARIS_STOKLARI SET Fk_GrupID=@GrupID, StokKodu=@StokKodu WHERE StokID=@StokID",
                P("@GrupID", grupID), P("@StokKodu", stokKodu), P("@StokID", stokID));
        }

        internal static void SiparisStoguSil(int stokID)
        {
            Calistir(SyncConn, "DELETE FROM SIPARIS_STOKLARI WHERE StokID=@StokID", P("@StokID", stokID));
        }

        #endregion

        #region Mikro tanımları

        internal static DataTable DepolariAl()
        {
            return Tablo(UzakMikroConn, "SELECT dep_no DepoNo, dep_adi Aciklama FROM DEPOLAR ORDER BY dep_no");
        }

        /// <summary>Code and name columns of a Mikro definition table as Kod and Aciklama.</summary>
        static DataTable KodAciklamaAl(string tablo, string kodAlani, string isimAlani)
        {
            // Table and column names cannot be parameters, so they are formatted into the text.
            // Every caller below passes constant names.
            return Tablo(UzakMikroConn, string.Format("SELECT {1} Kod, {2} Aciklama FROM {0} ORDER BY {1}", tablo, kodAlani, isimAlani));
        }

        internal static DataTable ReyonlariAl() => KodAciklamaAl("STOK_REYONLARI", "ryn_kod", "ryn_ismi");

        internal static DataTable SektorleriAl() => KodAciklamaAl("STOK_SEKTORLERI", "sktr_kod", "sktr_ismi");

        internal static DataTable KategorileriAl() => KodAciklamaAl("STOK_KATEGORILERI", "ktg_kod", "ktg_isim");

        internal static DataTable AnaGruplariAl() => KodAciklamaAl("STOK_ANA_GRUPLARI", "san_kod", "san_isim");

        internal static DataTable AltGruplariAl() => KodAciklamaAl("STOK_ALT_GRUPLARI", "sta_kod", "sta_isim");

        internal static DataTable AmbalajlariAl() => KodAciklamaAl("STOK_AMBALAJLARI", "amb_kod", "amb_ismi");

        internal static DataTable MarkalariAl() => KodAciklamaAl("STOK_MARKALARI", "mrk_kod", "mrk_ismi");

        internal static DataTable ModelleriAl() => KodAciklamaAl("STOK_MODEL_TANIMLARI", "mdl_kodu", "mdl_ismi");

        internal static DataTable UreticileriAl() => KodAciklamaAl("STOK_URETICILERI", "urt_kod", "urt_ismi");

        /// <summary>Suppliers ("Ana Sağlayıcı", STOKLAR.sto_sat_cari_kod).</summary>
        internal static DataTable CarileriAl() => KodAciklamaAl("CARI_HESAPLAR", "cari_kod", "cari_unvan1");

        internal static DataTable SrmMerkezleriniAl()
        {
            return Tablo(UzakMikroConn, "SELECT som_kod SrmMerKodu, som_isim Aciklama FROM SORUMLULUK_MERKEZLERI ORDER BY som_kod");
        }

        internal static DataTable SatisFiyatListeleriniAl()
        {
            return Tablo(UzakMikroConn, @"SELECT sfl_sirano SiraNo, sfl_aciklama Aciklama, sfl_kdvdahil KDVDahil,
                                                 (CASE WHEN sfl_kdvdahil=1 THEN 'Evet' ELSE 'Hayır' END) KDVDahilAciklama
                                          FROM STOK_SATIS_FIYAT_LISTE_TANIMLARI
                                          ORDER BY sfl_sirano");
        }

        /// <summary>Exact lookup by stock code (aramaTipi 0) or barcode (1).</summary>
        internal static DataTable StokBilgisiAl(byte aramaTipi, string deger, int fiyatListeSiraNo, int depoNo)
        {
            // A code lookup returns the stock with one of its barcodes, or "" when it has none. A
            // barcode lookup returns the stock that barcode belongs to.
            return Tablo(UzakMikroConn, @"SELECT TOP 1 S.sto_kod, ISNULL(BT.bar_kodu, '') bar_kodu, S.sto_isim
                                          FROM STOKLAR S LEFT JOIN BARKOD_TANIMLARI BT ON S.sto_kod=BT.bar_stokkodu
                                          WHERE (@AramaTipi=0 AND S.sto_kod=@Deger) OR (@AramaTipi=1 AND BT.bar_kodu=@Deger)",
                P("@AramaTipi", aramaTipi), P("@Deger", deger));
        }

        internal static bool StokKartiKayitli(string stokKodu)
        {
            return Convert.ToInt32(Deger(UzakMikroConn, "SELECT COUNT(1) FROM STOKLAR WHERE sto_kod=@StokKodu", P("@StokKodu", stokKodu))) > 0;
        }

        #endregion

        #region Satış fiyatları ve stok notları (Mikro, çağıranın işleminde)

        internal static bool SatisFiyatiMevcut(string stokKodu, int listeSiraNo, int depoNo)
        {
            // Every price method here works only on the payment plan 0 row of a stock, list and
            // depot.
            return Convert.ToInt32(Deger(UzakMikroConn, @"SELECT COUNT(1) FROM STOK_SATIS_FIYAT_LISTELERI
                                                          WHERE sfiyat_stokkod=@StokKodu AND sfiyat_listesirano=@ListeSiraNo AND
                                                                sfiyat_deposirano=@DepoNo AND sfiyat_odemeplan=0",
                P("@StokKodu", stokKodu), P("@ListeSiraNo", listeSiraNo), P("@DepoNo", depoNo))) > 0;
        }

        /// <summary>
        /// Each price change also stamps the stock card with the server date, so the branch transfer
        /// (which compares sto_lastup_date) picks the stock up again.
        /// </summary>
        const string StokGuncellendi = " UPDATE STOKLAR SET sto_lastup_date=@Tarih WHERE sto_kod=@StokKodu";

        internal static void SatisFiyatiEkle(DateTime serverTarih, string stokKodu, int listeSiraNo, int depoNo, double fiyat)
        {
            // StokGuncellendi is appended after the semicolon as a second statement. It uses
            // @Tarih and @StokKodu, so every statement carrying it must pass both.
            Calistir(UzakMikroConn, @"INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid, sfiyat_create_date, sfiyat_lastup_date, sfiyat_stokkod,
                                                                            sfiyat_listesirano, sfiyat_deposirano, sfiyat_odemeplan, sfiyat_fiyati)
                                      VALUES (NEWID(), @Tarih, @Tarih, @StokKodu, @ListeSiraNo, @DepoNo, 0, @Fiyat);" + StokGuncellendi,
                P("@Tarih", serverTarih), P("@StokKodu", stokKodu), P("@ListeSiraNo", listeSiraNo), P("@DepoNo", depoNo), P("@Fiyat", fiyat));
        }

        internal static void SatisFiyatiGuncelle(DateTime serverTarih, string stokKodu, int listeSiraNo, int depoNo, double fiyat)
        {
            Calistir(UzakMikroConn, @"UPDATE STOK_SATIS_FIYAT_LISTELERI SET sfiyat_fiyati=@Fiyat, sfiyat_lastup_date=@Tarih
                                      WHERE sfiyat_stokkod=@StokKodu AND sfiyat_listesirano=@ListeSiraNo AND
                                            sfiyat_deposirano=@DepoNo AND sfiyat_odemeplan=0;" + StokGuncellendi,
                P("@Tarih", serverTarih), P("@StokKodu", stokKodu), P("@ListeSiraNo", listeSiraNo), P("@DepoNo", depoNo), P("@Fiyat", fiyat));
        }

        internal static void SatisFiyatiSil(DateTime serverTarih, string stokKodu, int listeSiraNo, int depoNo)
        {
            // @Tarih is passed only for the appended stock card update.
            Calistir(UzakMikroConn, @"DELETE FROM STOK_SATIS_FIYAT_LISTELERI
                                      WHERE sfiyat_stokkod=@StokKodu AND sfiyat_listesirano=@ListeSiraNo AND
                                            sfiyat_deposirano=@DepoNo AND sfiyat_odemeplan=0;" + StokGuncellendi,
                P("@Tarih", serverTarih), P("@StokKodu", stokKodu), P("@ListeSiraNo", listeSiraNo), P("@DepoNo", depoNo));
        }

        /// <summary>Notes are keyed by the stock's Guid; the record number is 0 on Guid-keyed Mikro.</summary>
        internal static void StokNotuEkle(int kartKayitNo, Guid stokGuid, string aciklama)
        {
            Calistir(UzakMikroConn, "INSERT INTO DINAMIK_STOK_NOTLARI (Fk_StokGuid, Aciklama) VALUES (@StokGuid, @Aciklama)",
                P("@StokGuid", stokGuid), P("@Aciklama", aciklama));
        }

        internal static void StokNotuGuncelle(int kartKayitNo, Guid stokGuid, string aciklama)
        {
            Calistir(UzakMikroConn, "UPDATE DINAMIK_STOK_NOTLARI SET Aciklama=@Aciklama WHERE Fk_StokGuid=@StokGuid",
                P("@StokGuid", stokGuid), P("@Aciklama", aciklama));
        }

        internal static void StokNotuSil(int kartKayitNo, Guid stokGuid)
        {
            Calistir(UzakMikroConn, "DELETE FROM DINAMIK_STOK_NOTLARI WHERE Fk_StokGuid=@StokGuid", P("@StokGuid", stokGuid));
        }

        #endregion

        #region Grup prim eşleştirmeleri (Mikro, çağıranın işleminde)

        /// <summary>
        /// Group bonus rates live in the sync database's PrimParametreleri, which the group bonus report joins per depot;
        /// a definition holds for every depot of the company, so it is one row per DEPOLAR depot.
        /// </summary>
        internal static DataTable GrupPrimEslestirmeleriniAl(byte grupTuru, string grupKodu)
        {
            // This reads the sync table through the Mikro connection, so it sees rows written in
            // the caller's Mikro transaction. All depot rows of a group hold the same rates, so
            // the lowest depot's row stands for the group.
            return Tablo(UzakMikroConn, $@"SELECT TOP 1 alt_limit AS AltLimit, yuzde1 AS Yuzde1, yuzde2 AS Yuzde2, yuzde3 AS Yuzde3
                                           FROM {SyncDb}PrimParametreleri WHERE grup_turu=@GrupTuru AND grup_kodu=@GrupKodu ORDER BY depo_no",
                P("@GrupTuru", grupTuru), P("@GrupKodu", grupKodu));
        }

        internal static bool GrupPrimEslestirmesiKayitli(byte grupTuru, string grupKodu)
        {
            return GrupPrimEslestirmeleriniAl(grupTuru, grupKodu).Rows.Count > 0;
        }

        /// <summary>Adds the rates for each depot that has no row for the group yet.</summary>
        internal static void GrupPrimEslestirmesiEkle(byte grupTuru, string grupKodu, double altLimit, float yuzde1, float yuzde2, float yuzde3)
        {
            // One row per Mikro depot. Depots that already have a row for the group are skipped,
            // so repeating the call adds nothing.
            Calistir(UzakMikroConn, $@"INSERT INTO {SyncDb}PrimParametreleri (grup_turu, grup_kodu, depo_no, alt_limit, yuzde1, yuzde2, yuzde3)
                                      SELECT @GrupTuru, @GrupKodu, dep_no, @AltLimit, @Yuzde1, @Yuzde2, @Yuzde3 FROM DEPOLAR
                                      WHERE dep_no NOT IN (SELECT depo_no FROM {SyncDb}PrimParametreleri WHERE grup_turu=@GrupTuru AND grup_kodu=@GrupKodu)",
                P("@GrupTuru", grupTuru), P("@GrupKodu", grupKodu), P("@AltLimit", altLimit),
                P("@Yuzde1", yuzde1), P("@Yuzde2", yuzde2), P("@Yuzde3", yuzde3));
        }

        /// <summary>Sets the rates in every depot, depots added since the last save included.</summary>
        internal static void GrupPrimEslestirmesiGuncelle(byte grupTuru, string grupKodu, double altLimit, float yuzde1, float yuzde2, float yuzde3)
        {
            Calistir(UzakMikroConn, $@"UPDATE {SyncDb}PrimParametreleri SET alt_limit=@AltLimit, yuzde1=@Yuzde1, yuzde2=@Yuzde2, yuzde3=@Yuzde3
                                      WHERE grup_turu=@GrupTuru AND grup_kodu=@GrupKodu",
                P("@GrupTuru", grupTuru), P("@GrupKodu", grupKodu), P("@AltLimit", altLimit),
                P("@Yuzde1", yuzde1), P("@Yuzde2", yuzde2), P("@Yuzde3", yuzde3));
            // The update covers the existing rows, and the insert then adds depots that have none.
            // After both, every depot holds the same rates.
            GrupPrimEslestirmesiEkle(grupTuru, grupKodu, altLimit, yuzde1, yuzde2, yuzde3);
        }

        #endregion

        #region Pos hasılat dağılım dekontu (Mikro, çağıranın işleminde)

        /// <summary>
        /// The day's voucher of a depot is one Mikro "Genel Virman Dekontu" (cha_evrak_tip 33) with
        /// series "H" + 3-digit depot number and the date (yyyyMMdd) as its number; each account has
        /// one line in it.
        /// </summary>
        const byte HasilatDekontuEvrakTipi = 33;

        /// <summary>
        /// Depot 7 gives "H007". PadLeft never shortens, so depot 1234 gives "H1234".
        /// </summary>
        static string HasilatDekontuSeri(int depoNo) => "H" + depoNo.ToString().PadLeft(3, '0');

        /// <summary>
        /// Packs the date as a yyyyMMdd number. The largest, from DateTime.MaxValue, is 99991231,
        /// well inside int.
        /// </summary>
        static int HasilatDekontuSira(DateTime tarih) => tarih.Year * 10000 + tarih.Month * 100 + tarih.Day;

        /// <summary>Rate of the currency on the day or the last day before it; 0 when none is entered.</summary>
        internal static double DovizKuruAl(int dovizNo, DateTime tarih)
        {
            // Only the date part of tarih is sent, so its time of day does not change which rate
            // is found.
            object deger = Deger(UzakMikroConn, @"SELECT TOP 1 dov_fiyat1 FROM DOVIZ_KURLARI
                                                  WHERE dov_no=@DovizNo AND dov_tarih<=@Tarih
                                                  ORDER BY dov_tarih DESC",
                P("@DovizNo", dovizNo), P("@Tarih", tarih.Date));
            return deger == null ? 0 : Convert.ToDouble(deger);
        }

        /// <summary>The account's line in the depot's voucher of the day; an empty key when there is none.</summary>
        internal static EvrakPrimaryKey HasilatDekontuKayitNoAl(DateTime tarih, int depoNo, byte kasaHesapCinsi, string kasaHesapKodu)
        {
            object deger = Deger(UzakMikroConn, @"SELECT TOP 1 cha_Guid FROM CARI_HESAP_HAREKETLERI
                                                  WHERE cha_evrak_tip=@EvrakTip AND cha_evrakno_seri=@Seri AND cha_evrakno_sira=@Sira AND
                                                        cha_cari_cins=@CariCins AND cha_kod=@Kod",
                P("@EvrakTip", HasilatDekontuEvrakTipi), P("@Seri", HasilatDekontuSeri(depoNo)), P("@Sira", HasilatDekontuSira(tarih)),
                P("@CariCins", kasaHesapCinsi), P("@Kod", kasaHesapKodu));
            return new EvrakPrimaryKey { MikroGuid = deger == null ? Guid.Empty : (Guid)deger };
        }

        /// <summary>
        /// Adds a line to the depot's voucher of the day: tip 0 = debit (payment account), 1 = credit
        /// (the branch cash). tarihRakam, when not 0, is written as the document number.
        /// </summary>
        internal static void HasilatDekontuEkle(DateTime tarih, byte tip, int depoNo, byte kasaHesapCinsi, string kasaHesapKodu,
            double meblag, double kur, int tarihRakam)
        {
            // cha_satir_no is the count of lines the voucher already has, so lines are numbered 0,
            // 1, 2 in insert order. The create and update stamps use the Mikro server clock, while
            // the document dates use the date part of tarih. cha_meblag and cha_aratoplam start
            // equal.
            Calistir(UzakMikroConn, @"INSERT INTO CARI_HESAP_HAREKETLERI (cha_Guid, cha_create_date, cha_lastup_date, cha_evrak_tip, cha_evrakno_seri,
                                                                        cha_evrakno_sira, cha_satir_no, cha_tarihi, cha_belge_tarih, cha_belge_no,
                                                                        cha_tip, cha_cari_cins, cha_kod, cha_meblag, cha_aratoplam, cha_altd_kur)
                                      SELECT NEWID(), GETDATE(), GETDATE(), @EvrakTip, @Seri, @Sira,
                                             (SELECT COUNT(1) FROM CARI_HESAP_HAREKETLERI WHERE cha_evrak_tip=@EvrakTip AND cha_evrakno_seri=@Seri AND cha_evrakno_sira=@Sira),
                                             @Tarih, @Tarih, @BelgeNo, @Tip, @CariCins, @Kod, @Meblag, @Meblag, @Kur",
                P("@EvrakTip", HasilatDekontuEvrakTipi), P("@Seri", HasilatDekontuSeri(depoNo)), P("@Sira", HasilatDekontuSira(tarih)),
                P("@Tarih", tarih.Date), P("@BelgeNo", tarihRakam == 0 ? string.Empty : tarihRakam.ToString()), P("@Tip", tip),
                P("@CariCins", kasaHesapCinsi), P("@Kod", kasaHesapKodu), P("@Meblag", meblag), P("@Kur", kur));
        }

        internal static void HasilatDekontuMeblagArtir(EvrakPrimaryKey evrak, double meblag)
        {
            // Grows the existing line instead of adding a second one for the same account. Both
            // amounts rise by the same meblag, so they stay equal.
            Calistir(UzakMikroConn, @"UPDATE CARI_HESAP_HAREKETLERI
                                      SET cha_meblag=cha_meblag+@Meblag, cha_aratoplam=cha_aratoplam+@Meblag, cha_lastup_date=GETDATE()
                                      WHERE cha_Guid=@Guid",
                P("@Meblag", meblag), P("@Guid", evrak.MikroGuid));
        }

        #endregion

        #region Genius3

        internal static bool Genius3LokasyonKoduMevcut(string kod)
        {
            // Needs OpenGenius3Conn to have run.
            return Convert.ToInt32(Deger(genius3Conn, "SELECT COUNT(1) FROM LOCATION WHERE CODE=@Kod", P("@Kod", kod))) > 0;
        }

        /// <summary>Code of the location with this description, "" when there is none.</summary>
        internal static string Genius3LokasyonKoduGetirByAciklama(string aciklama)
        {
            object deger = Deger(genius3Conn, "SELECT TOP 1 CODE FROM LOCATION WHERE DESCRIPTION=@Aciklama", P("@Aciklama", aciklama));
            return deger == null ? string.Empty : deger.ToString().Trim();
        }

        internal static void BeginGenius3Transaction() => genius3Conn.BeginTransaction();

        internal static void CommitGenius3Transaction() => genius3Conn.CommitTransaction();

        internal static void RollbackGenius3Transaction() => genius3Conn?.RoolBackTransaction();

        internal static int ExecuteNonQueryGenius3Transaction(string sql, params DinamikSqlParameter[] parametreler)
        {
            // Joins the transaction opened by BeginGenius3Transaction. Without one, each call
            // commits on its own.
            return Calistir(genius3Conn, sql, parametreler);
        }

        /// <summary>Declared length of a text column; 0 (no limit) for MAX or an unknown column.</summary>
        internal static int GetColumnLengthGenius3(string tablo, string kolon)
        {
            object deger = Deger(genius3Conn, @"SELECT CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS
                                                WHERE TABLE_NAME=@Tablo AND COLUMN_NAME=@Kolon",
                P("@Tablo", tablo), P("@Kolon", kolon));
            // SQL Server reports -1 for a MAX column and NULL for a non-text one, and both end as
            // 0. The length counts characters, not bytes.
            int uzunluk = deger == null ? 0 : Convert.ToInt32(deger);
            return uzunluk < 0 ? 0 : uzunluk;
        }

        #endregion

        #region Enpos (açık Enpos işleminde)

        internal static int ExecuteNonQueryEnposTransaction(string sql, params DinamikSqlParameter[] parametreler)
        {
            return Calistir(enposConn, sql, parametreler);
        }

        /// <summary>Declared length of a text column; 0 (no limit) for MAX or an unknown column.</summary>
        internal static int GetColumnLengthEnpos(string tablo, string kolon)
        {
            object deger = Deger(enposConn, @"SELECT CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA.COLUMNS
                                              WHERE TABLE_NAME=@Tablo AND COLUMN_NAME=@Kolon",
                P("@Tablo", tablo), P("@Kolon", kolon));
            // SQL Server reports -1 for a MAX column and NULL for a non-text one, and both end as
            // 0. The length counts characters, not bytes.
            int uzunluk = deger == null ? 0 : Convert.ToInt32(deger);
            return uzunluk < 0 ? 0 : uzunluk;
        }

        /// <summary>
        /// Leaves a message for every till of the Enpos branch (Kasa_No 0 = all tills); the tills
        /// reload the card tables the code names (8 = POS_CARI, 266 = POS_CARI_GUNCEL).
        /// </summary>
        internal static void InterTumKasalarMesajGonder(short mesajKodu)
        {
            // Runs inside the open Enpos transaction, if any, so the tills see the message only
            // after it commits. The branch number comes from the settings, and the registration
            // time comes from the Enpos server clock.
            Calistir(enposConn, @"INSERT INTO POS_MESAJ (Sube_No, Kasa_No, Mesaj_Kodu, Kayit_Tarihi, SERVERCOMPANYID)
                                  VALUES (@SubeNo, 0, @MesajKodu, GETDATE(), 1)",
                P("@SubeNo", Ayarlar.EnPosSubeNo), P("@MesajKodu", mesajKodu));
        }

        #endregion
    }
}
