/*
 * Holds one paid expense: the date, the expense id, the amount, the bank, the person and the
 * notes.
 */
using System;

namespace Sales_Stocks
{
    //إنشاء فئات
    public struct ExpenseProcess
    {
        public int processno;
        public DateTime edate;
        public int expenseid;
        public double amount;
        public int bankid;
        public string person;
        public string notes;
        public int item_ExpireCode;
    }
}
