namespace SyncMerkez.Forms
{
    /// <summary>
    /// Sales, returns, cost and profit of the date range per customer (the movement's account).
    /// </summary>
    public class FrmMusteriSatisKarlilikRaporu : FrmSatisKarlilikRaporu
    {
        public FrmMusteriSatisKarlilikRaporu()
            : base("Müşteri Bazında Satış ve Karlılık Raporu",
                "T.sth_cari_kodu CariKodu, ISNULL(C.cari_unvan1,'') CariUnvani",
                "LEFT JOIN CARI_HESAPLAR C WITH (NOLOCK) ON C.cari_kod=T.sth_cari_kodu",
                "T.sth_cari_kodu, C.cari_unvan1", "Cari Kodu", "Müşteri", "MusteriSatisKarlilik")
        {
        }
    }
}
