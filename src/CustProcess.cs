/*
 * Holds one customer process, such as a sale, a return or a payment, together with its totals,
 * VAT, credit and debit, the bank, the representative, the branch and the shift.
 */
using System;

namespace Sales_Stocks
{
    //إنشاء فئات
    public struct CustProcess
    {
        public int orderid;
        public int Processno;
        public int reversebillno;
        public int checkbillno;
        public DateTime edate;
        public double substracted;
        public double added;
        public double Total_VAT ;
        public double billsum;
        public int Custid;
        public int bankid;
        public int processid;
        public string notes;
        /// <summary>
        /// This one flag marks the process as either a cash sale or a cash return.
        /// </summary>
        public bool cash_sale_or_retrun;
        public DateTime worth_date;
        public double credit;
        public double debit;
        public int MndobId;
        public int branchid;
        public int shiftsn;
        public string CustClitentName;
        public int bill_order_NoTxt;
        public bool NotDelivered;

    }
}
