/*
 * Builds maintenance and rental reports from customers, machinesfiles, rentorders and orders. Each
 * report is either bound to a Crystal report and shown in a reportviewer, or filled into a DataSet
 * and returned to the caller. Shown reports also get a one-row title table for their heading. The
 * two subscription methods first run a totalling query and return the sum through tot. Every
 * method reuses one con, so cmd1's text and parameters are reset before each query.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace Sales_Stocks
{
    /// <summary>
    /// Report builders sharing one con; each method sets cmd1 and da again before filling.
    /// </summary>
    class maintenceRent_reports
    {
        con cn = new con();
        /// <summary>
        /// Lists files flagged maintenanceRequired together with each customer's newest order of
        /// process 30. Customers without such an order drop out through the inner join on idorder.
        /// </summary>
        public void maintanenceRequests()
        {
             cn.cmd1.Parameters.Clear();
             DataSet dsreport = new DataSet();
             string q       = "select xx.*,orders.notes,orders.ordertime,empname from ( ";
            q               += " select fileid,fileno,filename,filecode, customers.custid,custname, (select max(orderid)from orders where  orders.customerid=customers.custid and orders.processid=30 ) as idorder ";
            q               += " from customers inner join machinesfiles on customers.custid=machinesfiles.custid and machinesfiles.maintenanceRequired=1  ";
            q               += "  )xx inner join orders on orders.orderid=xx.idorder inner join employees on orders.empid=employees.empid ";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            Sales_Stocks.CustProcesses.Rent_Maintainence.maintanenceRequests rep;
            rep = new Sales_Stocks.CustProcesses.Rent_Maintainence.maintanenceRequests();
            cn.da.Fill(dsreport, "maintanenceRequests");
            rep.Database.Tables["maintanenceRequests"].SetDataSource(dsreport.Tables["maintanenceRequests"]);
            //------

            cn.cmd1.Parameters.Clear();
            // The title row is a fixed text literal selected as one column named title.
            q               = "SELECT  '";
            q               += "تقرير طلبات الصيانة";
            q               += "' as title ";
            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dsreport, "title");
            rep.Database.Tables["title"].SetDataSource(dsreport.Tables["title"]);

            reportviewer rpv = new reportviewer(rep, false);
            rpv.Show();

        }
        
        public DataSet PrintMachinesFiles(int filesTypes,bool printClosed,string title,bool print){
            cn.cmd1.Parameters.Clear();
            DataSet dsreport = new DataSet();
           // machinesfiles_report
            
            cn.cmd1.Parameters.Clear();
            string q       = "select custname,machinesfiles.*,itemname,unitname,outquantity,expiredate  ";
            q               += " from customers inner join machinesfiles on customers.custid=machinesfiles.custid inner join orderdetail on orderdetail.orderid=machinesfiles.itemorderid ";
            q               += " inner join items on items.itemcode=orderdetail.compoundid inner join units on units.unitid=orderdetail.unitid ";
            q               += " left join expires on orderdetail.expirecode=expires.expirecode where customers.custid>0  ";
            if( !printClosed)
                q           += " and machinesfiles.closed=@i  ";
            // This filter is added whether or not printClosed is set, so customers with i set are
            // always excluded.
            q               += " and customers.i=@i  ";


            // One parameter serves both placeholders, so the closed test and the customers.i test
            // always compare against the same false value.
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            
            if (filesTypes!=0 )
                q += " and machinesfiles.renting='" + (filesTypes == 1 ).ToString() + "' " ;

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            if (print)
            {

                Sales_Stocks.CustProcesses.Rent_Maintainence.machinesfiles_report rep;
                rep                 = new Sales_Stocks.CustProcesses.Rent_Maintainence.machinesfiles_report();
                // The table is named machinesfilesrpt so it matches the report. Without print,
                // Fill uses the DataSet's default table name instead.
                cn.da.Fill(dsreport, "machinesfilesrpt");
                rep.Database.Tables["machinesfilesrpt"].SetDataSource(dsreport.Tables["machinesfilesrpt"]);
                //------

                cn.cmd1.Parameters.Clear();
                q                   = "SELECT  @title as title ";
                cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
                cn.cmd1.CommandText = q;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(dsreport, "title");
                rep.Database.Tables["title"].SetDataSource(dsreport.Tables["title"]);

                reportviewer rpv    = new reportviewer(rep, false);
                rpv.Show();
            }
            else
            {
                cn.da.Fill(dsreport);
            }

            return dsreport;

        }

       
         

        /// <summary>
        /// With payed true, lists process-28 payments whose payed_date runs from the 1st of
        /// start_date's month to the 28th of end_date's month, and whose paid-through date reaches
        /// that 28th. For example, months 3 and 5 give 'Y/3/1' to 'Y/5/28'. With payed false, lists
        /// open renting files that have no such payment and a lastpaydate before that 28th.
        /// </summary>
        public DataSet PayingSubscriptionStatus(bool payed,
            DateTime start_date, DateTime end_date,string title,bool print,out double  tot)
        {

            cn.cmd1.Parameters.Clear();
            DataSet dsreport = new DataSet();
            string q = "";
            if (payed)
            {
                q = "select customers.custid,custname,tel, filename as subscription,";
                q += " rentorders.Payed_Enddate  as enddate, ";
                // For printing, the money column becomes text through convert, so the report
                // receives a string; without print it stays numeric.
                if (print)
                    q += "convert(varchar,debit)  ";
                else
                    q += " debit ";
                q += " as note  from orders  inner join rentorders on orders.orderid=rentorders.orderid  inner join customers on orders.customerid=customers.custid ";
                q += " inner join machinesfiles on machinesfiles.fileid=rentorders.fileid ";
                q += " where rentorders.payed_date between '" + start_date.Year.ToString() + "/" + start_date.Month.ToString() + "/1' and '" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";
                q += " and rentorders.payed_enddate >= '" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";

                q += "  and processid=28";

            }
            else
            {
                q = "select customers.custid,custname,tel, filename as subscription,";
                q += "lastpaydate as enddate,  ";
                if (print)
                    q += "convert(varchar,cost)  ";
                else
                    q += " cost ";
                q += " as note  from machinesfiles inner join customers on machinesfiles.custid=customers.custid  ";
                q += " where fileid not ";
                q += " in ( select fileid from  rentorders   ";
                q += " where payed_date between '" + start_date.Year.ToString() + "/" + start_date.Month.ToString() + "/1' and '" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";
                q += " and payed_enddate >= '" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";
                q += ") ";
                q += " and machinesfiles.closed=0 and renting=1";
                q += " and lastpaydate <'" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";
            }

            string q2 = "";
            if (payed)
            {
                q2 += "  select sum(debit) from  orders inner join rentorders on rentorders.orderid=orders.orderid ";
                q2 += " where rentorders.payed_date between '" + start_date.Year.ToString() + "/" + start_date.Month.ToString() + "/1' and '" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";
                q2 += " and rentorders.payed_enddate >= '" + end_date.Year.ToString() + "/" + end_date.Month.ToString() + "/28'";
                q2 += " and processid=28";
            }
            else
            {
                // The total wraps the listing query after turning cost back into a number, so sum
                // works even when print converted it. Without print the Replace finds nothing to
                // change.
                q2 = "select sum(note) from (" + q.Replace("convert(varchar,cost)", "cost") + ")XXX"; ;
            }

            cn.cmd1.CommandText = q2;
            // When no rows match, sum returns NULL. TryParse then fails and tot is 0.
            q2 = cn.cmd1.ExecuteScalar().ToString();
            double.TryParse(q2, out tot);


            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;
            if (print)
            {
                Sales_Stocks.Reports.rent.Rent_report rep;
                rep         = new Sales_Stocks.Reports.rent.Rent_report();
                cn.da.Fill(dsreport, "statics");
                rep.Database.Tables["statics"].SetDataSource(dsreport.Tables["statics"]);
                //------

                cn.cmd1.Parameters.Clear();
                q           = "SELECT  @title as title ";
                cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
                cn.cmd1.CommandText = q;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(dsreport, "title");
                rep.Database.Tables["title"].SetDataSource(dsreport.Tables["title"]);

                reportviewer rpv = new reportviewer(rep, false);
                rpv.Show();
            }
            else
            {
                cn.da.Fill(dsreport);
            }

            return dsreport;
        }

        public DataSet EndSubscription(bool payed, DateTime startDate, DateTime endDate, string title, bool print,out double tot,
            params bool[] for_collecting)
        {
            cn.cmd1.Parameters.Clear();
            DataSet dsreport = new System.Data.DataSet();
            string q = "";
            if (payed)
            {
                q = "select customers.custid,custname,tel, filename as subscription,";
                q += "Payed_Enddate as enddate, ";
                if (print)
                    q += "convert(varchar,debit)  ";
                else
                    q += " debit ";
                q += " as note  from orders inner join rentorders on orders.orderid=rentorders.orderid inner join customers on orders.customerid=customers.custid ";
                q += " inner join machinesfiles on machinesfiles.fileid=rentorders.fileid ";
                q += " where processid=28 and edate between @d and @d2 ";
            }
            else
            {
                
                q = "select customers.custid,custname,tel, filename as subscription,";
                q += "lastpaydate as enddate, ";
                // Collecting mode also needs cost as text, because it always shows a report even
                // when print is false.
                if (print || for_collecting.Length > 0)
                    q += "convert(varchar,cost)  ";
                else
                    q += " cost ";
                q += " as note  from customers inner join machinesfiles on machinesfiles.custid=customers.custid ";
                q += " where ( dateadd(m,peroid,lastpaydate)  between @d and @d2 or dateadd(m,peroid,lastpaydate)  <= @d2 )";
                q += " and renting=1  and machinesfiles.closed=0";

            }

            cn.pa_date(); cn.pa.Value =startDate.Date ; cn.pa.ParameterName = "@d";
            cn.cmd1.Parameters.Add(cn.pa);

            // @d2 is the last second of endDate. For example, endDate on the 10th gives 23:59:59
            // on the 10th, so payments made that day are included.
            cn.pa_date(); cn.pa.Value =endDate.Date.AddDays(1).AddSeconds(-1) ; cn.pa.ParameterName = "@d2";
            cn.cmd1.Parameters.Add(cn.pa);



            string q2      = "";
            if (payed)
                 q2        = " select sum(note) from (" + q.Replace("convert(varchar,debit)  ", " debit ") + ") ss";
            else
                q2           = " select sum(note) from (" + q.Replace("convert(varchar,cost)  ", " cost ") + ") ss";

            cn.cmd1.CommandText = q2;


            // The totalling query uses @d and @d2, which is why both parameters are added before
            // it runs.
            q2 = cn.cmd1.ExecuteScalar().ToString();
            double.TryParse(q2, out tot);

            cn.cmd1.CommandText = q;
            cn.da.SelectCommand = cn.cmd1;

            // Collecting mode is checked first, so it wins over print when both are requested.
            if (for_collecting.Length > 0)
            {
                Sales_Stocks.Reports.rent.collecting_report rep;

                rep             = new Sales_Stocks.Reports.rent.collecting_report();
                cn.da.Fill(dsreport, "statics");
                rep.Database.Tables["statics"].SetDataSource(dsreport.Tables["statics"]);
                //------

                cn.cmd1.Parameters.Clear();
                q               = "SELECT  @title as title ";
                cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
                cn.cmd1.CommandText = q;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(dsreport, "title");
                rep.Database.Tables["title"].SetDataSource(dsreport.Tables["title"]);

                reportviewer rpv = new reportviewer(rep, false);
                rpv.Show();

            }
            else if (print == true)
            {
                Sales_Stocks.Reports.rent.Rent_report rep;

                rep             = new Sales_Stocks.Reports.rent.Rent_report();
                cn.da.Fill(dsreport, "statics");
                rep.Database.Tables["statics"].SetDataSource(dsreport.Tables["statics"]);
                //------

                cn.cmd1.Parameters.Clear();
                q           = "SELECT  @title as title ";
                cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
                cn.cmd1.CommandText = q;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(dsreport, "title");
                rep.Database.Tables["title"].SetDataSource(dsreport.Tables["title"]);

                reportviewer rpv = new reportviewer(rep, false);
                rpv.Show();
            }
            else
            {
                // Without a report, the rows go into the DataSet's default table for the caller to
                // use.
                cn.da.Fill(dsreport);
            }

            return dsreport;
        }
    }
}
