/*
 * Records incoming money entries in the incoming table, edits and deletes them, and reads them
 * back for screens and printed reports. Every method works through the single field cn, reusing
 * its command cmd1, reader rd, adapter da and parameter slot pa, so each method starts by clearing
 * cmd1's parameters. Send_Incoming inserts or updates an entry according to its process number,
 * then prints a receipt for it. Edits and deletes add rows to Incomingsdatalogs, and GetLog merges
 * those rows with the entry's own row. The period methods build the same optional filter, either
 * to return rows with a total or to feed a printed report.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Sales_Stocks
{
	class Incomings
	{
		/// <summary>
		/// Shared by every method, so parameters, command text and reader state left by one call
		/// are still there when the next call starts.
		/// </summary>
		con cn = new con();
		/// <summary>
		/// Counts every row in incoming and returns 0 when the count cannot be parsed.
		/// </summary>
		public int movesCount()
		{
			cn.cmd1.Parameters.Clear();
			string str1 = "select count(*) from incoming ";
			cn.cmd1.CommandText = str1;
			cn.rd = cn.cmd1.ExecuteReader();
			int num = 0;
			cn.rd.Read();
			if (cn.rd.HasRows)
				str1 = cn.rd[0].ToString();
			// If HasRows is false, str1 still holds the query text, TryParse fails, and num stays
			// 0.
			int.TryParse(str1, out num);
			// The reader is closed before returning so the next use of cn.cmd1 does not find it
			// still open.
			cn.rd.Close();
			return num;
		}
		/// <summary>
		/// Returns the highest processno plus one, for example 41 gives 42. On an empty table MAX
		/// returns NULL, which ToString turns into an empty string. TryParse then leaves 0, so the
		/// result is 1.
		/// </summary>
		public int NewProcesskNo()
		{
			cn.cmd1.Parameters.Clear();
			string str = "select max(processno) from incoming";
			cn.cmd1.CommandText = str;
			string s = cn.cmd1.ExecuteScalar().ToString();
			int result = 0;
			int.TryParse(s, out result);
			result++;
			return result;
		}
		/// <summary>
		/// A processno of 0 marks a new entry. Any other value is taken as the number of an
		/// existing row to update. Both paths finish by printing the receipt with the title tit.
		/// </summary>
		public void Send_Incoming(IncomingProcess x, string tit)
		{
			if (x.processno == 0)
			{
				// Passing x by ref lets the number assigned inside AddIncoming land in this
				// method's x, whether IncomingProcess is a class or a struct. printIncoming then
				// receives the new number.
				AddIncoming(ref x);
			}
			else
			{
				EditIncoming(x);
			}
			printIncoming(x.processno, tit);
		}
		/// <summary>
		/// Inserts a new row and lets the database assign processno. edate is stored without its
		/// time part. empid and stationid come from users.EmpId and Stationdata.StationID, not from
		/// Move.
		/// </summary>
		private void AddIncoming(ref IncomingProcess Move)
		{
			cn.cmd1.Parameters.Clear();
			string str = "insert into incoming (incomingid,bankid,edate,amount,person,notes,empid,stationid) values (@incomingid,@bankid,@edate,@amount,@person,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
			cn.pa_int();
			cn.pa.ParameterName = "@incomingid";
			cn.pa.Value = Move.incomingid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@bankid";
			cn.pa.Value = Move.bankid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_date();
			cn.pa.Value = Move.edate.Date;
			cn.pa.ParameterName = "@edate";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@amount";
			cn.pa.Value = Move.amount;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@person";
			cn.pa.Value = Move.person;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@notes";
			cn.pa.Value = Move.notes;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@empid";
			cn.pa.Value = users.EmpId;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@stationid";
			cn.pa.Value = Stationdata.StationID;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str;
			// The new number is returned by the same statement that inserts the row, so the
			// printed receipt is this record.
			Move.processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
		}
		/// <summary>
		/// Updates the editable fields of the row with Move.processno but keeps the empid and
		/// stationid written at insert. It then appends a log row naming the editor's employee and
		/// station, with empty notes. GetLog reads those rows back as the entry's edit history.
		/// </summary>
		private void EditIncoming(IncomingProcess Move)
		{
			cn.cmd1.Parameters.Clear();
			string str1 = "update incoming set incomingid=@incomingid,edate=@edate,amount=@amount,bankid=@bankid,person=@person,notes=@notes" +
			              "  where processno=@processno";
			cn.pa_int();
			cn.pa.ParameterName = "@incomingid";
			cn.pa.Value = Move.incomingid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_date();
			cn.pa.Value = Move.edate.Date;
			cn.pa.ParameterName = "@edate";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_float();
			cn.pa.ParameterName = "@amount";
			cn.pa.Value = Move.amount;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@bankid";
			cn.pa.Value = Move.bankid;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@person";
			cn.pa.Value = Move.person;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@notes";
			cn.pa.Value = Move.notes;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = Move.processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str1;
			cn.cmd1.ExecuteNonQuery();

			cn.cmd1.Parameters.Clear();
			str1 = "insert into Incomingsdatalogs (processno,empid,stationid,notes) values" +
			       " (@processno,@empid,@stationid,@nts)";
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = Move.processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@empid";
			cn.pa.Value = users.EmpId;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@stationid";
			cn.pa.Value = Stationdata.StationID;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@nts";
			cn.pa.Value = "";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str1;
			cn.cmd1.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes the entry and then every log row for its number. Finally it writes one log row
		/// with processno 0, whose notes carry the deleted number. That record therefore survives
		/// the purge and is not tied to the removed number.
		/// </summary>
		public void DelIncoming(int processno)
		{
			cn.cmd1.Parameters.Clear();
			string str1 = "delete from incoming where processno=@processno";
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str1;
			cn.cmd1.ExecuteNonQuery();

			cn.cmd1.Parameters.Clear();
			str1 = "delete from  Incomingsdatalogs where processno=@processno";
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str1;
			cn.cmd1.ExecuteNonQuery();

			cn.cmd1.Parameters.Clear();
			str1 = "insert into Incomingsdatalogs (processno,empid,stationid,notes) values" +
			       " (@processno,@empid,@stationid,@nts)";
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = 0;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@empid";
			cn.pa.Value = users.EmpId;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_int();
			cn.pa.ParameterName = "@stationid";
			cn.pa.Value = Stationdata.StationID;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.pa_Varchar();
			cn.pa.ParameterName = "@nts";
			cn.pa.Value = processno + " تم حذف عملية رقم";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str1;
			cn.cmd1.ExecuteNonQuery();
		}
		/// <summary>
		/// Reads the first matching row into a new IncomingProcess, parsing each column from its
		/// string form. empid and stationid are not read. If no row matches, reading a column after
		/// a false Read throws. The finally block still closes the reader so cn.cmd1 stays usable.
		/// </summary>
		public IncomingProcess GetIncoming(int Processno)
		{
			cn.cmd1.Parameters.Clear();
			string str = "select * from incoming where processno=@processno";
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = Processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str;
			cn.rd = cn.cmd1.ExecuteReader();
			var result = new IncomingProcess();
			try
			{
				cn.rd.Read();
				result.edate = DateTime.Parse(cn.rd["edate"].ToString());
				result.processno = int.Parse(cn.rd["processno"].ToString());
				result.bankid = int.Parse(cn.rd["bankid"].ToString());
				result.incomingid = int.Parse(cn.rd["incomingid"].ToString());
				result.person = cn.rd["person"].ToString();
				result.notes = cn.rd["notes"].ToString();
				result.amount = double.Parse(cn.rd["amount"].ToString());
			}
			finally
			{
				cn.rd.Close();
			}
			return result;
		}
		/// <summary>
		/// Fills one DataSet with two tables, "expense" for the entry and "title" for the heading,
		/// and binds each to the receipt report. The report is shown without blocking. The inner
		/// join to banks means an entry whose bankid has no bank row prints with no data.
		/// </summary>
		public void printIncoming(int processno, string tit)
		{
			cn.cmd1.Parameters.Clear();
			string str = "SELECT   banks.bankname,   processno,edate,person,(select incoming from incomings where incomingid=incoming.incomingid) as expense,amount,incoming.notes ";
			str = str + ",(select bankname from banks where banks.bankid=incoming.bankid) as bankname ";
			str = str + " FROM (banks INNER JOIN incoming ON banks.bankid = incoming.bankid) WHERE (incoming.processno = " + processno + ")";
			var Reports = new Reports.incoming_receipt();
			var dsReport = new DataSet();
			cn.cmd1.CommandText = str;
			cn.da.SelectCommand = cn.cmd1;
			cn.da.Fill(dsReport, "expense");
			Reports.Database.Tables["expense"].SetDataSource(dsReport.Tables["expense"]);

			cn.cmd1.Parameters.Clear();
			// The title travels as a one-row query result so the report can bind it like any other
			// table. A null tit becomes an empty string.
			str = "SELECT  @title as title ";
			cn.pa_Varchar();
			cn.pa.ParameterName = "@title";
			cn.pa.Value = tit ?? "";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = str;
			cn.da.SelectCommand = cn.cmd1;
			cn.da.Fill(dsReport, "title");
			Reports.Database.Tables["title"].SetDataSource(dsReport.Tables["title"]);

			var v = new reportviewer(Reports, false, new string[0]);
			v.Show();
		}
		/// <summary>
		/// Returns the filtered entries, newest first, and gives their total amount through
		/// sumIncomings. A branchid or incomingtype of 0, or peroid false, drops that filter.
		/// Whichever filter comes first adds " where ", and each later one adds " and ". For
		/// example, peroid true, branchid 3 and type 0 yields the date range AND bankid in branch
		/// 3's banks.
		/// </summary>
		public DataSet Getincomings_Peroid(int branchid, DateTime str, DateTime end, bool peroid, int incomingtype, out double sumIncomings)
		{
			cn.cmd1.Parameters.Clear();
			string com = " SELECT incoming.processno,incoming.edate,incomings.incoming,incoming.amount,incoming.person,incoming.notes ";
			com += " FROM (incoming INNER JOIN incomings ON incoming.incomingid = incomings.incomingid)";

			string wh = "";
			if (peroid)
			{
				wh = " where incoming.edate between @d1 and @d2 ";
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
				if (wh == "") wh = " where "; else wh += " and ";
				wh = wh + "  incoming.bankid in (select bankid from banks where branchid= " + branchid + ")";
			}
			if (incomingtype != 0)
			{
				if (wh == "") wh = " where "; else wh += " and ";
				wh = wh + "  incoming.incomingid =" + incomingtype;
			}
			com += wh;
			// The total is taken by wrapping the filtered select as derived table LK, before ORDER
			// BY is appended. Both queries reuse the same @d1 and @d2 parameters. With no matching
			// rows SUM is NULL, parsing fails and the total is 0.
			cn.cmd1.CommandText = "select sum(amount) from (" + com + ")LK";
			double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sumIncomings);
			com += " order by edate desc";
			cn.cmd1.CommandText = com;
			cn.da.SelectCommand = cn.cmd1;
			var dt = new DataSet();
			cn.da.Fill(dt);
			return dt;
		}
		/// <summary>
		/// Lists who touched an entry: the entry's own creation row, followed by one row for each
		/// logged edit. Joins to employees and stations drop any row whose employee or station is
		/// missing. After a delete nothing comes back, because the logs were removed and the
		/// deletion note uses processno 0.
		/// </summary>
		public DataSet GetLog(int processno)
		{
			cn.cmd1.Parameters.Clear();
			string com = @"SELECT incoming.pDate, incoming.pTime, employees_1.empname, stations.stationname FROM ((incoming INNER JOIN 
                      employees employees_1 ON incoming.EmpID = employees_1.empid) INNER JOIN stations ON incoming.stationid = stations.stationid) WHERE (incoming.processno = @processno)";
			com += @" union all SELECT Incomingsdatalogs.OrderDate, Incomingsdatalogs.OrderTime, employees_1.empname, stations.stationname FROM ((Incomingsdatalogs INNER JOIN 
                      employees employees_1 ON Incomingsdatalogs.EmpID = employees_1.empid) INNER JOIN stations ON Incomingsdatalogs.stationid = stations.stationid) WHERE (Incomingsdatalogs.processno = @processno)";
			cn.pa_int();
			cn.pa.ParameterName = "@processno";
			cn.pa.Value = processno;
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = com;
			cn.da.SelectCommand = cn.cmd1;
			var dt = new DataSet();
			cn.da.Fill(dt);
			return dt;
		}
		/// <summary>
		/// Builds the same filter as Getincomings_Peroid. It aliases the type column as expense to
		/// match the report's expensesreport table, and computes no total.
		/// </summary>
		public void Printincomings_Peroid(int branchid, DateTime str, DateTime end, bool peroid, int incomingtype, string title)
		{
			cn.cmd1.Parameters.Clear();
			string com = " SELECT incoming.processno,incoming.edate,incomings.incoming as expense,incoming.amount,incoming.person,incoming.notes ";
			com += " FROM (incoming INNER JOIN incomings ON incoming.incomingid = incomings.incomingid)";

			string wh = "";
			if (peroid)
			{
				wh = " where incoming.edate between @d1 and @d2 ";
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
				if (wh == "") wh = " where "; else wh += " and ";
				wh = wh + "  incoming.bankid in (select bankid from banks where branchid= " + branchid + ")";
			}
			if (incomingtype != 0)
			{
				if (wh == "") wh = " where "; else wh += " and ";
				wh = wh + "  incoming.incomingid =" + incomingtype;
			}
			com += wh;
			com += " order by edate desc";
			cn.cmd1.CommandText = com;
			cn.da.SelectCommand = cn.cmd1;
			var dsReport = new DataSet();
			cn.da.Fill(dsReport, "expensesreport");

			var Report = new Reports.incomingsRecords();
			Report.Database.Tables["expensesreport"].SetDataSource(dsReport.Tables["expensesreport"]);

			// The date parameters belong to the first query and are cleared before the title query
			// runs.
			cn.cmd1.Parameters.Clear();
			string com1 = title;
			// With a period, the range is added to the title on a new line, or alone if the title
			// is empty. Dates are written unpadded, so month 3 day 5 appears as 3/5.
			if (peroid) { if (title != "") com1 += "\n"; com1 += " فى الفترة من " + str.Year + "/" + str.Month + "/" + str.Day + " إلى " + end.Year + "/" + end.Month + "/" + end.Day; }
			cn.pa_Varchar();
			cn.pa.ParameterName = "@title";
			cn.pa.Value = com1 ?? "";
			cn.cmd1.Parameters.Add(cn.pa);
			cn.cmd1.CommandText = "SELECT  @title as title ";
			cn.da.SelectCommand = cn.cmd1;
			cn.da.Fill(dsReport, "title");
			Report.Database.Tables["title"].SetDataSource(dsReport.Tables["title"]);

			var v = new reportviewer(Report, false, new string[0]);
			v.Show();
		}

	}
}
