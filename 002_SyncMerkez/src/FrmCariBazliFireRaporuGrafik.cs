using System;

namespace SyncMerkez
{
    /// <summary>
    /// The supplier-based wastage chart is the depot chart form under the name FrmSaticiBazliFireRaporu uses.
    /// </summary>
    public class FrmCariBazliFireRaporuGrafik : FrmCariBazliFireRaporuDepoGrafik
    {
        public FrmCariBazliFireRaporuGrafik(string sorgu, DateTime baslangicTarihi, DateTime bitisTarihi, string depoNo, string stokAramaMetni)
            : base(sorgu, baslangicTarihi, bitisTarihi, depoNo, stokAramaMetni)
        {
        }
    }
}
