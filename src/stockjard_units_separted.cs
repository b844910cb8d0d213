/*
 * Four static methods each build SQL that totals item quantities from five movement tables
 * (instock, outstock, taswyastock, transinstock, transoutstock), with one row per item and unit.
 * Each then picks a Crystal report, fills its stockjardrpt, groups and departs tables from three
 * queries run on one con object, and shows it in a reportviewer. Stock_jard and Stock_jard_totaly
 * cover the single stock bound as @i, while the _All pair merges every stock, optionally limited
 * to one branch. The non-totaly pair also keeps expirecode batches apart and can limit rows to
 * items expiring up to a chosen month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
namespace Sales_Stocks
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls, because every method creates its
    /// own con and DataSet.
    /// </summary>
    class stockjard_units_separted
    {

        /// <summary>
        /// Per-stock count that keeps expiry batches apart. Departs_groups holds group codes when
        /// groups is set and department ids when departs is set. When MixedDepartsGroups is set,
        /// its last slot is a count that splits the array into department ids followed by group
        /// codes. The filter branches each open their own where, so they are written for one flag
        /// at a time.
        /// </summary>
        public static void Stock_jard(bool itemorder ,string branchname , bool smallprint , int stockid , bool departs,bool groups,
            bool MixedDepartsGroups,bool expires, DateTime endExpiredate, params int[] Departs_groups)
        {
            #region Vars
            // A fresh con per call, with its parameters cleared, so @i is the only parameter the
            // first query carries.
            con c = new con();
            c.cmd1.Parameters.Clear();


            // A non-empty caption gets a line break so the stock name, or the expiry caption,
            // starts on its own line in the report header.
            if (branchname != "") branchname += "\n";
            if (expires ) {
                branchname+=" الاصناف الذى تنتهى صلاحيتها حتى ";
                branchname+="\n";
                // The header shows year/month/28 without zero padding, for example 7 rather than
                // 07. It only mirrors the cutoff used in the SQL below.
                branchname += endExpiredate.Year.ToString()+"/"+endExpiredate.Month.ToString() + "/28";
                branchname +="\n";
            }
            // The caption is embedded as a SQL string literal, with single quotes doubled, and
            // prefixed to stocks.stockname. The summed quantity is divided by units.quantity,
            // rounded to 3 places and converted to varchar, so q reaches the report as text.
            string A5 = "select itemcode,stockid,stockname,q,unitname,expirecode,expiredate,itemname,groupcode,departid from ( SELECT jard.itemcode, jard.stockid,'" + branchname.Replace("'", "''") + "'+ stocks.stockname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            // expiredate2, which is expiredate with '/28' appended, exists only when
            // Sale_Stock.Expiring_Items is set. The cx.expiredate2 filter further down therefore
            // needs that flag on whenever expires is true.
            if (Sale_Stock.Expiring_Items )
            { A5 += " expires.expiredate,expires.expiredate+'/28'  as expiredate2 ";}
            else
            {A5 +="expires.expiredate";}
            // The UNION ALL keeps duplicate rows, so every movement row from all five tables is
            // counted in the sum.
            A5 +=", items.itemname,items.groupcode,items.departid FROM (((((SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
                A5 +=" UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
                A5 +=" FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard INNER JOIN";
                // The expires join is LEFT OUTER, so batches with no matching expires row still
                // appear, just with a null expiredate.
                A5 +=" stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON jard.unitid = units.unitid) LEFT OUTER JOIN";
                // @i is bound to stockid only after the SQL text is finished, further down.
                A5 +=" expires ON jard.expirecode = expires.expirecode  ) WHERE  (jard.stockid = @i) ";  
                if (expires) 
                    A5 += " and jard.expirecode<>0"; 
                // unitname and expirecode are grouping columns, so an item held in two units, or
                // in three batches, produces that many separate rows.
                A5 +=" GROUP BY items.itemname,jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate, stocks.stockname, units.unitname, units.quantity ,items.groupcode,items.departid";
                // HAVING removes items whose balance nets to zero. The alias cx lets the outer
                // where refer to expiredate2 as a column.
                A5 +=" having Sum(jard.q)<>0 )  cx" ;
                if (expires) 
                    {
                        // AddDays(28 - Day) moves the date to day 28 of the same month. Day 10
                        // adds 18, and day 31 adds -3. The cutoff is a yyyy/MM/dd text compared
                        // with expiredate2 as strings.
                        A5 += " where cx.expiredate2 <='" + endExpiredate.AddDays((28-endExpiredate.Day)).ToString("yyyy/MM/dd") + "'";
                    }

            #endregion
            // When the expiry where already exists, the clause is joined with "and". Otherwise
            // this branch starts the where on cx.
            if (groups && Departs_groups.Length != 0)
            {
                if (expires) A5 += " and "; else A5 += " where";
                A5 += "  groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                // The Length check above guarantees at least one value, so removing the last
                // character always strips a trailing comma and never the opening parenthesis.
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            // Example layout {3, 7, 12, 15, 2}: the last slot 2 marks indices 0 and 1 (3, 7) as
            // department ids and indices 2 and 3 (12, 15) as group codes. The count itself is
            // never emitted.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                if (expires) A5 += " and "; else A5 += " where";

                A5 += "  groupcode in ( ";
                // The loop runs from the split count up to, but not including, the count slot,
                // which gives the group codes.
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";

                A5 += " and departid in ( ";
                // The loop runs from index 0 up to the split count, which gives the department
                // ids.
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                if (expires) A5 += " and "; else A5 += " where";
                A5 += "    departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            // Binds stockid to @i on cmd1. The groups and departs queries later reuse cmd1 with
            // this parameter still attached.
            c.pa_int(); c.pa.ParameterName = "@i"; c.pa.Value = stockid; c.cmd1.Parameters.Add(c.pa);

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            DataSet c3 = new DataSet();

            ReportClass r;
            reportviewer rr;
                // Report choice order: itemorder wins, then smallprint (three-column layout), then
                // the default layout. The version flag swaps in a SeparatedGroups variant for the
                // last two layouts only.
                if (itemorder)
                    r = new Reports.stocks.stockjard_repITemcode ();
                else if (smallprint)
                {
                    r = new Reports.stocks.stockjard_rep3col();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
                else
                {
                    r = new Reports.stocks.stockjard_rep();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            // The DataSet table names must match the report's table names, because each
            // SetDataSource call looks its table up by that name.
            c.da.Fill(c3, "stockjardrpt");
            r.Database.Tables["stockjardrpt"].SetDataSource(c3.Tables["stockjardrpt"]);



            // The groups list is filtered with the same selection as the main query, so the report
            // lists only the groups that were asked for.
            A5 = "SELECT * from groups ";

            if (groups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                // Same index range as the main query: from the split count to the slot before the
                // count.
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "groups");
            r.Database.Tables["groups"].SetDataSource(c3.Tables["groups"]);


            // The departs list follows the selection too. A groups-only selection keeps the
            // departments that own the chosen groups, through the subquery below.
            A5 = "SELECT * from departs ";

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (groups && Departs_groups.Length != 0)
            {
                // The string starts with no leading space, but it still joins correctly because
                // the base text ends in "departs ".
                A5 += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += "))";
            }
            
            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "departs");
            r.Database.Tables["departs"].SetDataSource(c3.Tables["departs"]);




                // The viewer gets the report with all three tables already loaded. The second
                // argument is false.
                rr = new reportviewer(r, false);
                rr.Show();
        }





        /// <summary>
        /// Like Stock_jard, but without expirecode in the grouping, so an item's batches merge into
        /// one row per unit. It has no expiry options.
        /// </summary>
        public static void Stock_jard_totaly(bool itemorder,string branchname, bool smallprint, int stockid,bool departs,bool groups,
            bool MixedDepartsGroups, params int[] Departs_groups)
        {
            #region Vars
            con c = new con();
            c.cmd1.Parameters.Clear();


            if (branchname != "") branchname += "\n";

            // There is no outer cx wrapper here, so the selection filters below extend the HAVING
            // clause rather than a WHERE.
            string A5 = " SELECT jard.itemcode, jard.stockid, '" + branchname.Replace("'", "''") + "'+ stocks.stockname as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname ";
            A5 += ", items.itemname ,items.groupcode,items.departid FROM (((((SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid FROM outstock";
            A5 += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
            A5 += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard INNER JOIN";
            A5 += " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON jard.unitid = units.unitid) ";
            // The expires table is not joined, so expiry data plays no part in these totals.
            A5 += " ) WHERE (jard.stockid = @i) GROUP BY items.itemname,jard.itemcode, jard.stockid, stocks.stockname, units.unitname, units.quantity ,items.groupcode,items.departid ";
            A5 += " having Sum(jard.q)<>0 ";
            #endregion
            // Filters are joined with "and" after "having Sum(jard.q)<>0". HAVING accepts
            // groupcode and departid because both are grouping columns.
            if (groups && Departs_groups.Length != 0)
            {
                A5 += " and ";
                A5 += "  groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            // Split rule as in Stock_jard: the last slot counts the leading department ids, and
            // the group codes follow up to the slot before it.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " and ";

                A5 += "  groupcode in ( ";
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";

                A5 += " and departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " and ";
                A5 += "    departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            // @i is the only parameter, bound to the single stockid this report covers.
            c.pa_int(); c.pa.ParameterName = "@i"; c.pa.Value = stockid; c.cmd1.Parameters.Add(c.pa);

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            DataSet c3 = new DataSet();

            ReportClass r;
            reportviewer rr;
                // Same report choice order as Stock_jard: itemorder, then smallprint, then the
                // default, with the SeparatedGroups swap on the last two.
                if (itemorder)
                    r = new Reports.stocks.stockjard_repITemcode ();
                else if (smallprint)
                {
                    r = new Reports.stocks.stockjard_rep3col();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
                else
                {
                    r = new Reports.stocks.stockjard_rep();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            // Runs the main query into stockjardrpt before the groups and departs queries reuse
            // cmd1 with new text.
            c.da.Fill(c3, "stockjardrpt");
            r.Database.Tables["stockjardrpt"].SetDataSource(c3.Tables["stockjardrpt"]);


            // These lookup queries match Stock_jard's, so the header lists agree between the batch
            // and merged views.
            A5 = "SELECT * from groups ";

            if (groups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "groups");
            r.Database.Tables["groups"].SetDataSource(c3.Tables["groups"]);


            // For a groups-only selection, the departments are taken from the groups table through
            // the subquery further down.
            A5 = "SELECT * from departs ";

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (groups && Departs_groups.Length != 0)
            {
                A5 += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += "))";
            }
            
            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "departs");
            r.Database.Tables["departs"].SetDataSource(c3.Tables["departs"]);



            // Shows the finished report. Nothing is returned to the caller.
            rr = new reportviewer(r, false);
                rr.Show();
        }







        /// <summary>
        /// Count across all stocks that keeps expiry batches apart. A branchid of 0 covers every
        /// branch, and any other value limits rows to stocks whose branchid matches.
        /// </summary>
        public static void Stock_jard_All(bool itemorder,int branchid, string branchname, bool smallprint, bool departs, bool groups,
            bool MixedDepartsGroups, bool expires, DateTime endExpiredate, params int[] Departs_groups)
        {
            #region Vars
            con c = new con();
            c.cmd1.Parameters.Clear();


            if (branchname != "") branchname += "\n";
            // The fixed Arabic label is appended after the optional caption line. It becomes the
            // whole stockname, since no per-stock name is used.
            branchname += "جرد كل المخازن";
            if (expires)
            {
                branchname += "\n";
                branchname += " الاصناف الذى تنتهى صلاحيتها حتى ";
                branchname += "\n";
                branchname += endExpiredate.Year.ToString() + "/" + endExpiredate.Month.ToString() + "/28";
            }

            // stockid is the literal 0 and stockname is the caption, so every row shares one
            // pseudo-stock in the report.
            string A5 = "select itemcode,stockid,stockname,q,unitname,expirecode,expiredate,itemname,groupcode ,departid from ( SELECT jard.itemcode, 0 as stockid,'" + branchname.Replace("'", "''") + "' as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname, jard.expirecode,";
            if (Sale_Stock.Expiring_Items)
            { A5 += " expires.expiredate,expires.expiredate+'/28' as expiredate2 "; }
            else
            { A5 += "expires.expiredate"; }
            A5 += ", items.itemname,items.groupcode,items.departid FROM  (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            A5 += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
            A5 += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard INNER JOIN";
            // The joins are written without nesting parentheses, but their inner and outer
            // semantics match the per-stock query.
            A5 += " stocks ON jard.stockid = stocks.stockid ";
            A5 += "   INNER JOIN items ON jard.itemcode = items.itemcode INNER JOIN units ON jard.unitid = units.unitid  LEFT OUTER JOIN";
            A5 += " expires ON jard.expirecode = expires.expirecode  ";
            // branchid is an int, so its text is only digits, and 0 skips the filter entirely.
            if (branchid != 0) A5 += " where stocks.branchid=" + branchid.ToString();
            if (expires)
                A5 += (branchid != 0 ? " and" : " where") + " jard.expirecode<>0";
            // Neither stockid nor stockname is grouped here, so quantities of the same item, unit
            // and batch are summed across all stocks.
            A5 += "  GROUP BY items.itemname,jard.itemcode, jard.expirecode, expires.expiredate,units.unitname, units.quantity ,items.groupcode,items.departid";
            A5 += " having Sum(jard.q)<>0 )  cx";
            if (expires)
            {
                // Same cutoff as Stock_jard: day 28 of endExpiredate's month, compared with
                // expiredate2 as text.
                A5 += " where cx.expiredate2 <='" + endExpiredate.AddDays((28 - endExpiredate.Day)).ToString("yyyy/MM/dd") + "'";
            }

            #endregion
            // Outside cx, the expiry where may already exist, which decides between " and " and "
            // where".
            if (groups && Departs_groups.Length != 0)
            {
                if (expires) A5 += " and "; else A5 += " where";
                A5 += "  groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            // Mixed layout example {4, 9, 1}: the count 1 selects department 4 and group code 9.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                if (expires) A5 += " and "; else A5 += " where";

                A5 += "  groupcode in ( ";
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";

                A5 += " and departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (departs && Departs_groups.Length != 0)
            {
                if (expires) A5 += " and "; else A5 += " where";
                A5 += "    departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }


            // No parameter is added, because this SQL has no @i. The list was cleared right after
            // con was created.
            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            DataSet c3 = new DataSet();

            ReportClass r;
            reportviewer rr;
                // Same report choice order as the per-stock methods, so one layout file serves
                // both single-stock and merged data.
                if (itemorder)
                    r = new Reports.stocks.stockjard_repITemcode ();
                else if (smallprint)
                {
                    r = new Reports.stocks.stockjard_rep3col();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
                }
                else
                {
                    r = new Reports.stocks.stockjard_rep();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
            
            // Fills stockjardrpt first. The next two queries overwrite cmd1's text and reuse the
            // same DataSet.
            c.da.Fill(c3, "stockjardrpt");
            r.Database.Tables["stockjardrpt"].SetDataSource(c3.Tables["stockjardrpt"]);


            // The groups list uses the same selection rules as in the per-stock methods.
            A5 = "SELECT * from groups ";

            if (groups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "groups");
            r.Database.Tables["groups"].SetDataSource(c3.Tables["groups"]);


            // The departs list uses the same rules, with the groups subquery below.
            A5 = "SELECT * from departs ";

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (groups && Departs_groups.Length != 0)
            {
                A5 += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += "))";
            }

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "departs");
            r.Database.Tables["departs"].SetDataSource(c3.Tables["departs"]);




                // Opens the merged report in a viewer.
                rr = new reportviewer(r, false);
                rr.Show();
        }






        /// <summary>
        /// Merged count across stocks without expiry batches: one row per item and unit over all
        /// stocks, or over one branch's stocks when branchid is not 0.
        /// </summary>
        public static void Stock_jard_All_totaly(bool itemorder,int branchid,string branchname, bool smallprint, bool departs, bool groups,
            bool MixedDepartsGroups, params int[] Departs_groups)
        {
            #region Vars
            con c = new con();
            c.cmd1.Parameters.Clear();


            if (branchname != "") branchname += "\n";
            // The merged label always ends the caption. There is no expiry line, because this
            // method has no expiry options.
            branchname += "جرد كل المخازن";
       
            // stockid 0 and the caption as stockname, as in Stock_jard_All. There is no expirecode
            // column in this output.
            string A5 = "  SELECT jard.itemcode, 0 as stockid,'"+branchname.Replace("'", "''") +"' as stockname, CONVERT(varchar,  round(Sum(jard.q)/units.quantity,3) ) AS q, units.unitname,  ";
            A5 += "items.itemname,items.groupcode,items.departid FROM  (SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            A5 += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid";
            A5 += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard  ";
            A5 += " iNNER JOIN stocks ON jard.stockid = stocks.stockid  ";
            A5 += " INNER JOIN items ON jard.itemcode = items.itemcode  INNER JOIN units ON jard.unitid = units.unitid    ";
            // The optional branch limit is the only WHERE. It comes before GROUP BY, so it filters
            // movement rows before summing.
            if (branchid != 0) A5 += " where stocks.branchid=" + branchid.ToString();
            // With no stock or expirecode columns, each item's units are totalled across every
            // included stock and batch.
            A5 += " GROUP BY items.itemname,jard.itemcode, units.unitname, units.quantity ,items.groupcode,items.departid";
            A5 += " having Sum(jard.q)<>0  ";
            #endregion
            // These filters extend HAVING with "and", as in Stock_jard_totaly.
            if (groups && Departs_groups.Length != 0)
            {
                A5 += " and ";
                A5 += "  groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            // The split count in the last slot divides department ids from group codes, as in the
            // other methods.
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " and ";

                A5 += "  groupcode in ( ";
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";

                A5 += " and departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " and ";
                A5 += "    departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }




            // No parameter is needed, because the query holds no placeholder.
            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            DataSet c3 = new DataSet();

            ReportClass r;
            reportviewer rr;
            if (itemorder)
                r = new Reports.stocks.stockjard_repITemcode();
            else if (smallprint)
            {
                r = new Reports.stocks.stockjard_rep3col();
                if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep3col_SeparatedGroups();
            }
                else
                {
                    r = new Reports.stocks.stockjard_rep();
                    if (Versions.ProgramVersion.groups_Separated_from_Departs) r = new Reports.stocks.stockjard_rep_SeparatedGroups();
                }
                // Fills stockjardrpt before the shared command is repointed to the lookup queries.
                c.da.Fill(c3, "stockjardrpt");
            r.Database.Tables["stockjardrpt"].SetDataSource(c3.Tables["stockjardrpt"]);






            // The groups lookup is restricted like the main selection.
            A5 = "SELECT * from groups ";

            if (groups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where groupcode in ( ";
                for (int t = Departs_groups[Departs_groups.Length - 1]; t < Departs_groups.Length - 1; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "groups");
            r.Database.Tables["groups"].SetDataSource(c3.Tables["groups"]);


            // The departs lookup is restricted like the main selection. A groups-only selection
            // goes through the groups subquery below.
            A5 = "SELECT * from departs ";

            if (departs && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }
            if (MixedDepartsGroups && Departs_groups.Length != 0)
            {
                A5 += " where departid in ( ";
                for (int t = 0; t < Departs_groups[Departs_groups.Length - 1]; t++)
                {
                    A5 += Departs_groups[t].ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += ")";
            }

            if (groups && Departs_groups.Length != 0)
            {
                A5 += "where departid in ( select departid from groups where groupcode in ( ";
                foreach (int t in Departs_groups)
                {
                    A5 += t.ToString() + ",";
                }
                A5 = A5.Remove(A5.Length - 1); A5 += "))";
            }
        
            c.cmd1.CommandText = A5;
            c.da.SelectCommand = c.cmd1;
            c.da.Fill(c3, "departs");
            r.Database.Tables["departs"].SetDataSource(c3.Tables["departs"]);



            // Displays the merged total report.
            rr = new reportviewer(r, false);
                rr.Show();
        }
    }
}
