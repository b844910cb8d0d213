/*
 * Builds statistics from stock-adjustment records, joining taswya headers to their taswyaDetail
 * lines. When Talf is set, only out-quantities under processid 9 are reported. Otherwise out- and
 * in-quantities under processid 8 are reported as two blocks joined by union all. GetStatic
 * returns the rows as a DataSet. printStatic first takes money totals from GetStaticSum, builds a
 * similar query, and fills a Crystal report with it plus total, title, department and group
 * tables. All three builders share one filter pattern (date parameters, processid, group or
 * department, item-code parameters) and one command on cn.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Sales_Stocks
{
    class taswya_talf_statics
    {
        /// <summary>
        /// Shared helper whose cmd1, pa, rd and da are reused by every query in this class.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns one table of per-item rows: type label, item, expiry date, quantity, unit,
        /// value, stock name, line count and percnt. percnt is the row's value as a percentage of
        /// totajaz for out rows, or of totzyda for in rows. Example: tot 250 with totajaz 1000
        /// gives percnt 25.
        /// </summary>
        public DataSet GetStatic(double totajaz,double totzyda, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, bool Talf, bool all_stocks, bool unitsdetais)
        {
           
            // Clearing must come first, because the date parameters and ItemCodesParameters below
            // both add to this same command.
            cn.cmd1.Parameters.Clear();
            string realname = "";
            if (peroid)
            {
                // realname collects the WHERE conditions. It is placed in both halves of the
                // union, so @d1, @d2 and the item-code parameters are added once and referenced
                // twice.
                realname = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
             // Talf selects processid 9 and otherwise 8. This condition is added whether or not a
             // period is used.
             realname += " and processid=" + (Talf ? 9 : 8).ToString();
             if (groupid > 0)
             {
                 realname = realname + " and groupcode =" + groupid.ToString();
             }
             // When groups are separated from departments, rows are filtered on departid directly.
             // Otherwise the department is reached through the groups that belong to it.
             if (departid > 0)
             {
                 if(Versions.ProgramVersion.groups_Separated_from_Departs)
                     realname = realname + " and departid=" + departid.ToString();
                 else
                     realname = realname + " and groupcode in (select groupcode from groups where departid =" + departid.ToString() + ")";
             }

             // An empty string means no item filter. Anything else becomes a list of @itemcodeN
             // parameters.
             if (itemscodes != "")
                 realname += " and taswyaDetail.itemcode in (" + ItemCodesParameters(itemscodes) + ")";
             string s = "" ;
           // With unitsdetais, each line keeps the unit it was recorded in, and rows are grouped
           // by that unit name.
           if(  unitsdetais )
           {
             s = "select  etype,itemname, expiredate,q, unitname,tot";
             // Without all_stocks an empty stockname is still selected, so both halves of the
             // union have the same columns.
             if (all_stocks) s += ",stockname";
             else s += ",'' as stockname";
             s +=  "  ,countall,round(tot / " + totajaz.ToString() +" * 100,2) as percnt from (select ";
             // The label literal for the out rows depends on Talf. The in-quantity half below uses
             // its own fixed literal.
             if (!Talf) s += "'عجز' ";
             else s += "'تالف'";
                 s += " as etype,";
                 s += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity ),3) as q, units.unitname, ";
                 s += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";
                 if (all_stocks)
                     s += " stocks.stockname,";
                 s += " count(*) AS countall";
                 s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                 s += " units ON taswyaDetail.unitid = units.unitid ";
                 s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                 s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                  // outquantity > 0 keeps only outgoing lines. Every condition in realname begins
                  // with and, so it can follow this clause directly.
                  s = s  + " WHERE (taswyaDetail.outquantity > 0) " + realname + " GROUP BY items.itemname,  expires.expiredate,  units.unitname";
                 if (all_stocks)
                     s += ", stocks.stockname";
                 // A derived table needs an alias; xx and xxg name the two halves.
                 s += ")xx";

              // The in-quantity half is appended only without Talf, so with Talf the result holds
              // just the out rows.
              if (!Talf)
              {
                  s += " union all ";
                  s += "select  etype,itemname, expiredate,q, unitname,tot";
                  if (all_stocks) s += ",stockname";
                  else s += ",'' as stockname";
                  s += "  ,countall,round(tot / " + totzyda.ToString() + " * 100,2) as percnt from (SELECT  'زيادة'  etype,";
                  s += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity ) ,3) AS q, units.unitname, ";
                  s += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, ";
                  if (all_stocks)
                      s += " stocks.stockname,";
                  s += " count(*) AS countall";
                  s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                  s += " units ON taswyaDetail.unitid = units.unitid ";
                  s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                  s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                  s = s + " WHERE (taswyaDetail.inquantity > 0) " + realname + " GROUP BY items.itemname,  expires.expiredate,  units.unitname";
                  if (all_stocks)
                      s += ", stocks.stockname";
                  s += ")xxg";
              }
           }
           else 
           {
            // Without unitsdetais, quantities are converted to each item's default unit, joined as
            // units_1 through items.dunitid.
            s = "select  etype,itemname, expiredate,q, unitname,tot";
            if (all_stocks) s += ",stockname";
            else s += ",'' as stockname";
            s +=  "  ,countall,round(tot / " + totajaz.ToString() +" * 100,2) as percnt from (select ";
            if (!Talf) s += "'عجز' ";
            else s += "'تالف'";
                s += " as etype,";
                // Each line's quantity times its unit's quantity is summed, then divided by the
                // default unit's quantity. Example: lines of 3 and 1 in a unit of quantity 12,
                // with a default unit of quantity 6, give (36 + 12) / 6 = 8.
                s += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                s += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";
                if (all_stocks)
                    s += " stocks.stockname,";
                s += " count(*) AS countall";
                s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                s += " units ON taswyaDetail.unitid = units.unitid ";
                s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                 // units_1.quantity is in the GROUP BY because it is used outside the SUM.
                 s = s  + " WHERE (taswyaDetail.outquantity > 0) " + realname + " GROUP BY items.itemname,  expires.expiredate, units_1.quantity, units_1.unitname";
                if (all_stocks)
                    s += ", stocks.stockname";
                s += ")xx";

              if (!Talf)
              {
                  s += " union all ";
                  s += "select  etype,itemname, expiredate,q, unitname,tot";
                  if (all_stocks) s += ",stockname";
                  else s += ",'' as stockname";
                  s +=  "  ,countall,round(tot / " + totzyda.ToString() +" * 100,2) as percnt from (SELECT  'زيادة'  etype,";
                  s += " items.itemname, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                  s += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, ";
                  if (all_stocks)
                      s += " stocks.stockname,";
                  s += " count(*) AS countall";
                  s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                  s += " units ON taswyaDetail.unitid = units.unitid ";
                  s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                  s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                  s = s + " WHERE (taswyaDetail.inquantity  > 0) " + realname + " GROUP BY items.itemname,  expires.expiredate,units_1.quantity,  units_1.unitname";
                  if (all_stocks)
                      s += ", stocks.stockname";
                  s += ")xx";
              }
           }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet myds = new DataSet();
            // Fill without a table name puts the rows in the DataSet's default-named table.
            cn.da.Fill(myds);

            return myds;
        }

        /// <summary>
        /// Shows the same statistics as a Crystal report. groupcode and departid are added to each
        /// row and to the grouping.
        /// </summary>
        public void printStatic(string Title, int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, bool Talf,bool unitsdetais)
        {
            double totajaz = 0, totZyda = 0;
            // The totals are fetched first because GetStaticSum uses and clears the same command.
            // They feed percnt and the totals table.
            GetStaticSum(branchid, departid, groupid, itemscodes, str, end, peroid, Talf, out totajaz, out totZyda);

            cn.cmd1.Parameters.Clear();
            string realname = "";
            if (peroid)
            {
                realname = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            realname += " and processid=" + (Talf ? 9 : 8).ToString();
            if (groupid > 0)
            {
                realname = realname + " and groupcode =" + groupid.ToString();
            }
            if (departid > 0)
            {
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    realname = realname + " and departid=" + departid.ToString();
                else
                    realname = realname + " and groupcode in (select groupcode from groups where departid =" + departid.ToString() + ")";
            }



            if (itemscodes != "")
                realname += " and taswyaDetail.itemcode in (" + ItemCodesParameters(itemscodes) + ")";
            string s = "";
            if (unitsdetais)
            {
                s = "select  groupcode,departid,itemname, expiredate,q, unitname,tot,stockname";
                s += "  ,countall,round(tot / " + totajaz.ToString() + " * 100,2) as percnt from (select ";
                if (!Talf) s += "'عجز' ";
                else s += "'تالف'";
                // Here the type label is selected under the column name stockname, so the report's
                // stockname field carries the label. Stock names are not selected in this method.
                s += " as stockname,";
                s += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity ),3) as q, units.unitname, ";
                s += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";
                s += " count(*) AS countall";
                s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                s += " units ON taswyaDetail.unitid = units.unitid ";
                s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                s = s + " WHERE (taswyaDetail.outquantity > 0) " + realname + " GROUP BY groupcode,departid,items.itemname,  expires.expiredate,  units.unitname";
                s += ")xx";
                if (!Talf)
                {
                    s += " union all ";
                    s += "select  groupcode,departid,itemname, expiredate,q, unitname,tot,stockname";
                    s += "  ,countall,round(tot / " + totZyda.ToString() + " * 100,2) as percnt from (SELECT  'زيادة' as stockname ,";
                    s += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity ) ,3) AS q, units.unitname, ";
                    s += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, ";
                    s += " count(*) AS countall";
                    s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                    s += " units ON taswyaDetail.unitid = units.unitid ";
                    s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
                    s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                    s = s + " WHERE (taswyaDetail.inquantity > 0) " + realname + " GROUP BY groupcode,departid,items.itemname,  expires.expiredate,  units.unitname";
                    s += ")xxg";
                }
            }
            else
            {
                s = "select  stockname,groupcode,departid,itemname, expiredate,q, unitname,tot";
                s += "  ,countall,round(tot / " + totajaz.ToString() + " * 100,2) as percnt from (select ";
                if (!Talf) s += "'عجز' ";
                else s += "'تالف'";
                s += " as stockname,";
                s += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.outquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                s += "  ROUND(SUM(taswyaDetail.outquantity * taswyaDetail.price ),2) AS tot, ";
                    s += " count(*) AS countall";
                s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                s += " units ON taswyaDetail.unitid = units.unitid ";
                s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                s = s + " WHERE (taswyaDetail.outquantity > 0) " + realname + " GROUP BY groupcode,departid,items.itemname,  expires.expiredate, units_1.quantity, units_1.unitname";
                s += ")xx";

                if (!Talf)
                {
                    s += " union all ";
                    s += "select  stockname,groupcode,departid,itemname, expiredate,q, unitname,tot";
                    s += "  ,countall,round(tot / " + totZyda.ToString() + " * 100,2) as percnt from (SELECT  'زيادة'  as stockname,";
                    s += " items.itemname,groupcode,departid, expires.expiredate,ROUND( SUM(taswyaDetail.inquantity * units.quantity) / units_1.quantity,3) AS q, units_1.unitname, ";
                    s += " ROUND(SUM(taswyaDetail.inquantity * taswyaDetail.price ),2) AS tot, ";
                    s += " count(*) AS countall";
                    s += " FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno INNER JOIN stocks ON taswyaDetail.stockid = stocks.stockid INNER JOIN";
                    s += " units ON taswyaDetail.unitid = units.unitid ";
                    s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  INNER JOIN units AS units_1 ON items.dunitid = units_1.unitid  ";
                    s += " LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode";
                    s = s + " WHERE (taswyaDetail.inquantity  > 0) " + realname + " GROUP BY groupcode,departid,items.itemname,  expires.expiredate,units_1.quantity,  units_1.unitname";
                    s += ")xx";
                }
            }

            // period becomes the report title: a label chosen by Talf, a line break, Title, and
            // the date range when a period is used.
            string period = "";
            if (Talf) period += "احصائية الاصناف التالفة";
            else period += "احصائية تسوية الاصناف";
            period += " \n " ;
            period  += Title;



            if (peroid)
            {
                // Dates are written as year/month/day without zero padding; for example, month 3
                // and day 5 appear as 3/5.
                period  = period  + " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            ReportClass rp;
            // The report class is picked by the same groups-versus-departments flag that shapes
            // the filters.
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                rp = new Items_statics.items_taswya_statics_groups_seprated();
            else
                rp = new Items_statics.items_taswya_statics();
            DataSet myds = new DataSet();
            // The named Fill creates a sale_static table, whose name matches the report table it
            // is bound to.
            cn.da.Fill(myds, "sale_static");
            rp.Database.Tables["sale_static"].SetDataSource(myds.Tables["sale_static"]);
            // A one-row constant query builds the peroid_static table. It carries a label, the
            // rounded totajaz as text and the rounded totZyda as a number.
            s = " select '";
            if (Talf) s += "قيمة التالف";
            else s += "قيمة العجز";
            
            
            s  +=  "' as ee,'"+Math.Round(totajaz,2).ToString()+"'  as tot, "+Math.Round(totZyda,2).ToString()+" as cc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(myds, "peroid_static");

            rp.Database.Tables["peroid_static"].SetDataSource(myds.Tables["peroid_static"]);




            // The title and the later lookup queries need none of the date or item parameters, so
            // they are cleared here.
            cn.cmd1.Parameters.Clear();
            s = "SELECT  '";
            // Apostrophes are doubled so that a quote in Title cannot end the SQL literal early.
            s += period.Replace("'", "''");
            s +=  "' as title ";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(myds, "title");
            rp.Database.Tables["title"].SetDataSource(myds.Tables["title"]);
             

            cn.cmd1.Parameters.Clear();

            // Department rows are limited to the chosen department and, when groups belong to
            // departments, to the chosen group's department. Example: departid 0 and groupid 4
            // give where departid in (select departid from groups where groupcode=4).
            s = "select * from departs";
            if (departid > 0)
            {
                s = s + " where departid =" + departid.ToString();
            }

            if (groupid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                s = s + (departid > 0 ? " and" : " where") + " departid in (select departid from groups where groupcode=" + groupid.ToString() + ")";
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(myds, "departs");
            rp.Database.Tables["departs"].SetDataSource(myds.Tables["departs"]);

             // Group rows follow the same filters, and the where/and choice mirrors whether a
             // departid clause was added. Example: departid 2 and groupid 4 give where departid =2
             // and groupcode=4 when groups are tied to departments, and only where groupcode=4
             // when they are separated.
             s = "select * from groups";
            if (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs)
            {
                s = s + " where departid =" + departid.ToString();
            }

            if (groupid > 0)
            {
                s = s + (departid > 0 && !Versions.ProgramVersion.groups_Separated_from_Departs ? " and" : " where") + " groupcode=" + groupid.ToString();
            }

            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(myds, "groups");
            rp.Database.Tables["groups"].SetDataSource(myds.Tables["groups"]);
             
            // The filled report is handed to reportviewer and shown.
            reportviewer f = new reportviewer(rp,false,new string[]{});
            f.Show();






        }

        /// <summary>
        /// Sums out-quantity times price into totajaz and in-quantity times price into totZyda. It
        /// uses the same filters as the detail queries but skips the units, stocks and expires
        /// joins.
        /// </summary>
        public void  GetStaticSum(int branchid, int departid, int groupid, string itemscodes, DateTime str, DateTime end, bool peroid, bool Talf,out double totajaz, out double totZyda)
        {

            cn.cmd1.Parameters.Clear();
            string realname = "";
            if (peroid)
            {
                realname = " and ( taswya.edate >= @d1 and taswya.edate <= @d2 )";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            realname += " and processid=" + (Talf ? 9 : 8).ToString();
            
            

            // add keeps the group, department and item conditions apart from realname. Both are
            // appended to the WHERE clause together.
            string add = "";
            if (groupid > 0)
            {
                add = add + " and groupcode =" + groupid.ToString();
            }
            if (departid > 0)
            {
                if(Versions.ProgramVersion.groups_Separated_from_Departs)
                    add = add + " and departid=" + departid.ToString();
                else
                    add = add + " and groupcode in (select groupcode from groups where departid =" + departid.ToString() + ")";
            }
            if (itemscodes != "")
                add += " and taswyaDetail.itemcode in (" + ItemCodesParameters(itemscodes) + ")";
            string s = "SELECT SUM(taswyaDetail.outquantity * taswyaDetail.price) AS outq, SUM(taswyaDetail.inquantity * taswyaDetail.price) AS inq ";
            s += "  FROM taswya INNER JOIN taswyaDetail ON taswya.processno = taswyaDetail.processno ";
            s += " INNER JOIN items on items.itemcode=taswyaDetail.itemcode  ";
            // processno > 0 gives a base condition, so every appended fragment can start with and.
            s = s + "  WHERE (taswya.processno > 0) " + realname + add + " ";

            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
           
            // An aggregate without GROUP BY returns exactly one row, so Read finds a row even when
            // no lines match.
            cn.rd.Read();
            // With no matching lines SUM is NULL, TryParse fails and the total becomes 0.
            double.TryParse(cn.rd["outq"].ToString(),out totajaz);
            double.TryParse(cn.rd["inq"].ToString(),out totZyda);
            cn.rd.Close();
        }

        private string ItemCodesParameters(string itemscodes)
        {
            System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
            System.Text.StringBuilder cur = new System.Text.StringBuilder();
            bool quoted = false;
            // A single quote toggles quoted mode. Inside quotes, a doubled quote becomes one quote
            // and commas and spaces are kept. Outside quotes, spaces are dropped and a comma ends
            // a code. Example: 'A1', B 2,'x''y' yields A1, B2 and x'y.
            for (int i = 0; i < itemscodes.Length; i++)
            {
                char c = itemscodes[i];
                if (c == '\'')
                {
                    if (quoted && i + 1 < itemscodes.Length && itemscodes[i + 1] == '\'') { cur.Append(c); i++; }
                    else quoted = !quoted;
                }
                else if (c == ',' && !quoted) { codes.Add(cur.ToString()); cur.Clear(); }
                else if (quoted || !char.IsWhiteSpace(c)) cur.Append(c);
            }
            // The last code is added after the loop, so there is always at least one code. A
            // trailing comma adds an empty code.
            codes.Add(cur.ToString());
            string names = "";
            for (int i = 0; i < codes.Count; i++)
            {
                cn.pa_Varchar();
                cn.pa.ParameterName = "@itemcode" + i.ToString();
                cn.pa.Value = codes[i];
                cn.cmd1.Parameters.Add(cn.pa);
                names += (i > 0 ? "," : "") + "@itemcode" + i.ToString();
            }
            return names;
        }
    }
}
