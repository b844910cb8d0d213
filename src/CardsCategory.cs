/*
 * Holds one card category and the points it gives per unit.
 */
namespace Sales_Stocks
{
    //إنشاء فئات
    public struct CardsCategory
    {
       public int CardsCategoryid;
       public string CardsCategoryname;
        public double PointsPerUnit;
        public string notes;
        public bool i;
    }
  
}
