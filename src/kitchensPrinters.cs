/*
 * Stores and reads rows of the kitchensPrinters table, which pairs a kitchen and branch with a
 * printer code, and turns a kitchen's pairing into a printer device name. Every method reuses one
 * shared con: it clears cmd1's parameters, adds integer parameters, sets the command text and then
 * runs it. Each call overwrites that shared command, so calls on one instance must run one at a
 * time. SendkitchenPrinter inserts or updates depending on whether the code is zero, and
 * AkitchenPrinter lets a caller check for a duplicate kitchen and branch first.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    sealed class kitchensPrinters
    {
        /// <summary>
        /// The one connection helper whose command, parameter slot and reader every method here
        /// reuses in turn.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Returns true when no other row has the same kitchenid and branchid. Excluding the
        /// entry's own kitchenPrintercode lets an edited row keep its own pairing without counting
        /// as a duplicate.
        /// </summary>
        public bool AkitchenPrinter(kitchenPrinter x)
        {
            cn.cmd1.Parameters.Clear();
            string str = "select * from kitchensPrinters where kitchenid=@kitchenid and branchid=@branchid   and kitchenPrintercode <>@kitchenPrintercode";
            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = x.kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@kitchenPrintercode";
            cn.pa.Value = x.kitchenPrintercode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reports whether the query returned any row at all, whatever the preceding
            // Read returned.
            bool success = !cn.rd.HasRows;
            cn.rd.Close();
            return success;
        }
        public void SendkitchenPrinter(kitchenPrinter x)
        {
            // A code of 0 marks an entry that is not stored yet, and the insert leaves
            // kitchenPrintercode out. Any nonzero code becomes an update, which changes nothing if
            // no row has that code.
            if (x.kitchenPrintercode == 0)
            {
                AddingkitchenPrinter(x);
            }
            else
            {
                EditkitchenPrinter(x);
            }
        }
        /// <summary>
        /// Removes the row with this code; an unknown code deletes nothing and raises no error
        /// here.
        /// </summary>
        public void DeletekitchenPrinter(int ekitchenPrintercode)
        {

           
            cn.cmd1.Parameters.Clear();
            string str = "delete from  kitchensPrinters   where kitchenPrintercode=@kitchenPrintercode";
            cn.pa_int();
            cn.pa.ParameterName = "@kitchenPrintercode";
            cn.pa.Value = ekitchenPrintercode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// If no row matches, reading a column after the unsuccessful Read throws. The finally
        /// block still closes the shared reader before the exception leaves.
        /// </summary>
        public kitchenPrinter GetkitchenPrinter(int x)
        {
            cn.cmd1.Parameters.Clear();
            string str = "select * from kitchensPrinters  where kitchenPrintercode=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            kitchenPrinter result = new kitchenPrinter();
            try
            {
                cn.rd.Read();
                result.kitchenPrintercode = int.Parse(cn.rd["kitchenPrintercode"].ToString());
                result.kitchenid = int.Parse(cn.rd["kitchenid"].ToString());
                result.Printercode = int.Parse(cn.rd["Printercode"].ToString());
                result.branchid = int.Parse(cn.rd["branchid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return result;
        }
        /// <summary>
        /// An empty table gives a zero-length array, and otherwise the array's length equals the
        /// row count.
        /// </summary>
        public kitchenPrinter[] GetAllkitchenPrinters()
        {
            kitchenPrinter[] result = new kitchenPrinter[0];
            cn.cmd1.Parameters.Clear();
            string str = "select  * from kitchensPrinters ";
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // Grows the array by one slot per row and fills the new last slot. For example, on
                // the third row arrayLenth is 2, the array becomes length 3, and index 2 is
                // filled.
                int arrayLenth = result.Length;
                Array.Resize(ref result, arrayLenth + 1);
                result[arrayLenth].kitchenPrintercode = int.Parse(cn.rd["kitchenPrintercode"].ToString());
                result[arrayLenth].kitchenid = int.Parse(cn.rd["kitchenid"].ToString());
                result[arrayLenth].Printercode = int.Parse(cn.rd["Printercode"].ToString());
                result[arrayLenth].branchid = int.Parse(cn.rd["branchid"].ToString());
            }
            cn.rd.Close();
            return result;
        }
        void AddingkitchenPrinter(kitchenPrinter x)
        {
            cn.cmd1.Parameters.Clear();
            string str = "insert into kitchensPrinters (Printercode, kitchenid,branchid) " +
              "values(@Printercode,@kitchenid,@branchid)";
            cn.pa_int();
            cn.pa.ParameterName = "@Printercode";
            cn.pa.Value = x.Printercode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = x.kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();


           
        }
        void EditkitchenPrinter(kitchenPrinter x)
        {
           

            cn.cmd1.Parameters.Clear();
            string str = "update kitchensPrinters set Printercode=@Printercode, kitchenid=@kitchenid,branchid=@branchid " +
                " where kitchenPrintercode=@kitchenPrintercode";

            cn.pa_int();
            cn.pa.ParameterName = "@Printercode";
            cn.pa.Value = x.Printercode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = x.kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@kitchenPrintercode";
            cn.pa.Value = x.kitchenPrintercode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();


        
        }
        /// <summary>
        /// Only the first row found for the kitchen and branch is used. A nonzero Printercode is
        /// turned into a device name through CashierPrinters. That name is kept only if it is
        /// currently installed, and otherwise, or when there is no row, the result is
        /// GeneralSetting.cashier_pinter().
        /// </summary>
        public string GetKitchenPrinter(int kitchenid,int brachid)
        {
            cn.cmd1.Parameters.Clear();
            string str = "select * from kitchensPrinters  where kitchenid=@kitchenid and branchid=@branchid";
            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            // Stays 0 when no row matches, so 0 stands for "no printer assigned" in the check
            // below.
            int printercode=0;
            if(cn.rd.Read())
            {
                printercode = int.Parse(cn.rd["Printercode"].ToString());
            }
            cn.rd.Close();
            string result = "";
            if (printercode != 0)
            {
                CashierPrinters cprinter = new CashierPrinters();
                result = cprinter.GetCashierPrinter(printercode).PrinterDevice;

                bool found = false;
                // InstalledPrinters lists the printer names known to the local machine.
                foreach (string name in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    
                    // Exact, case-sensitive match. For example, a stored device whose name is not
                    // among the installed printers falls through to the general cashier printer.
                    if (name.ToString() == result)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    result = GeneralSetting.cashier_pinter();
                }
            }
            else result = GeneralSetting.cashier_pinter();
            return result;

        }


        /// <summary>
        /// Same lookup as GetKitchenPrinter, but without the installed-printer check or fallback.
        /// It returns an empty string when there is no row or the code is 0, and otherwise the
        /// stored device name even if that printer is not installed.
        /// </summary>
        public string GetKitchenPrinterNotifictions(int kitchenid, int brachid)
        {
            cn.cmd1.Parameters.Clear();
            string str = "select * from kitchensPrinters  where kitchenid=@kitchenid and branchid=@branchid";
            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = brachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            int printercode = 0;
            if (cn.rd.Read())
            {
                printercode = int.Parse(cn.rd["Printercode"].ToString());
            }
            cn.rd.Close();
            string result = "";
            if (printercode != 0)
            {
                CashierPrinters cprinter = new CashierPrinters();
                result = cprinter.GetCashierPrinter(printercode).PrinterDevice;
              
            }
            else result = "";
            return result;

        }
    }
}
