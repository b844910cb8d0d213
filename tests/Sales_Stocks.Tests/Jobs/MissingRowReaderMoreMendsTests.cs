// Lookups of a row that is not there (deleted a moment before by another user), mended in more
// data classes, on a fresh database: the lookup still throws, and the reader on the
// shared connection is closed, so the commands that follow still run.
using System;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class MissingRowReaderMoreMendsTests : IClassFixture<StandIn>
    {
        readonly StandIn db;

        public MissingRowReaderMoreMendsTests(StandIn db)
        {
            this.db = db;
            Session.SignIn();
        }

        // getFile closed its reader in each of its two branches, GetOrder reads one column more
        // after the others: a missing file or order leaves the connection usable.
        [Fact]
        public void LookupsOfAMissingFileOrOrder_LeaveTheSharedConnectionUsable()
        {
            const int none = 987654;
            Func<bool> usable = () => new users().checkuser("admin", "admin");

            Assert.ThrowsAny<Exception>(() => new machines().getFile(none));
            Assert.True(usable());
            Assert.ThrowsAny<Exception>(() => new orders().GetOrder(none));
            Assert.True(usable());
        }
    }
}
