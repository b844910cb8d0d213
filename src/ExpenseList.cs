/*
 * Pairs an expense list id with its name.
 */
namespace Sales_Stocks
{
    //إنشاء فئات
    public struct ExpenseList
    {
        public int expenselisttid;
        public string expenselist;
       
    }
}
