/*
 * Holds one bill line, covering item, unit, stock, quantity, price, discount, expiry and VAT,
 * along with display names for the item, unit and stock.
 */
namespace Sales_Stocks
{
    public struct BillItem
    {
      public int itemcode;
      public int unitid ;
      public int stockid ;
      public double quantity ;
      public double price ;
      public double discountprcnt ;
      /// <summary>
      /// Stored alongside price and discountprcnt rather than computed here.
      /// </summary>
      public double netprice;
      public bool expiring ;
      public string expiredate ;
      public int expirecode;
      public double VAT;
      public double VAT_Value;
      public bool Edited;
      public string item;
      public string unit;
      public string stock;
    }
}
