/*
 * Holds departments and dealer telephone entries, where each telephone links to a dealer id.
 */
namespace Sales_Stocks
{
    //إنشاء فئات
    public struct Department
    {
       public int departid;
       public string departname;
        public string notes;
        public bool i;
    }
    public struct DealersTel
    {
        public int ID;
        public string tel;
        public int Dealerid;
        public string mndobName;
    }
}
