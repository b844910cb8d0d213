/*
 * Entry point: runs one MainForm message loop, and MainForm reads the version and direct-start
 * flags below.
 */
using Sales_Stocks.BasicSettings;
using System;
using System.Windows.Forms;

namespace Sales_Stocks
{
    static class Program
    {
        public static string version = "Ver 4.7";
        public static bool direct_login = false;
        /// <summary>
        /// True skips MainForm_Load's station checks and uses station 1.
        /// </summary>
        public static bool direct_Station = false;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
