// Written for the missing edition class: Program.2.cs hands it the decrypted licence text
// (new Versions(text)) and every screen reads the edition from Versions.ProgramVersion.
// Licence text: name=value pairs, one per line or separated by ';', named after the fields below
// (case-sensitive); bool as true/false, int as digits, HDD_Serials comma-separated. Unknown names
// are ignored and fields not given keep their defaults.
using System;
using System.Reflection;

namespace Sales_Stocks
{
    /// <summary>
    /// Parsing writes into the static fields of ProgramVersion, so every instance shares one
    /// edition. A second construction changes only the names it lists; the others keep whatever the
    /// previous licence set, not their defaults.
    /// </summary>
    public class Versions
    {
        /// <summary>
        /// Only public static fields are found by the reflection lookup, so the field name is the
        /// licence name. Renaming a field changes which name it accepts, and a property here would
        /// never be set.
        /// </summary>
        public static class ProgramVersion
        {
            public static string Title = "Sales_Stocks";
            public static string CustID_OnLine = "";
            /// <summary>
            /// Empty rather than null, so readers can loop over it before any licence is read.
            /// </summary>
            public static string[] HDD_Serials = new string[0];
            /// <summary>
            /// Unlisted bools stay false and unlisted ints stay 0.
            /// </summary>
            public static bool demo;
            public static int Branchs;
            public static int Licenced_PCs;
            public static int stocks_count;
            public static int banks_count;
            public static int custs_count;
            public static int kitchens;
            public static int restuerant_tables_count;
            public static int cashier_printers_count;
            public static int NoTextLanguageBillReports;
            public static bool Call_link_throught_RS232;
            public static bool CarsSystem;
            public static bool Cashier_System;
            public static bool CustSystem;
            public static bool Expenses;
            public static bool Expire_date;
            public static bool Finicial_Menus;
            public static bool InResturant;
            public static bool IndustrySystem;
            public static bool Loyality_Cards;
            public static bool MachinesFilesRenting;
            public static bool MarketCashInsteadOfCashier;
            public static bool Market_Promotions;
            public static bool Mndobin;
            public static bool Price_Offers;
            public static bool Saudia_Allaria_units_compoundsBill;
            public static bool Saudia_Jbs_units_compoundsBill;
            public static bool SerialNumber;
            public static bool Service_Presenter;
            public static bool Suppliers;
            public static bool VAT;
            public static bool Weight_Scale;
            public static bool avaliable_items;
            public static bool barcode;
            public static bool bill_items_count;
            public static bool callCenter;
            public static bool cost_control;
            public static bool cust_groups;
            public static bool cust_halfTotal;
            public static bool cust_partial;
            public static bool cust_payByBill;
            public static bool cust_total;
            public static bool custprice;
            public static bool delivery;
            public static bool groups_Separated_from_Departs;
            public static bool halftotal_price;
            public static bool hosting;
            public static bool items_Pricing;
            public static bool items_requestingQ;
            public static bool items_suppliers;
            public static bool minim_price;
            public static bool resturant_depart;
            public static bool takeAway;
            public static bool totalprice;
            public static bool touch_sale;
            public static bool units_separated;
            public static bool units_system;
        }

        public Versions(string licence)
        {
            // Splitting on ';', CR and LF together accepts both forms. With CRLF line ends, the
            // empty piece between CR and LF is dropped by RemoveEmptyEntries.
            foreach (string pair in licence.Split(new char[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                // Skips pieces with no '=' (-1) or an empty name (0). Only the first '=' divides
                // the pair, so "Title=a=b" sets Title to "a=b".
                if (eq < 1)
                    continue;
                // Without BindingFlags.IgnoreCase, "vat=true" finds no field and is skipped.
                FieldInfo f = typeof(ProgramVersion).GetField(pair.Substring(0, eq).Trim(), BindingFlags.Public | BindingFlags.Static);
                if (f == null)
                    continue;
                string value = pair.Substring(eq + 1).Trim();
                // bool.Parse takes "true" or "True"; int.Parse wants digits. Any other value
                // throws FormatException, which stops the loop and leaves earlier pairs applied.
                // "HDD_Serials= A1 , B2" becomes {"A1","B2"}. The string branch serves Title and
                // CustID_OnLine.
                if (f.FieldType == typeof(bool))
                    f.SetValue(null, bool.Parse(value));
                else if (f.FieldType == typeof(int))
                    f.SetValue(null, int.Parse(value));
                else if (f.FieldType == typeof(string[]))
                    f.SetValue(null, Array.ConvertAll(value.Split(','), s => s.Trim()));
                else
                    f.SetValue(null, value);
            }
        }
    }
}
