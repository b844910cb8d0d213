/*
 * Builds delivery-customer reports through one shared connection helper. The datatype flag picks
 * one of four SQL queries, and an optional date range and branch id become parameters and WHERE
 * terms. The rows are filled into a DataSet. GetdeliveryCustomersRepots returns that DataSet.
 * PrintdeliveryCustomersRepoter builds the same SQL, adds a title table, binds both tables to a
 * Crystal report and opens it in a viewer. Both methods reuse the single cn command, so each
 * clears its parameters before adding new ones.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class deliveryCustomersRepoter
    {
         


        /// <summary>
        /// Shared by both methods, and its cmd1 command and da adapter are reused for every query.
        /// A parameter added in one call stays on cmd1 until it is cleared.
        /// </summary>
        con cn = new con();



        /// <summary>
        /// datatype = 0 عرض عملاء جدد   case edit date = surveying.surveydate
        /// datatype = 1 عرض عملاء ذوى طلبات
        /// datatype = 2 عرض عملاء بدون طلبات
        /// datatype= 3  عرض طلبات عملاء
        /// </summary>
        public System.Data.DataSet GetdeliveryCustomersRepots(int branchid,DateTime str, DateTime end, bool peroid, int datatype, int Ordering)
        {
            // Clearing first matters because cmd1 outlives each call. Leftover @d1, @d2 or
            // @branchid from an earlier report would clash with the ones added below.
            cn.cmd1.Parameters.Clear();
            string where = "";
            if (peroid)
            {
                // New-customer reports (type 0) are dated by survey date, and every other type is
                // dated by order date. BETWEEN includes both str and end.
                if (datatype == 0) where = " where surveying.surveydate between @d1 and @d2 ";
                else where = " where orders.edate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.Parameters.AddWithValue("@branchid", branchid);

            // Type 2 filters a chosen branch through the areas join on @branchid, not through this
            // WHERE clause, so the branch test is skipped here. That is why @branchid is always
            // added above, even when no period is used.
            if (branchid != 0&&datatype!=2)
            {
                // Adds the branch term with " and " when a period clause already exists. For
                // example, type 1 with a period and branch 5 gives " where orders.edate between
                // @d1 and @d2  and  orders.branchid=@branchid".
                if (where == "") where = " where ";else where += " and ";
                if (datatype == 0) where +="  surveying.brnachid= @branchid";
               else   where += " orders.branchid=@branchid";
            }
            string sql = "";
            if (datatype == 0)
            {
                // Returns one row per survey record, with the survey date exposed as edate. All
                // four queries return the same eight columns (branchname, custname, tel1, tel2,
                // tel3, edate, empname, count), and blank literals fill the ones a type does not
                // use.
                sql = "select branchname,custname,tel1,tel2,tel3,surveydate as edate, empname , '' as count from delivery_customers inner join surveying on surveying.custid=delivery_customers.custid ";
                sql += " inner join employees on surveying.empid=employees.empid  inner join branchs on branchs.branchid=surveying.brnachid " + where + " order by custname";
            }
            else if (datatype == 1)
            {
                // Groups by branch and customer, so count is how many matching orders that
                // customer has in that branch. A customer with three matching orders in one branch
                // yields one row with count 3.
                sql = "select distinct branchname,custname,tel1,tel2,tel3,'' as edate,'' as empname,count(*) as count  from delivery_customers inner join orders on orders.custid=delivery_customers.custid ";
                sql += "   inner join branchs on branchs.branchid=orders.branchid " + where + " group by branchname,custname,tel1,tel2,tel3 ";
            }
            else if (datatype == 2)
            {
                // Here edate is the customer's latest order, chosen by highest orderid and read
                // without the period filter. It can therefore fall outside the chosen range.
                sql = "select   '' as branchname,custname,tel1,tel2,tel3,(select top 1 edate from orders where orders.custid=delivery_customers.custid order by orderid desc) as edate,'' as empname, '' as count ";
                // The period clause lands inside the NOT IN subquery, so this lists customers with
                // no orders in the range. With no period, the subquery covers all orders and only
                // customers who never ordered remain.
                sql+=" from  Delivery_customers inner join Delivery_address on Delivery_address.custid=Delivery_customers.custid inner JOIN areas on areas.areacode=area " + (branchid != 0 ? "and areas.branchid = @branchid" : "") + " where Delivery_customers.custid not in (select distinct custid from orders ";
                sql+= "    "+where+"   ) ";
            }
            else if (datatype == 3)
            {
                // Lists individual orders, reusing the empname column for debit and the count
                // column for orderid. There is no ORDER BY, so the row order is left to the
                // database.
                sql = "select branchname,custname,tel1,tel2,tel3, edate,debit as empname, orderid as count from orders inner join  Delivery_customers on orders.custid=delivery_customers.custid ";
                sql +="  inner JOIN branchs on branchs.branchid=orders.branchid  ";
                sql += "    " + where + "   ";
            }
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);
            return ds;

        }







        public void PrintdeliveryCustomersRepoter(int branchid, DateTime str, DateTime end, bool peroid, int datatype, int Ordering,string title)
        {
            cn.cmd1.Parameters.Clear();
            string where = "";
            if (peroid)
            {
                if (datatype == 0) where = " where surveying.surveydate between @d1 and @d2 ";
                else where = " where orders.edate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.Parameters.AddWithValue("@branchid", branchid);

            if (branchid != 0 && datatype != 2)
            {
                if (where == "") where = " where "; else where += " and ";
                if (datatype == 0) where += "  surveying.brnachid= @branchid";
                else where += " orders.branchid=@branchid";
            }
            string sql = "";
            if (datatype == 0)
            {
              
                sql = "select branchname,custname,tel1,tel2,tel3,surveydate as edate, empname , '' as count from delivery_customers inner join surveying on surveying.custid=delivery_customers.custid ";
                sql += " inner join employees on surveying.empid=employees.empid  inner join branchs on branchs.branchid=surveying.brnachid " + where + " order by custname";
                // Each type appends its own heading line beneath the title the caller passed in.
                title += " \n تقرير العملاء الجدد";
            }
            else if (datatype == 1)
            {
               
                sql = "select distinct branchname,custname,tel1,tel2,tel3,'' as edate,'' as empname,count(*) as count  from delivery_customers inner join orders on orders.custid=delivery_customers.custid ";
                sql += "   inner join branchs on branchs.branchid=orders.branchid " + where + " group by branchname,custname,tel1,tel2,tel3 ";
                title += " \n تقرير العملاء ذوى الطلبات";
            }
            else if (datatype == 2)
            {
              
                sql = "select   '' as branchname,custname,tel1,tel2,tel3,(select top 1 edate from orders where orders.custid=delivery_customers.custid order by orderid desc) as edate,'' as empname, '' as count ";
                sql += " from  Delivery_customers inner join Delivery_address on Delivery_address.custid=Delivery_customers.custid inner JOIN areas on areas.areacode=area " + (branchid != 0 ? "and areas.branchid = @branchid" : "") + " where Delivery_customers.custid not in (select distinct custid from orders ";
                sql += "    " + where + "   ) ";
                title += " \n تقرير العملاء بدون طلبات";
            }
            else if (datatype == 3)
            {
               
                sql = "select branchname,custname,tel1,tel2,tel3, edate,debit as empname, orderid as count from orders inner join  Delivery_customers on orders.custid=delivery_customers.custid ";
                sql += "  inner JOIN branchs on branchs.branchid=orders.branchid  ";
                sql += "    " + where + "   ";
                title += " \n تقرير اوردرات العملاء";
            }


           // The period line is written as year/month/day from the raw integer parts, with no zero
           // padding.
           if (peroid) { title += " \n ";  title = title + " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString(); }

               cn.cmd1.CommandText = sql;
               cn.da.SelectCommand = cn.cmd1;

               CrystalDecisions.CrystalReports.Engine.ReportClass rpt;
               // Type 3 gets a separate report layout because its empname and count columns carry
               // debit and orderid. The other three types share one layout.
               if (datatype == 3)  rpt = new Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots2();
               else rpt = new Sales_Stocks.Reports.statics_reports.deliveryCustomersRepots();
               System.Data.DataSet ds = new System.Data.DataSet();
               // The DataSet table name must equal the report's table name
               // deliveryCustomersRepots, because both the DataSet and rpt.Database.Tables are
               // looked up by that name.
               cn.da.Fill(ds, "deliveryCustomersRepots"); rpt.Database.Tables["deliveryCustomersRepots"].SetDataSource(ds.Tables["deliveryCustomersRepots"]);

               // Clearing drops the date and branch parameters before the title query runs. The
               // title is then passed through the database as a one-row table named title, which
               // the report binds like any other data table.
               cn.cmd1.Parameters.Clear();
               sql = "SELECT  @title as title ";
               cn.cmd1.Parameters.AddWithValue("@title", title ?? "");
               cn.cmd1.CommandText = sql;
               cn.da.SelectCommand = cn.cmd1;
               cn.da.Fill(ds, "title"); rpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

               // The filled report is handed to reportviewer and displayed.
               reportviewer fr = new reportviewer(rpt, false);
               fr.Show();
        }
    }
}
