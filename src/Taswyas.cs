/*
 * Saves, edits, deletes, reads and prints taswya records and the taswyaDetail rows that belong to
 * them. Every call goes through the single command cn.cmd1. Each method clears its parameter list,
 * sets new command text and closes its reader before returning. Send_Taswya is the save path. A
 * Processno of 0 leads to an insert whose identity becomes the record number. Any other number
 * updates the header, adds a row to taswyadatalogs, deletes the old detail rows and rewrites them
 * through SaveItems. Items travel as Taswya_Item arrays whose type field decides the column: type
 * 1 uses inquantity and type 0 uses outquantity. print loads three named tables into a report and
 * shows it in a viewer.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
namespace Sales_Stocks
{
    class Taswyas
    {
      private con cn = new con();
       
      /// <summary>
      /// Returns the number of rows in taswya. If the reader gave no row, st would still hold the
      /// SQL text, TryParse would fail and the result would be 0.
      /// </summary>
      public int movesCount ()
        {
            cn.cmd1.Parameters.Clear();
            string st = "select count(*) from taswya ";
            cn.cmd1.CommandText = st;
            cn.rd = cn.cmd1.ExecuteReader();
            int id = 0;
            cn.rd.Read();
            if (cn.rd.HasRows) st = cn.rd[0].ToString();
            int.TryParse(st, out id);
            cn.rd.Close();
            return id;
        }
        /// <summary>
        /// Returns the highest stored Processno plus one. On an empty table MAX yields NULL, whose
        /// text is empty, so TryParse leaves 0 and the method returns 1. With a highest number of
        /// 41 it returns 42.
        /// </summary>
        public int NewProcessNo()
        {
            cn.cmd1.Parameters.Clear();
            string st = "select max(Processno) from  taswya";
            cn.cmd1.CommandText = st;
            st = cn.cmd1.ExecuteScalar().ToString();
            int id = 0;
            int.TryParse(st, out id);
            id++;
            return id;
        }
        /// <summary>
        /// A Processno of 0 marks a new record. AddTaswya receives Taswya by ref, so the identity
        /// it assigns is visible here, and calcSum, print and the return value all use the stored
        /// number rather than 0. The optional flag makes calcSum overwrite the ajaz and zyda totals
        /// that were just saved from Taswya.
        /// </summary>
        public int Send_Taswya(Taswya_Process Taswya, Taswya_Item[] Taswyaitems, string title, params bool[] calcBeforePrint)
        {
            if (Taswya.Processno == 0)
            {
                AddTaswya(ref Taswya, Taswyaitems);
            }
            else
                EditTaswya(Taswya, Taswyaitems);
            // Only the first flag is read. Calling without any flag skips the recalculation.
            if (calcBeforePrint.Length > 0 && calcBeforePrint[0])
            {
                calcSum(Taswya.Processno);
            }
            print(Taswya.Processno, Taswya.processid, title);
            return Taswya.Processno;
        }
        /// <summary>
        /// Recomputes the two header totals from the stored detail rows. The first query column,
        /// the outquantity total, is read into inq and written to ajaz. The second, the inquantity
        /// total, is read into outq and written to zyda. For rows out 2 at price 5 and in 3 at
        /// price 4, ajaz becomes 10 and zyda becomes 12. With no detail rows both SUMs are NULL,
        /// their text is empty, TryParse leaves 0 and both totals are set to 0.
        /// </summary>
        private void calcSum(int proceessno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.Parameters.Clear();
            string st = "SELECT SUM(taswyaDetail.outquantity * price) AS outq, SUM(taswyaDetail.inquantity * price) AS inq ";
            st += "   FROM   taswyaDetail  WHERE taswyaDetail.Processno = " + proceessno.ToString();
            cn.cmd1.CommandText = st;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            double inq = 0, outq = 0;
            double.TryParse(cn.rd[0].ToString(), out inq);
            double.TryParse(cn.rd[1].ToString(), out outq);
            // The reader is closed before ExecuteNonQuery reuses cmd1 for the update.
            cn.rd.Close();
            st = "update taswya set ajaz=" + inq.ToString() + ",zyda=" + outq.ToString() + " where Processno = " + proceessno.ToString();
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();
        }

        private void AddTaswya(ref Taswya_Process Taswya, Taswya_Item[] Taswyaitems)
        {
            cn.cmd1.Parameters.Clear();
            // The header row records the current users.EmpId and Stationdata.StationID along with
            // the totals carried in Taswya. edate is stored without its time part.
            string st = "insert into  taswya (processid,edate,ajaz,zyda,notes,empid,stationid)values(@pid,@edate,@ajaz,@zyda,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int();
            cn.pa.ParameterName = "@pid";
            cn.pa.Value = Taswya.processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.Value = Taswya.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@ajaz";
            cn.pa.Value = Taswya.AjazSum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@zyda";
            cn.pa.Value = Taswya.ZydaSum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Taswya.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            // The new Processno is returned by the same statement that inserts the record, so
            // the items are attached to this record.
            Taswya.Processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // Detail rows are written only after the header exists, using the number just
            // returned.
            SaveItems(Taswya.Processno, Taswyaitems);
        }
        /// <summary>
        /// Inserts one taswyaDetail row per item under Processno. expirecode is chosen per item.
        /// For expiring items it comes from GetExpireCode when type is 0, or GetSetExpireCode
        /// otherwise. For other items the item's own code is used when it is positive, and
        /// otherwise 0. Every branch assigns expirecode, so no value carries over from the previous
        /// item.
        /// </summary>
        public void SaveItems(int Processno, Taswya_Item[] Taswyaitems)
        {
            int expirecode = 0;
            foreach (Taswya_Item item in Taswyaitems)
            {
                if (item.expiring)
                {
                    items it = new items();
                    if (item.type == 0)
                    {
                        expirecode = it.GetExpireCode(item.itemcode, item.expiredate);
                    }
                    else
                    {
                        expirecode = it.GetSetExpireCode(item.itemcode, item.expiredate);
                    }
                }
                else if (item.expirecode > 0)
                    expirecode = item.expirecode;
                else expirecode = 0;
                // Parameters are cleared at the start of each iteration, so every row starts from
                // an empty list.
                cn.cmd1.Parameters.Clear();
                string st = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values(@Processno,@itemcode,@stockid,@outquantity,@inquantity,@unitid,@price,@netprice,@expirecode)";
                cn.pa_int();
                cn.pa.ParameterName = "@Processno";
                cn.pa.Value = Processno;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = item.itemcode;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = item.stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@outquantity";
                // Only type 0 fills outquantity and only type 1 fills inquantity. An item of type
                // 0 with quantity 5 stores out 5, in 0. Type 1 stores out 0, in 5. Any other type
                // stores 0 in both columns.
                if (item.type == 0)
                {
                    cn.pa.Value = item.quantity;

                }
                else
                {
                    cn.pa.Value = 0;
                }
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@inquantity";
                if (item.type == 1)
                {
                    cn.pa.Value = item.quantity;
                }
                else
                {
                    cn.pa.Value = 0;
                }
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = item.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = item.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = item.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = st;
                // Items of type -1 still have their parameters built, and their expire code looked
                // up if expiring, but no row is inserted for them.
                if (item.type != -1)
                    cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Updates only edate, ajaz, zyda and notes. processid, empid and stationid keep their
        /// values from the insert. The editing employee and station are recorded instead as a new
        /// taswyadatalogs row, and then the detail rows are replaced.
        /// </summary>
        private void EditTaswya(Taswya_Process Taswya, Taswya_Item[] Taswyaitems)
        {
            cn.cmd1.Parameters.Clear();
            string st = "update taswya set edate=@edate,ajaz=@ajaz,zyda=@zyda,notes=@notes where Processno=@Processno";
            cn.pa_date();
            cn.pa.Value = Taswya.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@ajaz";
            cn.pa.Value = Taswya.AjazSum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@zyda";
            cn.pa.Value = Taswya.ZydaSum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Taswya.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Taswya.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            st = "insert into taswyadatalogs (Processno,empid,stationid) values (@Processno,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Taswya.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();
            EditTaswyaItems(Taswya.Processno, Taswyaitems);

        }
        /// <summary>
        /// Old rows are deleted before the new ones are inserted, with no comparison between them.
        /// Passing an empty array leaves the record with no detail rows.
        /// </summary>
        private void EditTaswyaItems(int Processno, Taswya_Item[] Taswyaitems)
        {
            Undo_old_Taswya_items(Processno);
            SaveItems(Processno, Taswyaitems);
        }
        /// <summary>
        /// Removes every detail row of the record. Both editing and DelTaswya call it.
        /// </summary>
        public void Undo_old_Taswya_items(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string st = "delete from taswyaDetail where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();

        }


        /// <summary>
        /// Removes the header, the detail rows and the log rows for Processno. It then writes one
        /// log row with Processno 0 whose notes hold the deleted number followed by fixed text. For
        /// 57 the notes begin with "57". Because that row sits under 0, GetLog for the deleted
        /// number does not return it.
        /// </summary>
        public void DelTaswya(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string st = "delete from taswya where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();
            Undo_old_Taswya_items(Processno);

            cn.cmd1.Parameters.Clear();
            st = "delete from  taswyadatalogs where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();


            cn.cmd1.Parameters.Clear();
            st = "insert into taswyadatalogs (Processno,empid,stationid,notes) values (@Processno,@empid,@stationid,@notes)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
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
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = Processno.ToString() + "تم حذف عملية رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Reads the header into bill, then returns its items through GetTaswyaItems using the
        /// Processno read from the row. If no row matches, or a numeric column is NULL and so
        /// parses from empty text, an exception is thrown. The finally block still closes the
        /// reader, so cmd1 stays usable, but bill is left unassigned.
        /// </summary>
        public Taswya_Item[] GetTaswya(int Processno, out Taswya_Process bill)
        {

            cn.cmd1.Parameters.Clear();
            string st = "select * from  taswya where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.rd = cn.cmd1.ExecuteReader();
            Taswya_Process taswya;
            taswya = new Taswya_Process();

            try
            {
                cn.rd.Read();
                taswya.Processno = int.Parse(cn.rd["Processno"].ToString());
                taswya.processid = int.Parse(cn.rd["processid"].ToString());
                taswya.edate = DateTime.Parse(cn.rd["edate"].ToString());
                taswya.notes = cn.rd["notes"].ToString();
                taswya.AjazSum = double.Parse(cn.rd["ajaz"].ToString());
                taswya.ZydaSum = double.Parse(cn.rd["zyda"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            bill = taswya;
            return GetTaswyaItems(taswya.Processno);

        }
        /// <summary>
        /// Builds one item per detail row of Processno. The inner joins to items and units drop
        /// rows whose itemcode or unitid has no match. expires is left-joined, so rows without an
        /// expiry record remain. The array grows by one element per row read.
        /// </summary>
        public Taswya_Item[] GetTaswyaItems(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string st = "SELECT taswyaDetail.itemcode, taswyaDetail.unitid, items.itemname, taswyaDetail.outquantity,taswyaDetail.inquantity, units.unitname, taswyaDetail.price, ";
            st += " taswyaDetail.netprice, expires.expiredate, taswyaDetail.expirecode, taswyaDetail.stockid ";
            st += " FROM ((items INNER JOIN ((taswyaDetail INNER JOIN units ON taswyaDetail.unitid = units.unitid) ";
            st += " ) ON items.itemcode = taswyaDetail.itemcode) LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode)";
            st += " WHERE (taswyaDetail.Processno = @Processno)";

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = st;
            cn.rd = cn.cmd1.ExecuteReader();
            Taswya_Item[] Taswyaitems = new Taswya_Item[0];


            while (cn.rd.Read())
            {
                Array.Resize(ref Taswyaitems, Taswyaitems.Length + 1);
                int i = Taswyaitems.Length - 1;
                Taswyaitems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                Taswyaitems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                Taswyaitems[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                Taswyaitems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                // The type is recovered from which quantity is nonzero. A row saved as type 1
                // reads back as type 1. A row with both quantities 0, such as one saved with
                // another type, reads back as type 0 with quantity 0.
                double inq=double.Parse(cn.rd["inquantity"].ToString());
                double outq=double.Parse(cn.rd["outquantity"].ToString());
                if (inq!= 0)
                {
                    Taswyaitems[i].quantity = inq;
                    Taswyaitems[i].type = 1;
                }
                else
                {
                    Taswyaitems[i].quantity = outq;
                    Taswyaitems[i].type = 0;
                }
                Taswyaitems[i].price = double.Parse(cn.rd["price"].ToString());
                Taswyaitems[i].netprice = double.Parse(cn.rd["netprice"].ToString());
                // expiredate is taken only when expirecode is nonzero. If that code has no expires
                // row, the left join gives NULL and the text is empty.
                if (Taswyaitems[i].expirecode != 0)
                {
                    Taswyaitems[i].expiring = true;
                    Taswyaitems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    Taswyaitems[i].expiring = false;
                }
                Taswyaitems[i].item = cn.rd["itemname"].ToString();
                Taswyaitems[i].unit = cn.rd["unitname"].ToString();

            }
            cn.rd.Close();
            return Taswyaitems;
        }
        /// <summary>
        /// Returns quantities converted by units.quantity and summed per item, unit, expiry and
        /// stock, without names or prices. Two out rows of 2 and 1 for the same item, with a unit
        /// whose quantity is 12, give outq 36. When units_separated is set, units.unitid is added
        /// to the select and the grouping, and each item's unitid is filled in. Otherwise unitid
        /// keeps its default.
        /// </summary>
        public Taswya_Item[] Get_Sumed_TaswyaItems(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string st = "SELECT taswyaDetail.itemcode,SUM(taswyaDetail.outquantity * units.quantity) AS outq, SUM(taswyaDetail.inquantity * units.quantity) AS inq, ";
            if (Versions.ProgramVersion.units_separated) st += " units.unitid ,";
            st += " expires.expiredate, taswyaDetail.expirecode, taswyaDetail.stockid FROM ((taswyaDetail INNER JOIN units ON taswyaDetail.unitid = units.unitid) LEFT OUTER JOIN ";
            st += " expires ON taswyaDetail.expirecode = expires.expirecode) WHERE (taswyaDetail.Processno = @Processno)";
            st += " GROUP BY taswyaDetail.itemcode, taswyaDetail.unitid, expires.expiredate, taswyaDetail.expirecode, taswyaDetail.stockid";
            if (Versions.ProgramVersion.units_separated) st += " ,units.unitid ";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = st;
            cn.rd = cn.cmd1.ExecuteReader();
            Taswya_Item[] Taswyaitems = new Taswya_Item[0];


            while (cn.rd.Read())
            {
                Array.Resize(ref Taswyaitems, Taswyaitems.Length + 1);
                int i = Taswyaitems.Length - 1;
                Taswyaitems[i].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                Taswyaitems[i].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                Taswyaitems[i].stockid = int.Parse(cn.rd["stockid"].ToString());
                double inq = double.Parse(cn.rd["inq"].ToString());
                double outq = double.Parse(cn.rd["outq"].ToString());
                // A group holding both in and out quantities reports only the in total as type 1,
                // and its out total is not returned.
                if (inq != 0)
                {
                    Taswyaitems[i].quantity = inq;
                    Taswyaitems[i].type = 1;
                }
                else
                {
                    Taswyaitems[i].quantity = outq;
                    Taswyaitems[i].type = 0;
                }
                if (Versions.ProgramVersion.units_separated) Taswyaitems[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                if (Taswyaitems[i].expirecode != 0)
                {
                    Taswyaitems[i].expiring = true;
                    Taswyaitems[i].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    Taswyaitems[i].expiring = false;
                }
            }
            cn.rd.Close();
            return Taswyaitems;
        }
        /// <summary>
        /// Lists the distinct headers of one processid that have at least one detail row in a stock
        /// belonging to branchid, newest Processno first. Headers without detail rows are excluded
        /// by the inner joins. When peroid is set, BETWEEN keeps edate values from str to end, with
        /// both ends included.
        /// </summary>
        public DataSet GetTaswyaArchive_Peroid(int branchid, int processid, DateTime str, DateTime end, bool peroid)
        {
            DataSet ds = new DataSet();
            string st = "SELECT  distinct  taswya.edate,taswya.processno,taswya.processid, processes.process ";
            st += " FROM taswya INNER JOIN processes ON taswya.processid = processes.proessid ";
               st += " inner join taswyadetail  on taswyadetail.processno=taswya.processno ";
            st += " inner join stocks  on taswyadetail.stockid=stocks.stockid ";
                st += " where (stocks.branchid=" +branchid.ToString()+")";
            st += " and taswya.processid=@processid ";
            if (peroid)
            {
                st += " and taswya.edate between @d1 and @d2 ";
            }
            st += " ORDER BY taswya.processno desc";
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.pa_int();
            cn.pa.ParameterName = "@processid";
            cn.pa.Value = processid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            // The date parameters are added only when the SQL text contains @d1 and @d2. The
            // command text is set before these are added, which is allowed because the parameters
            // are only read when the query runs.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Combines two sources with UNION ALL. The first row comes from the taswya header, and one
        /// more row comes from each taswyadatalogs entry of the same number. Each row carries
        /// OrderDate, OrderTime, employee name and station name. Rows whose employee or station has
        /// no match are dropped by the inner joins.
        /// </summary>
        public DataSet GetLog(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string st = " SELECT taswya.OrderDate, taswya.OrderTime, employees_1.empname, stations.stationname FROM ((taswya INNER JOIN";
            st += " employees employees_1 ON taswya.EmpID = employees_1.empid) INNER JOIN stations ON taswya.stationid = stations.stationid) WHERE (taswya.Processno = @Processno)";
            st += " union all SELECT taswyadatalogs.OrderDate, taswyadatalogs.OrderTime, employees.empname, stations.stationname FROM ((taswyadatalogs INNER JOIN ";
            st += " employees ON taswyadatalogs.EmpID = employees.empid) INNER JOIN stations ON taswyadatalogs.stationid = stations.stationid) WHERE (taswyadatalogs.Processno = @Processno)  ";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value =  Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Fills three tables in one DataSet, named taswyaitems, taswyadetailrpt and title, and
        /// binds each to the report table of the same name. The names must therefore match those in
        /// the report. A pid of 8 selects taswya_rpt and adds a computed type column that depends
        /// on whether inquantity is 0. Any other pid uses talf_rpt without that column.
        /// </summary>
        public void print(int processno, int pid, string title)
        {
            cn.cmd1.Parameters.Clear();
            // Both quantities are converted to varchar here, so the report receives them as text.
            // Unlike GetTaswyaItems, this query also inner-joins stocks, so rows whose stockid has
            // no match are not printed.
            string st = "SELECT taswyaDetail.itemcode, taswyaDetail.unitid, items.itemname, CONVERT(varchar, taswyaDetail.outquantity) as outquantity,CONVERT(varchar,taswyaDetail.inquantity) as inquantity,  units.unitname, ";
            st += " taswyaDetail.price, stocks.stockname,  taswyaDetail.netprice, expires.expiredate, taswyaDetail.expirecode, taswyaDetail.stockid ";
            if (pid == 8) st += ", CASE WHEN inquantity=0 THEN 'عجز' ELSE 'زيادة' END as type ";
            st += " FROM ((items INNER JOIN ((taswyaDetail INNER JOIN units ON taswyaDetail.unitid = units.unitid) INNER JOIN ";
            st += " stocks ON taswyaDetail.stockid = stocks.stockid) ON items.itemcode = taswyaDetail.itemcode) LEFT OUTER JOIN expires ON taswyaDetail.expirecode = expires.expirecode)";
            st += " WHERE (taswyaDetail.Processno = @Processno)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);

            ReportClass defaultrpt;
            if (pid == 8)
            {                
                 defaultrpt = new Sales_Stocks.Reports.stocks.taswya_rpt();
            }
            else
            {                
                defaultrpt = new Sales_Stocks.Reports.stocks.talf_rpt();
            }
            DataSet ds = new DataSet();
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "taswyaitems");
            defaultrpt.Database.Tables["taswyaitems"].SetDataSource(ds.Tables["taswyaitems"]);

            // cmd1 is reused with the same @Processno name, so the previous parameter must be
            // cleared before it is added again.
            cn.cmd1.Parameters.Clear();

            st = "select * from  taswya where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "taswyadetailrpt");
            defaultrpt.Database.Tables["taswyadetailrpt"].SetDataSource(ds.Tables["taswyadetailrpt"]);

            cn.cmd1.Parameters.Clear();

            // The title is turned into a one-row, one-column table so that it can be bound like
            // the other report data.
            st = "select @title as title";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = title;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = st;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            defaultrpt.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            reportviewer rpt = new reportviewer(defaultrpt, false);
            rpt.Show();
        }
    }
}
