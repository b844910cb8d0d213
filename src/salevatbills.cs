/*
 * Queries orders with a positive Total_VAT in a date range, joined to their customer and process.
 * It either returns those rows with the VAT summed, or binds them to a report shown in a viewer.
 * Both methods reuse the command held in the cn field and clear its parameters first, so calls on
 * one instance must not overlap. The range covers whole days.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class salevatbills
    {
        #region Connect
        con cn = new con();
        #endregion
        public DataSet GetVatBills(DateTime start, DateTime end,out Double vatTot)
        {
            #region command
            // The command is shared, so parameters left by an earlier call (@d1, @d2 or @title)
            // would otherwise be added again.
            cn.cmd1.Parameters.Clear();
            string s;
            s = " where edate between @d1 and @d2 ";
            #region date
            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = start.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            #endregion
            #region date
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            // Moves the upper bound to 23:59:59 on the end day, so orders at any whole second of
            // that day still fall inside BETWEEN.
            cn.pa.Value = end.Date.AddDays(1).AddSeconds(-1);
            cn.cmd1.Parameters.Add(cn.pa);
            #endregion
            #endregion
            string st;
            st = "SELECT   customers.custid as agentid,customers.custname as agentname,xx.orderid,processes.process,edate,debit,credit";
            st+= ",Total_VAT as vat from orders xx INNER JOIN customers ON xx.customerid = customers.custid and xx.Total_VAT>0";
            st += " INNER JOIN processes ON xx.processid = processes.proessid";
            st += s;
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            vatTot = 0;
            // Adds the vat column of every returned row; with no matching rows vatTot stays 0. The
            // join condition Total_VAT>0 means each summed value is positive.
            foreach (DataRow r in ds.Tables[0].Rows) vatTot += Convert.ToDouble(r["vat"]);
            return ds;
        }
        public void Print(DateTime start, DateTime end)
        {
            #region command
            cn.cmd1.Parameters.Clear();            
            Reports.Summary_reports.cust_vatBills rp = new Reports.Summary_reports.cust_vatBills();
            string s;
            s = " where edate between @d1 and @d2 ";
            #region date            
            cn.pa_date();            
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = start.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            #endregion
            #region date            
            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end.Date.AddDays(1).AddSeconds(-1);
            cn.cmd1.Parameters.Add(cn.pa);
            #endregion
            #endregion
            string st;
            st = "SELECT   customers.custid as agentid,customers.custname as agentname,xx.orderid,processes.process,edate,debit,credit";
            st += ",Total_VAT as vat from orders xx INNER JOIN customers ON xx.customerid = customers.custid and xx.Total_VAT>0";
            st += " INNER JOIN processes ON xx.processid = processes.proessid";
            st += s;
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;            
            DataSet ds = new DataSet();            
            // The table name must match the report's custvatbills table so the binding below finds
            // it.
            cn.da.Fill(ds, "custvatbills");
            rp.Database.Tables["custvatbills"].SetDataSource
            (ds.Tables["custvatbills"]);
            string t = "فواتير القيمة المضافة";
            t += " \n ";
            // Dates print year/month/day without zero padding; for example, month 3 prints as 3,
            // not 03.
            t += " فى الفترة من " + start.Year.ToString() + "/" + start.Month.ToString() + "/" + start.Day.ToString() + " إلى " + end.Year.ToString()
                + "/" + end.Month.ToString() + "/" + end.Day.ToString();            
            // Clears again because the title query uses only @title.
            cn.cmd1.Parameters.Clear();            
            // Returns the title as a one-row result so it can be filled into its own table and
            // bound like data.
            st = "select @title as title";
            cn.cmd1.Parameters.AddWithValue("@title", t);
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rp.Database.Tables["title"].SetDataSource
            (ds.Tables["title"]);
            reportviewer f = new reportviewer(rp, false);            
            f.Show();
        }
    }
}
