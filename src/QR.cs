/*
 * Turns invoice details into a QR code image. Each field becomes a tag-length-value record written
 * as hex text, and the records are joined in tag order 1 to 5. The joined hex is converted back to
 * raw bytes and Base64-encoded, and that Base64 text is the payload of the returned bitmap.
 */
using System;
using System.Linq;
using System.Text;
using QRCoder;
using System.Drawing;

namespace Sales_Stocks
{
    /// <summary>
    /// Holds the five values that GenerateQR reads.
    /// </summary>
    public class QR
    {
        public string companyNAme { get; set; }
        public string VATReg { get; set; }
        public DateTime DateTimeStr { get; set; }

        public double TotalAmt { get; set; }
        public double VatAmt { get; set; }
    }

    public class QR_Code
    {
        public static Bitmap GenerateQR(QR qr)
        {
            string SellerNameTag = gethexstring(1, qr.companyNAme);
            string VatNumberTag = gethexstring(2, qr.VATReg);//"999999999999999"
            string InvoiceDateTag = gethexstring(3, qr.DateTimeStr.ToString("yyyy-MM-dd HH:mm:ss"));
            string netAmountTag = gethexstring(4, qr.TotalAmt.ToString("0.00"));
            string VatAmtTag = gethexstring(5, qr.VatAmt.ToString("0.00"));
            // Concatenation order fixes the tag sequence in the payload.
            string codeHex = SellerNameTag + VatNumberTag + InvoiceDateTag + netAmountTag + VatAmtTag;
            string base64 = HexToBase64(codeHex);
            QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
            // If HexToBase64 failed, the literal "-1" is what gets encoded here.
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(base64, QRCoder.QRCodeGenerator.ECCLevel.Q, false, false, QRCoder.QRCodeGenerator.EciMode.Default, -1);
            QRCode qrCode = new QRCode(qrCodeData);
            // Each QR module is drawn 20 pixels wide.
            Bitmap qrCodeImage = qrCode.GetGraphic(20);
            return qrCodeImage;
        }

        static string gethexstring(int TagNo, string TagValue)
        {

            //Convert Tag number to Hex "1" convert to hex "01"
            string TagNoHexOrg = string.Format("0{0:X}", TagNo);//01
            // Keeps the last two hex digits, so tag 1 becomes "01" and values above 255 keep only
            // their low byte.
            string TagNoHex = TagNoHexOrg.Substring(TagNoHexOrg.Length - 2, 2);
            //caculate code length
            string TagLenghtHexOrg = string.Format("0{0:X}", Encoding.UTF8.GetByteCount(TagValue));//1C
            // The length counts UTF-8 bytes, not characters; for example, 28 bytes formats as
            // "01C" and is trimmed to "1C".
            string TagLenghtHex = TagLenghtHexOrg.Substring(TagLenghtHexOrg.Length - 2, 2);

            //Convert string to UTF8
            string TagValueStr = TagValue;
            var bytes = Encoding.UTF8.GetBytes(TagValueStr);
            string SellerNameTagInHex = BitConverter.ToString(bytes);
            // BitConverter yields "41-42", so the dashes are stripped before prefixing the tag and
            // length.
            SellerNameTagInHex = TagNoHex + TagLenghtHex + SellerNameTagInHex.Replace("-", "");
            return SellerNameTagInHex;
        }
        static string gethexDec(int TagValue)
        {
            //Convert Tag number to Hex "1" convert to hex "01"
            string TagNoHexOrg = string.Format("0{0:X}", TagValue);//01
            string TagNoHex = TagNoHexOrg.Substring(TagNoHexOrg.Length - 2, 2);
            return TagNoHex;
        }

        static string HexToBase64(string strInput)
        {
            try
            {
                // Two hex characters make one byte; with an odd length, the last character is
                // ignored.
                byte[] bytes = new byte[strInput.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = Convert.ToByte(strInput.Substring(i * 2, 2), 16);
                }
                return Convert.ToBase64String(bytes);
            }
            catch (Exception ex)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Writes each character's code as lower-case hex without padding, so codes below 0x10 give
        /// a single digit.
        /// </summary>
        private string StringToHex(string hexstring)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char t in hexstring)
            {
                //Note: X for upper, x for lower case letters
                sb.Append(Convert.ToInt32(t).ToString("x"));
            }
            return sb.ToString();
        }

    }
}
