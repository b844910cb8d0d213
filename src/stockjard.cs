/*
 * Builds and shows stock-count reports. Each public report method assembles one SQL text that nets
 * every item's quantity across five stock-movement tables. It optionally narrows the rows by
 * stock, branch, expiry month, groups or departments. It then runs two lookup queries on the
 * groups and departs tables with matching filters. All three result sets go into one DataSet and
 * are bound by table name to a report class, which a reportviewer window shows. A separate count
 * method returns how many item batches expire by the 28th of next month; it reuses the same
 * union-of-movements query but shows no report.
 */
namespace Sales_Stocks
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Stateless holder for the report builders. Each method makes its own con instance, so no
    /// command text or parameters carry over between calls.
    /// </summary>
    internal class stockjard
    {
        /// <summary>
        /// Per-stock report that keeps expiry batches apart: each row is one item, one expirecode
        /// and one stock. When expires is true, only batches whose expiry falls on or before the
        /// 28th of endExpiredate's month are kept. Departs_groups holds the ids matched by
        /// whichever of groups, departs or MixedDepartsGroups is set; in mixed mode its last
        /// element is a count, not an id.
        /// </summary>
        public static void Stock_jard(bool itemorder, string branchname, bool smallprint, int stockid, bool departs, bool groups, bool MixedDepartsGroups, bool expires, DateTime endExpiredate, params int[] Departs_groups)
        {
            con con = new con();
            // cmd1 is reused for all three queries, so old parameters are cleared first to avoid a
            // duplicate @i when the parameter is added below.
            con.cmd1.Parameters.Clear();
            string str = "";
            // A non-empty branch name gets a line break so that it prints as its own line above
            // the stock name in the report header.
            if (branchname != "")
            {
                branchname = branchname + "\n";
            }
            // The expiry caption is built as a separate text, placed between the branch line and
            // the stock name. The day is always printed as 28, matching the day the SQL filter
            // uses.
            if (expires)
            {
                str = str + " الاصناف الذى تنتهى صلاحيتها حتى ";
                str = str + "\n";
                str = str + endExpiredate.Year.ToString() + "/" + endExpiredate.Month.ToString() + "/28";
                str = str + "\n";
            }
            // The branch and expiry caption goes into the SQL as a quoted literal prefixed to
            // stocks.stockname; doubling every single quote keeps a name such as O'Neil from
            // closing the literal early. q is the net quantity divided by the quantity of the
            // item's default unit (items.dunitid), rounded to 3 places and returned as varchar.
            // For example, a summed 24 with a unit quantity of 12 reports 2.
            con.cmd1.CommandText = "select itemcode,stockid,stockname,q,unitname,expirecode,expiredate,itemname,groupcode,departid from ( SELECT jard.itemcode, jard.stockid," + "'" + (branchname + str).Replace("'", "''") + "'" + "+ stocks.stockname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            // When Sale_Stock.Expiring_Items is set, an extra column expiredate2 is made by
            // appending '/28' to expires.expiredate. The expiry filter further down refers to
            // cx.expiredate2, so calling with expires true needs this flag on; otherwise that
            // column does not exist in the inner query.
            if (Sale_Stock.Expiring_Items)
            {
                object obj2 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj2, " expires.expiredate,expires.expiredate+'/28'  as expiredate2 " });
            }
            else
            {
                object obj3 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj3, "expires.expiredate" });
            }
            object obj4 = con.cmd1.CommandText;
            // jard is the UNION ALL of instock, outstock, taswyastock, transinstock and
            // transoutstock. Their q values are summed as stored, with no sign change, so each
            // movement row's own sign decides whether it adds to or takes from the balance. The
            // expires join is LEFT OUTER so that rows with no matching expiry record still count.
            // Only the stock bound to @i is read.
            con.cmd1.CommandText = string.Concat(new object[] { obj4, ", items.itemname,items.groupcode,items.departid FROM (((((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock" }) + " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid" + " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard INNER JOIN" + " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON items.dunitid = units.unitid) LEFT OUTER JOIN" + " expires ON jard.expirecode = expires.expirecode  ) WHERE  (jard.stockid = @i) ";
            // With the expiry filter on, rows with expirecode 0 are left out before grouping, so
            // only batches that carry an expiry code can reach the date test.
            if (expires)
            {
                object obj5 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj5, " and jard.expirecode<>0" });
            }
            object obj6 = con.cmd1.CommandText;
            // Grouping includes expirecode and expiredate, so each expiry batch of an item gets
            // its own row. HAVING Sum(jard.q)<>0 drops batches whose movements cancel out to zero.
            // The grouped query is wrapped as derived table cx, so the filters that follow apply
            // to its output columns.
            con.cmd1.CommandText = string.Concat(new object[] { obj6, " GROUP BY items.itemname,jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate, stocks.stockname, units.unitname, units.quantity ,items.groupcode,items.departid ", " having Sum(jard.q)<>0 )  cx" });
            if (expires)
            {
                object obj7 = con.cmd1.CommandText;
                // AddDays(28 - Day) moves the chosen date to day 28 of the same month: day 10 adds
                // 18, day 31 adds -3. The result is formatted yyyy/MM/dd and compared as quoted
                // text with expiredate2. This is the only place the outer query gets a WHERE
                // keyword before the list filters run.
                con.cmd1.CommandText = string.Concat(new object[] { obj7, " where cx.expiredate2 <='", endExpiredate.AddDays((double) (28 - endExpiredate.Day)).ToString("yyyy/MM/dd"), "'" });
            }
            // The list filters below open the outer WHERE themselves when the expiry filter has
            // not already done so, and otherwise join with "and". The Length > 0 test also
            // guarantees the loop appends at least one id before the trailing comma is cut.
            if (groups && (Departs_groups.Length > 0))
            {
                if (expires)
                {
                    object obj8 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj8, " and " });
                }
                else
                {
                    object obj9 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj9, " where" });
                }
                object obj10 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj10, "  groupcode in ( " });
                // Each group code is written straight into the SQL text followed by a comma. The
                // Remove call after the loop takes off the last comma, so an array such as {4, 9}
                // gives "groupcode in ( 4,9)".
                foreach (int num in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj11 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj11, ")" });
            }
            // Mixed mode filters on departments and groups at once from a single array, using its
            // last element as a split point.
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                if (expires)
                {
                    object obj12 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj12, " and " });
                }
                else
                {
                    object obj13 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj13, " where" });
                }
                object obj14 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj14, "  groupcode in ( " });
                // The last element n counts how many leading entries are department ids. Group
                // codes run from index n up to, but not including, the last index. For {3, 7, 12,
                // 20, 2}, n is 2, so this loop emits 12,20 and the department loop below emits
                // 3,7.
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < (Departs_groups.Length - 1); i++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[i].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj15 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj15, ")" });
                object obj16 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj16, " and departid in ( " });
                // Department ids are entries 0 to n-1, where n is the last element of the array.
                // In the example above, that is 3 and 7.
                for (int j = 0; j < Departs_groups[Departs_groups.Length - 1]; j++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[j].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj17 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj17, ")" });
            }
            // In departs mode, every array entry is a department id, matched against the departid
            // column carried up from items.
            if (departs && (Departs_groups.Length > 0))
            {
                if (expires)
                {
                    object obj18 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj18, " and " });
                }
                else
                {
                    object obj19 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj19, " where" });
                }
                object obj20 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj20, "    departid in ( " });
                foreach (int num1 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num1.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj21 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj21, ")" });
            }
            // The stock id goes in as the @i parameter rather than into the text. The ids in the
            // lists above are written into the SQL as digits, since they come from an int array.
            con.pa_int();
            con.pa.ParameterName = "@i";
            con.pa.Value = stockid;
            con.cmd1.Parameters.Add(con.pa);
            con.da.SelectCommand = con.cmd1;
            DataSet dataSet = new DataSet();
            // The report is picked before any data is loaded. itemorder takes priority over
            // smallprint, and it has no separated-groups variant. The other two layouts switch to
            // their separated-groups forms when
            // Versions.ProgramVersion.groups_Separated_from_Departs is set.
            ReportClass reportDoc = null;
            if (itemorder)
            {
                reportDoc = new Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                reportDoc = new Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
            }
            else
            {
                reportDoc = new Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            }
            // The table name passed here must match the report's table name "stockjardrpt",
            // because SetDataSource looks that table up by name on both sides.
            con.da.Fill(dataSet, "stockjardrpt");
            reportDoc.Database.Tables["stockjardrpt"].SetDataSource(dataSet.Tables["stockjardrpt"]);
            // The same cmd1 is reused for the groups lookup. Only its text changes, so @i stays
            // attached; the new query does not refer to it.
            con.cmd1.CommandText = "SELECT * from groups ";
            // The groups lookup keeps the same selection as the main query, so the report shows
            // only the groups the user picked.
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                foreach (int num2 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num2.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            // In mixed mode, the groups lookup uses the same index range as the main query: from
            // the last element's value up to the element before it.
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                for (int k = Departs_groups[Departs_groups.Length - 1]; k < (Departs_groups.Length - 1); k++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[k].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            // When filtering by department, groups are narrowed to those whose departid is in the
            // list, which keeps the group headings in line with the department filter.
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num4 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num4.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "groups");
            reportDoc.Database.Tables["groups"].SetDataSource(dataSet.Tables["groups"]);
            // The departs lookup is filtered in the same way, so department headings match the
            // rows that were selected.
            con.cmd1.CommandText = "SELECT * from departs ";
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num6 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num6.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            // Mixed mode takes the first n entries as department ids, where n is the array's last
            // element, as in the main query.
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                for (int m = 0; m < Departs_groups[Departs_groups.Length - 1]; m++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[m].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            // When groups were picked, the departments are found through a subquery on groups, so
            // that only the departments owning those group codes are loaded.
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int num7 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num7.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + "))";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "departs");
            reportDoc.Database.Tables["departs"].SetDataSource(dataSet.Tables["departs"]);
            // The filled report opens in a new reportviewer window. The false flag and the empty
            // string array are passed through to that viewer.
            new reportviewer(reportDoc, false, new string[0]).Show();
        }

        /// <summary>
        /// Per-stock totals without expiry detail: one row per item in the stock, with all expiry
        /// batches added together. It has no expiry options, and the filters sit in the HAVING
        /// clause because this query has no outer wrapper.
        /// </summary>
        public static void Stock_jard_totaly(bool itemorder, string branchname, bool smallprint, int stockid, bool departs, bool groups, bool MixedDepartsGroups, params int[] Departs_groups)
        {
            con con = new con();
            con.cmd1.Parameters.Clear();
            if (branchname != "")
            {
                branchname = branchname + "\n";
            }
            // Only the branch line is prefixed to the stock name here, with quotes doubled as in
            // the batch report. No expirecode or expiredate column is selected, so the report's
            // expiry fields receive nothing from this query.
            con.cmd1.CommandText = " SELECT jard.itemcode, jard.stockid, '" + branchname.Replace("'", "''") + "'+ stocks.stockname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname ";
            // Same five-table union and joins as the batch report, but without the expires join,
            // since no expiry column is needed.
            con.cmd1.CommandText = con.cmd1.CommandText + ", items.itemname ,items.groupcode,items.departid FROM (((((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock" + " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid" + " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard INNER JOIN" + " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON items.dunitid = units.unitid) ";
            // Dropping expirecode from GROUP BY merges all batches of an item into one total. The
            // WHERE on @i comes before grouping, and HAVING removes items whose net is zero.
            con.cmd1.CommandText = con.cmd1.CommandText + " ) WHERE (jard.stockid = @i) GROUP BY items.itemname,jard.itemcode, jard.stockid, stocks.stockname, units.unitname, units.quantity ,items.groupcode,items.departid " + " having Sum(jard.q)<>0 ";
            // Each list filter joins the HAVING clause with "and". Referring to groupcode and
            // departid there is valid because both are in the GROUP BY list.
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " and ";
                con.cmd1.CommandText = con.cmd1.CommandText + "  groupcode in ( ";
                foreach (int num in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " and ";
                con.cmd1.CommandText = con.cmd1.CommandText + "  groupcode in ( ";
                // The mixed split works as in Stock_jard: the last element is n, group codes are
                // indexes n to Length-2, and department ids are indexes 0 to n-1.
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < (Departs_groups.Length - 1); i++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[i].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
                con.cmd1.CommandText = con.cmd1.CommandText + " and departid in ( ";
                for (int j = 0; j < Departs_groups[Departs_groups.Length - 1]; j++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[j].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " and ";
                con.cmd1.CommandText = con.cmd1.CommandText + "    departid in ( ";
                foreach (int num1 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num1.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            // @i binds the stock id, just as in the per-batch report.
            con.pa_int();
            con.pa.ParameterName = "@i";
            con.pa.Value = stockid;
            con.cmd1.Parameters.Add(con.pa);
            con.da.SelectCommand = con.cmd1;
            DataSet dataSet = new DataSet();
            // Report selection follows the same rule as in Stock_jard, with itemorder first, then
            // smallprint, then the standard layout.
            ReportClass reportDoc = null;
            if (itemorder)
            {
                reportDoc = new Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                reportDoc = new Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
            }
            else
            {
                reportDoc = new Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            }
            // The main rows load under "stockjardrpt", the name the report's main table expects.
            con.da.Fill(dataSet, "stockjardrpt");
            reportDoc.Database.Tables["stockjardrpt"].SetDataSource(dataSet.Tables["stockjardrpt"]);
            // The groups and departs lookups below repeat those in Stock_jard, so both reports
            // narrow their headings in the same way.
            con.cmd1.CommandText = "SELECT * from groups ";
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                foreach (int num2 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num2.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                for (int k = Departs_groups[Departs_groups.Length - 1]; k < (Departs_groups.Length - 1); k++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[k].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num4 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num4.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "groups");
            reportDoc.Database.Tables["groups"].SetDataSource(dataSet.Tables["groups"]);
            // The departs lookup follows the same three branches: a direct id list, the first n
            // entries in mixed mode, or a subquery through groups.
            con.cmd1.CommandText = "SELECT * from departs ";
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num6 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num6.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                for (int m = 0; m < Departs_groups[Departs_groups.Length - 1]; m++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[m].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int num7 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num7.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + "))";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "departs");
            reportDoc.Database.Tables["departs"].SetDataSource(dataSet.Tables["departs"]);
            // The report is shown in a new viewer window.
            new reportviewer(reportDoc, false, new string[0]).Show();
        }

        /// <summary>
        /// Report across many stocks, keeping expiry batches apart. Quantities are summed over
        /// every stock, or over the stocks of one branch when branchid is not 0. Each result row
        /// has stockid 0 and one fixed caption in place of a stock name, so the report shows a
        /// single merged stock.
        /// </summary>
        public static void Stock_jard_All(bool itemorder, int branchid, string branchname, bool smallprint, bool departs, bool groups, bool MixedDepartsGroups, bool expires, DateTime endExpiredate, params int[] Departs_groups)
        {
            con con = new con();
            con.cmd1.Parameters.Clear();
            if (branchname != "")
            {
                branchname = branchname + "\n";
            }
            // The fixed Arabic caption for an all-stores count always follows the optional branch
            // line. The expiry caption, when present, is added after it on new lines.
            branchname = branchname + "جرد كل المخازن";
            if (expires)
            {
                branchname = branchname + "\n";
                branchname = branchname + " الاصناف الذى تنتهى صلاحيتها حتى ";
                branchname = branchname + "\n";
                branchname = branchname + endExpiredate.Year.ToString() + "/" + endExpiredate.Month.ToString() + "/28";
            }
            // The whole caption is injected as the stockname literal, with single quotes doubled.
            // stockid is the constant 0 because rows from different stocks are merged and carry no
            // single stock.
            con.cmd1.CommandText = "select itemcode,stockid,stockname,q,unitname,expirecode,expiredate,itemname,groupcode,departid  from ( SELECT jard.itemcode, 0 as stockid,'" + branchname.Replace("'", "''") + "' as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            // As in Stock_jard, expiredate2 exists only when Sale_Stock.Expiring_Items is set, and
            // the expiry filter below needs it.
            if (Sale_Stock.Expiring_Items)
            {
                object obj3 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj3, " expires.expiredate,expires.expiredate+'/28' as expiredate2 " });
            }
            else
            {
                object obj4 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj4, "expires.expiredate" });
            }
            object obj5 = con.cmd1.CommandText;
            // The stocks join remains even though no stock column is selected, because the branch
            // filter reads stocks.branchid.
            con.cmd1.CommandText = string.Concat(new object[] { obj5, ", items.itemname,items.groupcode,items.departid FROM  (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock" }) + " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid" + " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard INNER JOIN" + " stocks ON jard.stockid = stocks.stockid ";
            object obj6 = con.cmd1.CommandText;
            con.cmd1.CommandText = string.Concat(new object[] { obj6, "   INNER JOIN items ON jard.itemcode = items.itemcode INNER JOIN units ON items.dunitid = units.unitid  LEFT OUTER JOIN" }) + " expires ON jard.expirecode = expires.expirecode  ";
            // A branchid of 0 means no branch limit, so every stock is counted. Any other value
            // opens the inner WHERE with that branch id written as digits.
            if (branchid != 0)
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where stocks.branchid=" + branchid.ToString();
            }
            if (expires)
            {
                object obj7 = con.cmd1.CommandText;
                // The expirecode<>0 condition must open the inner WHERE when no branch clause did
                // so, and otherwise join it with "and".
                con.cmd1.CommandText = string.Concat(new object[] { obj7, (branchid != 0) ? " and" : " where", " jard.expirecode<>0" });
            }
            object obj8 = con.cmd1.CommandText;
            // stockid and stockname are left out of GROUP BY, so one item batch sums across all
            // chosen stocks into one row. HAVING drops batches that net to zero.
            con.cmd1.CommandText = string.Concat(new object[] { obj8, "  GROUP BY items.itemname,jard.itemcode, jard.expirecode, expires.expiredate,units.unitname, units.quantity ,items.groupcode,items.departid", " having Sum(jard.q)<>0 )  cx" });
            if (expires)
            {
                object obj9 = con.cmd1.CommandText;
                // The cut-off is the 28th of endExpiredate's month, compared with expiredate2 on
                // the wrapped result cx. It opens the outer WHERE that the list filters then
                // extend.
                con.cmd1.CommandText = string.Concat(new object[] { obj9, " where cx.expiredate2 <='", endExpiredate.AddDays((double) (28 - endExpiredate.Day)).ToString("yyyy/MM/dd"), "'" });
            }
            // The list filters use "and" after the expiry WHERE and open their own WHERE
            // otherwise, as in Stock_jard.
            if (groups && (Departs_groups.Length > 0))
            {
                if (expires)
                {
                    object obj10 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj10, " and " });
                }
                else
                {
                    object obj11 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj11, " where" });
                }
                object obj12 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj12, "  groupcode in ( " });
                foreach (int num in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj13 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj13, ")" });
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                if (expires)
                {
                    object obj14 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj14, " and " });
                }
                else
                {
                    object obj15 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj15, " where" });
                }
                object obj16 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj16, "  groupcode in ( " });
                // Group codes come from index n up to the element before the last, where n is the
                // last element. Department ids come from indexes 0 to n-1.
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < (Departs_groups.Length - 1); i++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[i].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj17 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj17, ")" });
                object obj18 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj18, " and departid in ( " });
                for (int j = 0; j < Departs_groups[Departs_groups.Length - 1]; j++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[j].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj19 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj19, ")" });
            }
            // In departs mode the whole array is a department-id list.
            if (departs && (Departs_groups.Length > 0))
            {
                if (expires)
                {
                    object obj20 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj20, " and " });
                }
                else
                {
                    object obj21 = con.cmd1.CommandText;
                    con.cmd1.CommandText = string.Concat(new object[] { obj21, " where" });
                }
                object obj22 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj22, "    departid in ( " });
                foreach (int num1 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num1.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj23 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj23, ")" });
            }
            // No parameter is bound here: the branch id is written into the text, and the query
            // has no @i.
            con.da.SelectCommand = con.cmd1;
            DataSet dataSet = new DataSet();
            ReportClass reportDoc = null;
            // The report layout is chosen the same way as in the per-stock methods.
            if (itemorder)
            {
                reportDoc = new Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                reportDoc = new Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
            }
            else
            {
                reportDoc = new Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            }
            // The main result loads into "stockjardrpt", the name the report binds its main table
            // to.
            con.da.Fill(dataSet, "stockjardrpt");
            reportDoc.Database.Tables["stockjardrpt"].SetDataSource(dataSet.Tables["stockjardrpt"]);
            // The groups and departs lookups match the per-stock versions, so the headings follow
            // the same selection.
            con.cmd1.CommandText = "SELECT * from groups ";
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                foreach (int num2 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num2.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                for (int k = Departs_groups[Departs_groups.Length - 1]; k < (Departs_groups.Length - 1); k++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[k].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num4 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num4.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "groups");
            reportDoc.Database.Tables["groups"].SetDataSource(dataSet.Tables["groups"]);
            // The departs lookup is filtered by direct ids, by the mixed split, or through the
            // groups subquery, depending on the flag set.
            con.cmd1.CommandText = "SELECT * from departs ";
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num6 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num6.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                for (int m = 0; m < Departs_groups[Departs_groups.Length - 1]; m++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[m].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int num7 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num7.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + "))";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "departs");
            reportDoc.Database.Tables["departs"].SetDataSource(dataSet.Tables["departs"]);
            // The finished report opens in a new viewer.
            new reportviewer(reportDoc, false, new string[0]).Show();
        }

        /// <summary>
        /// All-stocks totals with no expiry detail: one row per item, summed over every stock or
        /// over one branch's stocks. It combines the merged-stock caption of Stock_jard_All with
        /// the HAVING-based filters of Stock_jard_totaly.
        /// </summary>
        public static void Stock_jard_All_totaly(bool itemorder, int branchid, string branchname, bool smallprint, bool departs, bool groups, bool MixedDepartsGroups, params int[] Departs_groups)
        {
            con con = new con();
            con.cmd1.Parameters.Clear();
            if (branchname != "")
            {
                branchname = branchname + "\n";
            }
            // The caption is the optional branch line followed by the fixed Arabic all-stores
            // caption. It is placed as the stockname literal, with stockid set to 0.
            branchname = branchname + "جرد كل المخازن";
            con.cmd1.CommandText = "  SELECT jard.itemcode, 0 as stockid,'" + branchname.Replace("'", "''") + "' as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname,  ";
            object obj2 = con.cmd1.CommandText;
            // No expires join and no expiry columns here. Every batch of an item in every included
            // stock is added into a single total.
            con.cmd1.CommandText = string.Concat(new object[] { obj2, "items.itemname,items.groupcode,items.departid FROM  (SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock" }) + " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid" + " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard  ";
            object obj3 = con.cmd1.CommandText;
            con.cmd1.CommandText = string.Concat(new object[] { obj3, " iNNER JOIN stocks ON jard.stockid = stocks.stockid  " }) + " INNER JOIN items ON jard.itemcode = items.itemcode  INNER JOIN units ON items.dunitid = units.unitid    ";
            // A branchid of 0 keeps every stock. Any other value adds the only WHERE condition, on
            // stocks.branchid.
            if (branchid != 0)
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where stocks.branchid=" + branchid.ToString();
            }
            object obj4 = con.cmd1.CommandText;
            // Grouping by item and unit only, so each item gives one row. The list filters after
            // this extend the HAVING clause with "and".
            con.cmd1.CommandText = string.Concat(new object[] { obj4, " GROUP BY items.itemname,jard.itemcode, units.unitname, units.quantity ,items.groupcode,items.departid", " having Sum(jard.q)<>0  " });
            // groupcode and departid can be tested in HAVING because both are grouped columns; the
            // Length > 0 test ensures the id list is not empty.
            if (groups && (Departs_groups.Length > 0))
            {
                object obj5 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj5, " and " });
                object obj6 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj6, "  groupcode in ( " });
                foreach (int num in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj7 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj7, ")" });
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                object obj8 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj8, " and " });
                object obj9 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj9, "  groupcode in ( " });
                // The mixed split again: with {3, 7, 12, 20, 2}, group codes 12,20 come from
                // indexes 2 and 3, and department ids 3,7 from indexes 0 and 1.
                for (int i = Departs_groups[Departs_groups.Length - 1]; i < (Departs_groups.Length - 1); i++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[i].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj10 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj10, ")" });
                object obj11 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj11, " and departid in ( " });
                for (int j = 0; j < Departs_groups[Departs_groups.Length - 1]; j++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[j].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj12 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj12, ")" });
            }
            // In departs mode every entry is matched against departid.
            if (departs && (Departs_groups.Length > 0))
            {
                object obj13 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj13, " and " });
                object obj14 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj14, "    departid in ( " });
                foreach (int num1 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num1.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                object obj15 = con.cmd1.CommandText;
                con.cmd1.CommandText = string.Concat(new object[] { obj15, ")" });
            }
            // The main query binds no parameters, so cmd1 goes to the adapter with only its text.
            con.da.SelectCommand = con.cmd1;
            DataSet dataSet = new DataSet();
            ReportClass reportDoc = null;
            // The report is chosen with itemorder first, then smallprint, each honoring the
            // separated-groups flag where a variant exists.
            if (itemorder)
            {
                reportDoc = new Reports.stocks.stockjard_repITemcode();
            }
            else if (smallprint)
            {
                reportDoc = new Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
            }
            else
            {
                reportDoc = new Reports.stocks.stockjard_rep();
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                {
                    reportDoc = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            }
            // The rows are filled under the name that the report's main table uses.
            con.da.Fill(dataSet, "stockjardrpt");
            reportDoc.Database.Tables["stockjardrpt"].SetDataSource(dataSet.Tables["stockjardrpt"]);
            // The groups lookup narrows by the same ids as the main query, with the mixed split
            // taken from the array's last element.
            con.cmd1.CommandText = "SELECT * from groups ";
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                foreach (int num2 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num2.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where groupcode in ( ";
                for (int k = Departs_groups[Departs_groups.Length - 1]; k < (Departs_groups.Length - 1); k++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[k].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num4 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num4.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "groups");
            reportDoc.Database.Tables["groups"].SetDataSource(dataSet.Tables["groups"]);
            // The departs lookup uses a direct id list, the first n ids in mixed mode, or the
            // departments found through the selected groups.
            con.cmd1.CommandText = "SELECT * from departs ";
            if (departs && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                foreach (int num6 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num6.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (MixedDepartsGroups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + " where departid in ( ";
                for (int m = 0; m < Departs_groups[Departs_groups.Length - 1]; m++)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + Departs_groups[m].ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + ")";
            }
            if (groups && (Departs_groups.Length > 0))
            {
                con.cmd1.CommandText = con.cmd1.CommandText + "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int num7 in Departs_groups)
                {
                    con.cmd1.CommandText = con.cmd1.CommandText + num7.ToString() + ",";
                }
                con.cmd1.CommandText = con.cmd1.CommandText.Remove(con.cmd1.CommandText.Length - 1);
                con.cmd1.CommandText = con.cmd1.CommandText + "))";
            }
            con.da.SelectCommand = con.cmd1;
            con.da.Fill(dataSet, "departs");
            reportDoc.Database.Tables["departs"].SetDataSource(dataSet.Tables["departs"]);
            // The report opens in a new viewer window.
            new reportviewer(reportDoc, false, new string[0]).Show();
        }

        /// <summary>
        /// Returns the number of item expiry batches, across all stocks, that still have a non-zero
        /// balance and expire on or before the 28th of next month. No report is built; the count is
        /// the only result.
        /// </summary>
        public static int Stock_jard_All_expire_Alert()
        {
            con con = new con();
            con.cmd1.Parameters.Clear();
            // The inner query is the all-stocks batch query with its columns kept. Only the row
            // count of the wrapped result cx is read, so the caption literal and the q column do
            // not affect the number.
            string str = "select count(*) from ( SELECT jard.itemcode, 0 as stockid,'جرد كل المخازن' as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            str = str + " expires.expiredate+'/28' as expiredate ";
            // Here expiredate is the expires value with '/28' appended, and not the raw column.
            // There is no expirecode<>0 filter, so a batch can only pass the date test below if
            // its expires row supplies a value.
            str = str + ", items.itemname,items.groupcode FROM (((((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock" + " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid" + " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard " + " INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON items.dunitid = units.unitid) LEFT OUTER JOIN" + " expires ON jard.expirecode = expires.expirecode) ) GROUP BY items.itemname,jard.itemcode,  jard.expirecode, expires.expiredate,  units.unitname, units.quantity ,items.groupcode" + " having Sum(jard.q)<>0 )  cx";
            // The cut-off is today moved to day 28, then one month ahead. For example, on day 5 of
            // a month, 23 days are added to reach the 28th, and AddMonths(1) gives the 28th of the
            // next month. The result is compared as yyyy/MM/dd text.
            str = str + " where cx.expiredate <='" + DateTime.Now.AddDays((double) (28 - DateTime.Now.Day)).AddMonths(1).ToString("yyyy/MM/dd") + "'";
            con.cmd1.CommandText = str;
            int num = 0;
            // If the scalar text is not a valid integer, TryParse leaves num at 0, so the method
            // reports no expiring batches instead of throwing.
            int.TryParse(con.cmd1.ExecuteScalar().ToString(), out num);
            // The count is returned as is; the caller decides what to show for it.
            return num;
        }
    }
}
