/*
 * Builds cashier sales and income reports from the shift log, orders and order-detail tables. A
 * shift selection is first reduced to a SQL fragment such as " = 12", " between 3 and 9" or " in
 * (4,9)", and every later query appends it after orders.shiftsn or shiftserial. The print methods
 * fill a DataSet one table at a time and bind each table by name to a report object before showing
 * it. GetDetails turns the same fragment into parallel label and value arrays for the summary
 * block. All queries share one command and reader on the cn field, so each step clears parameters
 * and closes its reader first.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Sales_Stocks
{
    /// <summary>
    /// Its only state is cn. Every method reuses that one command, and each closes its reader
    /// before it returns, so the next query can run on the same command.
    /// </summary>
    class report
    {

        /// <summary>
        /// Single instance whose command, parameter, reader and adapter members every method here
        /// reuses. Parameters are cleared before each new query because values from the previous
        /// query would otherwise stay attached to the shared command.
        /// </summary>
        private con cn = new con();

        /// <summary>
        /// int[0] baseshiftsn ,int[1] tillshiftsn
        /// </summary>
        public int[] GetShiftsInPeroid(int branchid, DateTime d1, DateTime d2)
        {
            int[] r;
            // Reversed bounds are swapped, so calling with (later, earlier) gives the same shifts
            // as calling with (earlier, later).
            if (d2 < d1)
            {
                DateTime x = d2;
                d2 = d1;
                d1 = x;
            }

            // The range is widened to whole days. d1 becomes midnight of its day and d2 becomes
            // 23:59:59 of its day, so 14:00 on the first day through 09:00 on the last day covers
            // both days completely, and shifts opened late on the end day are still included.
            d1 = d1.Date;
            d2 = d2.Date.AddDays(1).AddSeconds(-1);
            // With a specific branch the result is always a two-element [first, last] serial pair.
            // With branch 0 it is a flat list of every serial found, branch by branch, and its
            // length varies.
            if (branchid != 0)
            {
                r = new int[2];
                cn.cmd1.Parameters.Clear();
                string s = "select min(shiftserial) from shiftslog ";
                // Limits the search to shifts opened on stations that belong to this branch.
                // branchid is an int, so the appended text is always a number.
                s += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid.ToString() + "  ";
                s += " where opendate >=@d1  ";
                cn.pa_date();
                cn.pa.Value = d1;
                cn.pa.ParameterName = "@d1";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;


                // MIN over no matching rows returns SQL NULL, which ToString turns into an empty
                // string. The TryParse below then leaves r[0] at 0 rather than throwing.
                s = cn.cmd1.ExecuteScalar().ToString();

                Int32.TryParse(s, out r[0]);

                cn.cmd1.Parameters.Clear();
                s = "SELECT max(shiftserial) from shiftslog   ";
                // This check is always true here because the enclosing branch already requires a
                // non-zero branchid.
                if (branchid != 0)
                    s += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid.ToString() + "  ";

            
                // The upper bound comes from a separate query, so r[1] is the highest serial
                // opened on or before the end of d2, found independently of d1.
                s += " where  opendate  <=@d22 ";
                cn.pa_date();
                cn.pa.Value = d2;
                cn.pa.ParameterName = "@d22";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;

                s = cn.cmd1.ExecuteScalar().ToString();

                Int32.TryParse(s, out r[1]);
                // If no shift falls both after d1 and before d2, the minimum can exceed the
                // maximum. For example, if the first shift after d1 is 60 and the last shift
                // before d2 is 57, swapping gives [57, 60].
                if (r[0] > r[1])
                {
                    Int32 x = r[0];
                    r[0] = r[1];
                    r[1] = x;
                }
                // When no shift was opened on or after d1, r[0] is still 0. Copying the maximum
                // turns the pair into a single shift, so [0, 57] becomes [57, 57]. If both ends
                // are 0, the pair stays [0, 0].
                if (r[0] == 0) r[0] = r[1];
            }
            else
            {
                // Collects serials across all branches. The array grows one element at a time, so
                // its order follows branch order and then reader order within each branch.
                Int32[] sh = new Int32[0];
                r = new int[2];
                // GetAllBranchs supplies the branches to iterate. Inside the loop the branchid
                // parameter is overwritten with each branch's own id, so the branch-0 test below
                // always sees a real branch.
                barnchs lbr = new barnchs();
                Branch[] bch = lbr.GetAllBranchs();
                foreach (Branch br in bch)
                {
                    branchid = br.Branchid;
                    // In this loop r holds only the current branch's min/max bounds. The value
                    // returned for branch 0 is sh, not r.
                    r = new int[2];
                    cn.cmd1.Parameters.Clear();
                    string s = "select min(shiftserial) from shiftslog ";
                    if (branchid != 0)
                        s += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid.ToString() + "  ";

                    s += " where opendate >=@d1  ";
                    cn.pa_date();
                    cn.pa.Value = d1;
                    cn.pa.ParameterName = "@d1";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = s;


                    s = cn.cmd1.ExecuteScalar().ToString();

                    Int32.TryParse(s, out r[0]);

                    cn.cmd1.Parameters.Clear();
                    s = "SELECT max(shiftserial) from shiftslog   ";
                    if (branchid != 0)
                        s += " inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid.ToString() + "  ";
                    s += " where  opendate  <=@d22 ";
                 
                    cn.pa_date();
                    cn.pa.Value = d2;
                    cn.pa.ParameterName = "@d22";
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = s;

                    s = cn.cmd1.ExecuteScalar().ToString();

                    Int32.TryParse(s, out r[1]);
                    if (r[0] > r[1])
                    {
                        Int32 x = r[0];
                        r[0] = r[1];
                        r[1] = x;
                    }

                    if (r[0] == 0) r[0] = r[1];

                    cn.cmd1.Parameters.Clear();
                    // Lists every serial of this branch between that branch's own bounds. Serials
                    // that belong to other branches and fall inside the range are skipped by the
                    // join, so each branch contributes only its own shifts.
                    s = "SELECT shiftserial from shiftslog     inner join stations on shiftslog.openstationid=stations.stationid and stations.branchid=" + branchid.ToString() + "  ";
                    s += " where  shiftserial between " + r[0].ToString() + " and " + r[1].ToString();
                    cn.cmd1.CommandText = s;

                    cn.rd = cn.cmd1.ExecuteReader();
                    while (cn.rd.Read())
                    {
                        Array.Resize<Int32>(ref sh, sh.Length + 1);
                        sh[sh.Length - 1] = Int32.Parse(cn.rd[0].ToString());
                    }
                    cn.rd.Close();

                }
                // Callers treat a two-element result as a between-range and any other length as an
                // IN list. When no branch has matching shifts, sh is a zero-length array.
                r = sh;
            }

            return r;

        }

        /// <summary>
        /// Reurn the Array of Departids found in the orders have orders with departid in some shift
        /// </summary>
        public Int32[] GetDepartsInShifts(int branchid, string d, int t)
        {
            // d is a SQL fragment such as " = 12", " between 3 and 9" or " in (4,9)", appended
            // right after orders.shiftsn. It must begin with a comparison operator for the
            // statement to parse.
            cn.cmd1.Parameters.Clear();
            string sqlstr =
                "SELECT DISTINCT departs.departid " +
                "FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode)  " +
                "INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN  " +
                "compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN  " +
                "orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) " +
                "WHERE (orderDetail.orderid IN  " +
                "(SELECT OrderID FROM orders WHERE  (orders.shiftsn " + d + ")";
            // Type-0 orders are left out here. They are collected by GetReturnDepartsInShifts
            // instead, and the cash totals in GetDetails count them negatively.
            sqlstr += " and (orders.ordertype<>" + 0.ToString() + ")";
            if (branchid != 0)
            {
                sqlstr += " and orders.branchid=" + branchid.ToString();
            }
            // t chooses the order-type filter. A value of -1 adds nothing, 0 keeps every type
            // except 4, and any other value keeps only that type. Together with the line above, t
            // = 0 means all types except 0 and 4.
            if (t != -1)
            {

                if (t == 0)
                {
                    sqlstr += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    sqlstr += " and (orders.ordertype =" + t.ToString() + ")";
                }
            }
            // Closes the shift condition and the IN subquery. Both the outer DISTINCT and the
            // GROUP BY collapse duplicates, so each department id appears once.
            sqlstr += ")) GROUP BY departs.departid";

            cn.cmd1.CommandText = sqlstr;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] r = new int[0];
            while (cn.rd.Read())
            {
                Array.Resize<int>(ref r, r.Length + 1);
                int i = 0;
                // A departid that fails to parse is stored as 0 instead of throwing.
                Int32.TryParse(cn.rd["departid"].ToString(), out i);
                r[r.Length - 1] = i;
            }
            cn.rd.Close();

            return r;
        }

        /// <summary>
        /// return String[n,4] [items name],[quantity],[unit name],[values],v out total value of all items ,
        /// </summary>
        public string[,] GetgroupeditemsInOrders(out double v, int branchid, string d, int departid, int t)
        {

            cn.cmd1.Parameters.Clear();
            // qq converts every line to the item's default unit: outquantity times the ordered
            // unit's quantity, summed, then divided by the default unit's quantity. For example,
            // 36 pieces sold of an item whose default unit holds 6 gives qq = 6. c is the sales
            // value rounded to two places.
            string sqlstr =
                "SELECT items.itemname, SUM(orderDetail.outquantity * units.quantity) AS q,ROUND( SUM(orderDetail.price * orderDetail.outquantity),2) AS c, items.itemcode, items.dunitid, " +
                "units_1.unitname, SUM(orderDetail.outquantity * units.quantity) / units_1.quantity AS qq " +
                "FROM ((((((groups INNER JOIN items " +
                "ON groups.groupcode = items.groupcode) INNER JOIN departs " +
                "ON groups.departid = departs.departid) INNER JOIN " +
                "compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
                "(orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN " +
                "units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 ON items.dunitid = units_1.unitid) " +
                "WHERE(orders.shiftsn " + d + ")";
            sqlstr += " and (orders.ordertype<>" + 0.ToString() + ")";
            if (branchid != 0)
            {
                sqlstr += " and orders.branchid=" + branchid.ToString();
            }
            if (t != -1)
            {
                if (t == 0)
                {
                    sqlstr += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    sqlstr += " and (orders.ordertype =" + t.ToString() + ")";
                }
            }
            // The item rows count only orders whose credit plus bank2debit equals debit.
            sqlstr += " and (orders.credit+orders.bank2debit = orders.debit)";
            if (departid != 0) sqlstr += " AND (departs.departid = " + departid.ToString() + ")";
            // units_1.quantity is in the grouping because the select divides by it. Each row is
            // one item expressed in its default unit.
            sqlstr += " GROUP BY items.itemcode, items.itemname, items.dunitid, units_1.unitname, units_1.quantity";
            cn.cmd1.CommandText = sqlstr;
            cn.rd = cn.cmd1.ExecuteReader();
            // The reader runs once only to count the rows, so the two-dimensional array can be
            // sized. The same command text then runs a second time to fill the array.
            int cnt = 0;
            while (cn.rd.Read())
            {
                cnt++;

            }
            cn.rd.Close();
            // Columns are 0 for item name, 1 for quantity in the default unit (qq), 2 for the
            // default unit's name and 3 for the rounded value. An empty result gives a 0-by-4
            // array.
            string[,] str = new string[cnt, 4];
            cn.rd = cn.cmd1.ExecuteReader();
            cnt = 0;
            while (cn.rd.Read())
            {
                str[cnt, 0] = cn.rd["itemname"].ToString();
                str[cnt, 1] = cn.rd["qq"].ToString();
                str[cnt, 2] = cn.rd["unitname"].ToString();
                str[cnt, 3] = cn.rd["c"].ToString();
                cnt++;
            }
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
            // A separate scalar query produces the out total v. It uses the same shift, branch,
            // type and department filters, but it joins neither units table and has no credit plus
            // bank2debit condition.
            sqlstr =
                "SELECT   ROUND(  SUM(orderDetail.price * orderDetail.outquantity),2) AS c " +

                "FROM ((((groups INNER JOIN items " +
                "ON groups.groupcode = items.groupcode) INNER JOIN departs " +
                "ON groups.departid = departs.departid) INNER JOIN " +
                "compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
                "(orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid)  " +
                "ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orders.shiftsn  " + d + ")";
            sqlstr += " and (orders.ordertype<>" + 0.ToString() + ")";
            if (branchid != 0)
            {
                sqlstr += " and orders.branchid=" + branchid.ToString();
            }
            if (t != -1)
            {
                if (t == 0)
                {
                    sqlstr += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    sqlstr += " and (orders.ordertype =" + t.ToString() + ")";
                }
            }
            if (departid != 0) sqlstr += " AND (departs.departid = " + departid.ToString() + ")";
            cn.cmd1.CommandText = sqlstr;
            string s = cn.cmd1.ExecuteScalar().ToString();
            // When no rows match, SUM returns NULL, ToString gives an empty string and TryParse
            // sets v to 0.
            double.TryParse(s, out v);

            return str;

        }

        /// <summary>
        /// Reurn the Array of Departids found in the orders have orders with departid in some shift
        /// </summary>
        public Int32[] GetReturnDepartsInShifts(int branchid, string d, int t)
        {
            // Lists the departments touched by type-0 orders, which the sales-side queries leave
            // out and the cash totals subtract. The t filter is still appended after the type
            // condition.
            cn.cmd1.Parameters.Clear();
            string sqlstr =
                "SELECT DISTINCT departs.departid " +
                "FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode)  " +
                "INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN  " +
                "compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN  " +
                "orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) " +
                "WHERE (orderDetail.orderid IN  " +
                "(SELECT OrderID FROM orders WHERE  (orders.shiftsn " + d + ")";
            sqlstr += " and (orders.ordertype=" + 0.ToString() + ")";// this is the difference
            if (branchid != 0)
            {
                sqlstr += " and orders.branchid=" + branchid.ToString();
            }
            if (t != -1)
            {

                if (t == 0)
                {
                    sqlstr += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    sqlstr += " and (orders.ordertype =" + t.ToString() + ")";
                }
            }
            sqlstr += ")) GROUP BY departs.departid";

            cn.cmd1.CommandText = sqlstr;
            cn.rd = cn.cmd1.ExecuteReader();
            int[] r = new int[0];
            while (cn.rd.Read())
            {
                Array.Resize<int>(ref r, r.Length + 1);
                int i = 0;
                Int32.TryParse(cn.rd["departid"].ToString(), out i);
                r[r.Length - 1] = i;
            }
            cn.rd.Close();

            return r;
        }

        /// <summary>
        /// return String[n,4] [items name],[quantity],[unit name],[values],v out total value of all items ,
        /// </summary>
        public string[,] GetReturnGroupeditemsInOrders(out double v, int branchid, string d, int departid, int t)
        {

            cn.cmd1.Parameters.Clear();
            // Same shape as GetgroupeditemsInOrders, but it measures inquantity on type-0 orders.
            // Quantities and values therefore describe what came back, still converted to each
            // item's default unit through qq.
            string sqlstr =
                "SELECT items.itemname, SUM(orderDetail.inquantity * units.quantity) AS q, ROUND(SUM(orderDetail.price * orderDetail.inquantity),2) AS c, items.itemcode, items.dunitid, " +
                "units_1.unitname, SUM(orderDetail.inquantity * units.quantity) / units_1.quantity AS qq " +
                "FROM ((((((groups INNER JOIN items " +
                "ON groups.groupcode = items.groupcode) INNER JOIN departs " +
                "ON groups.departid = departs.departid) INNER JOIN " +
                "compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
                "(orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN " +
                "units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 ON items.dunitid = units_1.unitid) " +
                "WHERE(orders.shiftsn " + d + ")";
            sqlstr += " and (orders.ordertype=" + 0.ToString() + ")";
            if (branchid != 0)
            {
                sqlstr += " and orders.branchid=" + branchid.ToString();
            }
            if (t != -1)
            {
                if (t == 0)
                {
                    sqlstr += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    sqlstr += " and (orders.ordertype =" + t.ToString() + ")";
                }
            }
            sqlstr += " and (orders.credit+orders.bank2debit = orders.debit)";
            if (departid != 0) sqlstr += " AND (departs.departid = " + departid.ToString() + ")";
            sqlstr += " GROUP BY items.itemcode, items.itemname, items.dunitid, units_1.unitname, units_1.quantity";
            cn.cmd1.CommandText = sqlstr;
            cn.rd = cn.cmd1.ExecuteReader();
            int cnt = 0;
            while (cn.rd.Read())
            {
                cnt++;

            }
            cn.rd.Close();
            // The result uses the same column layout as the sales version, sized by a first
            // counting pass over the reader and filled on a second run of the same command.
            string[,] str = new string[cnt, 4];
            cn.rd = cn.cmd1.ExecuteReader();
            cnt = 0;
            while (cn.rd.Read())
            {
                str[cnt, 0] = cn.rd["itemname"].ToString();
                str[cnt, 1] = cn.rd["qq"].ToString();
                str[cnt, 2] = cn.rd["unitname"].ToString();
                str[cnt, 3] = cn.rd["c"].ToString();
                cnt++;
            }
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
            // The out total v sums price times inquantity on type-0 orders with the same shift,
            // branch, type and department filters. It has no payment-balance condition and no unit
            // joins.
            sqlstr =
                "SELECT   ROUND(SUM(orderDetail.price * orderDetail.inquantity),2) AS c " +

                "FROM ((((groups INNER JOIN items " +
                "ON groups.groupcode = items.groupcode) INNER JOIN departs " +
                "ON groups.departid = departs.departid) INNER JOIN " +
                "compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
                "(orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid)  " +
                "ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orders.shiftsn  " + d + ")";
            sqlstr += " and (orders.ordertype=" + 0.ToString() + ")";
            if (branchid != 0)
            {
                sqlstr += " and orders.branchid=" + branchid.ToString();
            }
            if (t != -1)
            {
                if (t == 0)
                {
                    sqlstr += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    sqlstr += " and (orders.ordertype =" + t.ToString() + ")";
                }
            }
            if (departid != 0) sqlstr += " AND (departs.departid = " + departid.ToString() + ")";
            cn.cmd1.CommandText = sqlstr;
            string s = cn.cmd1.ExecuteScalar().ToString();
            double.TryParse(s, out v);

            return str;

        }

        /// <summary>
        /// Return array of string (type of values,value) ,s out total values of rows
        /// </summary>
        public string[] GetDetails(out string[] s, int branchid, string ShiftSerial, bool AddDistToTypes, bool AddDistToDeparts, int t)
        {
            // The two arrays grow in step: r receives labels and the out array s receives values
            // at the same index, so r[i] describes s[i]. Separator rows put dashes or equals signs
            // in r and an empty string or equals signs in s.
            string[] r = new string[0];
            s = new string[0];
            string cqs = "";
            double v = 0;
           
            // This branch is the only one that can add the hosting rows. The net-sales query it
            // builds matches the one used when t is 0.
            if (t == -1 || t == 4)
            {
                // When the hosting feature is on, two extra rows come first: the total value of
                // billed orders (billno > 0) and the share of that value from hosting-type orders,
                // followed by a separator.
                if (Versions.ProgramVersion.hosting)
                {
                    cn.cmd1.Parameters.Clear();
                    cqs =
                        "SELECT ROUND(SUM(orderDetail.outquantity * orderDetail.price ),2) AS cost";
                    cqs += " FROM orderDetail INNER JOIN orders ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                    cqs += " units ON orderDetail.unitid = units.unitid   WHERE (orders.billno > 0)   and (shiftsn " + ShiftSerial + " )";
                    if (branchid != 0)
                        cqs += " and orders.branchid=" + branchid.ToString();
                    cn.cmd1.CommandText = cqs;
                    double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
                    // Adding 0 leaves the value unchanged, except that a negative zero becomes
                    // positive zero. Rounding then keeps two decimals, so 123.456 becomes 123.46.
                    v = v + 0;
                    v = System.Math.Round(v, 2);
                    Array.Resize<string>(ref s, s.Length + 1);
                    Array.Resize<string>(ref r, r.Length + 1);
                    s[s.Length - 1] = v.ToString();
                    r[r.Length - 1] = MainForm.TextString("totalSales");

                    cn.cmd1.Parameters.Clear();
                    cqs =
                        "SELECT ROUND(SUM(orderDetail.outquantity * orderDetail.price ),2) AS cost";
                    cqs += " FROM orderDetail INNER JOIN orders ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                    cqs += " units ON orderDetail.unitid = units.unitid   WHERE (orders.billno > 0)  and ordertype=" + ((int)OrderType.hosting).ToString() + "  and (shiftsn  " + ShiftSerial + "  )";
                    if (branchid != 0)
                        cqs += " and orders.branchid=" + branchid.ToString();
                    cn.cmd1.CommandText = cqs;
                    double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
                    v = v + 0;
                    v = System.Math.Round(v, 2);
                    Array.Resize<string>(ref s, s.Length + 1);
                    Array.Resize<string>(ref r, r.Length + 1);
                    s[s.Length - 1] = v.ToString();
                    r[r.Length - 1] = MainForm.TextString("totalHost");
                    Array.Resize<string>(ref s, s.Length + 1);
                    Array.Resize<string>(ref r, r.Length + 1);
                    s[s.Length - 1] = "=========";
                    r[r.Length - 1] = "================";
                }
                cn.cmd1.Parameters.Clear();
                // Net sales for each order is debit + substracted - added - servicecost +
                // discountforpoints - Total_VAT, summed over orders that are neither hosting nor
                // type 0. For example, debit 115, substracted 10, added 5, servicecost 8,
                // discountforpoints 2 and Total_VAT 14 give 115 + 10 - 5 - 8 + 2 - 14 = 100.
                cqs = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT) from orders where (OrderType<>@oo)  and ordertype <>0 and (shiftsn " + ShiftSerial + ")  ";
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = (int)OrderType.hosting;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else if (t == 0)// 0 مبيعات
            {
                cn.cmd1.Parameters.Clear();
                cqs = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT) from orders where (OrderType<>@oo) and ordertype <>0 and(shiftsn  " + ShiftSerial + "  )  ";
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = (int)OrderType.hosting;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                // For any other t, only orders of exactly that type are summed. The equality
                // already selects a single type, so hosting and type 0 need no separate exclusion.
                cqs = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT)  from orders where ( OrderType =@oo)and( shiftsn  " + ShiftSerial + " ) ";
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = t;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The branch condition is appended after the @oo parameter was added. That parameter
            // stays attached to the command until the next Clear, so it is still bound when the
            // text is set.
            if (branchid != 0)
            {
                cqs += " and orders.branchid=" + branchid.ToString();
            }
            cn.cmd1.CommandText = cqs;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
            v = v + 0;
            v = System.Math.Round(v, 2);
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = v.ToString();
            r[r.Length - 1] = MainForm.TextString("netSales");
            // With the market-cash option on and all types selected, a row holding the summed
            // debit of type-0 orders follows net sales.
            if (t == -1 && Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                cn.cmd1.Parameters.Clear();
                cqs = "select sum(debit)  from orders where ( OrderType =@oo)and( shiftsn  " + ShiftSerial + " ) ";
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);
                if (branchid != 0)
                {
                    cqs += " and orders.branchid=" + branchid.ToString();
                }
                cn.cmd1.CommandText = cqs;
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
                v = v + 0;
                v = System.Math.Round(v, 2);
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = v.ToString();
                r[r.Length - 1] =  MainForm.TextString("salesRetrun");
            }
            cn.cmd1.Parameters.Clear();
           
            // One aggregate row carries all the adjustment totals. For t of -1 or 0 it covers
            // every order type in the shifts, type 0 included. Otherwise it covers only type t.
            if (t == -1 || t == 0)
                cqs = "SELECT SUM(added) AS ad, SUM(substracted) AS sb,SUM(servicecost) AS srv,sum(discountforpoints) as pd,sum(Total_VAT) as tvat  FROM orders  where ( shiftsn  " + ShiftSerial + " )";
            else
            {
                cqs = "SELECT SUM(added) AS ad, SUM(substracted) AS sb,SUM(servicecost) AS srv,sum(discountforpoints) as pd,sum(Total_VAT) as tvat  FROM orders where ordertype=@oo and ( shiftsn  " + ShiftSerial + "  )";
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = t;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                cqs += " and orders.branchid=" + branchid.ToString();
            }
            cn.cmd1.CommandText = cqs;

            cn.rd = cn.cmd1.ExecuteReader();
            // SUM without GROUP BY always returns exactly one row, so a single Read positions on
            // it. Any column whose sum is NULL parses as 0 below.
            cn.rd.Read();
            double.TryParse(cn.rd["sb"].ToString(), out v);
            v = v + 0;
            v = System.Math.Round(v, 2);
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = v.ToString();
            r[r.Length - 1] = MainForm.TextString("totalSubs");
            double.TryParse(cn.rd["ad"].ToString(), out v);
            v = v + 0;
            v = System.Math.Round(v, 2);
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = v.ToString();
            r[r.Length - 1] = MainForm.TextString("totalAdd");
            // The delivery fee row is listed only for t of -1, 0 or 2, and only when the delivery
            // system is on.
            if ((t == -1 || t == 0 || t == 2) && Sale_Stock.DeliverySystem)
            {
                double.TryParse(cn.rd["srv"].ToString(), out v);
                v = v + 0;
                v = System.Math.Round(v, 2);
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = v.ToString();
                r[r.Length - 1] = MainForm.TextString("deliveryFee");
            }
            if (Versions.ProgramVersion.Loyality_Cards)
            {
                double.TryParse(cn.rd["pd"].ToString(), out v);
                v = v + 0;
                v = System.Math.Round(v, 2);
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = v.ToString();
                // This label and the VAT label below are fixed text rather than keys looked up
                // through MainForm.TextString.
                r[r.Length - 1] = "خصم النقاط";
            }
            if (Versions.ProgramVersion.VAT)
            {
                double.TryParse(cn.rd["tvat"].ToString(), out v);
                v = v + 0;
                v = System.Math.Round(v, 2);
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = v.ToString();
                r[r.Length - 1] = "القيمة المضافة";
            }
            cn.rd.Close();
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = "=========";
            r[r.Length - 1] = "================";
            cn.cmd1.Parameters.Clear();
            
            // Net cash counts type-0 orders negatively when all types are selected. For example,
            // 500 of sales debit and 40 of type-0 debit give 460. For a specific t, only that
            // type's debit is summed.
            if (t == -1 || t == 0)
                cqs = "SELECT SUM(debit * case when (orders.ordertype=0) then -1 else 1 end)as sc FROM orders where ( shiftsn  " + ShiftSerial + "  )  ";
            else
            {
                cqs = "SELECT SUM(debit)as sc FROM orders where ordertype=@oo and ( shiftsn  " + ShiftSerial + "  )";
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = t;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            if (branchid != 0)
            {
                cqs += " and orders.branchid=" + branchid.ToString();
            }
            cn.cmd1.CommandText = cqs;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
            v = v + 0;
            v = System.Math.Round(v, 2);
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = v.ToString();
            r[r.Length - 1] = MainForm.TextString("netCash");
           
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = "";
            r[r.Length - 1] = MainForm.TextString("cashDistOnBanks");
            cn.cmd1.Parameters.Clear();
            // The inner union sums credit per bank through bankid and bank2debit per bank through
            // bank2id. The outer query groups by bank name again, so a bank used both ways gets
            // one row. For example, bank A with 300 credit and 50 second-bank debit yields 350.
            // Type-0 amounts are negated and hosting orders are excluded.
            cqs =
                    "select d,sum(s) as s from " +
                    "(select " +
                    "sum(credit * case when (orders.ordertype=0) then -1 else 1 end) as s, " +
                    "banks.bankname as d " +
                    "from orders " +
                    "inner join banks on banks.bankid=orders.bankid where " +
                    "( shiftsn  " + ShiftSerial + "  ) ";
            if (branchid != 0)
            {
                cqs += " and orders.branchid=" + branchid.ToString();
            }
            cqs += " and (orders.ordertype <>" + ((int)OrderType.hosting).ToString() + ")";
            cqs +=
                     " group by  banks.bankname " +
                     "union all " +
                     "select " +
                    "sum(bank2debit * case when (orders.ordertype=0) then -1 else 1 end) as s, " +
                    "banks.bankname as d " +
                     "from orders " +
                     "inner join banks on banks.bankid=orders.bank2id where " +
                     "( shiftsn  " + ShiftSerial + "  ) ";
            if (branchid != 0)
            {
                cqs += " and orders.branchid=" + branchid.ToString();
            }
            cqs += " and (orders.ordertype <>" + ((int)OrderType.hosting).ToString() + ")";
            cqs +=
                     " group by  banks.bankname" +
                     ")xx " +
                     "group by d";
            cn.cmd1.CommandText = cqs;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                // s and r always have equal lengths at this point, so indexing r by s.Length - 1
                // and s by r.Length - 1 fills the same new slot.
                r[s.Length - 1] = cn.rd["d"].ToString();
                double.TryParse(cn.rd["s"].ToString(), out v);
                v = v + 0;
                v = System.Math.Round(v, 2);
                s[r.Length - 1] = v.ToString();
            }
            cn.rd.Close();
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = "";
            r[r.Length - 1] = "----------------------------------------------------------------";

            cn.cmd1.Parameters.Clear();
            // Counts orders with a non-zero debit, excluding type 0. The average below uses the
            // same set of orders.
            cqs = "SELECT Count(*)as sc FROM orders where ( shiftsn  " + ShiftSerial + "  ) and debit<>0 and ordertype <>0";
            cn.cmd1.CommandText = cqs;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
            v = v + 0;
            v = System.Math.Round(v, 2);
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = v.ToString();
            r[r.Length - 1] = MainForm.TextString("sheeksCount");

            cn.cmd1.Parameters.Clear();
            // AVG over no rows gives NULL, so the average shows 0 when the shifts had no counted
            // orders.
            cqs = "SELECT Avg(debit)as sc FROM orders where (shiftsn  " + ShiftSerial + " ) and debit<>0 and ordertype <>0";
            cn.cmd1.CommandText = cqs;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
            v = v + 0;
            v = System.Math.Round(v, 2);
            Array.Resize<string>(ref s, s.Length + 1);
            Array.Resize<string>(ref r, r.Length + 1);
            s[s.Length - 1] = v.ToString();
            r[r.Length - 1] = MainForm.TextString("orderAvg");


            cn.cmd1.Parameters.Clear();
            // The cashier row is added only when the fragment matches exactly one shift-log row,
            // which in practice means a single-shift report.
            cn.cmd1.CommandText = "select count(*) from shiftslog where shiftserial " + ShiftSerial;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out v);
            if (v == 1)
            {
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = "";
                r[r.Length - 1] = "----------------------------------------------------------------";
                cn.cmd1.Parameters.Clear();
                // Reads the name of the employee who opened the first matching shift. If no
                // employee matches, ExecuteScalar returns null, ToString throws, and the catch
                // leaves the value empty.
                cqs = "select empname from employees where empid=(select top 1 openempid from shiftslog where shiftserial " + ShiftSerial + "  order by shiftserial)";
                cn.cmd1.CommandText = cqs;
                try
                {
                    cqs = cn.cmd1.ExecuteScalar().ToString();
                }
                catch
                {
                    cqs = "";
                }
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = cqs.ToString();
                r[r.Length - 1] = MainForm.TextString("cashier")+" :";
            }

            if (AddDistToTypes)
            {
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = "";
                r[r.Length - 1] = "----------------------------------------------------------------";

                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = "";
                r[r.Length - 1] = MainForm.TextString("cashDistOnTypes");
                cn.cmd1.Parameters.Clear();
                // Per-order-type totals of debit, with type 0 negated and hosting excluded. Each
                // type's name from ordertypes becomes the label of its row.
                cqs = "select sum(debit * case when (orders.ordertype=0) then -1 else 1 end) as s,ordertypes.ordertype as d from orders inner join ordertypes on ordertypes.ordertypeid=orders.ordertype where ";
                cqs += "( shiftsn  " + ShiftSerial + "  ) ";
                if (branchid != 0)
                {
                    cqs += " and orders.branchid=" + branchid.ToString();
                }
                cqs += " and (orders.ordertype <>" + ((int)OrderType.hosting).ToString() + ")";
                cqs += " group by  ordertypes.ordertype";
                cn.cmd1.CommandText = cqs;
                cn.rd = cn.cmd1.ExecuteReader();
                while (cn.rd.Read())
                {
                    Array.Resize<string>(ref s, s.Length + 1);
                    Array.Resize<string>(ref r, r.Length + 1);
                    r[s.Length - 1] = cn.rd["d"].ToString();
                    double.TryParse(cn.rd["s"].ToString(), out v);
                    v = v + 0;
                    v = System.Math.Round(v, 2);
                    s[r.Length - 1] = v.ToString();
                }
                cn.rd.Close();
            }
            // With bool operands, & evaluates both flags without short-circuiting, but the result
            // is the same as &&.
            if (Versions.ProgramVersion.resturant_depart & AddDistToDeparts)
            {
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = "";
                r[r.Length - 1] = "----------------------------------------------------------------";


                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = "";
                r[r.Length - 1] = MainForm.TextString("tablesDistOnSections");
                cn.cmd1.Parameters.Clear();
                // Sums debit per section through the table each order was placed on. Orders whose
                // tableno matches no table drop out of this join.
                cqs = "SELECT SUM(orders.debit) AS s, sections.sectionname AS d " +
                    " FROM ((tables INNER JOIN sections " +
                    " ON tables.sectionid = sections.sectionid) INNER JOIN orders ON tables.[tableid] = orders.tableno)";
                cqs += " where( shiftsn  " + ShiftSerial + " )";
                if (branchid != 0)
                {
                    cqs += " and orders.branchid=" + branchid.ToString();
                }
                cqs += " group by sections.sectionname";
                cn.cmd1.CommandText = cqs;
                cn.rd = cn.cmd1.ExecuteReader();
                while (cn.rd.Read())
                {
                    Array.Resize<string>(ref s, s.Length + 1);
                    Array.Resize<string>(ref r, r.Length + 1);
                    r[s.Length - 1] = cn.rd["d"].ToString();
                    double.TryParse(cn.rd["s"].ToString(), out v);
                    v = v + 0;
                    v = System.Math.Round(v, 2);
                    s[r.Length - 1] = v.ToString();
                }
                cn.rd.Close();


                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = "=====";
                r[r.Length - 1] = "==========";
                cn.cmd1.Parameters.Clear();
                // The restaurant-type total shown under the sections is written straight from the
                // reader, without rounding. It is empty when the SUM is NULL.
                cqs = "select sum(debit) as s from  orders  where ordertype=@oo and( shiftsn  " + ShiftSerial + "  )";
                if (branchid != 0)
                {
                    cqs += " and orders.branchid=" + branchid.ToString();
                }
                cn.pa_int();
                cn.pa.ParameterName = "@oo";
                cn.pa.Value = (int)OrderType.resturant;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = cqs;
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                Array.Resize<string>(ref s, s.Length + 1);
                Array.Resize<string>(ref r, r.Length + 1);
                s[s.Length - 1] = cn.rd["s"].ToString();
                r[r.Length - 1] = MainForm.TextString("total");
                cn.rd.Close();
            }

            // Only the labels are returned. The values come back through s, so a caller receives
            // labels from the return value and amounts from the out argument.
            return r;
        }

        #region functions
        public string getshiftname(int ShiftSerial)
        {
            // Serial 0 yields an empty name without running any query.
            if (ShiftSerial == 0)
            {
                return "";
            }
            cn.cmd1.Parameters.Clear();
            string s = "select shiftname from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            // The reader is used only to test whether the shift exists. The name itself is read by
            // a second, identical query through ExecuteScalar.
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.HasRows)
            {
                cn.rd.Close();
                return "";
            }
            cn.rd.Close();
            cn.cmd1.Parameters.Clear();
            s = "select shiftname from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            // A NULL shiftname arrives as DBNull, whose ToString is an empty string.
            string shserial = cn.cmd1.ExecuteScalar().ToString();
            return shserial;
        }
        public string getshiftstart(int ShiftSerial)
        {
            if (ShiftSerial == 0)
            {
                // Serial 0 is read as shift 1, so the start of the first shift is shown instead of
                // nothing.
                ShiftSerial =1;
            }
            cn.cmd1.Parameters.Clear();
            string s = "select * from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            string st = "";
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.HasRows)
            {
                cn.rd.Close();
                return "";
            }
            cn.rd.Read();
            // The date part comes from opendate and the time part from opentime. They are joined
            // as "date-time" using the current culture's short formats.
            st += DateTime.Parse(cn.rd["opendate"].ToString()).ToShortDateString();
            st += "-";
            st += DateTime.Parse(cn.rd["opentime"].ToString()).ToShortTimeString();
            cn.rd.Close();
            return st;
        }
        public string getshiftend(int ShiftSerial)
        {
            if (ShiftSerial == 0)
            {
                return "";
            }
            string s = "";
            bool Openedd = false;
            string st = "";
            cn.cmd1.Parameters.Clear();
            s = "select * from shiftslog where shiftserial=@ShiftSerial";
            cn.pa_int();
            cn.pa.ParameterName = "@ShiftSerial";
            cn.pa.Value = ShiftSerial;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            if (!cn.rd.HasRows)
            {
                cn.rd.Close();
                return "";
            }
            cn.rd.Read();
            // bool.TryParse accepts only text such as True or False. Any other text leaves the
            // flag false, and the shift is reported as still open with the fixed text below.
            bool.TryParse(cn.rd["closed"].ToString(), out Openedd);
            if (Openedd)
            {
                st += DateTime.Parse(cn.rd["closedate"].ToString()).ToShortDateString();
                st += "-";
                st += DateTime.Parse(cn.rd["closetime"].ToString()).ToShortTimeString();
                cn.rd.Close();
            }
            else
            {
                cn.rd.Close();
                st = "حتى الان";
            }
            return st;
        }

        /// <summary>
        /// Adds a parameter created by the shared command itself. A null value is sent as
        /// DBNull.Value.
        /// </summary>
        private void AddTextParameter(string name, string value)
        {
            System.Data.IDbDataParameter p = cn.cmd1.CreateParameter();
            p.ParameterName = name;
            p.Value = (object)value ?? DBNull.Value;
            cn.cmd1.Parameters.Add(p);
        }
        #endregion
        #region ***************************  prints   ***************
        /// <summary>
        /// Resolves the shift fragment wm, then fills items, departments and groups twice: once for
        /// sales and once for type-0 returns. It then adds a title and the GetDetails summary
        /// before showing the report. unitsdetais switches item rows between the default unit and
        /// the ordered unit.
        /// </summary>
        public void printSalesReport(int branchid, bool shift, int shiftno, DateTime d1, DateTime d2, bool AddDistToTypes, bool AddDistToDeparts, int ordertype, string orderType, bool unitsdetais)
        {
            System.Data.DataSet ds = new DataSet();
            int fshift = 0;
            int lshift = 0;
            string wm = "";

            Int32[] shts = new Int32[0];
            // Shift mode uses one serial for both ends. fshift and lshift only feed the title
            // text.
            if (shift)
            {
                fshift = shiftno;
                lshift = shiftno;
                wm = " = " + shiftno.ToString();
            }
            else
            {
                shts = GetShiftsInPeroid(branchid, d1, d2);
                // A two-element result, which is a single branch's min/max, becomes a
                // between-range: [57, 63] gives " between 57 and 63". Any other length, such as
                // the all-branch list, becomes an IN list.
                if (shts.Length == 2)
                {
                    wm = " between " + shts[0].ToString() + " and " + shts[1].ToString();
                    fshift = shts[0];
                    lshift = shts[1];
                }
                else
                {
                    string wmm = "";
                    // When no shifts are found, the list is -1, a serial no shift has.
                    if (shts.Length > 0)
                    {
                        // For example, {4, 9, 15} builds "4,9,15,". The trailing comma is then
                        // removed, and wm becomes " in (4,9,15)".
                        foreach (Int32 sh in shts)
                            wmm += sh.ToString() + ",";
                        wmm = wmm.Remove(wmm.Length - 1);
                    }
                    if (wmm == "") wmm = "-1";
                    wm = " in (" + wmm + ")";
                }
            }


            cn.cmd1.Parameters.Clear();
            string s = "";
            // When false, quantities are summed in pieces and divided by the default unit's
            // quantity, giving one row per item. When true, raw outquantity is grouped by the
            // ordered unit, so an item sold in two units yields two rows.
            if (!unitsdetais)
            {
                s = "SELECT items.groupcode, items.itemname, SUM(orderDetail.outquantity * units.quantity)/units_1.quantity AS q, SUM(orderDetail.price * orderDetail.outquantity)";
                s +=
                    " AS c, items.itemcode, items.dunitid, units_1.unitname, SUM(orderDetail.outquantity * units.quantity) / units_1.quantity AS qq FROM " +
                    " ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN " +
                    " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) " +
                    " ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN  units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 " +
                    " ON items.dunitid = units_1.unitid) WHERE (orders.shiftsn " + wm + ")";
                s += " and (orders.ordertype<>" + 0.ToString() + ")";
                if (branchid != 0)
                {
                    s += " and orders.branchid=" + branchid.ToString();
                }
                if (ordertype != -1)
                {

                    if (ordertype == 0)
                    {
                        s += " and (orders.ordertype<>" + 4.ToString() + ")";
                    }
                    else
                    {
                        s += " and (orders.ordertype =" + ordertype.ToString() + ")";
                    }
                }
                // As in GetgroupeditemsInOrders, only orders whose credit plus bank2debit equals
                // debit reach the item rows.
                s += " and (orders.credit +orders.bank2debit= orders.debit)";
                s += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units_1.unitname, units_1.quantity";
            }
            else
            {
                s = "SELECT items.groupcode, items.itemname, SUM(orderDetail.outquantity ) AS q, SUM(orderDetail.price * orderDetail.outquantity) AS c, items.itemcode,";
                s +=
                    " items.dunitid, units.unitname, SUM(orderDetail.outquantity ) AS qq FROM ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) " +
                    " INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
                    " (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN " +
                    " units ON orderDetail.unitid = units.unitid) ) WHERE (orders.shiftsn " + wm + ")";
                s += " and (orders.ordertype<>" + 0.ToString() + ")";
                if (branchid != 0)
                {
                    s += " and orders.branchid=" + branchid.ToString();
                }
                if (ordertype != -1)
                {

                    if (ordertype == 0)
                    {
                        s += " and (orders.ordertype<>" + 4.ToString() + ")";
                    }
                    else
                    {
                        s += " and (orders.ordertype =" + ordertype.ToString() + ")";
                    }
                }
                s += " and (orders.credit +orders.bank2debit= orders.debit)";
                s += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units.unitname";
                s += " order by itemname ";
            }
            cn.cmd1.CommandText = s;
            // The adapter runs cmd1 and creates the named DataSet table. The report table with the
            // same name is then bound to it.
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "items_sales");


            Sales_Stocks.CashierReports.cashier_sales cr = new CashierReports.cashier_sales();
            cr.Database.Tables["items_sales"].SetDataSource(ds.Tables["items_sales"]);
            cn.cmd1.Parameters.Clear();
            // Lists the departments and groups touched by any matching non-type-0 order. The
            // report uses them to group the item rows.
            s = "SELECT DISTINCT departs.* FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN " +
            " departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
            " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orderDetail.orderid IN (SELECT OrderID " +
            " FROM orders WHERE (orders.shiftsn " + wm + ")";
            s += " and (orders.ordertype<>" + 0.ToString() + ")";
            if (branchid != 0)
            {
                s += " and orders.branchid=" + branchid.ToString();
            }
            if (ordertype != -1)
            {

                if (ordertype == 0)
                {
                    s += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    s += " and (orders.ordertype =" + ordertype.ToString() + ")";
                }
            }
            s += ")) ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            cr.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);
            cn.cmd1.Parameters.Clear();
            s = "SELECT DISTINCT groups.* FROM  groups INNER JOIN items ON groups.groupcode = items.groupcode ";
            s += "  INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode  INNER JOIN " +
            " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid  WHERE (orderDetail.orderid IN (SELECT OrderID " +
            " FROM orders WHERE (orders.shiftsn " + wm + ")";
            s += " and (orders.ordertype<>" + 0.ToString() + ")";
            if (branchid != 0)
            {
                s += " and orders.branchid=" + branchid.ToString();
            }
            if (ordertype != -1)
            {
                if (ordertype == 0)
                {
                    s += " and (orders.ordertype<>" + 4.ToString() + ")";
                }
                else
                {
                    s += " and (orders.ordertype =" + ordertype.ToString() + ")";
                }
            }
            s += "))";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            cr.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);
            // The second half repeats items, departments and groups for type-0 orders, using
            // inquantity. These queries apply only the shift and branch filters, not ordertype.
            if (!unitsdetais)
            {
                s = "SELECT items.groupcode, items.itemname, SUM(orderDetail.inquantity * units.quantity)/units_1.quantity AS q, SUM(orderDetail.price * orderDetail.inquantity)";
                s +=
                    " AS c, items.itemcode, items.dunitid, units_1.unitname, SUM(orderDetail.inquantity * units.quantity) / units_1.quantity AS qq FROM " +
                    " ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN " +
                    " compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) " +
                    " ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN  units ON orderDetail.unitid = units.unitid) INNER JOIN units units_1 " +
                    " ON items.dunitid = units_1.unitid) WHERE (orders.shiftsn " + wm + ")";
                s += " and (orders.ordertype=" + 0.ToString() + ")";
                if (branchid != 0)
                {
                    s += " and orders.branchid=" + branchid.ToString();
                }
                s += " and (orders.credit +orders.bank2debit= orders.debit)";
                s += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units_1.unitname, units_1.quantity";
            }
            else
            {
                s = "SELECT items.groupcode, items.itemname, SUM(orderDetail.inquantity ) AS q, SUM(orderDetail.price * orderDetail.inquantity) AS c, items.itemcode,";
                s +=
                    " items.dunitid, units.unitname, SUM(orderDetail.inquantity ) AS qq FROM ((((((groups INNER JOIN items ON groups.groupcode = items.groupcode) " +
                    " INNER JOIN departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
                    " (orders INNER JOIN orderDetail ON orders.OrderID = orderDetail.orderid) ON compoundsdata.compoundid = orderDetail.compoundid) INNER JOIN " +
                    " units ON orderDetail.unitid = units.unitid) ) WHERE (orders.shiftsn " + wm + ")";
                s += " and (orders.ordertype=" + 0.ToString() + ")";
                if (branchid != 0)
                {
                    s += " and orders.branchid=" + branchid.ToString();
                }
                s += " and (orders.credit+orders.bank2debit = orders.debit)";
                s += " GROUP BY items.itemcode, items.itemname,items.groupcode, items.dunitid, units.unitname";
                s += " order by itemname ";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "items_sales2");



            cr.Database.Tables["items_sales2"].SetDataSource(ds.Tables["items_sales2"]);
            cn.cmd1.Parameters.Clear();
            s = "SELECT DISTINCT departs.* FROM ((((groups INNER JOIN items ON groups.groupcode = items.groupcode) INNER JOIN " +
            " departs ON groups.departid = departs.departid) INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode) INNER JOIN " +
            " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid) WHERE (orderDetail.orderid IN (SELECT OrderID " +
            " FROM orders WHERE (orders.shiftsn " + wm + ")";
            s += " and (orders.ordertype=" + 0.ToString() + ")";
            if (branchid != 0)
            {
                s += " and orders.branchid=" + branchid.ToString();
            }
            s += ")) ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs2");
            cr.Database.Tables["departs2"].SetDataSource(ds.Tables["departs2"]);
            cn.cmd1.Parameters.Clear();
            s = "SELECT DISTINCT groups.* FROM  groups INNER JOIN items ON groups.groupcode = items.groupcode ";
            s += "  INNER JOIN compoundsdata ON items.itemcode = compoundsdata.itemcode  INNER JOIN " +
            " orderDetail ON compoundsdata.compoundid = orderDetail.compoundid  WHERE (orderDetail.orderid IN (SELECT OrderID " +
            " FROM orders WHERE (orders.shiftsn " + wm + ")";
            s += " and (orders.ordertype=" + 0.ToString() + ")";
            if (branchid != 0)
            {
                s += " and orders.branchid=" + branchid.ToString();
            }
            s += "))";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups2");
            cr.Database.Tables["groups2"].SetDataSource(ds.Tables["groups2"]);
            string st_title = "";
            cn.cmd1.Parameters.Clear();
            // For a single shift, the title holds its number, name, start and end. For a period,
            // it holds the two dates, plus the first and last shifts with their times when a
            // between-range was used.
            if (shift)
            {
                st_title += "تقرير اجمالى المبيعات فى شفت";
                st_title += shiftno.ToString();
                st_title += " ";
                st_title += getshiftname(shiftno).ToString();
                st_title += "\n";
                st_title += " من ";
                st_title += getshiftstart(shiftno);
                st_title += " إلى ";
                st_title += getshiftend(shiftno);
                st_title += "\n";
                st_title += orderType;
            }
            else
            {
                st_title += "تقرير اجمالى المبيعات فى فترة";
                st_title += "\n";
                st_title += " من ";
                st_title += cashier.formatdate(d1);
                st_title += " إلى ";
                st_title += cashier.formatdate(d2);
                if (shts.Length == 2)
                {
                    st_title += "\n";
                    st_title += " شفتات من ";
                    st_title += fshift.ToString();
                    st_title += " إلى ";
                    st_title += lshift.ToString();
                    st_title += "\n";
                    st_title += " من ";
                    st_title += getshiftstart(fshift);
                    st_title += " إلى ";
                    st_title += getshiftend(lshift);
                }
                st_title += "\n";
                st_title += orderType;
            }
            cn.cmd1.Parameters.Clear();
            // The title is returned as a one-row, one-column select, so it loads like any other
            // report table. The text itself goes in as a parameter.
            s = "select @title as title";
            AddTextParameter("@title", st_title);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            string[] bal, names;
            bal = new string[0];
            names = new string[0];
            // GetDetails returns labels and fills its out argument with values. Here bal therefore
            // holds labels and names holds amounts, and the report always asks for both
            // distributions.
            bal = GetDetails(out names, branchid, wm, true, true, ordertype);
            cn.cmd1.Parameters.Clear();
            s = " select ";
            // Builds one select per summary line, joined by union all. Two lines give " select
            // @ee0 as ee ,@tot0 as tot , 0 as cc  union all select @ee1 ...", where ee carries the
            // label, tot the value and cc a constant 0. GetDetails always returns several rows, so
            // the statement is never an empty select.
            for (int ct = 0; ct < bal.Length; ct++)
            {
                s += "@ee" + ct.ToString() + " as ee ,";
                s += "@tot" + ct.ToString() + " as tot , 0 as cc ";
                AddTextParameter("@ee" + ct.ToString(), bal[ct]);
                AddTextParameter("@tot" + ct.ToString(), names[ct]);
                if (ct + 1 < bal.Length)
                    s += " union all select ";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);

            reportviewer fr = new reportviewer(cr, false, new string[0]);
            fr.Show();
        }



        /// <summary>
        /// Uses the same shift resolution and title as printSalesReport, but the report receives
        /// only the title and the GetDetails summary, with no item tables.
        /// </summary>
        public void printIncomeReport(int branchid, bool shift, int shiftno, DateTime d1, DateTime d2, bool AddDistToTypes, bool AddDistToDeparts, int ordertype, string orderType)
        {

            int fshift = 0;
            int lshift = 0;
            string wm = "";

            Int32[] shts = new Int32[0];
            if (shift)
            {
                fshift = shiftno;
                lshift = shiftno;
                wm = " = " + shiftno.ToString();
            }
            else
            {
                // As in the sales report, a two-element result becomes a between-range and any
                // other result becomes an IN list, falling back to -1 when nothing was found.
                shts = GetShiftsInPeroid(branchid, d1, d2);
                if (shts.Length == 2)
                {
                    wm = " between " + shts[0].ToString() + " and " + shts[1].ToString();
                    fshift = shts[0];
                    lshift = shts[1];
                }
                else
                {
                    string wmm = "";
                    if (shts.Length > 0)
                    {
                        foreach (Int32 sh in shts)
                            wmm += sh.ToString() + ",";
                        wmm = wmm.Remove(wmm.Length - 1);
                    }
                    if (wmm == "") wmm = "-1";
                    wm = " in (" + wmm + ")";
                }
            }

            string s = "";
            System.Data.DataSet ds = new DataSet();
            Sales_Stocks.CashierReports.cashier_income cr = new CashierReports.cashier_income();

            string st_title = "";
            cn.cmd1.Parameters.Clear();
            if (shift)
            {
                st_title += "تقرير اجمالى الايـــرادات فى شفت";
                st_title += shiftno.ToString();
                st_title += " ";
                st_title += getshiftname(shiftno).ToString();
                st_title += "\n";
                st_title += " من ";
                st_title += getshiftstart(shiftno);
                st_title += " إلى ";
                st_title += getshiftend(shiftno);
                st_title += "\n";
                st_title += orderType;
            }
            else
            {
                st_title += "تقرير اجمالى الايــرادات فى فترة";
                st_title += "\n";
                st_title += " من ";
                st_title += cashier.formatdate(d1);
                st_title += " إلى ";
                st_title += cashier.formatdate(d2);
                if (shts.Length == 2)
                {
                    st_title += "\n";
                    st_title += " شفتات من ";
                    st_title += fshift.ToString();
                    st_title += " إلى ";
                    st_title += lshift.ToString();
                    st_title += "\n";
                    st_title += " من ";
                    st_title += getshiftstart(fshift);
                    st_title += " إلى ";
                    st_title += getshiftend(lshift);
                }
                st_title += "\n";
                st_title += orderType;
            }
            cn.cmd1.Parameters.Clear();
            s = "select @title as title";
            AddTextParameter("@title", st_title);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();

            string[] bal, names;
            bal = new string[0];
            names = new string[0];
            bal = GetDetails(out names, branchid, wm, true, true, ordertype);
            cn.cmd1.Parameters.Clear();
            s = " select ";
            for (int ct = 0; ct < bal.Length; ct++)
            {
                s += "@ee" + ct.ToString() + " as ee ,";
                s += "@tot" + ct.ToString() + " as tot , 0 as cc ";
                AddTextParameter("@ee" + ct.ToString(), bal[ct]);
                AddTextParameter("@tot" + ct.ToString(), names[ct]);
                if (ct + 1 < bal.Length)
                    s += " union all select ";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "peroid_static");
            cr.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            reportviewer fr = new reportviewer(cr, false, new string[0]);
            fr.Show();
        }

        /// <summary>
        /// Breaks income down by order type, and across branches when branchid is 0. branch is the
        /// display name placed at the top of the title.
        /// </summary>
        public void printDetailedIncomeReport(int branchid, bool shift, int shiftno, DateTime d1, DateTime d2, string branch)
        {
            int fshift = 0;
            int lshift = 0;
            string wm = "";

            Int32[] shts = new Int32[0];
            if (shift)
            {
                fshift = shiftno;
                lshift = shiftno;
                wm = " = " + shiftno.ToString();
            }
            else
            {
                shts = GetShiftsInPeroid(branchid, d1, d2);
                if (shts.Length == 2)
                {
                    wm = " between " + shts[0].ToString() + " and " + shts[1].ToString();
                    fshift = shts[0];
                    lshift = shts[1];
                }
                else
                {
                    string wmm = "";
                    if (shts.Length > 0)
                    {
                        foreach (Int32 sh in shts)
                            wmm += sh.ToString() + ",";
                        wmm = wmm.Remove(wmm.Length - 1);
                    }
                    if (wmm == "") wmm = "-1";
                    wm = " in (" + wmm + ")";
                }
            }

            string s = "";
            System.Data.DataSet ds = new DataSet();
            Sales_Stocks.CashierReports.detailed_income cr = new CashierReports.detailed_income();

            string st_title = "";
            cn.cmd1.Parameters.Clear();
            if (shift)
            {
                st_title += branch;
                st_title += "\n";
                st_title += "تقرير شامل عن الايـرادات فى شفت";
                st_title += shiftno.ToString();
                st_title += " ";
                st_title += getshiftname(shiftno).ToString();
                st_title += "\n";
                st_title += " من ";
                st_title += getshiftstart(shiftno);
                st_title += " إلى ";
                st_title += getshiftend(shiftno);
            }
            else
            {
                st_title += branch;
                st_title += "\n";
                st_title += "تقرير شامل عن الايـرادات فى فترة";
                st_title += "\n";
                st_title += " من ";
                st_title += cashier.formatdate(d1);
                st_title += " إلى ";
                st_title += cashier.formatdate(d2);
                st_title += "\n";
                if (shts.Length == 2)
                {
                    st_title += " شفتات من ";
                    st_title += fshift.ToString();
                    st_title += " إلى ";
                    st_title += lshift.ToString();
                    st_title += "\n";
                    st_title += " من ";
                    st_title += getshiftstart(fshift);
                    st_title += " إلى ";
                    st_title += getshiftend(lshift);
                }
            }
            cn.cmd1.Parameters.Clear();
            s = "select @title as title";
            AddTextParameter("@title", st_title);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            cr.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();

            // The single-branch query filters by fshift and lshift. These hold the resolved range
            // in shift mode, or when a two-element range came back.
            string whr = " where orders.shiftsn between " + fshift.ToString() + " and " + lshift.ToString();
            if (branchid != 0)
            {
                if (whr == "") whr = " where "; else whr += " and ";
                whr += "  orders.branchid= " + branchid.ToString();
            }
            if (branchid != 0)
            {
                // WITH CUBE on one column adds a total row whose grouping value is 1. Ordering by
                // ot puts the per-type rows first and the total last. Type-0 debit counts
                // negatively, and cc counts orders.
                s = " select @branchname as branchname ,0 as branch, ordertypes.ordertype as ee, grouping(ordertypes.ordertype) as ot,round( sum(debit* case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,";
                s +=
                   " count(*) as cc from orders  " ;
                s += " inner join ordertypes on orders.ordertype=ordertypes.ordertypeid   " + whr + "  group by ordertypes.ordertype with cube  order by ot,ordertypes.ordertype";
                AddTextParameter("@branchname", branch);
            }
            else
            {
                // With two grouping columns, the cube yields rows per branch and type, per branch,
                // per type, and one grand total. The branch and ot flags mark which kind each row
                // is. For example, 2 branches and 2 types give 4 + 2 + 2 + 1 = 9 rows.
                s = " select  branchname ,grouping(branchname) as branch, ordertypes.ordertype as ee, grouping(ordertypes.ordertype) as ot, ";
                s +=
                   " round( sum(debit* case when (orders.ordertype=0) then -1 else 1 end),2)  as tot,count(*) as cc from orders   inner join branchs on orders.branchid=branchs.branchid ";
                s += " inner join ordertypes on orders.ordertype=ordertypes.ordertypeid    where orders.shiftsn" + wm + "  group by branchname,ordertypes.ordertype with cube" ;
                // The appended block is tagged branch = 2 and lists each branch's total plus an
                // overall total under a fixed label. grouping() returns only 0 or 1, so ordering
                // by branch places this block after the cube rows.
                s += "   union all  select 'اجمالى الفروع' as branchname,2 as branch , branchname  as ee,grouping(branchname) as ot,round( sum(debit* case when (orders.ordertype=0) then -1 else 1 end),2) as tot,count(*) as cc from orders inner join branchs on orders.branchid=branchs.branchid ";
                s += " where orders.shiftsn " + wm + "  group by branchname with cube   order by branch,branchname,ot ";
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "detailedincome");
            cr.Database.Tables["detailedincome"].SetDataSource(ds.Tables["detailedincome"]);
            reportviewer fr = new reportviewer(cr, false, new string[0]);
            fr.Show();
        }

        /// <summary>
        /// Loads one order into four report tables: header, lines, activity log and sequences. It
        /// then opens the order report in a viewer.
        /// </summary>
        public void OrderReport(Int32 OrderID)
        {
            System.Data.DataSet ds = new DataSet();
            Sales_Stocks.CashierReports.sheek_report sh = new Sales_Stocks.CashierReports.sheek_report();
            cn.cmd1.Parameters.Clear();
            // Left joins keep the order when it has no customer, address, area, table, section or
            // assigned employee. The id <> 0 conditions stop a zero id from matching an employee.
            // Type, branch and status are inner joins, so an order missing one of them produces no
            // header row.
            string s = "SELECT orders.* ,custname,tel1,tel2,tel3,delivery_customers.notes as custnotes,Delivery_address.address,bulidno,floor,flat,mark,Delivery_address.notes as adressnote,areaname,tablename,sectionname,ordertypes.ordertype as order_type,branchname,employees.empname as deliveryman,miter.empname as MiterMAn ,statusname ";
            s += " FROM  orders  left JOIN employees ON employees.empid = orders.DeliverierID and orders.DeliverierID <>0 left JOIN employees miter ON miter.empid = orders.miterid and orders.miterid <>0 INNER JOIN ";
            s += " ordertypes ON orders.OrderType = ordertypes.ordertypeid left join Delivery_customers on delivery_customers.custid=orders.custid left join Delivery_address on Delivery_address.addresscode=orders.deliveryaddressid";
            s += " left JOIN areas on areas.areacode=area  left JOIN tables ON orders.tableno = tables.tableid left join sections on sections.sectionid=tables.sectionid inner join branchs on branchs.branchid=orders.branchid inner JOIN orderstatus on orderstatus.statuscode=orders.orderstatus WHERE (orders.orderid = " +OrderID.ToString()+")";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheek");
            sh.Database.Tables["sheek"].SetDataSource(ds.Tables["sheek"]);
            
            // Quantity shows outquantity when it is positive and inquantity otherwise. sumi is
            // outquantity × price × (1 − discount/100), so 2 × 50 with a discount of 10 gives 90.
            s = "SELECT orderDetail.compoundid, orderDetail.unitid, items.itemname,case when ( orderDetail.outquantity>0 ) then  orderDetail.outquantity else  orderDetail.inquantity end AS quantity, units.unitname, orderDetail.price,orderDetail.unitnetprice, orderDetail.discount, ";
            s += " stocks.stockname, orderDetail.outquantity *orderDetail.price*(1-( orderDetail.discount/100))as sumi,orderDetail.stockid, orderDetail.netprice, orderDetail.expirecode, expires.expiredate";
            s += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((orderDetail INNER JOIN units ON orderDetail.unitid = units.unitid) INNER JOIN";
            s += " stocks ON orderDetail.stockid = stocks.stockid) ON compoundsdata.compoundid = orderDetail.compoundid) LEFT OUTER JOIN expires ON orderDetail.expirecode = expires.expirecode)WHERE (orderDetail.orderid = " + OrderID.ToString() + ")";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheekDetail");
            sh.Database.Tables["sheekDetail"].SetDataSource(ds.Tables["sheekDetail"]);
            // The history merges the saved log entries for the order with the order's own row,
            // ordered by time.
            s = "SELECT custsdatalogs.notes,custsdatalogs.OrderDate, custsdatalogs.OrderTime, employees.empname, stations.stationname FROM ((custsdatalogs INNER JOIN ";
            s += " employees ON custsdatalogs.EmpID = employees.empid) INNER JOIN stations ON custsdatalogs.stationid = stations.stationid)WHERE (custsdatalogs.orderid = " + OrderID.ToString() + ") UNION ALL ";
            s += " SELECT orders.notes,orders.OrderDate, orders.OrderTime, employees_1.empname, stations.stationname FROM ((orders INNER JOIN ";
            s += " employees employees_1 ON orders.EmpID = employees_1.empid) INNER JOIN stations ON orders.stationid = stations.stationid) WHERE (orders.orderid =" + OrderID.ToString() + ") ORDER BY ORDERTIME";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheekLog");
            sh.Database.Tables["sheekLog"].SetDataSource(ds.Tables["sheekLog"]);
            s = "SELECT sequenceid,ordersequences.compoundid, ordersequences.unitid, items.itemname, ordersequences.outquantity AS quantity, units.unitname, ordersequences.price,ordersequences.unitnetprice, ordersequences.discount, ";
            s += " stocks.stockname, ordersequences.outquantity *ordersequences.price*(1-( ordersequences.discount/100))as sumi,ordersequences.stockid, ordersequences.netprice, ordersequences.expirecode, expires.expiredate";
            // Sequences join stocks with a left join, unlike the order lines above, so a sequence
            // without a stock still appears.
            s += " FROM (((compoundsdata INNER JOIN items ON compoundsdata.itemcode = items.itemcode) INNER JOIN ((ordersequences INNER JOIN units ON ordersequences.unitid = units.unitid) left JOIN";
            s += " stocks ON ordersequences.stockid = stocks.stockid) ON compoundsdata.compoundid = ordersequences.compoundid) LEFT OUTER JOIN expires ON ordersequences.expirecode = expires.expirecode)WHERE (ordersequences.orderid = " + OrderID.ToString()+" )";

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "sheekSequences");
            sh.Database.Tables["sheekSequences"].SetDataSource(ds.Tables["sheekSequences"]);

            reportviewer fr = new reportviewer(sh, false, new string[0]);
            fr.Show();

        }



        #endregion
    }
}
