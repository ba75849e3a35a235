namespace SyncMerkez.Classes
{
    /// <summary>
    /// Which movement the seller-based report analyses: waste (fire) or stock-count difference.
    /// </summary>
    public enum FireSayimFarki
    {
        Fire,
        SayimFarki
    }
}
