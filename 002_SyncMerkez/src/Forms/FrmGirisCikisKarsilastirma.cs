namespace SyncMerkez.Forms
{
    /// <summary>
    /// "Giriş Çıkış Karşılaştırma" of the ribbon: the stock entry/exit report of Reports/frmStokGirisCikis.
    /// </summary>
    public class FrmGirisCikisKarsilastirma : Reports.frmStokGirisCikis
    {
    }
}
