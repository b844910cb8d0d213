/*
 * Builds T-SQL statistics over sales orders, per customer, per period bucket, per delivery area,
 * for cancelled or refused orders, per item and per employee, and either returns the rows as a
 * DataSet or binds them to a Crystal report and shows it. Every method clears the parameters of
 * the single shared command cn.cmd1, builds a filter fragment from its arguments (dates as @d1/@d2
 * parameters, branch 0 meaning all branches), joins it into the query text and fills a new
 * DataSet. The Print methods then reuse the same command for a one-row SELECT of the title text
 * and bind each filled table to the report table looked up by the same name before showing the
 * report. Because every method shares cn.cmd1 and its parameter list, two methods must not run at
 * once on the same instance, and ItemCodesParams must run after the clear and before the fill that
 * uses the names it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sales_Stocks.Reports.statics_reports;

namespace Sales_Stocks
{
  /// <summary>
  /// Keeps one cn field for every query, so command text and parameters are overwritten by each
  /// call; each method sets everything it needs and relies on nothing left over from an earlier
  /// call.
  /// </summary>
  class statics  
    {
        /// <summary>
        /// Every method reaches the database through cn.cmd1 and, for tables, cn.da; the field
        /// lives as long as this instance, so parameters added in one call stay on the command
        /// until the next Parameters.Clear.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Indexed by the ordering argument of the customer ranking methods: column 0 is spliced in
        /// right after select as a TOP clause, column 1 right after order by. Rows 0 and 1 return
        /// every customer; ordering 3, for example, gives select top 50 ... order by cc desc, the
        /// 50 customers with most orders. Rows 6 and 7 use top 1 with ties on single orders, so
        /// every order sharing the highest or lowest value is returned. Only rows 0 to 7 exist; any
        /// other value throws IndexOutOfRangeException.
        /// </summary>
        string[,] Cust_ordering = new string[,] {{"",  " tot desc" },
                                    { "",  " cc desc" },
                                    { " top 50 ",  " tot desc" },
                                    { " top 50 ",  " cc desc" },
                                    { " top 50 ",  " tot asc" },
                                    { " top 50 ",  " cc asc" },
                                    { " top 1 with ties ",  " tot desc" },
                                    { " top 1  with ties ",  " tot asc" }
        };
        /// <summary>
        /// ORDER BY keys for the period, area and delivery statistics, indexed by their Ordering
        /// argument: 0 sorts by the label column ee, 1 by value descending, 2 by order count
        /// descending. Only 0, 1 and 2 are valid indexes.
        /// </summary>
        string[] ordering = new string[] {
 
            "ee",
            "tot desc",
            "cc desc"

        };

        /// <summary>
        /// Report captions kept in the same index order as ordering; the Print methods append
        /// ordering2[Ordering] to the title, so a new sort key needs its caption at the same
        /// position here.
        /// </summary>
        string[] ordering2 = new string[] {
 
            "ترتيب حسب البيان",
            "ترتيب حسب قيمة الاوردرات",
            "ترتيب حسب عدد الاوردرات"

        };
/*---------------------------custs sales statics  ----------------------------------*/
        public DataSet GetCustSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, int ordering)
        {

            // Parameters from the previous call on the shared command are dropped first; without
            // this the @d1 and @d2 added below would sit beside leftovers from an earlier call.
            cn.cmd1.Parameters.Clear();
            // Orders of type 0 are left out entirely in the customer ranking, while the period
            // statistics further down count them with a negative sign.
            string c = " where ordertype <> 0 ";
            if (peroid)
            {
                // BETWEEN includes both ends, so orders dated exactly str or exactly end are
                // counted.
                c += "   and orders.edate between @d1 and @d2 ";
                // A fresh pa_date call comes before each of the two parameters, and cn.pa is
                // named, given its value and added only after that call.
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // branchid 0 adds no filter; any other value is written into the SQL text as a number,
            // not as a parameter.
            if (branchid != 0)
            {
                c += " and orders.branchid=" + branchid;
            }

            // The inner query sums debit per customer into tot, rounded to two places, and counts
            // the customer's orders into cc; the outer query looks up an area name through one
            // delivery address of that customer in a correlated subquery, so a customer with no
            // address gets a null areaname. Example: ordering 4 gives select top 50 ... order by
            // tot asc, the 50 customers with the smallest totals.
            string cmd = "select " + Cust_ordering[ordering, 0] + " custname,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as areaname, tot, cc from ( select custname,tel1, delivery_customers.custid,  round(sum(debit),2)  as tot,count(*) as cc from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + c +
                    "   group by custname,tel1,delivery_customers.custid )xx order by " + Cust_ordering[ordering, 1];

            // Rows 6 and 7 skip grouping: each order becomes its own row with tot equal to its own
            // debit and cc null, zero-value orders are dropped, and top 1 with ties returns the
            // largest (6) or smallest (7) order together with any orders of equal value.
            if (ordering == 6 || ordering == 7) cmd = "select " + Cust_ordering[ordering, 0] + " custname,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as  areaname,tot, cc from ( select custname,tel1, delivery_customers.custid, round(debit,2)  as tot,null as cc from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + c +
                       "  )xx where tot <> 0 order by " + Cust_ordering[ordering, 1];

            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            // Fill is given no table name, so the rows land in the default-named first table of
            // the returned DataSet.
            cn.da.Fill(dt); return dt;

        }

        /// <summary>
        /// Same filters and ranking as GetCustSaleStatic, but the rows go into the cust_static
        /// table of a cust_statics report, with a separate one-row title table, and the report is
        /// shown instead of returned.
        /// </summary>
        public void PrintCustSaleStatic(int branchid, string brnachname, DateTime str, DateTime end, bool peroid, int ordering, string Title)
        {
            cn.cmd1.Parameters.Clear();
            string c = " where ordertype <> 0 ";
            if (peroid)
            {
                c += "   and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                c += " and orders.branchid=" + branchid;
            }

            // Identical to the query in GetCustSaleStatic except that custname is returned under
            // the column name ee.
            string cmd = "select " + Cust_ordering[ordering, 0] + " custname as ee,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as areaname, tot, cc from ( select custname,tel1, delivery_customers.custid,  round(sum(debit),2)  as tot,count(*) as cc from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + c +
                       "   group by custname,tel1,delivery_customers.custid )xx order by " + Cust_ordering[ordering, 1];

            if (ordering == 6 || ordering == 7) cmd = "select " + Cust_ordering[ordering, 0] + " custname as ee,tel1,(select areaname from areas where areacode in ( select top 1  area from Delivery_address where Delivery_address.custid=xx.custid )) as  areaname,tot, cc from ( select custname,tel1, delivery_customers.custid, round(debit,2)  as tot,null as cc from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + c +
                        "  )xx where tot <> 0 order by " + Cust_ordering[ordering, 1];

            // The title is a fixed heading, then the branch name and the caller's Title, each on
            // its own line via " \n ", then the date range when peroid is set.
            string titleText = "احصائية مبيعات العملاء";
            titleText += " \n "; titleText += brnachname;
            titleText += " \n "; titleText += Title;
            // Month and day are not zero-padded, so month 3 day 2 appears as 3/2 after the year;
            // brnachname and Title are placed as given.
            if (peroid) { titleText += " \n "; titleText += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day; }
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            cust_statics rd = new cust_statics();
            DataSet dt = new DataSet();
            // Naming the filled table cust_static lets the next line find it, and the same name is
            // used to find the matching table inside the report.
            cn.da.Fill(dt, "cust_static");
            rd.Database.Tables["cust_static"].SetDataSource(dt.Tables["cust_static"]);

            // The title query uses no parameter, so the date parameters of the data query are
            // removed before it runs.
            cn.cmd1.Parameters.Clear();
            cmd = "SELECT  '";
            // The title reaches the report as a one-row SELECT of a string literal; doubling each
            // single quote stops an apostrophe in the branch name or Title from ending the
            // literal, so a title like it's becomes 'it''s'.
            cmd += titleText.Replace("'", "''");
            cmd += "' as title ";


            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            // The title row goes into the same DataSet as a second table named title, beside the
            // data table.
            cn.da.Fill(dt, "title");
            rd.Database.Tables["title"].SetDataSource(dt.Tables["title"]);
            // The report, with both tables bound, is handed to a reportviewer that is then shown.
            reportviewer r1 = new reportviewer(rd, false);
            r1.Show();

        }

/*---------------------------peroid sales statics  ----------------------------------*/
        public DataSet GetPeroidSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, int datatype, int Ordering)
        {

            // Unlike the customer ranking, no order type is excluded here, and c starts empty
            // because the first filter has to open with where.
            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                // When peroid is set, c already holds a where clause, so the branch filter below
                // has to be joined with and.
                c = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                // Picks where or and depending on whether a date filter was added before; with no
                // date filter and branch 3, c becomes " where   orders.branchid= 3".
                if (c == "") c = " where "; else c += " and ";
                c += "  orders.branchid= " + branchid;
            }
            // datatype selects the bucket shown in ee: 0 month of edate, 1 weekday name, 2 hour of
            // OrderTime as a time value, 3 order type name, 4 delivery area by debit, 5 branch, 6
            // and 7 cancelled and refused orders counted per branch with tot fixed at 0, 8
            // delivery area by servicecost. Types 4 and 8 sum without negating type-0 orders, and
            // they count only orders whose delivery address has an area, because areas is
            // inner-joined after the left join. Types 6 and 7 add their own where or and before
            // the status test.
            string cmd = "";
            // Each query groups by its bucket WITH CUBE, which over a single column adds one grand
            // total row whose bucket is null and whose grouping(...) flag, named total, is 1. tot
            // sums debit with type-0 orders negated: orders of 100 and 40 plus a type-0 order of
            // 30 give 110. Month buckets use only the month number, so the same month of different
            // years falls into one row.
            if (datatype == 0) cmd = "select 'شهر '+   CONVERT(varchar,month(edate)) as ee,grouping(month(edate)) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  " + c + " group by month(edate)  with cube ";
            else if (datatype == 2)
                cmd = "select convert(datetime,  convert(varchar, DATEPART(HOUR,OrderTime))+':00',108) as ee,grouping(DATEPART(HOUR,OrderTime)) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders " + c + "  group by  DATEPART(HOUR,OrderTime) with cube ";
            else if (datatype == 1)
                cmd = "select datename(dw,edate) as ee,grouping(datename(dw,edate)) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  " + c + " group by datename(dw,edate) with cube";
            else if (datatype == 3)
                cmd = "select ordertypes.ordertype as ee,grouping(ordertypes.ordertype) as total, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  inner join ordertypes on orders.ordertype=ordertypes.ordertypeid  " + c + " group by ordertypes.ordertype with cube";
            else if (datatype == 4)
                cmd = "select areas.areaname as ee,grouping(areaname) as total, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + c + "group by areas.areaname with cube";
            else if (datatype == 5)
                cmd = "select branchname  as ee,grouping(branchname) as total,round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2) as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + c + " group by branchname with cube ";
            else if (datatype == 6) { if (c == "") c = " where "; else c += " and "; cmd = "select branchname  as ee,grouping(branchname) as total,0 as tot,count(*) as cc  from orders inner join branchs on orders.branchid=branchs.branchid " + c + "  orderstatus= " + (int)OrderStatus.Cancelled + " group by branchname with cube  "; }
            else if (datatype == 7) { if (c == "") c = " where "; else c += " and "; cmd = "select branchname  as ee,grouping(branchname) as total,0 as tot,count(*) as cc  from orders inner join branchs on orders.branchid=branchs.branchid " + c + "  orderstatus= " + (int)OrderStatus.Refused + " group by branchname with cube "; }
            else if (datatype == 8)
                cmd = "select areas.areaname as ee,grouping(areaname) as total, round( sum(servicecost),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + c + "group by areas.areaname with cube";

            // The wrapper sorts by total first, so the grand total row (total 1) comes after every
            // bucket (total 0), and then by the chosen key; ISNULL gives that row a fixed total
            // caption. Datatype 2 skips ISNULL because its ee is a datetime and the text caption
            // could not be converted to it, so its total row keeps a null label.
            if (datatype != 2)
                cmd = "select ISNULL(ee,'الاجمالى')  as ee,tot,cc    from (" + cmd + ") xx order by total, " + ordering[Ordering];
            else
                cmd = " select  ee,tot,cc    from (" + cmd + ") xx order by total," + ordering[Ordering];
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            // The wrapper returns only ee, tot and cc; the total flag is used for sorting and then
            // dropped.
            cn.da.Fill(dt); return dt;

        }

        /// <summary>
        /// Same datatype choices as GetPeroidSaleStatic but without WITH CUBE, so no total row is
        /// produced; each datatype also appends its own heading line to title, and the rows feed a
        /// peroid_statics report.
        /// </summary>
        public void PrintPeroidSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, int datatype, int Ordering,string title)
        {
            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                c = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                if (c == "") c = " where "; else c += " and ";
                c += "  orders.branchid= " + branchid;
            }

            string cmd = "";
            // With no total row to keep last, each query sorts directly by ordering[Ordering];
            // datatype 2 here converts the hour to time rather than to datetime.
            if (datatype == 0) { cmd = "select 'شهر '+   CONVERT(varchar,month(edate)) as ee, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  " + c + " group by month(edate) order by " + ordering[Ordering]; title += " \n مقارنة حركة المبيعات فى شهور السنة"; }
            else if (datatype == 2) { cmd = "select convert(time,  convert(varchar, DATEPART(HOUR,OrderTime))+':00',108) as ee, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders " + c + "  group by  DATEPART(HOUR,OrderTime)  order by " + ordering[Ordering]; title += " \n مقارنة حركة المبيعات فى ساعات اليوم"; }
            else if (datatype == 1) { cmd = "select datename(dw,edate) as ee, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  " + c + " group by datename(dw,edate) order by " + ordering[Ordering]; title += " \n مقارنة حركة المبيعات فى أيام الاسبوع"; }
            else if (datatype == 3) { cmd = "select ordertypes.ordertype as ee, round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders  inner join ordertypes on orders.ordertype=ordertypes.ordertypeid  " + c + " group by ordertypes.ordertype order by " + ordering[Ordering]; title += " \n مقارنة حركة المبيعات حسب نوع الاوردرات"; }
            else if (datatype == 4) { cmd = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + c + "group by areas.areaname order by " + ordering[Ordering]; title += " \n مقارنة حركة المبيعات فى مناطق الخدمة"; }
            else if (datatype == 5) { cmd = "select branchname as ee,round( sum(debit * case when (orders.ordertype=0) then -1 else 1 end),2) as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + c + " group by branchname order by " + ordering[Ordering]; title += " \n مقارنة حركة المبيعات فى الفروع"; }
            else if (datatype == 6) { if (c == "") c = " where "; else c += " and "; cmd = "select branchname  as ee,0 as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + c + "  orderstatus= " + (int)OrderStatus.Cancelled + " group by branchname order by " + ordering[Ordering]; title += " \n تقرير الاوردرات الملغاة"; }
            else if (datatype == 7) { if (c == "") c = " where "; else c += " and "; cmd = "select branchname  as ee,0 as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid " + c + "  orderstatus= " + (int)OrderStatus.Refused + " group by branchname order by " + ordering[Ordering]; title += " \n تقرير الاوردرات المرتجعة"; }
            else if (datatype == 8) { cmd = "select areas.areaname as ee, round( sum(servicecost),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + c + "group by areas.areaname order by " + ordering[Ordering]; title += " \n قيمة خدمة الديلفرى فى مناطق الخدمة"; }
            // The caption at the same index as the sort key tells the reader how the rows are
            // ordered.
            title += " \n " + ordering2[Ordering];
            // The date range line is added only when peroid is set, in the same year/month/day
            // form as the other reports.
            if(peroid) { title += " \n "; title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day; }
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            peroid_statics rd = new peroid_statics();
            DataSet dt = new DataSet();
            // Rows go into the peroid_static table, which is the table name looked up in the
            // report on the next line.
            cn.da.Fill(dt, "peroid_static");
            rd.Database.Tables["peroid_static"].SetDataSource(dt.Tables["peroid_static"]);

            // The title SELECT takes no parameters, so the date parameters are removed first.
            cn.cmd1.Parameters.Clear();
            cmd = "SELECT  '";
            // Doubling single quotes keeps an apostrophe in the accumulated title from closing the
            // SQL literal early.
            cmd += title.Replace("'", "''");
            cmd += "' as title ";


            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            // The title row is added to the same DataSet as a second table named title.
            cn.da.Fill(dt, "title");
            rd.Database.Tables["title"].SetDataSource(dt.Tables["title"]);
            reportviewer r1 = new reportviewer(rd, false);
            r1.Show();

        }

/*---------------------------Delivery sales statics  ----------------------------------*/
        public DataSet GetDeliveryAreaSaleStatic(int branchid, DateTime str, DateTime end, bool peroid, out string tit, int Ordering)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            string tit1 = "";
            report r = new report();
            // The period is turned into shift numbers by report.GetShiftsInPeroid for the branch
            // and the two dates; str and end are never bound as parameters in this method, and the
            // rows are filtered on orders.shiftsn instead.
            int[] shifts = r.GetShiftsInPeroid(branchid, str, end);
            string shitsno = "";
            string shiftstxt = "";
            // Exactly two numbers are read as a first and last shift and become an inclusive
            // BETWEEN: {12, 15} gives " between 12 and 15" and a caption showing 12 : 15.
            if (shifts.Length == 2)
            {
                shiftstxt = " شفتات من ";
                shiftstxt += shifts[0];
                shiftstxt += " : ";
                shiftstxt += shifts[1];
                shitsno = " between " + shifts[0] + " and " + shifts[1];
            }
            else
            {
                string ss = "";
                if (shifts.Length > 0)
                {
                    // Any count but two is listed individually in the title and in the IN
                    // clause.
                    foreach (int ss1 in shifts) ss += ss1 + ",";
                    // Drops the trailing comma, so {3, 4, 7} builds 3,4,7 and then " in (3,4,7)".
                    ss = ss.Remove(ss.Length - 1);
                }
                shiftstxt = " شفتات : " + ss;
                // An empty shift list becomes in (-1) so the SQL text stays valid; the caption,
                // built just before, still shows no numbers.
                if (ss == "") ss = "-1";
                shitsno = " in (" + ss + ")";
            }
            // The shift caption and the shift filter are used only when peroid is set; without it
            // no shift limit is applied.
            if (peroid)
            {
                tit1 += shiftstxt;
                // For a two-shift range the caption adds the start of the first shift and the end
                // of the last one, each on its own line, from report.getshiftstart and
                // report.getshiftend.
                if (shifts.Length == 2)
                {
                    tit1 += Environment.NewLine;
                    tit1 += " من ";
                    tit1 += r.getshiftstart(shifts[0]);
                    tit1 += Environment.NewLine;
                    tit1 += " إلى ";
                    tit1 += r.getshiftend(shifts[1]);
                }
                
                c = "  AND orders.shiftsn " + shitsno;
            }
            if (branchid != 0)
            {
                if (c == "") c = " where "; else c += " and ";
                c += "  orders.branchid= " + branchid;
            }
            // tit hands the shift caption back to the caller; it stays empty when peroid is false.
            tit = tit1;

            string cmd = "";
            
                // The same area query as datatype 4 of GetPeroidSaleStatic: debit per delivery
                // area, type-0 orders not negated, and a WITH CUBE grand total row.
                cmd = "select areas.areaname as ee,grouping(areaname) as total, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + c + "group by areas.areaname with cube";
          
                // As in GetPeroidSaleStatic, the total row is sorted last and labelled through
                // ISNULL.
                cmd = "select ISNULL(ee,'الاجمالى')  as ee,tot,cc    from (" + cmd + ") xx order by total, " + ordering[Ordering];
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }
        /// <summary>
        /// Print form of GetDeliveryAreaSaleStatic: the same shift filter, an area query without a
        /// total row, and a title holding the caller's title, a heading, the sort caption and, when
        /// peroid is set, the date range followed by the shift caption.
        /// </summary>
        public void PrintDeliveryAreaSaleStatic( int branchid, DateTime str, DateTime end, bool peroid, int Ordering, string title)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            string tit1 = "";
            report r = new report();
            // Shift numbers come from report.GetShiftsInPeroid, exactly as in
            // GetDeliveryAreaSaleStatic.
            int[] shifts = r.GetShiftsInPeroid(branchid, str, end);
            string shitsno = "";
            string shiftstxt = "";
            if (shifts.Length == 2)
            {
                shiftstxt = " شفتات من ";
                shiftstxt += shifts[0];
                shiftstxt += " : ";
                shiftstxt += shifts[1];
                shitsno = " between " + shifts[0] + " and " + shifts[1];
            }
            else
            {
                string ss = "";
                if (shifts.Length > 0)
                {
                    foreach (int ss1 in shifts) ss += ss1 + ",";
                    ss = ss.Remove(ss.Length - 1);
                }
                shiftstxt = " شفتات : " + ss;
                // An empty list is written as in (-1) so the IN list is never empty.
                if (ss == "") ss = "-1";
                shitsno = " in (" + ss + ")";
            }
            if (peroid)
            {
                tit1 += shiftstxt;
                if (shifts.Length == 2)
                {
                    tit1 += Environment.NewLine;
                    tit1 += " من ";
                    // The start of the first shift and the end of the last one are added only for
                    // a two-shift range.
                    tit1 += r.getshiftstart(shifts[0]);
                    tit1 += " إلى ";
                    tit1 += r.getshiftend(shifts[1]);
                }
                
                c = "  AND orders.shiftsn " + shitsno;
            }
            if (branchid != 0)
            {
                if (c == "") c = " where "; else c += " and ";
                c += "  orders.branchid= " + branchid;
            }

            string cmd = "";
            
              // Rows are sorted directly by ordering[Ordering]; with no CUBE there is no total row
              // to keep last.
              cmd = "select areas.areaname as ee, round( sum(debit),2)  as tot,count(*) as cc from orders left join delivery_address on orders.deliveryaddressid=delivery_address.addresscode inner join areas on delivery_address.area=areas.areacode " + c + "group by areas.areaname order by " + ordering[Ordering]; title += " \n  تقرير المبيعات فى مناطق الخدمة"; 
           
            title += " \n " + ordering2[Ordering];
            // The shift caption follows the date range, and both appear only when peroid is set.
            if(peroid) { title += " \n "; title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
                title += " \n ";
                title += tit1;
            }
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            peroid_statics rd = new peroid_statics();
            DataSet dt = new DataSet();
            // Uses the peroid_statics report and its peroid_static table, the same layout
            // PrintPeroidSaleStatic fills.
            cn.da.Fill(dt, "peroid_static");
            rd.Database.Tables["peroid_static"].SetDataSource(dt.Tables["peroid_static"]);

            cn.cmd1.Parameters.Clear();
            cmd = "SELECT  '";
            cmd += title.Replace("'", "''");
            cmd += "' as title ";


            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "title");
            rd.Database.Tables["title"].SetDataSource(dt.Tables["title"]);
            reportviewer r1 = new reportviewer(rd, false);
            r1.Show();

        }

/*---------------------------unCompletedOrders   ----------------------------------*/
        public DataSet GetUncompletedOrdersStatic(int branchid, DateTime str, DateTime end, bool peroid, int orderstatus,int show)
        {
            
            // orderstatus picks which orders are listed; show picks the shape of the result: 0 one
            // row per order, 1 order counts per customer, 2 order counts per reason, and any other
            // value the item lines of those orders.
            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                // c opens with and because every query below already has where orderstatus = ....
                c = "  and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                // branchid 0 adds no filter; the branch test is written into the query as a
                // number.
                c += " and  branchid= " + branchid;
            }
            // Modes 1 and 2 reuse the column names custname, reason, orderid and agent, with '' as
            // filler and the count placed in orderid, so every mode except the items mode returns
            // the same columns; mode 1 groups by custid with the highest count first.
            string cmd = "";
            if (show == 0)
            {//to show all orders
                // Mode 0: custname comes from delivery_customers by custid, reason is the notes of
                // the order's newest log entry (latest orderdate, then latest ordertime), and
                // agent is an employee name taken from that order's log entries; both are null for
                // an order with no log entry.
                cmd = "select (select custname from delivery_customers where custid=orders.custid) as custname,(select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";
                cmd += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as reason,orderid ,(select top 1 empname from custsdatalogs inner join employees on employees.empid=custsdatalogs.empid where custsdatalogs.orderid=orders.orderid ";

                cmd += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime asc) as agent  from orders where orderstatus= " + orderstatus + c;
            }
            else if (show == 1)
            {
                //show cust repetions in peroid desc
                cmd = "select  (select custname from delivery_customers where custid=orders.custid) as custname,'' as reason,count(*) as orderid ,'' as agent from orders where orderstatus= " + orderstatus + c + " group by custid order by orderid desc";
            }
            else
                if (show == 2)
            {
                // Mode 2 takes the newest note of each order as its reason and then counts orders
                // per reason, most frequent first; orders without a log entry share one
                // null-reason group.
                cmd = "select custname,reason,count(*) as orderid,'' as agent from (select  '' as custname,(select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";

                cmd += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as reason  from orders where orderstatus= " + orderstatus + c + ")vv group by reason,custname order by orderid desc";
            }
            else
            {
                // The items mode lists ordersequences lines with item and unit names, limited to
                // lines whose sequenceid is one less than the sequenceid of their order; items are
                // reached through compoundsdata.
                cmd = "SELECT ordersequences.orderid, items.itemname, ordersequences.outquantity AS quantity, units.unitname, ordersequences.price, ";
                // sumi is quantity times price less the discount percentage: with discount/100
                // equal to 0.1, 2 units at 50 give 2 * 50 * 0.9 = 90.
                cmd += " ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as sumi  ";
                cmd += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
                cmd += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)WHERE (ordersequences.orderid in ( select orderid from orders where orderstatus=" + orderstatus + c + " and ordersequences.sequenceid= orders.sequenceid-1)) order by orderid";
            }
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }


        /// <summary>
        /// Print form of the listing above: the same filters and show modes, but columns are
        /// renamed to ee, tot and cc (countall, q and tot for items), and the report type follows
        /// the mode.
        /// </summary>
        public void Print_UncompletedOrdersStatic(int branchid, DateTime str, DateTime end, bool peroid, int orderstatus, int show, string title)
        {

            cn.cmd1.Parameters.Clear();
            // cancelled_orders_statics serves modes 1 and 2; mode 0 replaces it with
            // cancelordersCustsAgents and the items mode with canceledItems.
            CrystalDecisions.CrystalReports.Engine.ReportClass rd = new cancelled_orders_statics();
            string c = "";
            if (peroid)
            {
                c = "  and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                c += " and  branchid= " + branchid;
            }
            string cmd = "";
            title += " \n ";
            title += "تقارير الادوردرات";
            // Only OrderStatus.Cancelled gets the first wording; any other status gets the second.
            if (orderstatus == (int)OrderStatus.Cancelled)
                title += " الملغاة ";
            else title+= " المرتجعة ";
            title += " \n ";
            if (show == 0)
            {//to show all orders
                // Mode 0 maps the customer name to ee, the newest note to tot and an employee name
                // from the logs to cc.
                cmd = "select  (select custname from delivery_customers where custid=orders.custid) as ee,(select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";
                cmd += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as tot,(select top 1 empname from custsdatalogs inner join employees on employees.empid=custsdatalogs.empid where custsdatalogs.orderid=orders.orderid ";

                cmd += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime  ) as cc  from orders where orderstatus= " + orderstatus + c;
                title += " عرض كل الاوردرات ";
                rd = new cancelordersCustsAgents();
            }
            else if (show == 1)
            {
                //show cust repetions in peroid desc
                cmd = "select  convert(varchar,count(*)) as cc,(select custname from delivery_customers where custid=orders.custid) as ee    from orders where orderstatus= " + orderstatus + c + " group by custid order by cc desc";
                // The per-customer count is converted to varchar, so cc holds text in every mode,
                // as the employee name does in mode 0.
                title += " تكرار العميل ";
            }
            else
                if (show == 2)
                {
                    // Mode 2 counts orders per newest note, with the note in ee and the count as
                    // text in cc.
                    cmd = "select convert(varchar,count(*)) as cc,reason as ee from ( select (select top 1 custsdatalogs.notes from custsdatalogs where custsdatalogs.orderid=orders.orderid ";

                    cmd += "  order by custsdatalogs.orderdate desc,custsdatalogs.ordertime desc) as reason  from orders where orderstatus= " + orderstatus + c + ")vv group by reason  order by cc desc";
                    title += " تكرار السبب ";
                }
                else
                {
                    //show items
                    cmd = "SELECT ordersequences.orderid as countall, items.itemname, ordersequences.outquantity AS q, units.unitname, ordersequences.price, ";
                    // tot is the line value after discount, the same formula as sumi in
                    // GetUncompletedOrdersStatic.
                    cmd += " ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as tot  ";
                    cmd += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
                    cmd += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)WHERE (ordersequences.orderid in ( select orderid from orders where orderstatus=" + orderstatus + c + " and ordersequences.sequenceid= orders.sequenceid-1)) order by orderid";
                    rd = new canceledItems();
                }
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            // The date range is added to the title only when peroid is set.
            if (peroid) { title += " \n "; title += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day; }
            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();
            // Show 3 fills sale_static, the table the items report reads; other values fill
            // peroid_static.
            if (show == 3)
            {
                cn.da.Fill(dt, "sale_static");
                rd.Database.Tables["sale_static"].SetDataSource(dt.Tables["sale_static"]);
            }
            else
            {
                cn.da.Fill(dt, "peroid_static");
                rd.Database.Tables["peroid_static"].SetDataSource(dt.Tables["peroid_static"]);
            }
            // Parameters are cleared before the title SELECT, which names none.
            cn.cmd1.Parameters.Clear();
            cmd = "SELECT  '";
            cmd += title.Replace("'", "''");
            cmd += "' as title ";


            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "title");
            rd.Database.Tables["title"].SetDataSource(dt.Tables["title"]);
            reportviewer r1 = new reportviewer(rd, false);
            r1.Show();

        }

        /// <summary>
        /// Ranks customers by order totals and counts like GetCustSaleStatic, but grouped by name
        /// alone, with no branch or order-type filter and no phone or area columns; ordering
        /// indexes Cust_ordering the same way.
        /// </summary>
        public DataSet GetExecutingTimeStatics(DateTime str, DateTime end, bool peroid, int ordering)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                c = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
           



            // Customers sharing a name merge into one row, since custname is the only grouping
            // key.
            string cmd = "select " + Cust_ordering[ordering, 0] + " custname, tot, cc from ( select custname,  round(sum(debit),2)  as tot,count(*) as cc from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + c +
                    " group by custname )xx order by " + Cust_ordering[ordering, 1];
            // As in GetCustSaleStatic, ordering 6 and 7 rank single orders: tot is the order's own
            // debit, cc is null and zero-value orders are dropped.
            if (ordering == 6 || ordering == 7) cmd = "select " + Cust_ordering[ordering, 0] + " custname, tot, cc from ( select custname, round(debit,2)  as tot,null as cc from orders inner join delivery_customers on orders.custid=delivery_customers.custid " + c +
                    " )xx where tot <> 0 order by " + Cust_ordering[ordering, 1];


            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }
/*---------------------------items statics  ----------------------------------*/
     
        public DataSet GetSaleStatic(double tot, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust, bool all_stocks, bool unitsdetais)
        {

           // The tot argument is the overall sales value each item's tot is divided by for percnt;
           // the filters narrow by date, customer, branch, group, depart and item codes, and only
           // orders with billno > 0 count.
           cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                // >= and <= give the same inclusive range as BETWEEN in the other methods.
                c = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                // custid is used only when cust is true and is ignored otherwise.
                c += " and customerid=" + custid;
            }
            if (branchid != 0) c += " and orders.branchid=" + branchid;
            if(groupid>0)
            {
                c += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                // When groups are separate from departs, items carry departid themselves;
                // otherwise a depart is reached through the groups table and selects every item of
                // its groups.
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    c += " and departid=" + departid;
                else
                    c += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            // Item codes become numbered parameters added to cn.cmd1, so this has to come after
            // the Parameters.Clear above.
            if (itemscodes != "") c += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string cmd2 = "";
            // unitsdetais true keeps each sold unit apart, with q in that unit; false converts
            // every line to the item's default unit.
            if (unitsdetais)
            {
                // When all_stocks is false a '' stockname column keeps the column list the same
                // and stocks are not grouped. percnt is this row's tot as a share of the tot
                // argument: 250 out of 1000 gives 25.
                cmd2 = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    cmd2 += ",stockname";
                else
                    cmd2 += ",'' as stockname"; cmd2 +=
                    "  ,countall,round(tot / " + tot + " * 100,2) as percnt from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, ";
                // tot is quantity times price after the percentage discount, summed per group and
                // rounded to two places.
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                // cost is quantity times unitnetprice times the unit's quantity, which scales a
                // per-base-unit cost to the unit sold.
                cmd2 += " ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
                // adds sums, for lines whose discounted price is below netprice, the quantity
                // times the gap: price 100 with discount 10 gives 90, and netprice 95 adds 5 per
                // unit.
                cmd2 += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                // subs sums the opposite gap: price 100 with discount 10 gives 90, and netprice 80
                // adds 10 per unit to subs.
                cmd2 += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";

                // earn is netprice less the scaled unit cost, times quantity, so earn plus cost
                // equals the summed netprice value.
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += " ,count(*) AS countall";


                cmd2 += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode  ";
                cmd2 += " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                // One row per item name, expiry date and unit, plus stock when all_stocks is set;
                // lines with no expiry share a null expiredate group through the left join.
                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate, items.itemname,  units.unitname";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += ")xx";
            }
            else
            {
                // q is converted to the item's default unit (dunitid): 3 boxes of 12 and 6 pieces
                // of 1, with a box as default, give (36 + 6) / 12 = 3.5.
                cmd2 = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    cmd2 += ",stockname";
                else
                    cmd2 += ",'' as stockname"; cmd2 +=
                    "  ,countall,round(tot / " + tot + " * 100,2) as percnt from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
                cmd2 += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                cmd2 += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";
           
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += " ,count(*) AS countall";


                cmd2 += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
                cmd2 += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                // Grouping by units_1.quantity and units_1.unitname keeps one row per item and
                // expiry in the default unit, whatever units were sold.
                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate, items.itemname, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += ")xx";
            }
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }


        /// <summary>
        /// Builds the item sales report: the item query of GetSaleStatic without percnt but with
        /// groupcode (and departid in the default-unit branch), a one-row adds and subs table from
        /// GetSaleStaticSum, the title, and the departs and groups tables narrowed by the same
        /// filters.
        /// </summary>
        public void printSaleStatic(string Title, int branchid,int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust, bool all_stocks,bool unitsdetais)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                c = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                c += " and customerid=" + custid;
            }
            if (branchid != 0) c += " and orders.branchid=" + branchid;
            if (groupid > 0)
            {
                c += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    c += " and departid=" + departid;
                else
                    c += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            } if (itemscodes != "") c += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string cmd2 = "";
            if (unitsdetais)
            {
                // groupcode takes the place of percnt, so the report gets the group of each row.
                cmd2 = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    cmd2 += ",stockname";
                else
                    cmd2 += ",'' as stockname"; cmd2 +=
                    "  ,countall ,groupcode from (SELECT items.itemname,items.groupcode, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
                cmd2 += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                cmd2 += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";

                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += " ,count(*) AS countall";


                cmd2 += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode ";
                cmd2 += "  LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate, items.itemname,items.groupcode,  units.unitname";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += ")xx";
            }
            else
            {
                // This branch carries departid as well as groupcode.
                cmd2 = "select  itemname, expiredate,q, unitname,tot,cost, adds,subs,earn";
                if (all_stocks)
                    cmd2 += ",stockname";
                else
                    cmd2 += ",'' as stockname"; cmd2 +=
                    "  ,countall ,groupcode ,departid from (SELECT items.itemname,items.groupcode,items.departid, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * orderDetail.unitnetprice * units.quantity),2) AS cost, ";
                cmd2 += "  round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
                cmd2 += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs,";

                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += " ,count(*) AS countall";


                cmd2 += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
                cmd2 += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate, items.itemname,items.groupcode,items.departid, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    cmd2 += ", stocks.stockname";
                cmd2 += ")xx";
            }
            string titleText = "احصائية مبيعات الاصناف";
            titleText += " \n ";
            titleText += Title;
            // The date range follows Title on the same line, with no line break before it.
            if (peroid) { titleText += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day; }
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            CrystalDecisions.CrystalReports.Engine.ReportClass rd;
            // The report type follows the same version flag that decides how departs are filtered.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                rd = new sale_statics_groups_seprated();
            else
                rd = new sale_statics();
            DataSet dt = new DataSet();
            cn.da.Fill(dt, "sale_static");
            rd.Database.Tables["sale_static"].SetDataSource(dt.Tables["sale_static"]);
            double adds = 0,subs=0, earn = 0, cost = 0,hostcost=0;
            // GetSaleStaticSum clears cn.cmd1's parameters and adds its own, so it runs only after
            // the item table is filled; its return value is dropped and only adds and subs are
            // used here.
            GetSaleStaticSum(branchid, departid, groupid, itemscodes, str, end, peroid, custid, cust, out cost, out earn, out adds, out subs, out hostcost);
            // adds goes into tot as quoted text and subs into cc as a number, the shape of the
            // peroid_static table; Math.Round keeps two decimals. The date parameters left by
            // GetSaleStaticSum are still on the command, but this query names none.
            cmd2 = " select '' as ee,'" + Math.Round(adds, 2) + "'  as tot, " + Math.Round(subs, 2) + " as cc";
           
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "peroid_static");
            rd.Database.Tables["peroid_static"].SetDataSource(dt.Tables["peroid_static"]);

            cn.cmd1.Parameters.Clear();
            cmd2 = "SELECT  '";
            cmd2 += titleText.Replace("'", "''");
            cmd2 += "' as title ";


            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "title");
            rd.Database.Tables["title"].SetDataSource(dt.Tables["title"]);
            cn.cmd1.Parameters.Clear();
            cmd2 = "select * from departs";
            // The departs table is narrowed to the chosen depart. When groups belong to departs,
            // it is narrowed to the chosen group's depart too.
            if (departid > 0)
            {
                cmd2 += " where departid =" + departid;
            }
            if (groupid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                // Example: depart 3 and group 5 with groups inside departs give " where departid
                // =3 and departid in (select departid from groups where groupcode=5)".
                cmd2 += (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode=" + groupid + ")";
            }
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "departs");
            rd.Database.Tables["departs"].SetDataSource(dt.Tables["departs"]);
            cmd2 = "select * from groups";
            // The groups table is narrowed by depart only when groups belong to departs, because
            // only then does groups hold the departid link.
            if (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                cmd2 += " where departid =" + departid;
            }
            if (groupid > 0)
            {
                // and or where follows whether the depart condition was written: depart 3 and
                // group 5 give " where departid =3 and groupcode=5" with groups inside departs,
                // and " where groupcode=5" when separate.
                cmd2 += ((departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs) ? " and" : " where") + " groupcode=" + groupid;
            }
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "groups");
            rd.Database.Tables["groups"].SetDataSource(dt.Tables["groups"]);
            reportviewer r1 = new reportviewer(rd, false);
            r1.Show();

        }
       

        
        /// <summary>
        /// Returns the filtered sales total and passes out cost, earn, adds, subs and hostcost; c
        /// holds order-level filters and c2 item-level ones, kept apart because the order-level
        /// adds query has no item columns.
        /// </summary>
        public double GetSaleStaticSum(int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int custid, bool cust,  out double cost, out double earn, out double adds,out double subs,out double hostcost)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                c = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (cust)
            {
                c += " and customerid=" + custid;
            }
            if (branchid != 0) c += " and orders.branchid=" + branchid;
            string c2 = "";
            if (groupid > 0)
            {
                c2 += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    c2 += " and departid=" + departid;
                else
                    c2 += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "") c2 += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string cmd = "SELECT  ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            cmd += " ROUND(SUM(orderDetail.outquantity * (orderDetail.netprice - orderDetail.unitnetprice * units.quantity)),2) AS earn,";
            cmd += " ROUND(SUM(orderDetail.outquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost";
            cmd += "  ,round( sum( case when  orderDetail.price/100*(100-discount)- orderDetail.netprice <0 then  outquantity *(orderDetail.netprice -(orderDetail.price/100*(100-discount)) ) else 0 end),2)AS adds, ";
            cmd += " round( sum( case when price/100*(100-discount)- orderDetail.netprice >0  then    outquantity *( (price/100*(100-discount))-orderDetail.netprice ) else 0 end) ,2)AS subs";

            cmd += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            cmd += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN";
            cmd += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            cmd += " WHERE (orders.billno > 0) " + c + c2 + " ";
            cn.cmd1.CommandText = cmd;
            // Each ExecuteReader result goes into cn.rd and is closed before the next query runs
            // on the same command.
            cn.rd = cn.cmd1.ExecuteReader();
            // An aggregate with no GROUP BY returns one row even when nothing matches, so the
            // result of Read is not checked; with no matching lines the sums are null.
            cn.rd.Read();
            // A null sum turns into an empty string, TryParse fails and leaves 0, so an empty
            // selection gives 0 for every value.
            double tot = 0; double.TryParse(cn.rd["tot"].ToString(), out tot);
            double earn1 = 0; double.TryParse(cn.rd["earn"].ToString(), out earn1);
            double cost1 = 0; double.TryParse(cn.rd["cost"].ToString(), out cost1);
            earn = earn1;
            cost = cost1;
            // With a depart or group filter, adds and subs come from line prices against netprice,
            // as in GetSaleStatic; with neither, they come from whole-order figures below.
            if(departid>0 || groupid>0)
            {
                double.TryParse(cn.rd["adds"].ToString(), out adds);
                double.TryParse(cn.rd["subs"].ToString(), out subs);
            }
            else
            {
                adds = 0; subs = 0;
            }
            cn.rd.Close();
            if(departid==0 && groupid ==0)
            {
                // Whole-order figures: adds is servicecost plus added and subs is substracted,
                // over billed orders matching c; c2 is left out because this query joins no item
                // tables.
                cmd = "select sum(servicecost+added) as adds ,sum(substracted) as subs from orders ";
                cmd += " WHERE (orders.billno > 0) " + c + " ";
                cn.cmd1.CommandText = cmd;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();

                double.TryParse(cn.rd["adds"].ToString(), out adds);
                double.TryParse(cn.rd["subs"].ToString(), out subs);
                cn.rd.Close();
            }
            cmd = "SELECT ROUND(SUM(orderDetail.outquantity * (orderDetail.unitnetprice * units.quantity)),2) AS cost";
            cmd += " FROM orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
            cmd += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode INNER JOIN";
            cmd += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";
            // hostcost is the cost of the same lines limited to orders of type OrderType.hosting,
            // with both filter sets applied.
            cmd += " WHERE (orders.billno > 0)  and ordertype=" + (int)OrderType.hosting + " " + c + c2;
            cn.cmd1.CommandText = cmd;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double cost8 = 0; double.TryParse(cn.rd["cost"].ToString(), out cost8);
            cn.rd.Close();
            hostcost = cost8;
            // Only the total is returned directly; the other figures go out through the out
            // parameters.
            return tot;

        }

        /// <summary>
        /// Lists items that still hold stock but have no sale line in the period, as rows shaped
        /// like GetSaleStatic with empty text in every column except itemname.
        /// </summary>
        public DataSet GetUNSaleItems(DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                // The date filter applies only inside the sales subquery, so without peroid any
                // item that ever sold is excluded.
                c = " where orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }

            // Empty-string columns repeat the column names of GetSaleStatic so both results have
            // the same columns.
            string cmd2 = "SELECT items.itemname,'' as expiredate,'' as q,'' as unitname,'' as tot,''as cost,''as adds,''as subs,''as earn,'' as stockname,'' as countall ,'' as percnt ";
            cmd2 += " FROM items LEFT OUTER JOIN (SELECT DISTINCT compoundsdata.itemcode FROM orderDetail INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid INNER JOIN ";
            // Order lines are mapped to their items through compoundsdata.
            cmd2 += " orders ON orderDetail.orderid = orders.OrderID " + c + ") AS s ON items.itemcode = s.itemcode INNER JOIN (SELECT itemcode ";
            // Stock is netted per item by adding q across every movement table with UNION ALL;
            // only items whose total is not zero pass the HAVING test, so a negative balance still
            // counts.
            cmd2 += " FROM (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock UNION ALL ";
            cmd2 += " SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock ";
            cmd2 += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) AS jard GROUP BY itemcode HAVING (SUM(q) <> 0))";
            // s.itemcode IS NULL keeps items with no matching sale line; together with the inner
            // join on net stock the result is unsold items that still have stock.
            cmd2 += " AS derivedtbl_1 ON derivedtbl_1.itemcode = items.itemcode WHERE (s.itemcode IS NULL)";


            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }


        /// <summary>
        /// emptype selects which order column identifies the employee: miterid for jobs.miter,
        /// and orders.empid for all other types.
        /// </summary>
        public DataSet GetEmpsSaleStatic(bool DefinedEmp, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int empid, int emptype, bool unitsdetais)
        {

            // Parameters are cleared first because the date parameters and the item code
            // parameters are both added to cn.cmd1 below.
            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                c = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // Without DefinedEmp every employee whose jobid equals emptype is included; with it
            // only empid is. emptype serves both as the job id and as the switch between miterid
            // and orders.empid.
            if (!DefinedEmp)
            {
                if (emptype == (int)jobs.miter)
                    c += " and miterid in (Select empid from employees where jobid=" + emptype + ")";
                else
                    c += " and orders.empid in (Select empid from employees where jobid=" + emptype + ")";
            }
            else
            {

                if (emptype == (int)jobs.miter)
                    c += " and miterid=" + empid;
                else c += " and orders.empid=" + empid;
  
            }

            if (branchid != 0) c += " and orders.branchid=" + branchid;
            
            if (groupid > 0)
            {
                c += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                // The depart is matched through the groups table, so a depart selects the items of
                // all its groups.
                c += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "") c += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string cmd2 = "";
            if (unitsdetais)
            {
                cmd2 = "select empname, itemname, expiredate,q, unitname,tot";
 
                cmd2 +=
                    "  ,countall from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            
                cmd2 += " count(*) AS countall";
                // The employee join uses the same order column as the filter, so each row names
                // the employee in that role.
                cmd2 += ",empname FROM orders inner join employees on employees.empid=orders.";
                if(emptype ==(int) jobs.miter)
                    cmd2 += "miterid";
                else
                    cmd2 += "empid";
                cmd2 += " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode  ";
                cmd2 += " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                // empname is a grouping key, so each employee gets separate rows per item, expiry
                // and unit.
                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate,empname, items.itemname,  units.unitname";
                
                cmd2 += ")xx";
            }
            else
            {
                cmd2 = "select empname, itemname, expiredate,q, unitname,tot";

                cmd2 +=
                    "  ,countall  from (SELECT items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";
            
  
                cmd2 += " count(*) AS countall";
                cmd2 += ",empname FROM orders inner join employees on employees.empid=orders.";
                if (emptype == (int)jobs.miter)
                    cmd2 += "miterid ";
                else
                    cmd2 += "empid ";
                cmd2 += " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
                cmd2 += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                // As in GetSaleStatic, this branch converts quantities to the item's default unit
                // and groups by it.
                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate, empname,items.itemname, units_1.quantity, units_1.unitname";
                
                cmd2 += ")xx";
            }
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }

        /// <summary>
        /// Print form of GetEmpsSaleStatic: the same filters and queries with groupcode added, a
        /// title naming the job, and unfiltered departs and groups tables for an emps_sale_statics
        /// report.
        /// </summary>
        public void printEmpsSaleStatic(string Title, bool DefinedEmp, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, int empid, int emptype, bool unitsdetais)
        {

            cn.cmd1.Parameters.Clear();
            string titleText = "تقرير مبيعات العاملين للاصناف";
            titleText += " \n ";
            titleText += Title;

            string c = "";
            if (peroid)
            {
                
                // The date range is written into the title before the employee part, followed by a
                // line break.
                titleText += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day;
                titleText += " \n ";
                c = " and ( orders.edate >= @d1 and orders.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (!DefinedEmp)
            {
                // The job caption comes from employees.Jobs at index emptype; when all employees
                // are included, a fixed prefix is put before it.
                titleText += "كل ال" + employees.Jobs[emptype];
                if (emptype == (int)jobs.miter)
                    c += " and miterid in (Select empid from employees where jobid=" + emptype + ")";
                else
                    c += " and orders.empid in (Select empid from employees where jobid=" + emptype + ")";
            }
            else
            {
                titleText += employees.Jobs[emptype];

                if (emptype == (int)jobs.miter)
                    c += " and miterid=" + empid;
                else c += " and orders.empid=" + empid;

            }

            if (branchid != 0) c += " and orders.branchid=" + branchid;
            if (groupid > 0)
            {
                c += " and groupcode =" + groupid;
            }
            if (departid > 0)
            {
                c += " and groupcode in (select groupcode from groups where departid =" + departid + ")";
            }
            if (itemscodes != "") c += " and compoundsdata.itemcode in (" + ItemCodesParams(itemscodes) + ")";
            string cmd2 = "";
            if (unitsdetais)
            {
                // groupcode is carried so the report can group rows by item group.
                cmd2 = "select empname,groupcode, itemname, expiredate,q, unitname,tot";

                cmd2 +=
                    "  ,countall from (SELECT groupcode,items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity ) ,3) AS q, units.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";

                cmd2 += " count(*) AS countall";
                cmd2 += ",empname FROM orders inner join employees on employees.empid=orders.";
                if (emptype == (int)jobs.miter)
                    cmd2 += "miterid";
                else
                    cmd2 += "empid";
                cmd2 += " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode  ";
                cmd2 += " LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate,empname, items.itemname,groupcode,  units.unitname";

                cmd2 += ")xx";
            }
            else
            {
                cmd2 = "select empname, groupcode,itemname, expiredate,q, unitname,tot";

                cmd2 +=
                    "  ,countall  from (SELECT groupcode, items.itemname, expires.expiredate,ROUND( SUM(orderDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                cmd2 += " ROUND(SUM(orderDetail.outquantity * (orderDetail.price *( 1 - orderDetail.discount / 100))),2) AS tot, ";


                cmd2 += " count(*) AS countall";
                cmd2 += ",empname FROM orders inner join employees on employees.empid=orders.";
                if (emptype == (int)jobs.miter)
                    cmd2 += "miterid ";
                else
                    cmd2 += "empid ";
                cmd2 += " INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid INNER JOIN";
                cmd2 += " units ON orderDetail.unitid = units.unitid INNER JOIN compoundsdata ON orderDetail.compoundid = compoundsdata.compoundid ";
                cmd2 += " INNER JOIN items on items.itemcode=compoundsdata.itemcode INNER JOIN";
                cmd2 += " units AS units_1 ON items.dunitid = units_1.unitid LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode";

                cmd2 += " WHERE (orders.billno > 0) " + c + " GROUP BY expires.expiredate, empname,items.itemname,groupcode, units_1.quantity, units_1.unitname";

                cmd2 += ")xx";
            }
            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            emps_sale_statics rd = new emps_sale_statics();
            DataSet dt = new DataSet();
            // The rows are filled as empssalesStatics but bound to the report's sale_static table,
            // so the two lookups use different names.
            cn.da.Fill(dt, "empssalesStatics");
            rd.Database.Tables["sale_static"].SetDataSource(dt.Tables["empssalesStatics"]);
            cn.cmd1.Parameters.Clear();
            cmd2 = "SELECT  '";
            cmd2 += titleText.Replace("'", "''");
            cmd2 += "' as title ";


            cn.cmd1.CommandText = cmd2;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "title");
            rd.Database.Tables["title"].SetDataSource(dt.Tables["title"]);
            cn.cmd1.Parameters.Clear();
            // departs and groups are loaded whole here, unlike printSaleStatic, which narrows them
            // by the filters.
            cn.cmd1.CommandText = "select * from departs";

            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "departs");
            rd.Database.Tables["departs"].SetDataSource(dt.Tables["departs"]);
            cn.cmd1.CommandText = "select * from groups";
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dt, "groups");
            rd.Database.Tables["groups"].SetDataSource(dt.Tables["groups"]);
            reportviewer r1 = new reportviewer(rd, false);
            r1.Show();

        }

        private string ItemCodesParams(string itemscodes)
        {
            List<string> names = new List<string>();
            foreach (string part in itemscodes.Split(','))
            {
                string v = part.Trim();
                // Empty parts are skipped, so "1,,2" yields only two parameters.
                if (v.Length == 0) continue;
                var p = cn.cmd1.CreateParameter();
                // The name uses the count of parameters added so far, so skipped parts leave no
                // gap in the numbering.
                p.ParameterName = "@ic" + names.Count;
                long n;
                // A value wrapped in single quotes is taken as text with doubled quotes undone;
                // Length > 1 keeps a lone quote from being read as an empty quoted value.
                if (v.Length > 1 && v[0] == '\'' && v[v.Length - 1] == '\'')
                    p.Value = v.Substring(1, v.Length - 2).Replace("''", "'");
                else if (long.TryParse(v, out n))
                    p.Value = n;
                else
                    p.Value = v;
                cn.cmd1.Parameters.Add(p);
                names.Add(p.ParameterName);
            }
            // The joined names go straight into an IN clause; an input with only empty parts
            // returns an empty string.
            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// Lists orders that have log entries carrying one fixed note text, with the order value,
        /// the log date and the employee who made the entry.
        /// </summary>
        public DataSet GetEditedOrdersStatic(int branchid, DateTime str, DateTime end, bool peroid)
        {

            cn.cmd1.Parameters.Clear();
            string c = "";
            if (peroid)
            {
                // c opens with and because the query already has a where clause on the note text.
                c = "  and orders.edate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                c += " and  branchid= " + branchid;
            }
            // edittime is the orderdate of the log entry, not the order's own edate.
            string cmd = "select  orders.orderid,orders.edate,orders.debit ,custsdatalogs.orderdate as edittime,employees.empname from orders ";
            cmd += " inner join custsdatalogs on custsdatalogs.orderid=orders.orderid inner join employees on custsdatalogs.EmpID=employees.empid";
            // An order with several matching log entries appears once per entry; rows are sorted
            // by order id, highest first.
            cmd += " where custsdatalogs.notes ='تعديل الشيك'   " + c + "   order by orderid desc";

            cn.cmd1.CommandText = cmd;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dt = new DataSet();

            cn.da.Fill(dt); return dt;

        }
    }
}
