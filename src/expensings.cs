/*
 * Records expense entries in the expensing table and reads them back. Single entries are inserted
 * or updated, deleted, loaded, and printed as a receipt. Entries can also be listed, totalled or
 * grouped with optional period, branch, category, item and vehicle filters. Every method works
 * through the one shared cn object, clearing its cmd1 parameter list and setting its command text
 * before each statement, and each reader is closed before the next command runs. Send_Expense
 * chooses insert or update by processno and then prints the saved entry, while edits and deletes
 * add rows to Expensesdatalogs, which GetLog merges with the entry's own creation stamp.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace Sales_Stocks
{
    class expensings
    {
        /// <summary>
        /// One con instance per expensings object; every method below shares its cmd1, rd, pa and
        /// da, so calls on the same object must not overlap.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Counts all rows in expensing. If the reader yields no row, s still holds the SQL text,
        /// TryParse fails and 0 is returned.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string s = "select count(*) from expensing ";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            int res = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                s = cn.rd[0].ToString();
            int.TryParse(s, out res);
            cn.rd.Close();
            return res;
        }
        /// <summary>
        /// Returns one more than the highest processno, so a maximum of 41 gives 42. On an empty
        /// table MAX gives NULL, whose text is empty, so TryParse leaves 0 and the first number is
        /// 1. The number is only computed here, and nothing is written.
        /// </summary>
        public int NewProcesskNo()
        {
            cn.cmd1.Parameters.Clear();
            string s = "select max(processno) from expensing";
            cn.cmd1.CommandText = s;
            s = cn.cmd1.ExecuteScalar().ToString();
            int res = 0;
            int.TryParse(s, out res);
            res++;
            return res;
        }
        /// <summary>
        /// A processno of 0 marks an entry not yet saved. After AddExpense returns, x.processno
        /// holds the number assigned by the insert, and printExpense needs that number to find the
        /// row; with 0 it would select nothing.
        /// </summary>
        public void Send_Expense(ExpenseProcess x,string tit)
        {
            if (x.processno == 0)
            {
                AddExpense(ref x);
            }
            else
            {
                EditExpense(x);
            }
            printExpense(x.processno, tit);

        }
        /// <summary>
        /// Inserts one row. The employee and station come from the static users.EmpId and
        /// Stationdata.StationID rather than from Move, so the row records who entered it and
        /// where. item_ExpireCode is written into the statement text as its number rather than
        /// passed as a parameter.
        /// </summary>
        void AddExpense(ref ExpenseProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into expensing (expenseid,bankid,edate,amount,person,notes,empid,stationid,item_ExpireCode) values (@expenseid,@bankid,@edate,@amount,@person,@notes,@empid,@stationid," + Move.item_ExpireCode.ToString() + "); select SCOPE_IDENTITY()";
            cn.pa_int(); cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = Move.expenseid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@bankid";
            cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);

            // Taking .Date drops the time of day, so only the calendar date is stored; the period
            // filters below rely on this.
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@amount";
            cn.pa.Value = Move.amount; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@person";
            cn.pa.Value = Move.person; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
           
            cn.cmd1.CommandText = s;
            // processno is not in the insert list, so the new number is returned by the same
            // statement that inserts the row and handed to the caller through ref.
            Move.processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }
        /// <summary>
        /// Overwrites the editable fields of the row matching Move.processno, then appends a log
        /// row. If no row matches, the update changes nothing, but the log row is still written
        /// because the affected count is ignored.
        /// </summary>
        void EditExpense(ExpenseProcess Move)
        {
             cn.cmd1.Parameters.Clear();
            // empid and stationid are not in the SET list, so the row keeps its creator. The
            // editor is recorded in Expensesdatalogs instead, which lets GetLog show the creator
            // followed by each editor.
            string s = "update expensing set expenseid =@expenseid,edate=@edate,amount=@amount,bankid=@bankid,person=@person,notes=@notes,item_ExpireCode=" + Move.item_ExpireCode.ToString() + "  where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = Move.expenseid;
            cn.cmd1.Parameters.Add(cn.pa);

            // As in AddExpense, only the date part is stored.
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float(); cn.pa.ParameterName = "@amount";
            cn.pa.Value = Move.amount; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid";
            cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@person";
            cn.pa.Value = Move.person; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
            cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            //write log
            cn.cmd1.Parameters.Clear();
            // The log row carries the entry's processno, the current employee and station, and
            // empty notes. This statement does not set the OrderDate and OrderTime columns that
            // GetLog reads.
            s = "insert into Expensesdatalogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@nts";
            cn.pa.Value = "";
            cn.cmd1.Parameters.Add(cn.pa);
           
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Three statements run in order. The entry is removed, then every log row for it, and then
        /// one new log row is written so the deletion itself stays recorded.
        /// </summary>
        public void DelExpense(int processno)
        {

            cn.cmd1.Parameters.Clear();
            string s = "delete from  expensing where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa); cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            //delete Log
            cn.cmd1.Parameters.Clear();
            s = "delete from  Expensesdatalogs where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa); cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
            //write log
            cn.cmd1.Parameters.Clear();
            s = "insert into Expensesdatalogs  (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            // processno 0 keeps this row from being listed by GetLog for any entry whose processno
            // is not 0. The deleted number survives only inside the notes text.
            cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int(); cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar(); cn.pa.ParameterName = "@nts";
            // The number comes first, so deleting entry 57 stores notes starting with "57 "
            // followed by the fixed phrase.
            cn.pa.Value = processno.ToString()+" تم حذف عملية رقم";
            cn.cmd1.Parameters.Add(cn.pa);
           
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads one entry by processno, reading each field as text and parsing it. If no row
        /// matches, Read returns false and the first field access fails, but finally still closes
        /// the reader so cn can run later commands. A NULL in bankid, expenseid, amount or
        /// item_ExpireCode gives empty text, and the parse throws.
        /// </summary>
        public ExpenseProcess GetExpense(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from expensing where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            ExpenseProcess x = new ExpenseProcess();
            try
            {
                cn.rd.Read();
                x.edate = DateTime.Parse(cn.rd["edate"].ToString());
                x.processno = int.Parse(cn.rd["processno"].ToString());
                x.bankid = int.Parse(cn.rd["bankid"].ToString());
                x.expenseid = int.Parse(cn.rd["expenseid"].ToString());
                x.person = cn.rd["person"].ToString();
                x.notes = cn.rd["notes"].ToString();
                x.amount = double.Parse(cn.rd["amount"].ToString());
                x.item_ExpireCode = int.Parse(cn.rd["item_ExpireCode"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            // For a nonzero item_ExpireCode, the items helper resolves an item code. The value
            // from GetExpireDate, after a fixed label, and the item name are then appended to
            // notes with tab separators. These additions exist only in the returned object and are
            // never saved by this method.
            if (x.item_ExpireCode != 0)
            {
                items it = new items();
                int itcode = it.Get_Itemcode(x.item_ExpireCode);
                x.notes += " \t ";
                x.notes += "رقم الشاسية  " + it.GetExpireDate(x.item_ExpireCode);
                x.notes += " \t ";
                x.notes += it.GetItemName(itcode);
            }
            return x;
        }
        /// <summary>
        /// Fills an expense_receipt report with the entry joined to its expense item, its category
        /// and its bank name, plus a one-row title table, and shows it in a reportviewer. Because
        /// the joins are inner joins, an entry whose expense item or category is missing yields an
        /// empty receipt.
        /// </summary>
        public void printExpense(int processno,string tit)
        {

            string s = "select processno,edate,person,expenselist,expense,amount,";
            string nts = null;
            // In the cars build, GetExpense runs first, before cmd1's parameters are cleared,
            // because it reuses cn.cmd1 itself. Its enriched notes then replace the stored column:
            // the text becomes "@notes as notes,", so the receipt shows the item details.
            // Otherwise nts stays null and the plain notes column is selected.
            if (Versions.ProgramVersion.CarsSystem) { nts = GetExpense(processno).notes; s += "@notes as "; }
            // The bank name comes from a correlated subquery, so an unknown bankid gives a NULL
            // name rather than dropping the row.
            s += "notes,(select bankname from banks where banks.bankid=expensing.bankid) as bankname from expensing inner join expenses  on expenses.expenseid=expensing.expenseid inner join expenseslist on expenseslist.expenselistid=expenses.expenselistid";
            s += " where processno=@processno";

            cn.cmd1.Parameters.Clear();
            if (nts != null)
            {
                cn.pa_Varchar(); cn.pa.ParameterName = "@notes";
                cn.pa.Value = nts; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);

            Reports.expense_receipt rpt = new Sales_Stocks.Reports.expense_receipt();
            DataSet dsInvoice = new DataSet();
            cn.cmd1.CommandText = s; cn.da.SelectCommand = cn.cmd1; cn.da.Fill(dsInvoice, "expense");
            rpt.Database.Tables["expense"].SetDataSource(dsInvoice.Tables["expense"]);
            cn.cmd1.Parameters.Clear();
            // The title goes through a parameterized SELECT so the report receives it as a data
            // table named title; a null tit becomes empty text.
            s = "SELECT @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title";
            cn.pa.Value = tit ?? ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s; cn.da.SelectCommand = cn.cmd1; cn.da.Fill(dsInvoice, "title");
            rpt.Database.Tables["title"].SetDataSource(dsInvoice.Tables["title"]);
            reportviewer p = new reportviewer(rpt, false);
            p.Show();
        }
        /// <summary>
        /// Lists entries newest first and returns their total through sumexpenses, rounded to two
        /// places. id names an expense item when expenseITem is set and a category when depart is
        /// set. Both filters sit in inner-join conditions, which drop non-matching rows just as a
        /// WHERE clause would.
        /// </summary>
        public DataSet GetExpenseMoves_Peroid(int branchid,bool depart,bool expenseITem,int id, DateTime str, DateTime end, bool peroid,out double sumexpenses, params int[] expenses_cars_type)
        {
            cn.cmd1.Parameters.Clear();
            string s = " SELECT expensing.processno, expensing.edate, expenseslist.expenselist, expenses.expense, expensing.amount, expensing.person, expensing.notes ";
            s += " FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid";
            if (expenseITem ) s += " and expenses.expenseid=" +id.ToString();

            s += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            if (depart) s += " and expenses.expenselistid=" + id.ToString();
            s += ")";
            // k collects the WHERE conditions. The first one added starts with where, and each
            // later one starts with and.
            string k = "";
            if (peroid)
            {
                // BETWEEN includes both ends. Since stored edate has no time part, an end value at
                // midnight still includes that day's entries.
                k += " where expensing.edate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                if (k != "") k += " and "; else k += " where ";
                // The branch filter keeps entries whose bankid belongs to a bank of that branch.
                k += "  expensing.bankid in (select bankid from banks where branchid= "+branchid.ToString()+")";
            }
            // expenses_cars_type is read only in the cars build. A first element of 1 keeps
            // entries with a nonzero item_ExpireCode, 2 keeps those with 0, and 3 keeps those
            // matching the code given as the second element, which must then be present. An empty
            // array, 0 or a negative value adds no filter.
            if (Versions.ProgramVersion.CarsSystem && expenses_cars_type.Length !=0 && expenses_cars_type[0]>0)
            {
                if (k != "") k += " and "; else k += " where ";

                if (expenses_cars_type[0] == 1) k += " expensing.item_ExpireCode >0";
                else if (expenses_cars_type[0] == 2) k += " expensing.item_ExpireCode =0";
                else if (expenses_cars_type[0] == 3) k += " expensing.item_ExpireCode =" + expenses_cars_type[1].ToString();
            }
            s += k;
            // s1 wraps the filtered query, before ordering is added, as a derived table aliased
            // expensing. The total therefore uses the same filters and the @d1/@d2 parameters
            // still in cmd1. ORDER BY is appended only afterwards because a derived table cannot
            // carry one here.
            string s1 = " SELECT sum(amount) FROM  (" + s + ")expensing ";
            s += " order by edate desc";
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1; 
            DataSet dsInvoice = new DataSet(); 
            cn.da.Fill(dsInvoice);

            cn.cmd1.CommandText = s1;
            double sumx=0;
            // With no matching rows SUM is NULL, its text is empty, TryParse fails and the total
            // is 0.
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(),out sumx);
            sumexpenses =Math.Round( sumx,2);
            return dsInvoice;
        }
        /// <summary>
        /// Returns one entry's history. The first part is the creation row from expensing, with its
        /// pDate, pTime, creating employee and station. Every Expensesdatalogs row for the same
        /// processno follows. The inner joins drop rows whose employee or station is missing, and
        /// after DelExpense both parts are empty.
        /// </summary>
        public DataSet GetLog(int processno)
        {
            cn.cmd1.Parameters.Clear();
            string s = "SELECT pDate, pTime, employees_1.empname, stations.stationname FROM ((expensing INNER JOIN ";
                    s += " employees employees_1 ON expensing.EmpID = employees_1.empid) INNER JOIN stations ON expensing.stationid = stations.stationid) WHERE (expensing.processno = @processno)";
                    s += " union all SELECT Expensesdatalogs.OrderDate, Expensesdatalogs.OrderTime, employees_1.empname, stations.stationname FROM ((Expensesdatalogs INNER JOIN ";
                    s += " employees employees_1 ON Expensesdatalogs.EmpID = employees_1.empid) INNER JOIN stations ON Expensesdatalogs.stationid = stations.stationid) WHERE (Expensesdatalogs.processno = @processno)";
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1; 
            DataSet dsInvoice = new DataSet();
            cn.da.Fill(dsInvoice);
            return dsInvoice;
        }
         /// <summary>
         /// Builds the same filtered query as GetExpenseMoves_Peroid, without ordering or a total,
         /// fills it as expensesreport for an expensesRecords report, and shows it with a title.
         /// </summary>
         public void PrintExpenseMoves_Peroid(int branchid, bool depart, bool expenseITem, int id, DateTime str, DateTime end, bool peroid,string tit, params int[] expenses_cars_type)
        {
        cn.cmd1.Parameters.Clear();
            string s = " SELECT expensing.processno, expensing.edate, expenseslist.expenselist, expenses.expense, expensing.amount, expensing.person, expensing.notes ";
            s += " FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid";
            if (expenseITem ) s += " and expenses.expenseid=" +id.ToString();

            s += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            if (depart) s += " and expenses.expenselistid=" + id.ToString();
            s += ")";
            string k = "";
            if (peroid)
            {
                k += " where expensing.edate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                if (k != "") k += " and "; else k += " where ";
                k += "  expensing.bankid in (select bankid from banks where branchid= " + branchid.ToString() + ")";
            }
            if (Versions.ProgramVersion.CarsSystem && expenses_cars_type.Length != 0 && expenses_cars_type[0] > 0)
            {
                if (k != "") k += " and "; else k += " where ";

                if (expenses_cars_type[0] == 1) k += " expensing.item_ExpireCode >0";
                else if (expenses_cars_type[0] == 2) k += " expensing.item_ExpireCode =0";
                else if (expenses_cars_type[0] == 3) k += " expensing.item_ExpireCode =" + expenses_cars_type[1].ToString();
            }
            s += k;
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsInvoice = new DataSet();
            cn.da.Fill(dsInvoice, "expensesreport");
            Reports.expensesRecords rpt = new Sales_Stocks.Reports.expensesRecords();

            rpt.Database.Tables["expensesreport"].SetDataSource(dsInvoice.Tables["expensesreport"]);
            cn.cmd1.Parameters.Clear();
            string t = tit ?? "";
           
            // With a period, the dates are appended as year/month/day without zero padding. A
            // newline separates them from the title, and a null tit also gets the newline because
            // null is not equal to "".
            if (peroid)
            {
                if (tit != "") t += "\n";
                t += " فى الفترة من "+str.Year.ToString()+"/"+str.Month.ToString()+"/"+str.Day.ToString()+" إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            s = "SELECT @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title";
            cn.pa.Value = t; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dsInvoice, "title");
            rpt.Database.Tables["title"].SetDataSource(dsInvoice.Tables["title"]);
            reportviewer p = new reportviewer(rpt, false); p.Show();
        }
        /// <summary>
        /// Groups amounts either for a grid or for a printed expenses_statics report. rptType 2
        /// groups by person, 0 groups by category and expense item, and any other value groups by
        /// category only. print chooses plain column names such as amount for the report and fixed
        /// display captions for the grid.
        /// </summary>
        public DataSet GetExpenseAnaylsis_Peroid(int branchid, bool depart, bool expenseITem, int id, DateTime str, DateTime end, bool peroid,string tit,int rptType,out double sumexpenses,bool print, params int[] expenses_cars_type)
        {
            cn.cmd1.Parameters.Clear();
            string s ="";
            // The person query starts from expensing alone. The expense item filter here becomes a
            // WHERE clause, and the category filter adds the two joins with its condition.
            if (rptType == 2)
            {
                s = " SELECT distinct person ";
                if(print)s+=" as Person " ;else s+=" as المستلم" ; 
                s+= " ,sum( expensing.amount) ";
            if(!print) s += " as 'المبلغ' "; else s += " as amount";
                s+= " FROM  expensing  ";
            if (expenseITem) s += " where expensing.expenseid=" + id.ToString();
            if (depart)
            {
                s += "inner join expenses on expensing.expenseid=expenses.expenseid INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
                s += " and expenses.expenselistid=" + id.ToString();
            }

            }
            else  
            {
                s = " SELECT expenseslist.expenselist";
                if (!print) s += " as 'قسم المـصروفات'"; s += ",";

                if (rptType == 0)
                {
                    s+= " expenses.expense ";
                    if(! print) s+= " as 'بند المـصروفات'"; s+= ",";
                }
                s+= " sum( expensing.amount) ";
                if(!print) s+= " as 'القيمة'"; else s+= " as amount";
                s+= " FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
                if (expenseITem) s += " and expenses.expenseid=" + id.ToString();
                s += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
                if (depart) s += " and expenses.expenselistid=" + id.ToString();
                s += ")";
            }
            string k = "";
            if (peroid )
            {

                // When the person query already has its WHERE from the item filter, the first
                // added condition must start with and instead.
                if (expenseITem  && rptType == 2 ) k += " and ";else k += " where ";
                k += "  expensing.edate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);

            }
            if (branchid != 0)
            {
                if (k != "") k += " and "; else
                {
                    if (expenseITem  && rptType == 2 )k += " and ";
                    else k += " where ";
                }
                k += "  expensing.bankid in (select bankid from banks where branchid= " + branchid.ToString() + ")";
            }
            if (Versions.ProgramVersion.CarsSystem && expenses_cars_type.Length != 0 && expenses_cars_type[0] > 0)
            {
                if (k != "") k += " and "; else
                {
                    if (expenseITem && rptType == 2) k += " and ";
                    else k += " where ";
                }

                if (expenses_cars_type[0] == 1) k += " expensing.item_ExpireCode >0";
                else if (expenses_cars_type[0] == 2) k += " expensing.item_ExpireCode =0";
                else if (expenses_cars_type[0] == 3) k += " expensing.item_ExpireCode =" + expenses_cars_type[1].ToString();
            }
            s += k;
            // The GROUP BY columns must match the non-aggregated columns chosen above: person for
            // type 2, category plus item for type 0, and category alone otherwise.
            if (rptType == 2)
            {   s+= " group by person"; 
            }
            else
            {
                s += " group by expenseslist.expenselist";
                if (rptType == 0) s += ", expenses.expense";
            }
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            DataSet dsInvoice = new DataSet();
            cn.da.Fill(dsInvoice);
            // The adapter fills a second DataSet so the report gets a table named expensesreport,
            // while the returned dsInvoice keeps the adapter's default table name.
            if (print)
            {
            DataSet dsInvoice1 = new DataSet();
            cn.da.Fill(dsInvoice1, "expensesreport");
            Reports.expenses_statics rpt = new Sales_Stocks.Reports.expenses_statics();

            rpt.Database.Tables["expensesreport"].SetDataSource(dsInvoice1.Tables["expensesreport"]);
            cn.cmd1.Parameters.Clear();
            string t = tit ?? "";
           
            if (peroid)
            {
                if (tit != "") t += "\n";
                t += " فى الفترة من "+str.Year.ToString()+"/"+str.Month.ToString()+"/"+str.Day.ToString()+" إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            s = "SELECT @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title";
            cn.pa.Value = t; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(dsInvoice1, "title");
            rpt.Database.Tables["title"].SetDataSource(dsInvoice1.Tables["title"]);
            reportviewer p = new reportviewer(rpt, false); p.Show();
            }
            // The total comes from its own query, using only the item and category joins and the
            // period filter, so branch and cars filters do not affect it. Parameters are cleared
            // and @d1/@d2 added again because the print step replaced them with @title.
            cn.cmd1.Parameters.Clear();
            s = "SELECT sum( expensing.amount) FROM ((expensing INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
            if (expenseITem) s += " and expenses.expenseid=" + id.ToString();
            s += ") INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            if (depart) s += " and expenses.expenselistid=" + id.ToString();
            s+= ")";
            if (peroid  )
            {
                s += " where expensing.edate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);

            }
            cn.cmd1.CommandText = s;
            double sumx=0;
            // As in GetExpenseMoves_Peroid, a NULL sum leaves the total at 0 before rounding.
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(),out sumx);
            sumexpenses = Math.Round(sumx, 2);
            return dsInvoice;
        }
    }
}
