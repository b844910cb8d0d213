/*
 * Builds a VAT bill's QR image from a seller, a VAT number, a time and the totals, and checks that
 * it is a square of whole 20-pixel modules.
 */
using System;
using Xunit;

namespace Sales_Stocks.Tests
{
    public class QrCodeTests
    {
        // The VAT bill's QR code: tag-length-value fields, Base64, drawn 20 pixels a module.
        [Fact]
        public void BillQrCodeIsDrawnFromTheSellerAndTotals()
        {
            QR qr = new QR { companyNAme = "شركة النجمة", VATReg = "300000000000003", DateTimeStr = new DateTime(2024, 1, 5, 10, 30, 0), TotalAmt = 115, VatAmt = 15 };
            using (var image = QR_Code.GenerateQR(qr))
            {
                Assert.Equal(image.Width, image.Height);
                Assert.Equal(0, image.Width % 20);
                // 21 modules is the side of the smallest QR symbol, and 8 more allow for a
                // 4-module quiet zone on each side.
                Assert.True(image.Width / 20 >= 21 + 8);
            }
        }
    }
}
