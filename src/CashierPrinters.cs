/*
 * Stores and looks up cashier printer records (name and device, keyed by printer code) in the
 * cashierprinters table through a single shared con helper. Every method clears cn.cmd1's
 * parameters, attaches fresh ones via cn.pa, sets the command text, then runs it, because the same
 * command object is reused for every call. SendCashierPrinter sends code 0 to an insert and any
 * other code to an update. ACashierPrinter is a separate name check. Deletion first checks
 * settings, stations and kitchensPrinters for references and refuses if any exist.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class CashierPrinters
    {
        /// <summary>
        /// Connection helper owned by this instance; its cmd1, pa and rd are overwritten by each
        /// method, so the reader from one call must be closed before the next call runs.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Returns true when no row other than the given printer's own code has the same name.
        /// Example: editing code 5 named "Bar" ignores row 5 itself, so it passes unless another
        /// code also uses "Bar". A new printer (code 0) fails on any existing row with that name.
        /// </summary>
        public bool ACashierPrinter(CashierPrinter x)
        {
                cn.cmd1.Parameters.Clear();
    
            string qr = "select * from cashierprinters where (printername=@printername)  and printercode <>@printercode";
     
            
           

            cn.pa_Varchar();
            cn.pa.ParameterName = "@printername";
            cn.pa.Value = x.PrinterName;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@printercode";
            cn.pa.Value = x.PrinterCode;
            cn.cmd1.Parameters.Add(cn.pa);




            cn.cmd1.CommandText = qr;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reflects whether the query matched at all, so one row is enough to report a
            // duplicate.
            bool y = !cn.rd.HasRows;
            cn.rd.Close();
            return y;
        }

        public void SendCashierPrinter(CashierPrinter x)
        {
            // Code 0 marks a record not yet saved; the insert leaves printercode out of its column
            // list.
            if (x.PrinterCode == 0)
            {
                AddingCashierPrinter(x);
            }
            else
            {
                EditCashierPrinter(x);
            }

        }

        /// <summary>
        /// Returns false and deletes nothing if the code is still referenced. The checks run in
        /// order: the 'control_sheek_printercode' setting, then stations, then kitchensPrinters;
        /// the first match stops the search.
        /// </summary>
        public bool DeleteCashierPrinter(int eCashierPrinterid)
        {
            

            cn.cmd1.Parameters.Clear();
            string query = "select * from settings where property='control_sheek_printercode' and setting=@eCashierPrinterid";
            
            cn.pa_int();
            cn.pa.ParameterName = "@eCashierPrinterid";
            cn.pa.Value = eCashierPrinterid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool y = cn.rd.HasRows;

            cn.rd.Close();
            if (y)
            {
                return false;
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                query = "select * from stations where printercode=@eCashierPrinterid";

                cn.pa_int();
                cn.pa.ParameterName = "@eCashierPrinterid";
                cn.pa.Value = eCashierPrinterid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = query;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                y = cn.rd.HasRows;

                cn.rd.Close();
                if (y)
                {
                    return false;
                }
                else
                {
                    cn.cmd1.Parameters.Clear();
                    query = "select * from kitchensPrinters where printercode=@eCashierPrinterid";

                    cn.pa_int();
                    cn.pa.ParameterName = "@eCashierPrinterid";
                    cn.pa.Value = eCashierPrinterid;
                    cn.cmd1.Parameters.Add(cn.pa);

                    cn.cmd1.CommandText = query;
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    y = cn.rd.HasRows;

                    cn.rd.Close();
                    if (y)
                    {
                        return false;
                    }
                    else
                    {
                        cn.cmd1.Parameters.Clear();
                        // Reached only when all three lookups found no reference. Returns true
                        // even when no row with this code existed.
                        query = "delete from cashierprinters where printercode=@eCashierPrinterid";

                        cn.pa_int();
                        cn.pa.ParameterName = "@eCashierPrinterid";
                        cn.pa.Value = eCashierPrinterid;
                        cn.cmd1.Parameters.Add(cn.pa);

                        cn.cmd1.CommandText = query;
                       
                      cn.cmd1.ExecuteNonQuery();

                        return true;
                    }
                    
                 

                }
            }
 

        }


        /// <summary>
        /// Rows with code 0 are left out of the count. If the scalar cannot be parsed, TryParse
        /// leaves the result at 0.
        /// </summary>
        public int PrinterCount()
        {
            cn.cmd1.Parameters.Clear();

            cn.cmd1.CommandText = "select count(*) from cashierprinters  where printercode<>0";
            string x = cn.cmd1.ExecuteScalar().ToString();
            int y = 0;

            int.TryParse(x, out y);
            return y;
        }

               

        /// <summary>
        /// Loads the first row matching the code. Field values are read straight after Read without
        /// checking its result.
        /// </summary>
        public CashierPrinter GetCashierPrinter(int x)
        {
            cn.cmd1.Parameters.Clear();

            string qr = "select * from cashierprinters  where printercode=@eCashierPrinterid";

            cn.pa_int();
            cn.pa.ParameterName = "@eCashierPrinterid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qr;
            cn.rd = cn.cmd1.ExecuteReader();
            CashierPrinter y ;
            y = new CashierPrinter();
          
            // The finally closes the reader even when a field read or int.Parse throws, so the
            // shared command is free for later calls.
            try
            {
                cn.rd.Read();

                y.PrinterCode = int.Parse(cn.rd["printercode"].ToString());
                y.PrinterName = cn.rd["printername"].ToString();
                y.PrinterDevice =cn.rd["PrinterDevice"].ToString();

            }
            finally
            {
                cn.rd.Close();
            }
            return y;
        }
        /// <summary>
        /// Unlike GetCashierPrinters, this includes every row, code 0 among them, ordered by name.
        /// The array grows by one slot per row, and no rows gives an empty array rather than null.
        /// </summary>
        public CashierPrinter[] GetAllCashierPrinters()
        {

            CashierPrinter[] y=new CashierPrinter [0];
            cn.cmd1.Parameters.Clear();
            string qr = "select * from cashierprinters order by printername";
            cn.cmd1.CommandText = qr;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                  int i = y.Length;
                Array.Resize(ref y, i + 1);
                y[i].PrinterCode = int.Parse(cn.rd["printercode"].ToString());
                y[i].PrinterName = cn.rd["printername"].ToString();
                y[i].PrinterDevice = cn.rd["PrinterDevice"].ToString();
               
                
            }

            cn.rd.Close();
            return y;
        }
        /// <summary>
        /// Only codes above zero are returned, ordered by name.
        /// </summary>
        public CashierPrinter[] GetCashierPrinters()
        {

            CashierPrinter[] y = new CashierPrinter[0];
            cn.cmd1.Parameters.Clear();
            string qr = "select * from cashierprinters where printercode>0  order by printername";
            cn.cmd1.CommandText = qr;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = y.Length;
                Array.Resize(ref y, i + 1);
                y[i].PrinterCode = int.Parse(cn.rd["printercode"].ToString());
                y[i].PrinterName = cn.rd["printername"].ToString();
                y[i].PrinterDevice = cn.rd["PrinterDevice"].ToString();


            }

            cn.rd.Close();
            return y;
        }


        void AddingCashierPrinter(CashierPrinter x)
        {
            cn.cmd1.Parameters.Clear();
          
        
            string   qr ="insert into cashierprinters (printername,PrinterDevice)" +
            " values(@printername,@PrinterDevice)";
            
          
            
            cn.pa_Varchar();
            cn.pa.ParameterName = "@printername";
            cn.pa.Value = x.PrinterName;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            cn.pa.ParameterName = "@PrinterDevice";
            cn.pa.Value = x.PrinterDevice;
            cn.cmd1.Parameters.Add(cn.pa);
            

           
            cn.cmd1.CommandText = qr;
            cn.cmd1.ExecuteNonQuery();
        }

        void EditCashierPrinter(CashierPrinter x)
        {
            cn.cmd1.Parameters.Clear();
            // Both name and device are overwritten; the row is matched only by printercode.
            string   qr = "update cashierprinters set printername=@printername , PrinterDevice=@PrinterDevice " +
                           "  where printercode=@printercode";
           

            cn.pa_Varchar();
            cn.pa.ParameterName = "@printername";
            cn.pa.Value = x.PrinterName;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            cn.pa.ParameterName = "@PrinterDevice";
            cn.pa.Value = x.PrinterDevice;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@printercode";
            cn.pa.Value = x.PrinterCode;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = qr;
            cn.cmd1.ExecuteNonQuery();
        }



    }
}
