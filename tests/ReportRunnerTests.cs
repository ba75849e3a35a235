using System;
using Dalrovio.Classes;
using Xunit;

namespace Tests
{
    public class ReportRunnerTests
    {
        [Fact]
        public void ExecuteQueryBindsTheNineParametersAndReturnsEveryResultSet()
        {
            var parameters = new PrintParameters
            {
                Date1 = new DateTime(2024, 1, 1),
                Date2 = new DateTime(2024, 1, 31),
                Id = "42",
                Code = "K-01",
                Param1 = "a",
                Param2 = 2,
                Param3 = "ç",
                Param4 = "",
                Param5 = null
            };

            // The first SELECT returns a row only when @date1 <= @date2, so swapping the two date
            // bindings would leave the first table empty.
            var data = new ReportRunner(Db.Connect()).ExecuteQuery(
                "SELECT @date1 AS Date1, @date2 AS Date2, @ID AS Id, @Code AS Code WHERE @date1 <= @date2;" +
                "SELECT @param1 AS P1, @param2 AS P2, @param3 AS P3, @param4 AS P4, @param5 AS P5", parameters);

            Assert.Equal(2, data.Tables.Count);
            var first = data.Tables[0].Rows[0];
            Assert.Equal(new DateTime(2024, 1, 1), first["Date1"]);
            Assert.Equal(new DateTime(2024, 1, 31), first["Date2"]);
            Assert.Equal("42", first["Id"]);
            Assert.Equal("K-01", first["Code"]);
            var second = data.Tables[1].Rows[0];
            // The int stays an int, an empty string comes back empty, and a null parameter comes
            // back as DBNull.
            Assert.Equal(new object[] { "a", 2, "ç", "", DBNull.Value }, second.ItemArray);
        }
    }
}
