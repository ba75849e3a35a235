namespace SyncMerkez.Forms
{
    /// <summary>
    /// Sales, returns, cost and profit of the date range per supplier (the stock's main supplier, sto_sat_cari_kod).
    /// </summary>
    public class FrmSaticiSatisKarlilikRaporu : FrmSatisKarlilikRaporu
    {
        public FrmSaticiSatisKarlilikRaporu()
            : base("Firma Bazında Satış ve Karlılık Raporu",
                "S.sto_sat_cari_kod FirmaKodu, ISNULL(C.cari_unvan1,'') FirmaUnvani",
                "INNER JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod=T.sth_stok_kod LEFT JOIN CARI_HESAPLAR C WITH (NOLOCK) ON C.cari_kod=S.sto_sat_cari_kod",
                "S.sto_sat_cari_kod, C.cari_unvan1", "Firma Kodu", "Firma", "FirmaSatisKarlilik")
        {
        }
    }
}
