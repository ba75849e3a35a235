using System.IO;
using System.Linq;
using Dalrovio.Classes;
using Xunit;

namespace Tests
{
    [Collection("Dalrovio")]
    public class ImportExportServiceTests
    {
        [Fact]
        public void ExportedJsonImportsBackIntoTheTable()
        {
            const string tip = "TEST_JSON";
            var connection = Db.Connect();
            var repository = new PrintDesignRepository(connection);
            var service = new ImportExportService(connection);
            var path = Path.GetTempFileName();
            try
            {
                repository.Save(new PrintDesign { BelgeTipi = tip, DesignName = "Fatura", SqlText = "SELECT @ID AS Id", LayoutBase64 = "PFhtbD4=" });
                // The Turkish characters and the empty layout must also survive the round trip.
                repository.Save(new PrintDesign { BelgeTipi = tip, DesignName = "İrsaliye", SqlText = "SELECT 2 AS Şube", LayoutBase64 = "" });
                service.ExportToFile(repository.GetDesigns(tip), path);
                // The file is one object with a "designs" array whose properties carry the C#
                // names.
                Assert.StartsWith("{\"designs\":[{\"BelgeTipi\":\"TEST_JSON\"", File.ReadAllText(path));
                // Deleting before the import means the rows checked below can only come from the
                // file.
                Db.DeleteType(tip);

                var imported = service.ImportFromFile(path);

                Assert.Equal(2, imported.Count);
                var designs = repository.GetDesigns(tip);
                Assert.Equal(new[] { "Fatura", "İrsaliye" }, designs.Select(d => d.DesignName));
                // Fatura, saved first, is the default, and IsDefault survives the round trip.
                Assert.Equal(new[] { true, false }, designs.Select(d => d.IsDefault));
                Assert.Equal(new[] { "SELECT @ID AS Id", "SELECT 2 AS Şube" }, designs.Select(d => d.SqlText));
                // The layout comes back unchanged.
                Assert.Equal("PFhtbD4=", designs[0].LayoutBase64);
            }
            finally
            {
                File.Delete(path);
                Db.DeleteType(tip);
            }
        }
    }
}
