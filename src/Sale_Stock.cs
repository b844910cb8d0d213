/*
 * Holds program-wide static settings for a sales and stock application: a database lookup of a
 * process name, a table of process labels, colour sets for each screen section, and feature flags
 * and labels taken from Versions.ProgramVersion. Some properties read ProgramVersion on every
 * access. The rest return private fields that copy ProgramVersion values once, when the class is
 * first used. GetProcessName is the only member that reaches the database; it builds its command
 * through a fresh con helper.
 */
using System.Linq;
using System.Drawing;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class Sale_Stock
    {






        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        public static string[] print_papers;

        #region Fileds



        #region Process
        public static string GetProcessName(int processid)
        {
            con ccon = new con();
            // Clearing first leaves @x as the only parameter bound when the query runs.
            ccon.cmd1.Parameters.Clear();

            string sqll = "select * from processes  where  proessid=@x";
            ccon.pa_int();
            ccon.pa.ParameterName = "@x";
            ccon.pa.Value = processid;
            ccon.cmd1.Parameters.Add(ccon.pa);
            ccon.cmd1.CommandText = sqll;

            // Only the first row is read. The value is copied to a string before Close, so the
            // result doesn't depend on the open reader.
            ccon.rd = ccon.cmd1.ExecuteReader();
            ccon.rd.Read();
            string processname = ccon.rd["process"].ToString();
            ccon.rd.Close();

            return processname;
        }



        #region Process
        /// <summary>
        /// Each label's meaning is its position. The same text sits at positions 3 and 5, 15 and
        /// 17, and 16 and 18, so the text alone does not identify a position.
        /// </summary>
        public static string[] process =
            new string[]{"رصيد أول المدة",
            "فاتورة مشتريات","مردودات مشتريات",
             "فاتورة مبيعات","مردودات مبيعات",
             "فاتورة مبيعات","فاتورة مبيعات نقدية",
             "مردودات مبيعات نقدية"," محضر تسوية اصناف",
            "محضر اصناف تالفة","تحويل الاصناف بين المخازن",
            "دفع نقدية للمورد","قبض نقدية من المورد",
            "قبض نقدية من عميل","دفع نقدية لعميل",
            "إشعار إضافة","إشعار خصم",
            "إشعار إضافة","إشعار خصم",
            "ايداع نقدية بالخزينة","سحب نقدية من الخزينة",
            "عجز فى النقدية بالخزينة",
            "زيادة فى النقدية بالخزينة",
            "نقل نقدية بين الخـزائـن",
            "مصروفات","إيردات أخرى",
	        "انتاج وتصنيع",
	        "صرف آلة للايجار",
	        "تسديد إيجار آلة",
	        "استعادة آلة مؤجرة",
	        "طلب صيانة آلة",
            "صيانة آلـة",
	        "غلق ملف آلة", "محضر جرد المخزون" ,"محضر جرد الخزينة"};
        #endregion
        /// <summary>
        /// Colours come in groups of three per section. In every group color1 and color2 are equal
        /// and color3 is White. Customers and cashier share the same RGB value.
        /// </summary>
        public static Color color1_data = Color.FromArgb(110, 110, 114);
        public static Color color2_data = Color.FromArgb(110, 110, 114);
        public static Color color3_data = Color.White;
        public static Color color1_stocks = Color.FromArgb(110, 6, 25);
        public static Color color2_stocks = Color.FromArgb(110, 6, 25);
        public static Color color3_stocks = Color.White;
        public static Color color1_custs = Color.FromArgb(15, 120, 121);
        public static Color color2_custs = Color.FromArgb(15, 120, 121);
        public static Color color3_custs = Color.White;
        public static Color color1_supps = Color.RoyalBlue;
        public static Color color2_supps = Color.RoyalBlue;
        public static Color color3_supps = Color.White;
        public static Color color1_cashier = Color.FromArgb(15, 120, 121);
        public static Color color2_cashier = Color.FromArgb(15, 120, 121);
        public static Color color3_cashier = Color.White;
        public static Color color1_expenses = Color.FromArgb(40, 112, 147);
        public static Color color2_expenses = Color.FromArgb(40, 112, 147);
        public static Color color3_expenses = Color.White;
        public static Color color1_banks = Color.FromArgb(147, 75, 40);
        public static Color color2_banks = Color.FromArgb(147, 75, 40);
        public static Color color3_banks = Color.White;
        public static Color color1_reports = Color.FromArgb(40, 147, 43);
        public static Color color2_reports = Color.FromArgb(40, 147, 43);
        public static Color color3_reports = Color.White;
        public static Color color1_sets = Color.FromArgb(0, 48, 68);
        public static Color color2_sets = Color.FromArgb(0, 48, 68);
        public static Color color3_sets = Color.White;
        #endregion

        #region Versions Properties
        /// <summary>
        /// Reads ProgramVersion on each access, unlike the properties that return fields copied at
        /// startup.
        /// </summary>
        public static bool Expiring_Items
        {
            get { return Versions.ProgramVersion.Expire_date; }
        }
        public static bool Serialing_Items
        {
            get { return Versions.ProgramVersion.SerialNumber; }
        }
        public static bool NO_Control_Items
        {
            // True only when neither serial-number nor expiry tracking is enabled.
            get { return !Versions.ProgramVersion.SerialNumber && !Versions.ProgramVersion.Expire_date; }
        }
        public static bool NOBarcode
        {
            // Inverts the barcode flag, which was copied from ProgramVersion when the class was
            // initialized.
            get { return !barcode; }
        }
        public static bool NoUnits
        {
            get { return !Versions.ProgramVersion.units_system; }
        }
        public static bool NoBillStocks
        {
            get
            {
                // True for zero or one stock, so a count of 1 gives true here but false for
                // NoStocks, which is true only at 0.
                if (Versions.ProgramVersion.stocks_count < 2) { return true; }
                else { return false; }
            }
        }
        public static bool NoStocks
        {
            get
            {
                if (Versions.ProgramVersion.stocks_count == 0) { return true; }
                else { return false; }
            }
        }
        /// <summary>
        /// This property and those after it return private fields whose values were fixed at type
        /// initialization.
        /// </summary>
        public static bool IndustrySystem
        {
            get { return industrySystem; }
        }
        public static bool CostControlSystem
        {
            get { return costcontrolSystem; }
        }
        public static bool CashierSystem
        {
            get { return cahiersystem; }
        }
        public static bool DeliverySystem
        {
            get { return deliverysystem; }
        }
        public static bool TakeAway
        {
            get { return takeaway_option; }
        }

        public static bool Restruant_Tables
        {
            get { return restruant_tables; }
        }
        #endregion

        #region Price
        public static bool Multi_Price
        {
            get { return multi_price; }
        }
        public static bool Half_total_Price
        {
            get { return Half_total_price; }
        }
        public static bool Total_Price
        {
            get { return Total_price; }
        }
        public static bool CustPrice
        {
            get { return Custprice; }
        }
        public static bool MiniumPrice
        {
            get { return miniumprice; }
        }
        public static bool CustPrice_Partial_price_Precentage
        {
            get { return CustPrice_partial_price_Precentage; }
        }
        public static bool CustPrice_Half_Total_price_Precentage
        {
            get { return CustPrice_Half_total_price_Precentage; }
        }
        public static bool CustPrice_Total_price_Precentage
        {
            get { return CustPrice_total_price_Precentage; }
        }
        #endregion

        #region versoins fileds

        /// <summary>
        /// Public and writable, so other code can change it after it is copied from ProgramVersion.
        /// </summary>
        public static bool Mndobs = Versions.ProgramVersion.Mndobin;
        static bool barcode = Versions.ProgramVersion.barcode;
        public static bool Fast_Barcode_Reading = false;
        /// <summary>
        /// Built at type initialization with fixed COM6, 9600 baud, no parity, 8 data bits and one
        /// stop bit. Constructing a SerialPort does not open it.
        /// </summary>
        public static System.IO.Ports.SerialPort scannerSerialPort = new System.IO.Ports.SerialPort("COM6", 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
        static string[] s = new string[] { "كود/سريال", "ت الصلاحية" };
        /// <summary>
        /// The expiry setting wins over CarsSystem: with both on, the label is s[1]. With only
        /// CarsSystem on, the chassis label is used; otherwise it is s[0].
        /// </summary>
        public static string Control_string = Versions.ProgramVersion.Expire_date ? s[1] : Versions.ProgramVersion.CarsSystem ? "رقم شاسية" : s[0];
        /// <summary>
        /// This label and the next three switch to car-oriented wording when CarsSystem is on, and
        /// to the general item wording otherwise.
        /// </summary>
        public static string Item_string = Versions.ProgramVersion.CarsSystem ? "سيارة" : "صنف";
        public static string Depart_string = Versions.ProgramVersion.CarsSystem ? "ماركة" : "قسم";
        public static string Group_string = Versions.ProgramVersion.CarsSystem ? "موديل" : "مجموعة";
        public static string unit_string = Versions.ProgramVersion.CarsSystem ? "لون" : "وحدة";
        /// <summary>
        /// Accepts a 7-character year/month string such as "2025/07": year 2000 to 3000, '/' at
        /// index 4, month 1 to 12. "2025/13" and "2025-07" both return false. A null x throws at
        /// the Length check.
        /// </summary>
        public static bool FormatedExpireDate(string x)
        {
            if (x.Length != 7)
                return false;
            try
            {
                // A month part that int.Parse rejects, such as "ab", lands in the catch and
                // returns false instead of throwing.
                if (int.Parse(x.Substring(5, 2)) < 1 || int.Parse(x.Substring(5, 2)) > 12)
                    return false;
            }
            catch
            {
                return false;
            }
            try
            {
                // The year must be parsed from the first four characters. "1999/05" fails here.
                if (int.Parse(x.Substring(0, 4)) < 2000 || int.Parse(x.Substring(0, 4)) > 3000)
                    return false;
            }
            catch
            {
                return false;
            }
            // Checked last, so a string with a valid year and month but a different separator
            // still returns false.
            if (x[4] != '/')
                return false;
            return true;
        }
        static bool industrySystem = Versions.ProgramVersion.IndustrySystem;
        static bool costcontrolSystem = Versions.ProgramVersion.cost_control;
        static bool cahiersystem = Versions.ProgramVersion.Cashier_System;
        static bool deliverysystem = Versions.ProgramVersion.delivery;
        /// <summary>
        /// Tables count as enabled whenever ProgramVersion reports at least one table.
        /// </summary>
        static bool restruant_tables = Versions.ProgramVersion.restuerant_tables_count > 0;
        public static bool restruant_tables_sections = Versions.ProgramVersion.resturant_depart;
        static bool takeaway_option = Versions.ProgramVersion.takeAway;
        /// <summary>
        /// Starts empty, meaning no default cashier printer is set.
        /// </summary>
        public static string default_Cashier_bill_printer = "";

        #region vesioning Price Fields

        /// <summary>
        /// True if any one of the six price options is enabled; a plain single-price setup has all
        /// six off.
        /// </summary>
        static bool multi_price = Versions.ProgramVersion.halftotal_price || Versions.ProgramVersion.totalprice || Versions.ProgramVersion.custprice || Versions.ProgramVersion.cust_partial || Versions.ProgramVersion.cust_halfTotal || Versions.ProgramVersion.cust_total;
        static bool Half_total_price = Versions.ProgramVersion.halftotal_price;
        static bool Total_price = Versions.ProgramVersion.totalprice;
        static bool Custprice = Versions.ProgramVersion.custprice;
        static bool miniumprice = Versions.ProgramVersion.minim_price;
        static bool CustPrice_partial_price_Precentage = Versions.ProgramVersion.cust_partial;
        static bool CustPrice_Half_total_price_Precentage = Versions.ProgramVersion.cust_halfTotal;
        static bool CustPrice_total_price_Precentage = Versions.ProgramVersion.cust_total;
        /// <summary>
        /// Parallel to pricemodetitle, with seven entries each read by the same index. The last
        /// three titles repeat the text of the first three, while their mode labels differ.
        /// </summary>
        public static string[] pricemodetxt = new string[] { "تجزئة", "نصف جملة", "جملة" , "جمهور" ,"تجزئة%جمهور" , "نصف جملة%جمهور" , "جملة%جمهور"};
        public static string[] pricemodetitle = new string[] { "قائمة أسعار تجزئة", "قائمة أسعار نصف جملة", "قائمة أسعار جملة" ,"قائمة أسعار الجمهور" , "قائمة أسعار تجزئة" , "قائمة أسعار نصف جملة" ,"قائمة أسعار جملة"};
        #endregion

        #endregion


        #endregion

    }
}
