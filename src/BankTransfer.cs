/*
 * Holds one transfer of an amount between two banks, identified by inbound and outbound bank ids,
 * with a received flag.
 */
using System;

namespace Sales_Stocks
{
   public struct BankTransfer
    {
        public int inbankid;
        public int outbankid;
        public DateTime edate;
        public int processno;
        public string notes;
        public double amount;
        public int processid;
        public bool Recieved;
    }
}
