namespace SyncMerkez.Forms
{
    /// <summary>
    /// Sales, returns, cost and profit of the date range per stock card.
    /// </summary>
    public class FrmStokSatisKarlilikRaporu : FrmSatisKarlilikRaporu
    {
        public FrmStokSatisKarlilikRaporu()
            : base("Stok Kartları Bazında Satış ve Karlılık Raporu",
                "T.sth_stok_kod StokKodu, S.sto_isim StokIsmi",
                "INNER JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod=T.sth_stok_kod",
                "T.sth_stok_kod, S.sto_isim", "Stok Kodu", "Stok İsmi", "StokSatisKarlilik")
        {
        }
    }
}
