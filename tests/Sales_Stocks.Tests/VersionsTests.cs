using Xunit;

namespace Sales_Stocks.Tests
{
    public class VersionsTests
    {
        // Program.Main hands the decrypted licence text to Versions; MainForm.Edition then reads the edition.
        [Fact]
        public void LicenceTextSetsTheEditionMainFormReads()
        {
            new Versions("Cashier_System=true;stocks_count=3\nHDD_Serials=AB12, CD34;unknown=1");
            Assert.True(Versions.ProgramVersion.Cashier_System);
            Assert.Equal(3, Versions.ProgramVersion.stocks_count);
            Assert.Equal(new[] { "AB12", "CD34" }, Versions.ProgramVersion.HDD_Serials);
        }
    }
}
