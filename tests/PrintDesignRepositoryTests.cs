using System.Linq;
using Dalrovio.Classes;
using Xunit;

namespace Tests
{
    [Collection("Dalrovio")]
    public class PrintDesignRepositoryTests
    {
        private static PrintDesign Design(string belgeTipi, string name)
        {
            return new PrintDesign { BelgeTipi = belgeTipi, DesignName = name, SqlText = "SELECT 1 AS A", LayoutBase64 = "" };
        }

        [Fact]
        public void SaveKeepsOneDefaultPerTypeAndListsDefaultFirst()
        {
            const string tip = "TEST_KAYIT";
            var repository = new PrintDesignRepository(Db.Connect());
            try
            {
                repository.Save(Design(tip, "B"));
                repository.Save(Design(tip, "C"));
                repository.Save(Design(tip, "A"));
                // The first design saved for a type becomes its default and is listed first. The
                // rest follow by name, so B leads A and C.
                Assert.Equal(new[] { "B", "A", "C" }, repository.GetDesigns(tip).Select(d => d.DesignName));

                // forceDefault moves the flag to C and clears it on B, so each type keeps exactly
                // one default.
                repository.Save(Design(tip, "C"), forceDefault: true);
                var designs = repository.GetDesigns(tip);
                Assert.Equal(new[] { "C", "A", "B" }, designs.Select(d => d.DesignName));
                Assert.Equal(new[] { true, false, false }, designs.Select(d => d.IsDefault));
                Assert.Equal("SELECT 1 AS A", designs[0].SqlText);
            }
            finally
            {
                // This runs even when an assertion fails, so no rows of this type stay in the
                // shared database.
                Db.DeleteType(tip);
            }
        }

        [Fact]
        public void GetDefaultPromotesFirstByNameWhenNoneIsFlagged()
        {
            const string tip = "TEST_VARSAYILAN";
            var repository = new PrintDesignRepository(Db.Connect());
            try
            {
                repository.Save(Design(tip, "Y"));
                repository.Save(Design(tip, "X"));
                // A name with no matching design clears the flag on every design, which leaves the
                // type with no default.
                repository.SetDefault(tip, "YOK");
                Assert.DoesNotContain(repository.GetDesigns(tip), d => d.IsDefault);

                // GetDefault promotes the first design by name and stores the flag, as the next
                // GetDesigns call shows.
                Assert.Equal("X", repository.GetDefault(tip).DesignName);
                Assert.Equal("X", repository.GetDesigns(tip).Single(d => d.IsDefault).DesignName);
            }
            finally
            {
                Db.DeleteType(tip);
            }
        }

        [Fact]
        public void DeletingTheDefaultPromotesFirstRemainingByName()
        {
            const string tip = "TEST_SIL";
            var repository = new PrintDesignRepository(Db.Connect());
            try
            {
                repository.Save(Design(tip, "Z"));
                repository.Save(Design(tip, "N"));
                repository.Save(Design(tip, "M"));

                // Z was the default because it was saved first. Deleting it makes M, the first
                // remaining by name, the default.
                repository.Delete(tip, "Z");
                var designs = repository.GetDesigns(tip);
                Assert.Equal(new[] { "M", "N" }, designs.Select(d => d.DesignName));
                Assert.True(designs[0].IsDefault);
                Assert.False(designs[1].IsDefault);
            }
            finally
            {
                Db.DeleteType(tip);
            }
        }
    }
}
