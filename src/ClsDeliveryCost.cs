/*
 * Holds delivery data: the areas with their cost, time and branch, the delivery customers, and
 * their addresses.
 */
namespace Sales_Stocks
{
    //إنشاء فئات
    public struct DeliveryArea
    {
        public int Areacode;
        public string areaname;
        public double deliveryCost;
        public int deliveryTimeM;
        public int  branchid;
        public string branchname;
        public bool i;
    }

    public struct Delivry_Customer
    {
      public  int custid;
      public  string custname;
      public  string tel1;
      public  string tel2;
      public  string tel3;
      public string notes;
      public bool i;
      /// <summary>
      /// Holds the address in use for this customer, while ALL_address keeps every address the
      /// customer has.
      /// </summary>
      public Delivery_Address address;
      public Delivery_Address[] ALL_address;
    }
    public struct Delivery_Address
    {
        public int addresscode;
        public int resturantid;
        /// <summary>
        /// Links the address to a DeliveryArea through its Areacode.
        /// </summary>
        public int areacode;
        public string address;
        public string build_no;
        public string floor;
        public string flatno;
        public string mark;
        public string notes;
    }
}
