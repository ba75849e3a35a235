namespace SyncMerkez.Classes
{
    /// <summary>
    /// ADO.NET providers DBManagerFactory can build objects for.
    /// </summary>
    public enum DataProvider
    {
        SqlServer,
        OleDb,
        Odbc
    }
}
