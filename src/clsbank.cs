/*
 * Holds banks, branches and bank processes. A bank carries its branch and its starting value, and
 * a process records an amount, a shift and a running balance.
 */
using System;

namespace Sales_Stocks
{
    //إنشاء فئات
    public struct Bank
    {
        public int bankid;
        public string bankname;
        public int branchid;
        public string branchname;
        public string notes;
        public bool i;
        /// <summary>
        /// This is the bank's opening amount, kept separately from the per-process balance values.
        /// </summary>
        public double StartValue;
    }
    public struct Branch
    {
        public int Branchid;
        public string Branchtname;
        public string notes;
        public bool i;
    }
      public struct BankProcess
    {
        public int bankid;
        public DateTime edate;
        public int processno;
        public string notes;
        public double amount;
        public int processid;
        public int shiftSN;
        /// <summary>
        /// This marks the process that opens a shift.
        /// </summary>
        public bool shiftStart;
        public double balance;
    }
}
