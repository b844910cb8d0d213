/*
 * Declares the cashier print modes and the printer record.
 */
namespace Sales_Stocks
{
    /// <summary>
    /// takeaway starts at 1, so the later modes are numbered 2 through 7 in order.
    /// </summary>
    enum CashierPrintMode { takeaway = 1, deliveryKitchen, resturantunfinal, resturantkitchen, hostingorder, resturantfinal, deliveryFinal }
    //إنشاء فئات
    public struct CashierPrinter
    {
        public int PrinterCode;
        public string PrinterName;
        public string PrinterDevice;
    }
}
