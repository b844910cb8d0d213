/*
 * Part of the call center form that keeps one caller ID string shared across the whole process.
 */
using AsterNET.Manager;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Utilities = Sales_Stocks.SettingsClass;

namespace Sales_Stocks.CallCenter
{
    public partial class CallCenterScreen : Form
    {
        /// <summary>
        /// Static, so every form instance reads and writes this same value; it starts empty.
        /// </summary>
        public static string Current_Callerid = "";
    }
}
