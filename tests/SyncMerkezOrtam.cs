using System.Data;
using System.Globalization;
using SyncMerkez.Classes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Opens SyncMerkez's connections the way the program's start does (SyncMerkez.ini beside the runner, which .ci/run
    /// copies into the test folder), on company 01, and installs the sync database with the program's own Updates script.
    /// </summary>
    public class SyncMerkezOrtam
    {
        public SyncMerkezOrtam()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = Ayarlar.LocalCultureInfo;
            Assert.True(Ayarlar.InitializeSettings());
            Assert.True(SqlHelper.OpenSyncConn());
            Assert.True(SqlHelper.OpenMikroSysConn());
            Ayarlar.VeritabaniKodu = "01";
            Ayarlar.InitializeUzakMikroConnStr(Ayarlar.VeritabaniKodu);
            Assert.True(SqlHelper.OpenUzakMikroConn());
            SqlHelper.SyncConn.CreateParameters(1);
            SqlHelper.SyncConn.AddParameters(0, "@Updates", SyncMerkez.Properties.Resources.Updates);
            SqlHelper.SyncConn.ExecuteNonQuery(CommandType.Text, "EXEC(@Updates)");
            Assert.True(Ayarlar.VeritabaniAyarlariGetir());
        }
    }

    [CollectionDefinition("SyncMerkez")]
    public class SyncMerkezCollection : ICollectionFixture<SyncMerkezOrtam>
    {
    }
}
