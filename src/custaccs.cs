/*
 * Reads customer account data from the orders tables through one shared `con` helper. It lists a
 * customer's movements, searches order notes and works out opening and closing balances split into
 * credit and debit. It also loads the item lines of an order, reads one order into a
 * `CustProcess`, reads an order's log, and fills and shows a Crystal account report. Every method
 * reuses `cn.cmd1`, and each query clears its parameters before adding new ones. Methods that open
 * `cn.rd` close it before returning, so calls have to run one after another and never overlap.
 */
namespace Sales_Stocks
{
    using System;
    using System.Data;

    internal class custaccs
    {
        /// <summary>
        /// Each instance has its own `con`, and every method here goes through its single command
        /// `cmd1`, adapter `da`, reader `rd` and parameter slot `pa`.
        /// </summary>
        private con cn = new con();

        /// <summary>
        /// Joins the `reverseno` of every order whose `reversebillno` equals `billno`. For example,
        /// rows 12 and 15 build " 12 , 15 ," and the method returns " 12 , 15 ". With no rows it
        /// returns an empty string.
        /// </summary>
        public string GetBillReverseNos(int billno)
        {
            // `cmd1` is shared, so parameters left over from an earlier query are removed here
            // even though this query takes none.
            this.cn.cmd1.Parameters.Clear();
            string str = "select reverseno from orders where  reversebillno=" + billno.ToString();
            this.cn.cmd1.CommandText = str;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            string str2 = "";
            while (this.cn.rd.Read())
            {
                str2 = str2 + " " + this.cn.rd[0].ToString() + " ,";
            }
            this.cn.rd.Close();
            if (str2 == "")
            {
                return str2;
            }
            // Drops only the final comma, so the result keeps a trailing space after the last
            // number.
            return str2.Remove(str2.Length - 1);
        }

        /// <summary>
        /// Returns order id, process id, date and process name for customer `x`, newest first,
        /// leaving out process 5. When `peroid` is false, `str` and `end` are ignored. When it is
        /// true, BETWEEN keeps dates from `str` to `end`, both ends included.
        /// </summary>
        public DataSet GetCustAcc_Peroid(int x, DateTime str, DateTime end, bool peroid)
        {
            DataSet dataSet = new DataSet();
            string cmdText = "SELECT orders.orderid, orders.processid, orders.edate, processes.process ";
            cmdText = (cmdText + " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) ") + " where processid <> 5 and orders.customerid=@customerid ";
            if (peroid)
            {
                cmdText = cmdText + " and orders.edate between @d1 and @d2 ";
            }
            cmdText = cmdText + " ORDER BY orders.orderid desc ,orders.edate  desc";
            this.cn.cmd1.Parameters.Clear();
            // Points the shared adapter at `cmd1`, so `Fill` runs the text and parameters set up
            // here.
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.cmd1.CommandText = cmdText;
            // For every parameter in this class, one of the `pa_` helpers is called first, then
            // `cn.pa` is given its name and value and added to `cmd1`.
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@customerid";
            this.cn.pa.Value = x;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            // The parameter names must match the `@d1` and `@d2` placeholders added to the query
            // text only when `peroid` is set.
            if (peroid)
            {
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value = str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d2";
                this.cn.pa.Value = end;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            this.cn.da.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Searches the notes of every customer's orders, not just one customer's, and leaves out
        /// process 5.
        /// </summary>
        public DataSet SearchCustNotes(string x)
        {
            DataSet dataSet = new DataSet();
            string str = "SELECT orders.orderid, orders.edate, processes.process, orders.notes ";
            str = (str + " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) ") + " where processid <> 5 and orders.notes like @x ";
            str = str + " ORDER BY orders.orderid desc ,orders.edate  desc";
            this.cn.cmd1.Parameters.Clear();
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.cmd1.CommandText = str;
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@x";
            // Wrapping the text in % makes LIKE match it anywhere in the note. An empty `x`
            // becomes "%%", which matches every non-null note, and any % or _ typed into `x` acts
            // as a wildcard.
            this.cn.pa.Value = "%" + x + "%";
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.da.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Works out the balance before `str` (`minb`) and the balance up to and including `end`
        /// (`maxb`), each as debit minus credit rounded to 2 places. Each balance is then split by
        /// sign: a negative one goes to the credit output and a positive one to the debit output.
        /// </summary>
        public void GetCustStr_minB(int custid, DateTime str, DateTime end, out double str_credit, out double str_debit, out double endcredit, out double end_debit)
        {
            this.cn.cmd1.Parameters.Clear();
            this.cn.pa_date();
            this.cn.pa.ParameterName = "@d1";
            this.cn.pa.Value = str;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_date();
            this.cn.pa.ParameterName = "@d2";
            this.cn.pa.Value = end;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            // Rows with `processid` 0 count in both sums whatever their date. The subqueries are
            // tied to `custse`, a derived table holding just this customer's row.
            string str2 = "SELECT round( (SELECT SUM(debit) - SUM(credit) AS z FROM orders AS od WHERE (customerid = custse.custid AND edate < @d1) or (customerid = custse.custid AND processid=0)) ,2) AS minb,";
            str2 += " round((SELECT SUM(debit) - SUM(credit) AS z FROM orders AS od WHERE (customerid = custse.custid AND edate <=@d2)or (customerid = custse.custid AND processid=0)) ,2) AS maxb";
            double num = 0.0;
            double num2 = 0.0;
            str2 = str2 + " FROM (select * from customers where customers.custid=" + custid.ToString() + ")custse   ";
            this.cn.cmd1.CommandText = str2;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            // If the customer does not exist, there is no row, `HasRows` is false and both
            // balances stay 0.
            this.cn.rd.Read();
            if (this.cn.rd.HasRows)
            {
                // A customer with no orders makes SUM return NULL, which prints as an empty
                // string. `TryParse` then fails and sets the value to 0.
                double.TryParse(this.cn.rd["minb"].ToString(), out num);
                double.TryParse(this.cn.rd["maxb"].ToString(), out num2);
            }
            this.cn.rd.Close();
            // Example: `minb` of -150.5 gives `str_credit` 150.5 and `str_debit` 0, and `maxb` of
            // 200 gives `end_debit` 200 and `endcredit` 0.
            if (num == 0.0)
            {
                str_credit = 0.0;
                str_debit = 0.0;
            }
            else if (num < 0.0)
            {
                str_credit = Math.Abs(num);
                str_debit = 0.0;
            }
            else
            {
                str_debit = Math.Abs(num);
                str_credit = 0.0;
            }
            if (num2 == 0.0)
            {
                endcredit = 0.0;
                end_debit = 0.0;
            }
            else if (num2 < 0.0)
            {
                endcredit = Math.Abs(num2);
                end_debit = 0.0;
            }
            else
            {
                end_debit = Math.Abs(num2);
                endcredit = 0.0;
            }
        }

        /// <summary>
        /// Returns the item lines of one order, using `outquantity` as the quantity. `sumi` is
        /// quantity × price × (1 − discount/100); for example, 3 × 10 with a 20 discount gives 24.
        /// The inner joins drop lines with no matching compound, item, unit or stock. The left join
        /// keeps lines with no expiry code, giving them a null `expiredate`.
        /// </summary>
        public DataSet GetSaleItems(int orderid)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.outquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice,";
            cmdText = (((cmdText + " orderDetail.discount,  orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.VAT,orderDetail.VAT_Value, stocks.stockname, orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate ") + " FROM  orderDetail INNER JOIN Compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items  ON items.itemcode = compoundsdata.itemcode ") + " INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid ") + "  LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode  WHERE (orderDetail.orderid = @orderid)";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.da.SelectCommand = this.cn.cmd1;
            DataSet dataSet = new DataSet();
            this.cn.da.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Same shape as `GetSaleItems`, but reads `inquantity` as the quantity, so `sumi` is based
        /// on quantities that came back in. The stock columns come in a slightly different order.
        /// </summary>
        public DataSet GetSaleRetrunItems(int orderid)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname, orderDetail.inquantity AS quantity, units.unitname, orderDetail.price, orderDetail.unitnetprice, ";
            cmdText = ((cmdText + "  orderDetail.discount,  orderDetail.inquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.VAT,orderDetail.VAT_Value, orderDetail.stockid,  stocks.stockname, orderDetail.netprice,orderDetail.expirecode, expires.expiredate FROM  ") + " orderDetail INNER JOIN compoundsdata on orderDetail.compoundid=compoundsdata.compoundid INNER JOIN items  ON items.itemcode =compoundsdata.itemcode INNER JOIN units ON orderDetail.unitid = units.unitid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT OUTER JOIN ") + " expires ON orderDetail.expirecode = expires.expirecode WHERE (orderDetail.orderid =  @orderid)";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.da.SelectCommand = this.cn.cmd1;
            DataSet dataSet = new DataSet();
            this.cn.da.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Reads one order row into a `CustProcess`. `Processno` is picked by `processid`: 3 or 6
        /// take `Billno`, 4 or 7 take `reverseno`, and 13 or 14 take `checkno`. Every other process
        /// uses the order id. For example, `processid` 4 with `reverseno` 27 gives 27.
        /// </summary>
        public CustProcess GetAcc(int orderid)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from orders where orderid=@orderid";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            CustProcess process = new CustProcess();
            try
            {
                // Any null or non-numeric column in the fields below makes `Parse` throw. The
                // `finally` closes the reader so `cn` can still be used, and the exception passes
                // on to the caller.
                this.cn.rd.Read();
                process.orderid = int.Parse(this.cn.rd["orderid"].ToString());
                process.Custid = int.Parse(this.cn.rd["customerid"].ToString());
                process.MndobId = int.Parse(this.cn.rd["MndobId"].ToString());
                process.edate = DateTime.Parse(this.cn.rd["edate"].ToString());
                process.processid = int.Parse(this.cn.rd["processid"].ToString());
                if ((process.processid == 3) || (process.processid == 6))
                {
                    process.Processno = int.Parse(this.cn.rd["Billno"].ToString());
                }
                else if ((process.processid == 4) || (process.processid == 7))
                {
                    process.Processno = int.Parse(this.cn.rd["reverseno"].ToString());
                }
                else if ((process.processid == 14) || (process.processid == 13))
                {
                    process.Processno = int.Parse(this.cn.rd["checkno"].ToString());
                }
                else
                {
                    process.Processno = process.orderid;
                }
                process.notes = this.cn.rd["notes"].ToString();
                // The client name comes from the `checknote` column.
                process.CustClitentName = this.cn.rd["checknote"].ToString();
                process.bill_order_NoTxt = int.Parse(this.cn.rd["bill_order_NoTxt"].ToString());
                process.reversebillno = int.Parse(this.cn.rd["reversebillno"].ToString());
                process.substracted = double.Parse(this.cn.rd["substracted"].ToString());
                process.added = double.Parse(this.cn.rd["added"].ToString());
                process.credit = double.Parse(this.cn.rd["credit"].ToString());
                process.debit = double.Parse(this.cn.rd["debit"].ToString());
                process.Total_VAT = double.Parse(this.cn.rd["Total_VAT"].ToString());
                // `bool.Parse` accepts only "True" or "False" (any case), so a null `NotDelivered`
                // throws.
                process.NotDelivered = bool.Parse(this.cn.rd["NotDelivered"].ToString());
            }
            finally
            {
                this.cn.rd.Close();
            }
            return process;
        }

        /// <summary>
        /// Returns the order's log rows from `custsdatalogs`, followed by the order's own date,
        /// time, employee and station from `orders`. UNION ALL keeps both sets, including
        /// duplicates. The inner joins drop any entry whose employee or station has no match.
        /// </summary>
        public DataSet GetLog(int orderid)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "SELECT custsdatalogs.OrderDate, custsdatalogs.OrderTime, employees.empname, stations.stationname FROM ((custsdatalogs INNER JOIN ";
            cmdText = (cmdText + " employees ON custsdatalogs.EmpID = employees.empid) INNER JOIN stations ON custsdatalogs.stationid = stations.stationid)WHERE (custsdatalogs.orderid = @orderid) UNION ALL ") + " SELECT orders.OrderDate, orders.OrderTime, employees_1.empname, stations.stationname FROM ((orders INNER JOIN ";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            // Each half of the union has its own placeholder, so the same id is bound twice, as
            // `@orderid` and `@orderid2`.
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@orderid2";
            this.cn.pa.Value = orderid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText + (" employees employees_1 ON orders.EmpID = employees_1.empid) INNER JOIN stations ON orders.stationid = stations.stationid) WHERE (orders.orderid = @orderid2)");
            this.cn.da.SelectCommand = this.cn.cmd1;
            DataSet dataSet = new DataSet();
            this.cn.da.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Fills three tables in one DataSet, ties each to the report's table of the same name,
        /// then opens the report in a viewer. `agentacc` holds the movements, `agentdata` holds the
        /// name, previous balance and period text, and `agentbills` holds the item lines.
        /// `detailed` selects `agentacc3`. Otherwise `bydate` false selects `agentacc` and `bydate`
        /// true selects `agentacc2`.
        /// </summary>
        public void printAcc(int custid, DateTime str, DateTime end, bool peroid, bool detailed, bool bydate)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = " SELECT orders.edate, processes.process, orders.checkno, orders.billno, orders.reverseno, orders.orderid, ";
            cmdText = (cmdText + "  orders.credit, orders.debit, orders.notes, processes.proessid,Total_VAT ,orders.substracted,orders.added ") + " FROM (orders INNER JOIN processes ON orders.processid = processes.proessid) where orders.customerid=" + custid.ToString();
            // Leaves `processid` 0 rows out of the listed movements. In the period case they feed
            // only the previous balance worked out below.
            cmdText = cmdText + " and processes.proessid <>0 ";
            if (peroid)
            {
                cmdText = cmdText + " and orders.edate between @d1 and @d2 ";
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value = str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d2";
                this.cn.pa.Value = end;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            cmdText = cmdText + " order by orders.edate ";
            CrystalDecisions.CrystalReports.Engine.ReportClass report = null;
            if (detailed)
            {
                report = new Reports.Summary_reports.agentacc3();
            }
            else if (!bydate)
            {
                report = new Reports.Summary_reports.agentacc();
            }
            else
            {
                report = new Reports.Summary_reports.agentacc2();
            }
            DataSet dataSet = new DataSet();
            this.cn.cmd1.CommandText = cmdText;
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.da.Fill(dataSet, "agentacc");
            report.Database.Tables["agentacc"].SetDataSource(dataSet.Tables["agentacc"]);
            double num = 0.0;
            double num2 = 0.0;
            // With a period, the previous balance is everything before `str` plus the `processid`
            // 0 rows. Without one, it comes from `GetCust_str_end` on a `customer` holding only
            // the id.
            if (peroid)
            {
                // Clearing drops `@d2`, which this query does not use, so only `@d1` is bound.
                this.cn.cmd1.Parameters.Clear();
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value = str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                cmdText = "   SELECT  round(SUM(debit) - SUM(credit),2) AS minb FROM orders AS od WHERE (customerid = " + custid.ToString() + "  AND edate < @d1) or (processid=0 and customerid = " + custid.ToString() + " ) ";
                this.cn.cmd1.CommandText = cmdText;
                this.cn.rd = this.cn.cmd1.ExecuteReader();
                double num3 = 0.0;
                this.cn.rd.Read();
                if (this.cn.rd.HasRows)
                {
                    double.TryParse(this.cn.rd["minb"].ToString(), out num3);
                }
                this.cn.rd.Close();
                // The same sign split as in `GetCustStr_minB`: -80 gives `num` (credit) 80, and 80
                // gives `num2` (debit) 80.
                if (num3 == 0.0)
                {
                    num = 0.0;
                    num2 = 0.0;
                }
                else if (num3 < 0.0)
                {
                    num = Math.Abs(num3);
                    num2 = 0.0;
                }
                else if (num3 > 0.0)
                {
                    num2 = Math.Abs(num3);
                    num = 0.0;
                }
            }
            else
            {
                customer NewAcust;
                NewAcust = new customer {
                    Custid = custid
                };
                new customers().GetCust_str_end(ref NewAcust);
                num = NewAcust.credit;
                num2 = NewAcust.debit;
            }
            this.cn.cmd1.Parameters.Clear();
            // The previous credit and debit are put into the SQL as quoted text built with
            // `ToString()`, so they reach the report as string columns in the current culture's
            // number format.
            cmdText = "SELECT custname as suppname, '" + num.ToString() + "' AS precredit, '" + num2.ToString() + "' AS predebit ,'";
            if (peroid)
            {
                // Fixed Arabic wording is placed around the start and end dates, each written
                // year/month/day without zero padding, so month 3 day 5 shows as /3/5. Without a
                // period the column is an empty string.
                cmdText = cmdText + " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            cmdText = cmdText + "' as peroid FROM customers WHERE (custid = " + custid.ToString() + ")";
            this.cn.cmd1.CommandText = cmdText;
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.da.Fill(dataSet, "agentdata");
            report.Database.Tables["agentdata"].SetDataSource(dataSet.Tables["agentdata"]);
            this.cn.cmd1.Parameters.Clear();
            cmdText = "SELECT items.itemname,  convert(varchar, orderDetail.inquantity)   AS quantity,convert(varchar, orderDetail.outquantity ) AS quantity2, units.unitname, orderDetail.price, orderDetail.discount, (orderDetail.inquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumi, ";
            // When `unPrint_expiredateInCusts` is set, the expiry column is returned empty, so the
            // report gets the column but no dates.
            cmdText = (cmdText + "(orderDetail.outquantity*orderDetail.price)*(1-orderDetail.discount/100) AS sumii,orderDetail.VAT,orderDetail.VAT_Value, stocks.stockname, orderDetail.netprice, ") + (GeneralSetting.Settings.unPrint_expiredateInCusts ? " '' as expiredate, " : " expires.expiredate, ") + " orders.orderid FROM orders INNER JOIN orderDetail inner join compoundsdata on compoundsdata.compoundid=orderdetail.compoundid INNER JOIN items ON compoundsdata.itemcode = items.itemcode";
            // When `detailed` is false the filter is customerid = -1, which matches no rows unless
            // a customer has that id. `agentbills` then gets its columns but no lines. The ON
            // clause joining `orders` to `orderDetail` comes after the nested inner joins.
            cmdText = (((cmdText + " INNER JOIN units ON orderDetail.unitid = units.unitid  INNER JOIN stocks ON orderDetail.stockid = stocks.stockid  LEFT JOIN expires ON orderDetail.expirecode = expires.expirecode ") + " ON orders.orderid = orderDetail.orderid  where orders.customerid=") + (detailed ? custid.ToString() : "-1")) + (peroid ? " and orders.edate between @d1 and @d2 " : "");
            // The parameters were cleared before this query, so `@d1` and `@d2` are bound again
            // for its period filter.
            if (peroid)
            {
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d1";
                this.cn.pa.Value = str;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_date();
                this.cn.pa.ParameterName = "@d2";
                this.cn.pa.Value = end;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
            }
            this.cn.cmd1.CommandText = cmdText;
            this.cn.da.SelectCommand = this.cn.cmd1;
            this.cn.da.Fill(dataSet, "agentbills");
            report.Database.Tables["agentbills"].SetDataSource(dataSet.Tables["agentbills"]);
            // Shows the filled report in a new viewer, passing false and an empty string array.
            new reportviewer(report, false, new string[0]).Show();
        }
    }
}
