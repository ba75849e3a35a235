using Dalrovio;
using Xunit;

namespace Tests
{
    [Collection("Dalrovio")]
    public class DalrovioMainTests
    {
        private const string TableCount = "SELECT COUNT(1) FROM sys.tables WHERE name = 'DALROVIO_PRINTDESIGNS'";

        [Fact]
        public void PrintDirectCreatesTheDesignTableWhenMissing()
        {
            Db.Scalar("DROP TABLE DALROVIO_PRINTDESIGNS");
            Assert.Equal(0, Db.Scalar(TableCount));

            DalrovioMain.Conn = Db.Connect();
            DalrovioMain.ErpConn = Db.Connect();
            Db.CloseDialogs(() => DalrovioMain.PrintDirect("TEST_TABLO"));

            Assert.Equal(1, Db.Scalar(TableCount));
        }
    }
}
