/*
 * Defines a value type grouping one caller-ID log number with the caller, channel and agent
 * strings.
 */
using System.Windows.Forms;
using System.Net.Sockets;
namespace Sales_Stocks.CallCenter
{
    public struct CallerID_Agent
    {       
        public int logid;         
        public string UniqueId;
        public string CallerIdNum;
        public string Channel;
        public string Agent;
        public string Agent_UniqueId;

    }
    
}
