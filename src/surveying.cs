/*
 * Records survey answers in the surveying table and turns them into counts grouped by employee,
 * branch, area or survey item. TakeSurvey stores one answer, taking the employee and station from
 * static state rather than from the passed record. GetSurveyStatic and PrintSurveyStatic build the
 * same filtered, grouped query from their arguments; the first returns it as a DataSet, the second
 * adds a caption and binds both to a report shown in a viewer window. All calls share the command,
 * adapter and parameter in cn, so each begins by clearing the parameter list.
 */
using System;
using System.Linq;
using System.Data;

using System.Windows.Forms;

namespace Sales_Stocks
{
    class surveying
    {
        con cn = new con();
        /// <summary>
        /// Inserts one answer; surveydate is not in the column list, so its value comes from the
        /// table, and the date filters in the statistics below depend on it.
        /// </summary>
        public void TakeSurvey(Survey x)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "insert into surveying (SurveyItemCode,SurveyMenuID,notes,custid,brnachid,areacode,EmpID,stationid)";
            cn.cmd1.CommandText += " values (@SurveyItemCode,@SurveyMenuID,@notes,@custid,@brnachid,@areacode,@EmpID,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@SurveyItemCode";
            cn.pa.Value = x.SurveyItemCode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@SurveyMenuID";
            cn.pa.Value = x.SurveyMenuID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.Notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = x.custid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@brnachid";
            cn.pa.Value = x.brnachid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@areacode";
            cn.pa.Value = x.areacode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@EmpID";
            // EmpID and stationid come from users.EmpId and Stationdata.StationID as they stand at
            // the time of the call, not from x.
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Ordering picks an index into both arrays: 0 sorts by the label column ee, 1 by the count
        /// cc largest first, and ordering2 holds the matching caption text for the printed title.
        /// Any other value throws IndexOutOfRangeException when the query is built.
        /// </summary>
        string[] ordering = new[] { "ee", "cc desc" };
        string[] ordering2 = new[] { "ترتيب حسب البيان", "ترتيب حسب عدد العملاء" };
        /// <summary>
        /// Returns a DataSet whose single table has the columns ee (group label), tot (second
        /// label, empty for the plain groupings) and cc (survey count). Branch 0 means all
        /// branches, and peroid false ignores str and end. Any datatype outside 0 to 5 leaves the
        /// command text empty.
        /// </summary>
        public DataSet GetSurveyStatic(int branchid,DateTime str, DateTime end, bool peroid, int datatype, int Ordering)
        {
            cn.cmd1.Parameters.Clear();
            string xx = "";
            if (peroid)
            {
                // between is inclusive at both ends, so surveys dated exactly at str or end are
                // counted.
                xx = " where surveying.surveydate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                // The branch test is joined with where or and depending on whether a date filter
                // came first. Example: peroid true and branchid 4 gives the date clause followed
                // by and surveying.brnachid= 4; branchid 0 adds nothing.
                if (xx == "") xx = " where "; else xx += " and ";
                xx += "  surveying.brnachid= " + branchid;
            }
            string cmdtext = "";
            // Each datatype groups a different way, all returning ee, tot and cc: 0 by employee, 1
            // by branch, 2 by area, 3 by the top-level item in SurveyMenuID, 4 by sub-item with
            // its top-level item in tot, 5 by area with tot holding top-level and sub-item joined
            // by ' - ', or the top-level name alone when the sub-item is missing. Inner joins drop
            // answers whose employee, branch, area or top-level item has no matching row; in 4 the
            // left join keeps answers without a sub-item under a null ee. Since DeleteSurveyItem
            // only hides referenced items, their names still resolve here.
            if (datatype == 0)
                cmdtext = "select empname as ee, '' as tot,count(*) as cc from surveying inner join employees on surveying.empid=employees.empid " + xx + " group by empname order by " + ordering[Ordering];
            else if (datatype == 1)
                cmdtext = "select branchname as ee, '' as tot,count(*) as cc from surveying inner join branchs on surveying.brnachid=branchs.branchid " + xx + " group by branchname order by " + ordering[Ordering];
            else if (datatype == 2)
                cmdtext = "select areaname as ee, '' as tot,count(*) as cc from surveying inner join areas on surveying.areacode=areas.areacode " + xx + " group by areaname order by " + ordering[Ordering];
            else if (datatype == 3)
                cmdtext = "select SurveyItemName as ee, '' as tot,count(*) as cc from surveying inner join SurveyItems on surveying.SurveyMenuID=SurveyItems.SurveyItemCode " + xx + " group by SurveyItemName order by " + ordering[Ordering];
            else if (datatype == 4)
                cmdtext = "select SurveyItems.SurveyItemName as ee, xx.SurveyItemName as tot,count(*) as cc from surveying left join SurveyItems on surveying.SurveyItemCode=SurveyItems.SurveyItemCode inner join SurveyItems xx on surveying.SurveyMenuID=xx.SurveyItemCode  " + xx + " group by SurveyItems.SurveyItemName,xx.SurveyItemName order by " + ordering[Ordering];
            else if (datatype == 5)
                cmdtext = "select  areaname as ee, case when  not (SurveyItems.SurveyItemName is null) then xx.SurveyItemName +' - '+ SurveyItems.SurveyItemName  Else  xx.SurveyItemName end as tot,count(*)  as cc from surveying left join SurveyItems on surveying.SurveyItemCode=SurveyItems.SurveyItemCode inner join SurveyItems xx on surveying.SurveyMenuID=xx.SurveyItemCode inner join areas on surveying.areacode=areas.areacode " + xx + " group by SurveyItems.SurveyItemName,xx.SurveyItemName,areaname order by " + ordering[Ordering];
               
            cn.cmd1.CommandText = cmdtext;
            // The adapter runs cmd1 as it stands, with any date parameters attached; Fill without
            // a table name calls the result table Table.
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;

        }
        /// <summary>
        /// Runs the same query as GetSurveyStatic for the same arguments and shows it as the
        /// survey_statics report with a caption built from title, the grouping, the sort order and,
        /// when peroid is set, the date range.
        /// </summary>
        public void PrintSurveyStatic(int branchid, DateTime str, DateTime end, bool peroid, int datatype, int Ordering, string title)
        {
            cn.cmd1.Parameters.Clear();
            string xx = "";
            if (peroid)
            {
                xx = " where surveying.surveydate between @d1 and @d2 ";
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                if (xx == "") xx = " where "; else xx += " and ";
                xx += "  surveying.brnachid= " + branchid;
            }
            string cmdtext = "";
            
               
            if (datatype == 0)
            {
                cmdtext = "select empname as ee, '' as tot,count(*) as cc from surveying inner join employees on surveying.empid=employees.empid " + xx + " group by empname order by " + ordering[Ordering];
                // Each branch appends its own fixed caption line to title; a datatype outside 0 to
                // 5 adds none and leaves the query empty.
                title += " \n إحصائية العملاء الجدد حسب الايجنت";
            }
            else if (datatype == 1)
            {
                cmdtext = "select branchname as ee, '' as tot,count(*) as cc from surveying inner join branchs on surveying.brnachid=branchs.branchid " + xx + " group by branchname order by " + ordering[Ordering];
                title += " \n إحصائية العملاء الجدد حسب الفرع";
            }
            else if (datatype == 2)
            {
                cmdtext = "select areaname as ee, '' as tot,count(*) as cc from surveying inner join areas on surveying.areacode=areas.areacode " + xx + " group by areaname order by " + ordering[Ordering];
                title += " \n إحصائية العملاء الجدد حسب المنطقة";
            }
            else if (datatype == 3)
            {
                cmdtext = "select SurveyItemName as ee, '' as tot,count(*) as cc from surveying inner join SurveyItems on surveying.SurveyMenuID=SurveyItems.SurveyItemCode " + xx + " group by SurveyItemName order by " + ordering[Ordering];
                title += " \n إحصائية العملاء الجدد حسب وسيلة الدعاية الاساسية";
            }
            else if (datatype == 4)
            {
                cmdtext = "select SurveyItems.SurveyItemName as ee, xx.SurveyItemName as tot,count(*) as cc from surveying left join SurveyItems on surveying.SurveyItemCode=SurveyItems.SurveyItemCode inner join SurveyItems xx on surveying.SurveyMenuID=xx.SurveyItemCode  " + xx + " group by SurveyItems.SurveyItemName,xx.SurveyItemName order by " + ordering[Ordering];
                title += " \n إحصائية العملاء الجدد حسب وسيلة الدعاية الفرعية";
            }
            else if (datatype == 5)
            {
                cmdtext = "select  areaname as ee, case when  not (SurveyItems.SurveyItemName is null) then xx.SurveyItemName +' - '+ SurveyItems.SurveyItemName  Else  xx.SurveyItemName end as tot,count(*)  as cc from surveying left join SurveyItems on surveying.SurveyItemCode=SurveyItems.SurveyItemCode inner join SurveyItems xx on surveying.SurveyMenuID=xx.SurveyItemCode inner join areas on surveying.areacode=areas.areacode " + xx + " group by SurveyItems.SurveyItemName,xx.SurveyItemName,areaname order by " + ordering[Ordering];
                title += " \n إحصائية العملاء الجدد حسب المنطقة و وسيلة الدعاية";
            }
            title += " \n " + ordering2[Ordering];
            if (peroid)
            {
                title += " \n " ;
                // Dates are written year/month/day without zero padding, so the fifth day of the
                // ninth month appears as 9/5 after the year.
                title += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            cn.cmd1.CommandText = cmdtext;
            cn.da.SelectCommand = cn.cmd1;
            Sales_Stocks.Reports.statics_reports.survey_statics rp = new Sales_Stocks.Reports.statics_reports.survey_statics();
            DataSet ds = new DataSet();
            // The table name peroid_static must match the name the report lookup uses on the next
            // line.
            cn.da.Fill(ds, "peroid_static");
            rp.Database.Tables["peroid_static"].SetDataSource(ds.Tables["peroid_static"]);
            
            // Clearing removes @d1 and @d2 so the second query carries only @title; selecting the
            // parameter back turns the caption into a one-row table the report can bind like any
            // data.
            cn.cmd1.Parameters.Clear();
            cmdtext = "SELECT @title as title ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = title;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cmdtext;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rp.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            // Show returns at once, so the viewer stays open while the caller continues.
            reportviewer frm = new reportviewer(rp, false, new string[] { });
            frm.Show();
        }
    }
}
