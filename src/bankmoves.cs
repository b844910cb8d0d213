/*
 * Saves, edits, deletes and reports money movements of one bank, stored in banksmoves, with an
 * audit trail in banksmoveslogs. Send_move is the entry point for saving. A move with processno 0
 * is inserted: process 34 goes through JardBank, which turns a counted balance into an inflow or
 * an outflow, and any other process goes through AddMove. A nonzero processno is updated through
 * EditMove, and the saved row is then printed by printMove. Amounts go to inamount for process ids
 * 19 and 22 and to outamount for all others, and GetMove and printMove read them back by the same
 * rule. The four period methods build one UNION ALL statement per bank over banksmoves,
 * bankstransfers, orders, suppliersaccounts, expensing and incoming, then either return it as a
 * DataSet or bind it to a report with a title and an opening total.
 */
using System;

namespace Sales_Stocks
{
    class bankmoves
    {
        /// <summary>
        /// The one instance shared by every method in this class that runs SQL. Each method clears
        /// cmd1's parameter list and sets its text before running, so calls run one after another.
        /// Both methods that open cn.rd close it before they return, which leaves cmd1 ready for
        /// the next call.
        /// </summary>
        con cn = new con();
        
        /// <summary>
        /// Counts all rows of banksmoves. COUNT(*) returns exactly one row even for an empty table,
        /// so an empty table gives 0. If the text does not parse as an int, TryParse also leaves r
        /// at 0.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string str = "select count(*) from banksmoves ";
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            int r;
            str = "";
            r = 0;
            // Read runs first so that cn.rd[0] has a current row; HasRows only guards the read of
            // the value.
            cn.rd.Read();
            if (cn.rd.HasRows) str = cn.rd[0].ToString();
                int.TryParse(str, out r);
            cn.rd.Close();
            return r;
        }
        /// <summary>
        /// يستخرج الرقم الجديد لأمر تحركات فى حالة المتعددة
        /// </summary>
        public int NewProcesskNo()
        {
            // The next number is MAX(processno) + 1, so a highest number of 41 gives 42. With an
            // empty table MAX returns NULL, whose text does not parse, so r stays 0 and the method
            // returns 1.
            cn.cmd1.Parameters.Clear();
            string str = "select max(processno) from banksmoves";
            cn.cmd1.CommandText = str;
            str = cn.cmd1.ExecuteScalar().ToString();
            int r = 0;
            int.TryParse(str,out r);
            r++;
            return r;
        }

        /// <summary>
        /// Saves the move passed in, then prints it under the title tit. For a new move, both
        /// insert paths receive x by ref and write the new identity into x.processno, and printMove
        /// then uses that number.
        /// </summary>
        public void Send_move(BankProcess x, string tit)
        {
            if (x.processno == 0)
            {
                if (x.processid == 34)
                    JardBank(ref x);
                else
                    AddMove(ref x);
            }

            else
            {
                EditMove(x);

            }
            // Printing comes after saving because printMove reads the row back from the database
            // by processno. For a new move, that number exists only once the insert has run.
            printMove(x.processno, x.processid, tit);
        }
        /// <summary>
        /// Records a count of a bank's balance. Move.amount is the counted balance, and its
        /// difference from GetBankBalance becomes inamount or outamount. Example: with a stored
        /// balance of 1000, a count of 1200 gives inamount 200 and outamount 0, a count of 900
        /// gives outamount 100, and a count of 1000 leaves both at 0. The counted figure itself is
        /// stored in balance, the shift serial in shiftSN, and a generated description is added to
        /// notes.
        /// </summary>
        private void JardBank(ref  BankProcess Move)
        {
            
            banks bnk = new banks();
            double bal = 0;
            double outb = 0;
            double inb = 0;
            bal = bnk.GetBankBalance(Move.bankid);
            // The comparison is exact on doubles, so any difference, however small, goes to one of
            // inb or outb. At most one of them is ever nonzero.
            if (bal == Move.amount)
            {
                Move.processid = 34;
            }
            else if (Move.amount > bal)
            { inb = Move.amount - bal; }
            else
            {
                outb = bal - Move.amount;
            }
            cn.cmd1.Parameters.Clear();
            string str = "insert into banksmoves (processid,bankid,edate,inamount,outamount,notes,empid,stationid,balance,shiftSN)";
            str+=" values (@processid,@bankid,@edate,@inamount,@outamount,@notes,@empid,@stationid,@balance,@shiftSN); select SCOPE_IDENTITY()";
            cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = Move.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            // Only the date part of edate is stored, so every move saved by this class has
            // midnight as its time.
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@inamount"; cn.pa.Value = inb; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@outamount"; cn.pa.Value = outb; cn.cmd1.Parameters.Add(cn.pa);
            // The description is built in Move itself, and Move was passed by ref, so the caller's
            // x also carries the generated text afterwards. Notes the user typed are kept, and the
            // generated text starts on a new line after them.
            if (Move.notes != "") Move.notes += "\n";
            Move.notes += "جرد الخزينة رصيد (" + Move.amount.ToString() +") ";
            // The Arabic shortfall text with outb is added when the count is below the stored
            // balance. The surplus text with inb is added when the count is above it. Nothing is
            // added when the two match.
            if (outb > 0)
            {
                Move.notes += " عجز الرصيد (" + outb.ToString() + ")";
            }
            else if (inb > 0)
            {
                Move.notes += " زيادة الرصيد (" + inb.ToString()+ ")" ;
            }
             // Shift details are added only when shiftSN is positive. shiftStart chooses between
             // the words for the start and the end of the shift, and the serial follows in
             // parentheses; shiftSN 0 adds nothing.
             if (Move.shiftSN > 0)
            {
                Move.notes += " فى ";
                if (Move.shiftStart)
                   Move.notes += "بداية";
               
                else
                   Move.notes += "نهاية";
                Move.notes += " شفت مسلسل (" + Move.shiftSN.ToString() + ")" ;
            }
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            // balance holds the counted amount, not the difference. printMove shows this column
            // for process 34, and GetMove reads it into x.balance.
            cn.pa_float(); cn.pa.ParameterName = "@balance"; cn.pa.Value = Move.amount; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@shiftsn"; cn.pa.Value = Move.shiftSN; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            // The new number is returned by the same statement that inserts the row.
            Move.processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }
        /// <summary>
        /// Inserts any move other than a count. Only Move.amount is stored, and processid decides
        /// its side. Example: amount 500 with processid 22 stores inamount 500 and outamount 0,
        /// while the same amount with processid 20 stores inamount 0 and outamount 500. balance and
        /// shiftSN are not in the column list, so the row gets whatever the table supplies for
        /// them.
        /// </summary>
        private void AddMove(ref BankProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            string str = "insert into banksmoves (processid,bankid,edate,inamount,outamount,notes,empid,stationid)";
            str = str + " values (@processid,@bankid,@edate,@inamount,@outamount,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = Move.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@inamount";
            // This test and the one for @outamount below use the same pair of ids, so exactly one
            // of the two columns gets the amount. EditMove, GetMove and printMove use the same
            // pair, and changing one place without the others would make saved amounts read back
            // on the wrong side.
            if (Move.processid == 19 || Move.processid==22)
            { cn.pa.Value = Move.amount; }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@outamount";
            if (Move.processid == 19 || Move.processid == 22)
            { cn.pa.Value = 0; }
            else
            {
                cn.pa.Value = Move.amount;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            // The employee and station are taken from users.EmpId and Stationdata.StationID at
            // save time, not from Move, so the row records who saved it and where.
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
           
            cn.cmd1.CommandText = str;

            // Writing the number back through ref lets Send_move print the row it has just
            // inserted; it is returned by the same statement that inserts the row.
            Move.processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }
        /// <summary>
        /// Overwrites the editable columns of the row numbered Move.processno, then adds an audit
        /// row for it to banksmoveslogs. empid, stationid, balance and shiftSN of the original row
        /// are left as they were, so the creator stays on the move and each editor appears as a log
        /// row. If no row has that number, the update changes nothing, but the log row is still
        /// inserted.
        /// </summary>
        private void EditMove(BankProcess Move)
        {
            cn.cmd1.Parameters.Clear();
            string str = "update banksmoves set processid =@processid,edate=@edate,inamount=@inamount,outamount=@outamount,bankid=@bankid,notes=@notes ";
            str = str + " where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processid"; cn.pa.Value = Move.processid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = Move.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@inamount";
            // Same split as in AddMove. Changing processid to or from 19 or 22 moves the amount to
            // the other column and sets the old column to 0.
            if (Move.processid == 19 || Move.processid == 22)
            { cn.pa.Value = Move.amount; }
            else
            {
                cn.pa.Value = 0;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@outamount";
            if (Move.processid == 19 || Move.processid == 22)
            { cn.pa.Value = 0; }
            else
            {
                cn.pa.Value = Move.amount;
            }
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = Move.bankid; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();
            // Both statements run on cmd1 and both use @processno, so the update's parameters are
            // cleared before the log insert builds its own.
            cn.cmd1.Parameters.Clear();
            str = "insert into banksmoveslogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            // Edit log rows carry an empty note. GetLog lists them by date, time, employee and
            // station.
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = ""; cn.cmd1.Parameters.Add(cn.pa);    
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the move and its log rows, then writes one log row numbered 0. Its note holds
        /// the deleted number followed by a fixed Arabic phrase. Because that row no longer carries
        /// the deleted number, GetLog for that number returns nothing afterwards, and the note text
        /// is the only link to the move. Deleting a number that does not exist still writes this
        /// log row.
        /// </summary>
        public void DelMove(int processno)
        {
            cn.cmd1.Parameters.Clear();
            string str = "delete from  banksmoves where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();
            // Each statement clears and rebinds @processno because cmd1's parameter list is
            // rebuilt for every statement.
            cn.cmd1.Parameters.Clear();
            str = "delete from  banksmoveslogs where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            str = "insert into banksmoveslogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            // The record of the deletion is filed under processno 0, so only the note text ties it
            // to the deleted move.
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = processno.ToString() + " تم حذف عملية رقم"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one move into a new BankProcess. amount comes from inamount for processid 19 or 22
        /// and from outamount otherwise, mirroring AddMove, so a saved amount comes back on the
        /// side it was written to. For a count row (34), the counted figure lands in x.balance, and
        /// x.amount gets the outamount difference.
        /// </summary>
        public BankProcess GetMove(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string str = "select * from banksmoves where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.rd = cn.cmd1.ExecuteReader();
            BankProcess x;
            x = new BankProcess();
            try
            {
                // If no row matches, Read finds nothing and the first field read below throws.
                // finally still closes the reader, and the exception reaches the caller.
                cn.rd.Read();
               // Every field is read through ToString and then parsed, so a value whose text does
               // not parse, such as a database NULL, throws here.
               x.edate  = DateTime.Parse(cn.rd["edate"].ToString());
               x.processno = int.Parse(cn.rd["processno"].ToString());
               x.bankid  = int.Parse(cn.rd["bankid"].ToString());
               x.processid = int.Parse(cn.rd["processid"].ToString());
               x.balance = double.Parse(cn.rd["balance"].ToString());
               x.shiftSN = int.Parse(cn.rd["shiftSN"].ToString());
               x.notes = cn.rd["notes"].ToString();
              if (x.processid == 19 || x.processid == 22)
              {
                  x.amount = double.Parse(cn.rd["inamount"].ToString());
              }
              else
              {
                  x.amount = double.Parse(cn.rd["outamount"].ToString());
              }
            }
            finally
            {
                cn.rd.Close();
            }
         return x;
        }
        /// <summary>
        /// يطبع امر بنك
        /// </summary>
        public void printMove(int processno,int processid,string tit)
        {

            // Chooses the column shown as amount the same way the rows were written: balance for a
            // count (34), inamount for 19 and 22, and outamount for the rest. Example: a count of
            // 1200 against a stored 1000 prints 1200, not the difference of 200.
            string amm = "";
            if (processid == 34)
            { amm = "balance"; }
            else
                if(processid == 22 || processid == 19)
                { amm = "inamount"; }
                else { amm = "outamount"; }

            cn.cmd1.Parameters.Clear();
            // The inner joins supply the bank name and the process name. A move whose bankid has
            // no banks row, or whose processid has no processes row, produces an empty report.
            string str = "SELECT processes.process, banksmoves.processno, banksmoves.edate, banks.bankname,  "+
           " banksmoves." + amm+" as amount, banksmoves.notes ";            
            str=str + " FROM (banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid)"+
           "INNER JOIN processes ON banksmoves.processid = processes.proessid WHERE (banksmoves.processno = " + processno.ToString()+")";
            // The report is bound by table name, so the names given to Fill, bank_move here and
            // title below, have to match the names used with ckr.Database.Tables.
            Sales_Stocks.Reports.bank_process ckr = new Sales_Stocks.Reports.bank_process();
            System.Data.DataSet Ds = new System.Data.DataSet();
            cn.cmd1.CommandText = str;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(Ds, "bank_move");
            ckr.Database.Tables["bank_move"].SetDataSource(Ds.Tables["bank_move"]);

            cn.cmd1.Parameters.Clear();
            // The title reaches the report as a one-row, one-column table produced by SELECT
            // @title, the same way as any other data. A null tit becomes an empty title.
            str = " SELECT @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title"; cn.pa.Value = tit ?? ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(Ds, "title");
            ckr.Database.Tables["title"].SetDataSource(Ds.Tables["title"]);
            reportviewer rptv = new reportviewer(ckr, false, new string[0]);
            rptv.Show();
        }

        /// <summary>
        /// ترجع بظريفة الاوامر الى حدثت للتحيرك
        /// </summary>
        public System.Data.DataSet GetLog(int processno)
        {
            // Returns one table listing who touched the move and when. The first SELECT gives the
            // creation row from banksmoves, and the UNION ALL adds one row for each entry in
            // banksmoveslogs. Column names come from the first SELECT, so log rows appear under
            // pDate and pTime. Both halves use the same @processno, bound once. Because of the
            // inner joins, a row whose employee or station is missing is left out.
            cn.cmd1.Parameters.Clear();
            string str = "SELECT banksmoves.pDate, banksmoves.pTime, employees_1.empname, stations.stationname FROM ((banksmoves INNER JOIN ";
            str = str + " employees employees_1 ON banksmoves.EmpID = employees_1.empid) INNER JOIN stations ON banksmoves.stationid = stations.stationid) WHERE (banksmoves.processno = @processno)";
            str = str + " union all SELECT banksmoveslogs.OrderDate, banksmoveslogs.OrderTime, employees_1.empname, stations.stationname FROM ((banksmoveslogs INNER JOIN ";
            str = str + " employees employees_1 ON banksmoveslogs.EmpID = employees_1.empid) INNER JOIN stations ON banksmoveslogs.stationid = stations.stationid) WHERE (banksmoveslogs.processno = @processno)"; 
            cn.pa_int(); cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = str;
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet Ds = new System.Data.DataSet();
            cn.da.Fill(Ds);
            return Ds;
        }

        /// <summary>
        /// يستخرج حركات بنك
        /// </summary>
        public System.Data.DataSet GetBankMoves_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            // 23 is used below as the processid of both transfer branches.
            int z = 23;
            string zz = Sale_Stock.process[z];
            System.Data.DataSet Ds = new System.Data.DataSet();
            //operation 24 added expenses
            //operation 25 added pulling 
            //operation 23 transfer from bank to Safe
            string str1 = "select *,'' as notes from (";
            // Every branch of the union has to return the same eight columns in this order:
            // processno, bankname, edate, process, inamount, outamount, balance, processid. Only
            // banksmoves rows carry a real balance; all other branches return 0. The outer SELECT
            // adds an empty notes column after them.
            str1 = str1 + "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount,balance, banksmoves.processid ";
            str1 = str1 + " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            str1 = str1 + " where banksmoves.bankid=@bankid ";

            // Each branch gets its BETWEEN @d1 and @d2 only when peroid is true. The two
            // parameters are added under the same condition at the end, which keeps the text and
            // the parameter list in step.
            if (peroid)
            {
                str1 = str1 + " and banksmoves.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            // Transfers into this bank count as inflow only once they are received (recieved = 1).
            // Transfers that are still pending show up only in the outgoing branch below.
            str1 = str1 + " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة' AS process, bankstransfers.amount AS inamount, 0 AS outamount,0 as balance, " +
            z + " AS processid ";
            str1 = str1 + " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            str1 = str1 + " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            // Transfers out of this bank count as outflow whether or not they have been received,
            // and the CASE chooses the caption from recieved. Both transfer branches report
            // processid 23 with the transfer's own processno.
            str1 = str1 + " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate, CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END  AS process, 0 AS inamount, bankstransfers_1.amount AS outamount,0 as balance," +
            z + " AS processid ";
            str1 = str1 + " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            str1 = str1 + " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            //hint: process in (5,28) is money to cashier&& process in (6,28) return back change from bank
            str1 = str1 + " UNION ALL SELECT  processno, bankname, edate, process,SUM( inamount), outamount,   balance,processid from ";
            str1 = str1 + "( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.credit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            // An order credits this bank when its processid is 5, 28 or 6, or when it has any
            // nonzero check number.
            str1 = str1 + "  WHERE (orders.processid = 5 " +
             " OR orders.processid = 28 " +
            "or((orders.processid = 6) " +
            "OR (orders.checkno <> 0))) and orders.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            // Credits are summed per processid and date, and no order numbers are kept (processno
            // 0). HAVING drops any day whose sum is 0 or less.
            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";


            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.bank2debit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            // Only processid 5 orders credit a second bank, through Bank2ID and bank2debit.
            str1 = str1 + "  WHERE orders.processid =5  and orders.bank2id= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            // processno, outamount and balance are 0 in every inner row, so grouping on them does
            // not split any rows; it lets the outer SELECT list them next to SUM(inamount).
            str1 = str1 + ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process,processno ,outamount,   balance ";

            // Order debits leave the bank for processid 7 or for any order with a check number.
            // They are summed per day and process, and HAVING drops sums that are not positive.
            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount, SUM(orders.debit) AS outamount,0 as balance, orders.processid ";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) ";
            str1 = str1 + "  WHERE orders.bankid=" + bankid.ToString() + " and ((orders.processid = 7)" +
            " OR (orders.checkno <> 0))";
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + "  GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.debit) > 0)";

            // Supplier cheque payments (debit) leave the bank and supplier cheque receipts
            // (credit, below) enter it. Each is summed per day and process, and rows with a zero
            // amount are filtered out before summing.
            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, SUM(suppliersaccounts.debit) AS outamount,0 as balance, suppliersaccounts.processid";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            str1 = str1 + "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";

            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, SUM(suppliersaccounts.credit) AS inamount, 0 AS outamount,0 as balance, suppliersaccounts.processid";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            str1 = str1 + "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";

            // The caption for expensing rows and incoming rows is read from Sale_Stock.process at
            // 24 and 25. It is put into the text as a quoted literal and paired with the same
            // number as processid.
            zz = Sale_Stock.process[24];
            str1 = str1 + " UNION ALL ";
            // All expenses paid from this bank on one day become a single outflow row.
            str1 = str1 + " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + zz + "' AS process, 0 AS inamount, sum(expensing.amount) AS outamount,0 as balance, " +
                24 + " AS processid ";
            str1 = str1 + " FROM (expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid) where expensing.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and expensing.edate between @d1 and @d2 ";
            }
            str1 = str1 + " group by expensing.edate,banks_8.bankname";

            zz = Sale_Stock.process[25];
            str1 = str1 + " UNION ALL ";
            // All incoming amounts into this bank on one day become a single inflow row.
            str1 = str1 + " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + zz + "' AS process, sum(incoming.amount) AS inamount, 0 AS outamount, 0 as balance," +
             25 + " AS processid ";
            str1 = str1 + " FROM (incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid) where incoming.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and incoming.edate between @d1 and @d2 ";
            }
            str1 = str1 + " group by incoming.edate,banks_9.bankname";
            // Rows are ordered newest date first. Within a day, processno and then processid
            // decide the order, so day-summary rows (processno 0) come before moves with a
            // positive number.
            str1 = str1 + ") bankier ORDER BY bankier.edate desc,bankier.processno,bankier.processid";
            // Parameters are cleared only after the text is built. The same bankid is bound three
            // times because the branches use three different names for it.
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = str1;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            // Here str and end are bound as given. The print methods instead move the start back
            // to just before midnight of str's day.
            if (peroid)
            {
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // Fill gets no table name, so the rows go into the adapter's default table, named
            // Table.
            cn.da.Fill(Ds);
            return Ds;
        }
        /// <summary>
        /// Lists the same sources as GetBankMoves_Peroid for one bank, mostly one row per record
        /// instead of daily sums, with a notes column. Transfers and banksmoves rows bring their
        /// own notes. Orders bring the customer name, supplier cheques the supplier name, and
        /// expenses and incomings their joined names and person. Rows without a customer are still
        /// summed per day under a fixed caption.
        /// </summary>
        public System.Data.DataSet GetBankMoves_Detailed_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            int z = 23;
            string zz = Sale_Stock.process[z];
            System.Data.DataSet Ds = new System.Data.DataSet();
            //operation 24 added expenses
            //operation 25 added pulling 
            //operation 23 transfer from bank to Safe
            string str1 = "select * from (";
            // Every branch here has to keep nine columns in this order: processno, bankname,
            // edate, process, inamount, outamount, balance, processid, notes.
            str1 = str1 + "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount, balance, banksmoves.processid, banksmoves.notes ";
            str1 = str1 + " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            str1 = str1 + " where banksmoves.bankid=@bankid ";
            if (peroid)
            {
                str1 = str1 + " and banksmoves.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            str1 = str1 + " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة'  AS process, bankstransfers.amount AS inamount, 0 AS outamount, 0 as balance," +
            z + " AS processid ,bankstransfers.notes";
            str1 = str1 + " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            str1 = str1 + " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            str1 = str1 + " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate,CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END AS process, 0 AS inamount, bankstransfers_1.amount AS outamount,0 as balance," +
            z + " AS processid,bankstransfers_1.notes ";
            str1 = str1 + " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            str1 = str1 + " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            //hint: process in (5,28) is money to cashier&& process in (6,28) return back change from bank
            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, orders.credit AS inamount, 0 AS outamount, 0 as balance, orders.processid ,customers.custname as notes";
            // Credits from a named customer (customerid > 0) for processid 13, 6 or 28 are listed
            // one per order, with the customer name as the note. Because of the inner join, orders
            // whose customer row is missing are left out.
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            str1 = str1 + "  WHERE (orders.processid in (13,"+
            "6,28) and orders.customerid>0) and orders.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            // payFrom is the note on the summed sales rows, and its wording changes when
            // Versions.ProgramVersion.CustSystem is set. It is written into the SQL as a quoted
            // literal.
            string payFrom = "مبيعات الكاشير";
            if (Versions.ProgramVersion.CustSystem)
                payFrom = "المبيعات النقدية";

            // Processid 5 orders, and 6 or 28 orders without a customer (customerid 0), are summed
            // per day under payFrom instead of being listed. BankID credits and Bank2ID bank2debit
            // are merged through xx as in the summary query. Example: credits of 100 and 50 with
            // no customer on one day give one row of 150.
            str1 = str1 + " UNION ALL SELECT  processno, bankname, edate, process, SUM(inamount) AS inamount, outamount,   balance,processid,NOTES from ";
            str1 = str1 +  " ( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.credit) AS inamount, 0 AS outamount, 0 as balance,orders.processid ,'"+payFrom+"' as notes" ;
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) " +
            " WHERE (orders.processid = 5 " +
            " OR ((orders.processid in (6,28)" +
            "and orders.customerid=0))) and orders.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }
            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";

            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.bank2debit) AS inamount, 0 AS outamount, 0 as balance,orders.processid,'" + payFrom + "' as notes";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) " +
            " WHERE orders.processid = 5  and orders.bank2id= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            // NOTES is part of the grouping, but it is payFrom in both inner branches, so it does
            // not split any rows.
            str1 = str1 + ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process, outamount,balance,PROCESSNO ,NOTES ";

            // Debits for processid 14 or 7 are listed one per order with the customer name. This
            // branch does not use the check-number test that GetBankMoves_Peroid uses.
            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount,  orders.debit AS outamount,0 as balance, orders.processid ,customers.custname as notes";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            str1 = str1 + "  WHERE orders.bankid=" + bankid.ToString() + " and ((orders.processid in(  " +
            "14,7))" +
          "  )";
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }
            // Supplier cheque debits, and the credits below, are listed one per record with the
            // supplier name, without GROUP BY.
            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, suppliersaccounts.debit AS outamount,0 as balance, suppliersaccounts.processid,suppliers.suppname AS notes ";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process,  suppliersaccounts.credit AS inamount, 0 AS outamount,0 as balance, suppliersaccounts.processid,suppliers.suppname AS notes ";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }


            zz = Sale_Stock.process[24];
            str1 = str1 + " UNION ALL ";
            // Each expense is its own row. Its note joins the list name, the expense name and the
            // person with ' - ', taken from the expenses and expenseslist tables.
            str1 = str1 + " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + zz + "' AS process, 0 AS inamount,  expensing.amount  AS outamount,0 as balance, " +
                24 + " AS processid,";
            str1 = str1  + " expenseslist.expenselist +' - '+expenses.Expense +' - '+ expensing.person as notes  ";
            str1 = str1 + " FROM expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
            str1 = str1 + " INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            str1 = str1 + " where expensing.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and expensing.edate between @d1 and @d2 ";
            }

            zz = Sale_Stock.process[25];
            str1 = str1 + " UNION ALL ";
            // Each incoming amount is its own row. Its note joins the incomings name and the
            // person.
            str1 = str1 + " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + zz + "' AS process,  incoming.amount AS inamount, 0 AS outamount,0 as balance, " +
             25 + " AS processid,incomings.incoming+' - '+incoming.person as notes  ";
            str1 = str1 + " FROM incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid INNER JOIN incomings on incomings.incomingid=incoming.incomingid where incoming.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and incoming.edate between @d1 and @d2 ";
            }
            
            // Only the date orders the result, newest first, so rows of the same day come in no
            // fixed order.
            str1 = str1 + ") bankier ORDER BY bankier.edate desc";
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = str1;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            // As in GetBankMoves_Peroid, the period bounds are bound as given and only when peroid
            // is true.
            if (peroid)
            {
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(Ds);
            return Ds;
        }
        /// <summary>
        /// Builds the summary of GetBankMoves_Peroid without the balance column, binds it to the
        /// banks_records report with a title and an opening total, and shows it. It differs from
        /// that query in three ways: banksmoves rows with processid 0 are left out, debits come
        /// from processid 14 or 7 only, and the rows are ordered oldest first.
        /// </summary>
        public void PrintBankMoves_Peroid(int bankid, DateTime str, DateTime end,bool peroid)
        {
            int z = 23;
            string zz = Sale_Stock.process[z];
            System.Data.DataSet Ds = new System.Data.DataSet();
            //operation 24 added expenses
            //operation 25 added pulling 
            //operation 23 transfer from bank to Safe
            string str1 = "select *,'' as notes from (";
            // This variant has seven columns per branch: processno, bankname, edate, process,
            // inamount, outamount, processid. The outer SELECT then adds the empty notes column.
            str1 = str1 + "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount, banksmoves.processid ";
            str1 = str1 + " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            // Rows with processid 0 are left out of the printed report, although
            // GetBankMoves_Peroid returns them.
            str1 = str1 + " where banksmoves.bankid=@bankid and banksmoves.processid<>0  ";
            if (peroid)
            {
                str1 = str1 + " and banksmoves.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            str1 = str1 + " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة' AS process, bankstransfers.amount AS inamount, 0 AS outamount, " +
            z + " AS processid ";
            str1 = str1 + " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            str1 = str1 + " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            str1 = str1 + " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate, CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END  AS process, 0 AS inamount, bankstransfers_1.amount AS outamount," +
            z + " AS processid ";
            str1 = str1 + " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            str1 = str1 + " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            //hint: process in (5,28) is money to cashier&& process in (6,28) return back change from bank
            str1 = str1 + " UNION ALL SELECT  processno, bankname, edate, process,SUM( inamount), outamount,processid from ";
            // As in the summary query, xx merges BankID credits and Bank2ID bank2debit per process
            // and day into one inflow row.
            str1 = str1 + "( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.credit) AS inamount, 0 AS outamount, orders.processid ";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            str1 = str1 + "  WHERE (orders.processid = 5 " +
             " OR orders.processid = 28" 
             + " or((orders.processid = 6) " +
            "OR (orders.checkno <> 0))) and orders.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";


            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, SUM(orders.bank2debit) AS inamount, 0 AS outamount,orders.processid ";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid)";
            str1 = str1 + "  WHERE orders.processid =5  and orders.bank2id= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            // processno and outamount are 0 in every inner row, so grouping on them does not split
            // any rows.
            str1 = str1 + ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process,processno ,outamount ";

            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount, SUM(orders.debit) AS outamount, orders.processid ";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) ";
            // Debits are taken only for processid 14 or 7. The check-number test of
            // GetBankMoves_Peroid is not part of this branch.
            str1 = str1 + "  WHERE orders.bankid=" + bankid.ToString() + " and ((orders.processid in (" +
            "14,7))" +
          "  )";
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + "  GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.debit) > 0)";

            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, SUM(suppliersaccounts.debit) AS outamount, suppliersaccounts.processid";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            str1 = str1 + "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";

            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, SUM(suppliersaccounts.credit) AS inamount, 0 AS outamount, suppliersaccounts.processid";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
            str1 = str1 + "  GROUP BY suppliersaccounts.processid, suppliersaccounts.edate, banks_3.bankname, processes.process ";

            zz = Sale_Stock.process[24];
            str1 = str1 + " UNION ALL ";
            str1 = str1 + " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + zz + "' AS process, 0 AS inamount, sum(expensing.amount) AS outamount, " +
                24 + " AS processid ";
            str1 = str1 + " FROM (expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid) where expensing.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and expensing.edate between @d1 and @d2 ";
            }
            str1 = str1 + " group by expensing.edate,banks_8.bankname";

            zz = Sale_Stock.process[25];
            str1 = str1 + " UNION ALL ";
            str1 = str1 + " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + zz + "' AS process, sum(incoming.amount) AS inamount, 0 AS outamount, " +
             25 + " AS processid ";
            str1 = str1 + " FROM (incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid) where incoming.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and incoming.edate between @d1 and @d2 ";
            }
            str1 = str1 + " group by incoming.edate,banks_9.bankname";
            // Oldest date first, the reverse of GetBankMoves_Peroid, then processno and processid
            // within a day.
            str1 = str1 + ") bankier ORDER BY bankier.edate,bankier.processno,bankier.processid";
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = str1;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            if (peroid)
            {
                // @d1 becomes one millisecond before midnight of str's day, so the range starts
                // with that whole day whatever time str carries. For example, a str of 15:30 on
                // some day gives 23:59:59.999 of the day before. @d2 is used as given.
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str.Date.AddMilliseconds(-1); cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // The tables are filled and bound by name: bankrecords here, then title and
            // peroid_static below. These are the three names passed to ckr.Database.Tables.
            cn.da.Fill(Ds,"bankrecords");
            Sales_Stocks.Reports.banks_records ckr = new Sales_Stocks.Reports.banks_records();
            ckr.Database.Tables["bankrecords"].SetDataSource(Ds.Tables["bankrecords"]);

            cn.cmd1.Parameters.Clear();
            // The title is built as a SQL string literal. The period text, with dates written as
            // year/month/day without padding, is added only for a period report; otherwise the
            // title is empty.
            str1 = "SELECT  '";
            if (peroid)
            {
                str1 = str1 + " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString() ;
            }
            str1 += "' as title ";
            cn.cmd1.CommandText = str1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(Ds, "title");
            ckr.Database.Tables["title"].SetDataSource(Ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();
            // peroid_static holds one row with ee empty, cc 0, and tot as the opening figure. For
            // a full report tot is the bank's start value alone; for a period report it is the
            // start value plus what GetBankBalanceInDate returns for str. Example: a start value
            // of 1000 and 250 from GetBankBalanceInDate give tot 1250.
            str1 = "SELECT  '' as ee,";
            Sales_Stocks.banks bnk = new banks();
            double bankst = bnk.GetBank_Startvalue(bankid).StartValue;
            if (peroid)
            {
                str1 = str1 + (bnk.GetBankBalanceInDate(bankid, str) + bankst).ToString() ;
            }
            else
            {
                str1 =str1+ bankst.ToString();      
            }
            str1+=" as tot , 0 as cc  ";
            cn.cmd1.CommandText = str1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(Ds, "peroid_static");
            ckr.Database.Tables["peroid_static"].SetDataSource(Ds.Tables["peroid_static"]);
            reportviewer rptv = new reportviewer(ckr, false, new string[0]);
            rptv.Show();
        }
        /// <summary>
        /// Prints the detailed listing of GetBankMoves_Detailed_Peroid through the same
        /// banks_records report as PrintBankMoves_Peroid, with the same title and opening-total
        /// tables. Its rows have no balance column, rows with processid 0 are left out, and the
        /// rows are ordered oldest first.
        /// </summary>
        public void PrintBankMoves_Detailed_Peroid(int bankid, DateTime str, DateTime end, bool peroid)
        {
            int z = 23;
            string zz = Sale_Stock.process[z];
            System.Data.DataSet Ds = new System.Data.DataSet();
            //operation 24 added expenses
            //operation 25 added pulling 
            //operation 23 transfer from bank to Safe
            string str1 = "select * from (";
            // This variant has eight columns per branch: processno, bankname, edate, process,
            // inamount, outamount, processid, notes. The outer SELECT adds nothing, because notes
            // already come from each source.
            str1 = str1 + "SELECT banksmoves.processno, banks.bankname, banksmoves.edate, processes.process, banksmoves.inamount, banksmoves.outamount, banksmoves.processid, banksmoves.notes ";
            str1 = str1 + " FROM ((banks INNER JOIN banksmoves ON banks.bankid = banksmoves.bankid) INNER JOIN processes ON banksmoves.processid = processes.proessid) ";
            // As in PrintBankMoves_Peroid, banksmoves rows with processid 0 are not printed.
            str1 = str1 + " where banksmoves.bankid=@bankid and banksmoves.processid<>0  ";
            if (peroid)
            {
                str1 = str1 + " and banksmoves.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            str1 = str1 + " SELECT bankstransfers.processno, banks_1.bankname, bankstransfers.edate, 'نقل نقدية للخزينة' AS process, bankstransfers.amount AS inamount, 0 AS outamount, " +
            z + " AS processid ,bankstransfers.notes";
            str1 = str1 + " FROM (bankstransfers INNER JOIN banks banks_1 ON bankstransfers.inbankid = banks_1.bankid) ";
            str1 = str1 + " where bankstransfers.inbankid=@inbankid and recieved=1 ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers.edate between @d1 and @d2 ";
            }

            str1 = str1 + " UNION ALL ";

            str1 = str1 + " SELECT bankstransfers_1.processno, banks_2.bankname, bankstransfers_1.edate, CASE WHEN recieved=1 THEN 'نقل نقدية من الخزينة' ELSE 'جارى نقل نقدية من الخزينة' END  AS process, 0 AS inamount, bankstransfers_1.amount AS outamount," +
            z + " AS processid,bankstransfers_1.notes ";
            str1 = str1 + " FROM (bankstransfers bankstransfers_1 INNER JOIN banks banks_2 ON bankstransfers_1.outbankid = banks_2.bankid) ";
            str1 = str1 + " where bankstransfers_1.outbankid=@outbankid ";
            if (peroid)
            {
                str1 = str1 + " and bankstransfers_1.edate between @d1 and @d2 ";
            }
            //hint: process in (5,28) is money to cashier&& process in (6,28) return back change from bank
            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, orders.credit AS inamount, 0 AS outamount, orders.processid ,customers.custname as notes";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            // Credits from a named customer for processid 13, 6 or 28 are listed one per order
            // with the customer name. Orders without a matching customer row are dropped by the
            // inner join.
            str1 = str1 + "  WHERE ( ((orders.processid in (" +
            "13,6,28) and orders.customerid>0)" +
          ")) and orders.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }
            // The note on the summed sales rows comes from the same CustSystem switch as in
            // GetBankMoves_Detailed_Peroid.
            string payFrom = "مبيعات الكاشير";
            if (Versions.ProgramVersion.CustSystem)
                payFrom = "المبيعات النقدية";


            // Processid 5 orders, and 6 or 28 orders without a customer, are summed per process
            // and day. The BankID and Bank2ID sources are merged through xx into one inflow row.
            str1 = str1 + " UNION ALL SELECT  processno, bankname, edate, process, SUM(inamount) AS inamount, outamount,   processid,NOTES from ";
            str1 = str1 + " ( SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.credit) AS inamount, 0 AS outamount,orders.processid ,'"+payFrom+"' as notes" ;
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) " +
             "  WHERE (orders.processid = 5 " +
            " OR ((orders.processid in (6,28)" +
            "and orders.customerid=0))) and orders.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }
            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.credit) > 0) ";


            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process,sum( orders.bank2debit) AS inamount, 0 AS outamount, orders.processid ,'" + payFrom + "' as notes";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.Bank2ID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) " +
            "  WHERE orders.processid = 5  and orders.bank2id= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }

            str1 = str1 + " GROUP BY orders.processid, orders.edate, banks_3.bankname, processes.process HAVING (SUM(orders.bank2debit) > 0) ";
            // NOTES is payFrom in both inner rows, and processno and outamount are 0, so none of
            // them splits the grouping.
            str1 = str1 + ")xx GROUP BY xx.processid, xx.edate, xx.bankname, xx.process, outamount,PROCESSNO ,NOTES ";

            // Debits for processid 14 or 7 are listed one per order with the customer name.
            str1 = str1 + " UNION ALL SELECT 0 AS processno, banks_3.bankname, orders.edate, processes.process, 0 AS inamount,  orders.debit AS outamount, orders.processid ,customers.custname as notes";
            str1 = str1 + " FROM ((orders INNER JOIN banks banks_3 ON orders.BankID = banks_3.bankid) INNER JOIN processes ON orders.processid = processes.proessid) inner join customers on customers.custid=orders.CustomerID ";
            str1 = str1 + "  WHERE orders.bankid=" + bankid.ToString() + " and ((orders.processid in(  " +
            "14,7))" +
          "  )";
            if (peroid)
            {
                str1 = str1 + " and orders.edate between @d1 and @d2 ";
            }
            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process, 0 AS inamount, suppliersaccounts.debit AS outamount, suppliersaccounts.processid,suppliers.suppname AS notes ";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.debit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }

            str1 = str1 + " union all SELECT 0 AS processno, banks_3.bankname, suppliersaccounts.edate, processes.process,  suppliersaccounts.credit AS inamount, 0 AS outamount, suppliersaccounts.processid,suppliers.suppname AS notes ";
            str1 = str1 + "  FROM ((suppliersaccounts INNER JOIN banks banks_3 ON suppliersaccounts.BankID = banks_3.bankid) INNER JOIN processes ON suppliersaccounts.processid = processes.proessid) inner join suppliers on suppliers.suppid=suppliersaccounts.supplierid ";
            str1 = str1 + " WHERE (suppliersaccounts.checkno <> 0) AND (suppliersaccounts.credit <> 0) and suppliersaccounts.bankid=" + bankid.ToString();

            if (peroid)
            {
                str1 = str1 + " and suppliersaccounts.edate between @d1 and @d2 ";
            }
           
            zz = Sale_Stock.process[24];
            str1 = str1 + " UNION ALL ";
            str1 = str1 + " SELECT 0 AS processno, banks_8.bankname, expensing.edate, '" + zz + "' AS process, 0 AS inamount,  expensing.amount  AS outamount, " +
                24 + " AS processid,";
            str1 = str1 + " expenseslist.expenselist +' - '+expenses.Expense +' - '+ expensing.person as notes  ";
            str1 = str1 + " FROM expensing INNER JOIN banks banks_8 ON expensing.bankid = banks_8.bankid INNER JOIN expenses ON expensing.expenseid = expenses.expenseid ";
            str1 = str1 + " INNER JOIN  expenseslist ON expenses.expenselistid = expenseslist.expenselistid";
            str1 = str1 + " where expensing.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and expensing.edate between @d1 and @d2 ";
            }

            zz = Sale_Stock.process[25];
            str1 = str1 + " UNION ALL ";
            str1 = str1 + " SELECT 0 AS processno, banks_9.bankname, incoming.edate, '" + zz + "' AS process,  incoming.amount AS inamount, 0 AS outamount, " +
             25 + " AS processid,incomings.incoming+' - '+ incoming.person as notes  ";
            str1 = str1 + " FROM incoming INNER JOIN banks banks_9 ON incoming.bankid = banks_9.bankid INNER JOIN incomings on incomings.incomingid=incoming.incomingid where incoming.bankid= " + bankid.ToString();
            if (peroid)
            {
                str1 = str1 + " and incoming.edate between @d1 and @d2 ";
            }
            // Only the date orders the result, oldest first, so rows of the same day come in no
            // fixed order.
            str1 = str1 + ") bankier ORDER BY bankier.edate";
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = str1;
            cn.pa_int(); cn.pa.ParameterName = "@bankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = bankid; cn.cmd1.Parameters.Add(cn.pa);
            if (peroid)
            {
                // As in PrintBankMoves_Peroid, @d1 is moved to one millisecond before midnight of
                // str's day, and @d2 is bound as given.
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str.Date.AddMilliseconds(-1); cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // The detailed rows fill the same bankrecords table name used by
            // PrintBankMoves_Peroid, so both printouts feed the same report layout.
            cn.da.Fill(Ds, "bankrecords");
            Sales_Stocks.Reports.banks_records ckr = new Sales_Stocks.Reports.banks_records();
            ckr.Database.Tables["bankrecords"].SetDataSource(Ds.Tables["bankrecords"]);

            cn.cmd1.Parameters.Clear();
            str1 = "SELECT  '";
            if (peroid)
            {
                str1 = str1 + " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString();
            }
            str1 += "' as title ";
            cn.cmd1.CommandText = str1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(Ds, "title");          
            ckr.Database.Tables["title"].SetDataSource(Ds.Tables["title"]);
            cn.cmd1.Parameters.Clear();
            // The opening total is computed exactly as in PrintBankMoves_Peroid: the start value
            // alone, or the start value plus GetBankBalanceInDate for str when a period is given.
            str1 = "SELECT  '' as ee,";
            Sales_Stocks.banks bnk = new banks();
            double bankst = bnk.GetBank_Startvalue(bankid).StartValue;
            if (peroid)
            {
                str1 = str1 + (bnk.GetBankBalanceInDate(bankid, str) + bankst).ToString();
            }
            else
            {
                str1 = str1 + bankst.ToString();
            }
            str1 += " as tot , 0 as cc  ";
            cn.cmd1.CommandText = str1;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(Ds, "peroid_static");
            ckr.Database.Tables["peroid_static"].SetDataSource(Ds.Tables["peroid_static"]);
            reportviewer rptv = new reportviewer(ckr, false, new string[0]);
            rptv.Show();
        }
    }
}
