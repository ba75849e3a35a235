using System;
using System.Globalization;

namespace SyncMerkez.Classes
{
    /// <summary>
    /// Module flags read by the ribbon. The mask is hexadecimal, one bit per module in the order of
    /// the properties below (bit 0 = SubeIslemleri); "FFFF" turns every module on.
    /// </summary>
    public static class ModulYonetimi
    {
        static int maske;

        internal static void DegerleriAyarla(string hexMaske)
        {
            maske = int.Parse(hexMaske, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        static bool Bit(int no) => (maske & (1 << no)) != 0;

        internal static bool SubeIslemleri => Bit(0);
        internal static bool StokRaporlari => Bit(1);
        internal static bool SatisRaporlari => Bit(2);
        internal static bool KarlilikRaporlari => Bit(3);
        internal static bool SatisHizmetMasrafKarlilikRaporu => Bit(4);
        internal static bool Analizler => Bit(5);
        internal static bool KasiyerMutabakatlari => Bit(6);
        internal static bool PrimDagilimlari => Bit(7);
        internal static bool KasayaCariKartAktarimi => Bit(8);
    }
}
