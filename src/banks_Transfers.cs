/*
 * Keeps bank-to-bank transfers in the bankstransfers table, writes an audit row to
 * bankTransferdatalogs for each edit, receipt and deletion, and prints a transfer through the
 * banktransfer report. Every method runs its SQL through the single shared connection helper cn,
 * reusing cn.cmd1 and the reader cn.rd. For this reason each method clears the old parameters
 * first, and readers are closed before returning. Send_Transfer and Recieve_Transfer are the write
 * paths. Each ends by calling printMove, so saving or receiving a transfer always opens its
 * printed report.
 */
using System;
using System.Linq;
using System.Data;
using Sales_Stocks.Reports;

namespace Sales_Stocks
{
    class banks_Transfers
    {
        /// <summary>
        /// One helper object is shared by all methods. A reader left open by one method would block
        /// the next command on cmd1, so every reader here is closed before the method returns.
        /// </summary>
        con cn = new con();
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();
            string ss=" select count(*) from bankstransfers ";
            cn.cmd1.CommandText=ss; 
            // count(*) always yields one row. If Read finds nothing, ss still holds the SQL text,
            // TryParse fails and the method returns 0.
            cn.rd=cn.cmd1.ExecuteReader(); int x=0; 
            cn.rd.Read(); if(cn.rd.HasRows)  ss= cn.rd[0].ToString();
            Int32.TryParse(ss, out x); cn.rd.Close(); return x;
        }
        public int NewProcesskNo ()
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select max(processno) from bankstransfers";
            cn.cmd1.CommandText = ss;
            // On an empty table max returns NULL, which becomes an empty string here. TryParse
            // then leaves 0 and the result is 1. With a current maximum of 41, the result is 42.
            // AddTransfer does not use this value; it takes the number assigned by the insert.
            ss = cn.cmd1.ExecuteScalar().ToString(); int x = 0;
            Int32.TryParse(ss, out x); x++;
            return x;
        }
        public void Send_Transfer(BankTransfer x, string title)
        {
            // A processno of 0 marks a transfer that has not been saved yet. Any other value is
            // treated as an existing row to update.
            if (x.processno == 0)
            {
                // The transfer is passed by ref so the number written back by AddTransfer is the
                // one printMove receives on the next line.
                AddTransfer(ref  x);
            }
            else { EditTransfer(x); }
            printMove(x.processno, title);
        }
        /// <summary>
        /// The employee and station come from users and Stationdata at call time, not from Move.
        /// processno is left to the database and returned by the insert.
        /// </summary>
        private void AddTransfer(ref BankTransfer Move)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "insert into bankstransfers (inbankid,outbankid,edate,amount,notes,empid,stationid) values (@inbankid,@outbankid,@edate,@amount,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value =Move.inbankid ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = Move.outbankid ; cn.cmd1.Parameters.Add(cn.pa);
            // Only the date part is stored, so a time of day on edate is dropped.
            cn.pa_date(); cn.pa.Value =Move.edate.Date ; cn.pa.ParameterName = "@edate" ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@amount"; cn.pa.Value = Move.amount ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();  cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID ; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
           
            // The new number is returned by the same statement that inserts the row, so the
            // transfer printed and edited is this one.
            Move.processno=Convert.ToInt32(cn.cmd1.ExecuteScalar());
        } 
        private void EditTransfer(BankTransfer Move)
        {
            cn.cmd1.Parameters.Clear();
            // Only the banks, date, amount and notes change. The employee, station and Recieved
            // flag written at creation stay as they were.
            string ss = "update bankstransfers set inbankid=@inbankid,outbankid=@outbankid,edate=@edate, amount=@amount,notes=@notes where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value =Move.inbankid ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@outbankid"; cn.pa.Value = Move.outbankid ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value =Move.edate.Date ; cn.pa.ParameterName = "@edate" ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();cn.pa.ParameterName = "@amount"; cn.pa.Value = Move.amount ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Move.notes ; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Move.processno ; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss; cn.cmd1.ExecuteNonQuery();
            // The edit is recorded under the same processno with an empty note, stamped with the
            // current user and station. The log row is inserted whether or not the update matched
            // any row.
            cn.cmd1.Parameters.Clear();
            ss = "insert into bankTransferdatalogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int();   cn.pa.ParameterName = "@processno";   cn.pa.Value = Move.processno;   cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();   cn.pa.ParameterName = "@empid";   cn.pa.Value = users.EmpId;  cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();   cn.pa.ParameterName = "@stationid";  cn.pa.Value = Stationdata.StationID;   cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss; cn.cmd1.ExecuteNonQuery();
        }   
        public void Recieve_Transfer(int Processno, int inbankid, string title)
        {
            cn.cmd1.Parameters.Clear();
            // Receiving also overwrites inbankid, so the bank chosen at receipt replaces the one
            // entered when the transfer was sent.
            string ss = "update bankstransfers set Recieved=@Recieved ,inbankid=@inbankid where Processno=@Processno";
            cn.pa_bool(); cn.pa.Value = true; cn.pa.ParameterName = "@Recieved"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@inbankid"; cn.pa.Value = inbankid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss; cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();

            // This log goes to bankTransferdatalogs under the transfer's number with a fixed note,
            // so GetLog and GetTransferlogCount for this transfer include it.
            ss = "insert into bankTransferdatalogs (Processno,empid,stationid,notes) values (@Processno,@empid,@stationid,@notes)";
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid";  cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = "استلام التحويل"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss; cn.cmd1.ExecuteNonQuery();
            printMove(Processno, title);
        }
        public bool GetTransferStatus(int Processno)
        {
            cn.cmd1.Parameters.Clear();
           string ss = "select * from  bankstransfers where Processno=@Processno" ;
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno ; cn.cmd1.Parameters.Add(cn.pa);
           cn.cmd1.CommandText = ss;
           cn.rd = cn.cmd1.ExecuteReader();
           // The finally block closes the shared reader even when the lookup fails. A missing row
           // makes the column read throw, and a NULL Recieved makes bool.Parse throw.
           bool b;
           try
           {
               cn.rd.Read();
               b= bool.Parse( cn.rd["Recieved"].ToString());
           }
           finally
           {
               cn.rd.Close();
           }
           return b;
        }
        public int GetTransferlogCount(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select count(*) from  bankTransferdatalogs where Processno=@Processno";
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            // This counts only log rows. The creation row in bankstransfers is not included,
            // unlike in GetLog.
            int b = 0; Int32.TryParse(cn.rd[0].ToString(), out b);
            cn.rd.Close();
            return b;

        }
        public void DelTransfer(int processno)
        {
            cn.cmd1.Parameters.Clear();
            // The transfer row goes first, then all of its log rows.
            string ss = "delete from  bankstransfers where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss; cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear(); 
            ss = "delete from  bankTransferdatalogs where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss; cn.cmd1.ExecuteNonQuery();

            // The deletion record is written after the logs are removed and is filed under
            // processno 0, so it survives that delete. The deleted number is kept only inside the
            // note text; deleting transfer 17 produces a note starting with "17 ".
            cn.cmd1.Parameters.Clear(); 
            ss = "insert into bankTransferdatalogs (processno,empid,stationid,notes) values (@processno,@empid,@stationid,@nts)";
            cn.pa_int();  cn.pa.ParameterName = "@processno"; cn.pa.Value = 0; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();  cn.pa.ParameterName = "@empid";  cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();  cn.pa.ParameterName = "@stationid";  cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@nts"; cn.pa.Value = processno.ToString() + " تم حذف عملية رقم"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText =ss;  cn.cmd1.ExecuteNonQuery();
          
        }
        public bool ExistTransfer( int Processno )
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select * from bankstransfers where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Processno ; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            // HasRows reports whether the query matched anything, so a missing transfer returns
            // false instead of throwing.
            bool b = cn.rd.HasRows;
            cn.rd.Close();
            return b;
        }
        public BankTransfer GetTransfer(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string ss = "select * from bankstransfers where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = Processno ; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ss;
            cn.rd = cn.cmd1.ExecuteReader();
            BankTransfer Move = new BankTransfer(); 
            try
            {
                cn.rd.Read();
                Move.edate = DateTime.Parse (cn.rd["edate"].ToString());
                Move.processno=int.Parse ( cn.rd["processno"].ToString());
                Move.inbankid=int.Parse ( cn.rd["inbankid"].ToString());
                Move.outbankid=int.Parse ( cn.rd["outbankid"].ToString());
                Move.Recieved = bool.Parse(cn.rd["Recieved"].ToString());
                Move.notes = cn.rd["notes"].ToString();
                Move.amount=double.Parse (  cn.rd["amount"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return Move;
        }
        public DataSet GetLog(int processno)
        {
            cn.cmd1.Parameters.Clear();
            // The first SELECT gives the creation entry, with the creator's employee and station.
            // The UNION ALL adds one row per log entry. The result columns take their names from
            // the first SELECT (pDate, pTime).
            string ss = " SELECT bankstransfers.pDate, bankstransfers.pTime, employees_1.empname, stations.stationname FROM ((bankstransfers INNER JOIN ";
            ss += " employees employees_1 ON bankstransfers.EmpID = employees_1.empid) INNER JOIN stations ON bankstransfers.stationid = stations.stationid) WHERE (bankstransfers.processno = @processno)";
            ss += " union all SELECT bankTransferdatalogs.OrderDate, bankTransferdatalogs.OrderTime, employees_1.empname, stations.stationname FROM ((bankTransferdatalogs INNER JOIN ";
            // Because these are inner joins, a row whose employee or station id has no match is
            // left out of the history. The single @processno parameter serves both halves of the
            // union.
            ss += " employees employees_1 ON bankTransferdatalogs.EmpID = employees_1.empid) INNER JOIN stations ON bankTransferdatalogs.stationid = stations.stationid) WHERE (bankTransferdatalogs.processno = @processno)";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value =processno; cn.cmd1.Parameters.Add(cn.pa); 
              cn.cmd1.CommandText = ss; 
            cn.da.SelectCommand = cn.cmd1;
            DataSet log = new DataSet();
            cn.da.Fill(log);
            return log;
        }
        public DataSet GetTransfer_uncompleted(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            DataSet banks = new DataSet();
            // The banks table is joined twice. The plain banks alias resolves the receiving bank
            // and sk2 resolves the sending bank.
            string ss = "SELECT bankstransfers.processno,bankstransfers.edate,sk2.bankname as outbank ,banks.bankname as inbank,amount FROM bankstransfers ";
            ss +=" inner join banks on inbankid=banks.bankid ";
            ss += " inner join banks sk2 on outbankid=sk2.bankid ";
            // A transfer is listed for a branch when either side belongs to it, so the same
            // transfer appears for both the sending and the receiving branch.
            ss += " where (sk2.branchid=@branchid or banks.branchid=@branchid)" ;
            // Only transfers not yet received are returned, newest number first.
            ss +=" and recieved=@d"; 
            ss += " ORDER BY bankstransfers.processno desc";
            cn.pa_int(); cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@d"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = ss;
            cn.da.Fill(banks);
            return banks;
        }
        public void printMove( int processno,string title )
        {
            cn.cmd1.Parameters.Clear();
            // The two aliases of banks give the sending and receiving bank names for the one
            // transfer.
            string ss = " select processno,edate,banksout.bankname as outbank,banks.bankname as inbank,amount ,bankstransfers.notes,recieved from bankstransfers inner join banks on bankstransfers.inbankid=banks.bankid inner join banks banksout on bankstransfers.outbankid=banksout.bankid where processno=@processno";
            cn.pa_int(); cn.pa.ParameterName = "@processno"; cn.pa.Value = processno; cn.cmd1.Parameters.Add(cn.pa);
            banktransfer rpt = new banktransfer();
            DataSet pay = new DataSet();  cn.cmd1.CommandText = ss; cn.da.SelectCommand = cn.cmd1;
            // The table names "banktranfer" and "title" must match the tables defined in the
            // banktransfer report, spelling included. Otherwise SetDataSource gets no matching
            // table.
            cn.da.Fill(pay, "banktranfer"); rpt.Database.Tables["banktranfer"].SetDataSource(pay.Tables["banktranfer"]);
            cn.cmd1.Parameters.Clear();
            // The title is returned as a one-row result set so the report can bind it like any
            // other table. A null title is sent as an empty string.
            cn.cmd1.CommandText = " select @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title"; cn.pa.Value = title ?? ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(pay, "title"); rpt.Database.Tables["title"].SetDataSource(pay.Tables["title"]);
            // Show opens the viewer and returns straight away, so the calling save or receive
            // finishes while the report stays open.
            reportviewer rrp = new reportviewer(rpt, false, new string[0]);rrp.Show();
        }
    }
}
