using Dalrovio;
using Dalrovio.Classes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Tests
{
    [Collection("Dalrovio")]
    public class DalrovioMainTests
    {
        private const string TableCount = "SELECT COUNT(1) FROM sys.tables WHERE name = 'DALROVIO_PRINTDESIGNS'";

        public DalrovioMainTests()
        {
            // Both static connections are set to the test database before each test.
            DalrovioMain.Conn = Db.Connect();
            DalrovioMain.ErpConn = Db.Connect();
        }

        [Fact]
        public void PrintDirectCreatesTheDesignTableWhenMissing()
        {
            // Dropping the table makes PrintDirect create it.
            Db.Scalar("DROP TABLE DALROVIO_PRINTDESIGNS");
            Assert.Equal(0, Db.Scalar(TableCount));

            // Dialogs that PrintDirect opens are closed here so the test does not block.
            Db.CloseDialogs(() => DalrovioMain.PrintDirect("TEST_TABLO"));

            Assert.Equal(1, Db.Scalar(TableCount));
        }

        [Fact]
        public void PrintDirectPrintsTheDefaultDesignWithItsData()
        {
            const string tip = "TEST_YAZDIR";
            var repository = new PrintDesignRepository(Db.Connect());
            // Each row appears only if its parameter was bound: id to @ID, code to @Code, param5
            // to @param5. Three rows mean all three arrived.
            var sql = "SELECT 1 AS N WHERE @ID = '7' UNION ALL SELECT 2 WHERE @Code = 'K' UNION ALL SELECT 3 WHERE @param5 = 'p5'";
            try
            {
                repository.Save(new PrintDesign { BelgeTipi = tip, DesignName = "A", SqlText = sql, LayoutBase64 = LayoutSerializer.ToBase64(new XtraReport { DisplayName = "Diğer" }) });
                // forceDefault makes B the default even though A was saved first.
                repository.Save(new PrintDesign { BelgeTipi = tip, DesignName = "B", SqlText = sql, LayoutBase64 = LayoutSerializer.ToBase64(new XtraReport { DisplayName = "Varsayılan" }) }, forceDefault: true);

                DalrovioMain.PrintDirect(tip, id: "7", code: "K", param5: "p5");

                Assert.Equal("Varsayılan (3 satır) -> varsayılan yazıcı", PrintLog.Last);
            }
            finally
            {
                Db.DeleteType(tip);
            }
        }
    }
}
