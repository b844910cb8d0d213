/*
 * Lists supplier account entries whose Total_VAT is above zero and whose edate falls in a
 * whole-day range. The list is either returned with a rounded VAT total or bound into a printed
 * report. Both methods build the same join on the shared cn command. @d1 is the start day at
 * midnight and @d2 is the last second of the end day.
 */
using System;

namespace Sales_Stocks
{
    class purchaseVatBills
    {
        /// <summary>
        /// Shared by both methods, whose statements reuse cmd1 and da, so each method clears cmd1's
        /// parameters before adding its own.
        /// </summary>
        con cn = new con();

        public System.Data.DataSet GetVatBills(DateTime start, DateTime end,out double  vatTot)
        {
            cn.cmd1.Parameters.Clear();
            string q1 = "";

            q1 = " where edate between @d1 and @d2 ";
           
            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = start.Date;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            // Widens end to 23:59:59 of its own day, so entries at any time on the last day are
            // included; an end of day D at 09:30 binds D 23:59:59.
            cn.pa.Value = end.Date.AddDays(1).AddSeconds(-1);
            cn.cmd1.Parameters.Add(cn.pa);

            string q = "SELECT   suppliers.suppid as agentid,suppliers.suppname as agentname,xx.billno,edate,credit as tot";
            q = q + ",Total_VAT as vat from suppliersaccounts xx INNER JOIN suppliers ON xx.supplierid = suppliers.suppid and xx.Total_VAT>0";
            q = q + q1;
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);

            // The sum uses the same supplier join and Total_VAT>0 condition as the listed
            // entries. With no matching rows the sum is NULL and parses to 0.
            q = "SELECT sum(xx.Total_VAT) from suppliersaccounts xx INNER JOIN suppliers ON xx.supplierid = suppliers.suppid and xx.Total_VAT>0";
            // The sum runs on the same cmd1, so the @d1 and @d2 parameters added above still bind
            // and the where clause is reused unchanged.
            q = q + q1;
            cn.cmd1.CommandText = q;
            string res = cn.cmd1.ExecuteScalar().ToString();
            double resd = 0;
            double.TryParse(res, out resd);
            vatTot = Math.Round(resd, 2);

            return ds;
        }
        /// <summary>
        /// Fills two named tables, custvatbills and title, whose names must match the tables the
        /// supp_vatBills report binds, then shows the report.
        /// </summary>
        public void Print(DateTime start,DateTime end)
        {
            cn.cmd1.Parameters.Clear();
            Sales_Stocks.Reports.Summary_reports.supp_vatBills pt = new Reports.Summary_reports.supp_vatBills();

            string q1 = "";

            q1 = " where edate between @d1 and @d2 ";

            cn.pa_date();
            cn.pa.ParameterName = "@d1";
            cn.pa.Value = start.Date;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.ParameterName = "@d2";
            cn.pa.Value = end.Date.AddDays(1).AddSeconds(-1);
            cn.cmd1.Parameters.Add(cn.pa);
            string q = "SELECT   suppliers.suppid as agentid,suppliers.suppname as agentname,xx.billno,edate,credit as tot";
            q = q + ",Total_VAT as vat from suppliersaccounts xx INNER JOIN suppliers ON xx.supplierid = suppliers.suppid and xx.Total_VAT>0";
            q = q + q1;
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds,"custvatbills");
            pt.Database.Tables["custvatbills"].SetDataSource(ds.Tables["custvatbills"]);

            

            // The heading is a fixed line, a line break, then the period in year/month/day form
            // without zero padding, so month 3 day 5 prints as 3/5 rather than 03/05.
            string q4 = "فواتير مشتريات القيمة المضافة";
            q4 = q4 + " \n ";
            q4 = q4 + " فى الفترة من " + start.Year.ToString() + "/" + start.Month.ToString() + "/" + start.Day.ToString()
            + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();


            // Cleared because the title query takes no parameters; the heading is written into the
            // SQL text and returns as a one-row title table.
            cn.cmd1.Parameters.Clear();
            q = "select '" + q4 + "' as title";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds,"title");
            pt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            reportviewer rt = new reportviewer(pt, false);
            rt.Show();
        }


    }
}
