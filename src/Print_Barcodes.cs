/*
 * Fills the bar table with one cell per label copy and shows it through a Crystal Reports layout
 * chosen by paper type and the expiry option. PrintBarcode empties bar and then lays the labels
 * out across rows of up to columns cells. It reads bar back into the chosen report. xx shows
 * whatever bar currently holds in one fixed layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;

namespace Sales_Stocks
{
    class Print_Barcodes
    {
        con cn = new con();

        //papertype 1:big last type  2: small type
        public void PrintBarcode(int columns, int papertype, Boolean printexpire, params SaleBill_Item[] ps)
        {//for generating barcode barcode table

            string del = "delete from bar";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = del;
            cn.cmd1.ExecuteNonQuery();

            string ins = "";
            // col is the next cell of the current row, running from 1 to columns. With columns 3
            // and an item quantity of 4, the copies fill cells 1–3 of one row and cell 1 of the
            // next row.
            int col = 1;
            ReportClass ba;
            foreach (SaleBill_Item itm in ps)
            {
                for (int i = 1; i <= itm.quantity; i++)
                {
                    cn.cmd1.Parameters.Clear();
                    // Cell 1 inserts a new row. Later cells update the row with the largest auto
                    // value.
                    if (col == 1)
                    {
                        ins = "insert into bar ";
                        ins = ins + "(sanf" + col.ToString() + ",price" + col.ToString() + ",barcode" + col.ToString() + ",co" + col.ToString() + ",expire" + col.ToString() + ") Values (@sanf," + itm.price.ToString() + ",@barcode,'" + itm.Edited.ToString() + "',@expire)";
                    }
                    else
                    {
                        ins = "update bar ";
                        ins = ins + "set sanf" + col.ToString() + "= @sanf,price" + col.ToString() + "=" + itm.price.ToString() + ",barcode" + col.ToString() + "=@barcode" + ",co" + col.ToString() + "='" + itm.Edited.ToString() + "',expire" + col.ToString() + "=@expire";
                        // This lookup runs before the label parameters are added and before
                        // CommandText becomes ins, so it executes with no parameters.
                        cn.cmd1.CommandText = "select max(auto) from bar";
                        ins = ins + " where auto=" + cn.cmd1.ExecuteScalar().ToString();
                    }
                    AddText("@sanf", itm.item);
                    // The stock code, wrapped in asterisks, is the barcode text.
                    AddText("@barcode", "*" + itm.stock + "*");
                    AddText("@expire", itm.expiredate);

                    cn.cmd1.CommandText = ins;
                    cn.cmd1.ExecuteNonQuery();
                    col++;
                    // col wraps to 1 after the last column. It carries over between items, so the
                    // next item continues on the same row.
                    if (col == columns + 1)
                        col = 1;

                }
            }
            cn.cmd1.Parameters.Clear();

            // The expiry layouts need both flags to be true. papertype 1 to 4 select specific
            // layouts, and any other value uses the 6_12 layout.
            if (Versions.ProgramVersion.Expire_date & printexpire)
            {
                if (papertype == 1)
                    ba = new Sales_Stocks.barcode.expire144_barcodes();
                else
                   if (papertype == 2)
                    ba = new Sales_Stocks.barcode.expire_5_24_barcodes();
                else
                        if (papertype == 3)
                    ba = new Sales_Stocks.barcode.expire_6_17_barcodes();
                else
                            if (papertype == 4)
                    ba = new Sales_Stocks.barcode.expire_5_13_barcodes();
                else
                    ba = new Sales_Stocks.barcode.expire_6_12_barcodes();
            }
            else
            {
                if (papertype == 1)
                    ba = new Sales_Stocks.barcode.bar144_print();
                else
                    if (papertype == 2)
                    ba = new Sales_Stocks.barcode.bar_5_24_print();
                else
                        if (papertype == 3)
                    ba = new Sales_Stocks.barcode.bar_6_17_print();
                else
                            if (papertype == 4)
                    ba = new Sales_Stocks.barcode.ba_5_13_print();
                else
                    ba = new Sales_Stocks.barcode.bar_6_12_print();
            }
            DataSet data = new DataSet();

                string sql = "SELECT * from bar ";
            
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            // The DataTable is named "bar" so the report's "bar" table can be bound to it below.
            cn.da.Fill(data, "bar");


            ba.Database.Tables["bar"].SetDataSource(data.Tables["bar"]);
            reportviewer top = new reportviewer(ba, false);
            top.Show();

        }

        /// <summary>
        /// A null value is stored as an empty string.
        /// </summary>
        private void AddText(string name, string value)
        {
            cn.pa_Varchar();
            cn.pa.ParameterName = name;
            cn.pa.Value = value ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
        }

        /// <summary>
        /// Shows the current rows of bar with the expire_5_13 layout through its own con instance,
        /// without rebuilding them.
        /// </summary>
        public static void xx()
        {
            con cn = new con();
            ReportClass ba = new Sales_Stocks.barcode.expire_5_13_barcodes();
            DataSet data = new DataSet();
            string sql = "SELECT * from bar ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(data, "bar");
            ba.Database.Tables["bar"].SetDataSource(data.Tables["bar"]);
            reportviewer top = new reportviewer(ba, false);
            top.Show();
        }
    }
}
