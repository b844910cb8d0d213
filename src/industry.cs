/*
 * Records processes of type processes.industry in which a compound leaves one stock (outquantity)
 * and an item enters another (inquantity), as one taswya header row plus two taswyaDetail rows.
 * The GetCalced methods scale a compound's stored recipe to a requested quantity and unit by a
 * conversion factor, returning its component lines and, for the first, a branch cost.
 * Send_Industry_Process writes a process, either adding a new header or editing an existing one
 * and replacing its detail rows, and then calls print. GetIndustryProcess rebuilds a process from
 * those rows, and print, GetLog and the archive query read it back for display. Every method works
 * through the single cn field and clears cmd1's parameters before adding its own, so calls on one
 * instance run one after another.
 */
using System;
using System.Data;

namespace Sales_Stocks
{
    class industry
    {
        con cn = new con();
        /// <summary>
        /// Scales compound compoundid to rq in unit runitid and prices its components at branchid's
        /// net prices. cd returns the stored base quantity and unit, cost returns the scaled total,
        /// and the returned array holds one entry per priced component line.
        /// </summary>
        public itemcompontent[] GetCalced_Componund(int branchid, int compoundid, double rq, int runitid,out compound cd, out double cost)
        {
            cn.cmd1.Parameters.Clear();
             cd = new compound();
            
             string sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
             cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = compoundid; cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();

             // If compoundsdata has no row for compoundid, cd keeps the values a new compound
             // starts with.
             if (cn.rd.HasRows) 
             {
                 cd.quantity =double.Parse( cn.rd["rq"].ToString());
                 cd.unitid = int.Parse(cn.rd["runitid"].ToString());
                    
             }
             cn.rd.Close();

             itemcompontent[] R = new itemcompontent[0];
             double  converterconstant=0;
             // The factor is requested over stored quantity: a stored 10 and a request of 25 in
             // the same unit give 2.5. With different units both sides are multiplied by GetUnitQ,
             // so a request of 2 in a unit with GetUnitQ 12 against a stored 6 in a unit with
             // GetUnitQ 1 gives (2*12)/(6*1) = 4.
             if (cd.unitid == runitid) 
             {
                 converterconstant = rq/cd.quantity;
             }

             else 
             {
                 units u = new units();
                 converterconstant = (rq * u.GetUnitQ(runitid)) / (cd.quantity * u.GetUnitQ(cd.unitid));
              
             }

             // This query takes no parameters, so the @x added above is removed; the factor is
             // written into the SQL text as a number.
             cn.cmd1.Parameters.Clear();
       
            sql="SELECT units.unitname, items.itemname,round( compounditems.quantity*" + converterconstant.ToString() + ",3) as quantity, compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            // Line cost is the branch net price times units.quantity times the scaled component
            // quantity; the inner join to itemsnetprice drops any component that has no price row
            // for branchid.
            sql += " ,round( itemsnetprice.netprice * units.quantity * compounditems.quantity*" + converterconstant.ToString() + ",3) AS cost ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            sql += " inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid=" + branchid.ToString() + " WHERE compounditems.compoundid =" + compoundid.ToString();

             cn.cmd1.CommandText = sql;
             cn.rd = cn.cmd1.ExecuteReader();
             while (cn.rd.Read())
             {
                 // R grows by one slot per row read, so its length always equals the number of
                 // rows read so far.
                 int i = R.Length; 
                 Array.Resize< itemcompontent>(ref R, i + 1);
                 R[i].itemcompoundid =int.Parse(cn.rd["itemcompoundid"].ToString());
                 R[i].itemcode = int.Parse( cn.rd["itemcode"].ToString());
                 R[i].itemname = cn.rd["itemname"].ToString();
                 R[i].unitname = cn.rd["unitname"].ToString();
                 R[i].unitid = int.Parse(cn.rd["unitid"].ToString());
                 R[i].quantity = double.Parse(cn.rd["quantity"].ToString());
                 R[i].cost =double.Parse( cn.rd["cost"].ToString());
             }
             cn.rd.Close();


             cn.cmd1.Parameters.Clear();
             
           // The total is taken from compoundcompontents, not from compounditems used for the
           // lines above, and multiplies in compoundsdata.rq and units.quantity of the stored unit
           // before the factor is applied below.
           sql="SELECT SUM(compoundcompontents.quantity * itemsnetprice.netprice * units.quantity * compoundsdata.rq) AS cost ";
           sql += " FROM (((items INNER JOIN compoundcompontents ON items.itemcode = compoundcompontents.itemcode) INNER JOIN compoundsdata ON compoundcompontents.compoundid = compoundsdata.compoundid) ";
           sql += " INNER JOIN units ON compoundsdata.runitid = units.unitid)  inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid=" + branchid.ToString() + " WHERE (compoundcompontents.compoundid = @x)";

             // @x was cleared before the component query, so it has to be added again for this
             // one.
             cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = compoundid; cn.cmd1.Parameters.Add(cn.pa);

             cn.cmd1.CommandText =sql ;
             // SUM over no rows yields a database null whose text is empty; TryParse then leaves x
             // at 0, so cost comes out as 0.
             sql = cn.cmd1.ExecuteScalar().ToString();
             double x = 0;
             double.TryParse(sql, out x);
             // Example: a sum of 20 with a factor of 2.5 gives a cost of 50.00.
             cost = Math.Round(x * converterconstant, 2);
             
             return R;
        }

        /// <summary>
        /// Same scaling as GetCalced_Componund but with no prices or branch; the scaled component
        /// lines are returned as a DataSet filled by the adapter.
        /// </summary>
        public DataSet GetCalced_ComponundCompontents( int compoundid, double rq, int runitid)
        {
            cn.cmd1.Parameters.Clear();
            compound cd = new compound();

            string sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = compoundid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();

            if (cn.rd.HasRows)
            {
                cd.quantity = double.Parse(cn.rd["rq"].ToString());
                cd.unitid = int.Parse(cn.rd["runitid"].ToString());

            }
            cn.rd.Close();


            double converterconstant = 0;
            if (cd.unitid == runitid)
            {
                converterconstant = rq / cd.quantity;
            }

            else
            {
                units u = new units();
                converterconstant = (rq * u.GetUnitQ(runitid)) / (cd.quantity * u.GetUnitQ(cd.unitid));

            }
            // 0/0, as when both the stored and the requested quantity are 0, gives NaN; replacing
            // it with 0 keeps the text put into the SQL a number, and every line then shows
            // quantity 0.
            if (double.IsNaN(converterconstant)) converterconstant = 0;

            cn.cmd1.Parameters.Clear();

            sql = "SELECT  items.itemname,round( compounditems.quantity *" + converterconstant.ToString() + ",3) as quantity, units.unitname,compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            sql += " WHERE compounditems.compoundid =" + compoundid.ToString();

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand=cn.cmd1;
            DataSet ds = new DataSet(); cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Next process number as the largest stored Processno plus one. On an empty table MAX
        /// returns a database null whose text is empty, TryParse leaves s at 0, and 1 is returned.
        /// </summary>
        public int NewProcessNo()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(Processno) from  taswya";
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            int s = 0;
            int.TryParse(sql, out s);
            s++;
            return s;
        }

        /// <summary>
        /// The produced item enters instockid and the compound leaves outstockid, each with
        /// quantity rq in unit runitid. A Taswya.Processno of 0 means a new process; any other
        /// value means that existing process is rewritten. The report for the process is shown at
        /// the end.
        /// </summary>
        public void Send_Industry_Process(Industry_Process Taswya, int itemcode, int compoundid, double rq, int runitid, double cost,int instockid,int outstockid)
        {
            // cost arrives as a total and is stored per unit: a cost of 50 for rq 4 gives 12.5.
            // GetIndustryProcess multiplies it back by rq.
            cost /= rq;
            // fa carries the item, quantity, unit and unit price into setnetprice, which is called
            // only for a new process.
            BillItem fa = new BillItem();
            fa.itemcode = itemcode;
            fa.quantity = rq;
            fa.unitid = runitid;
            fa.price = cost;

            items I = new items();
           

            if (Taswya.Processno == 0)
            {
                // Passed by ref so the Processno generated by the insert is set on Taswya before
                // the detail rows, which need it, are written.
                AddIndustry_Process(ref Taswya);

                cn.cmd1.Parameters.Clear();
                // Item row: inquantity rq and outquantity 0. GetIndustryProcess tells the two rows
                // apart by whether inquantity is nonzero.
                string sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                sql += "(" + Taswya.Processno.ToString() + "," + itemcode.ToString() + "," + instockid.ToString() + ",0," + rq.ToString() + "," + runitid.ToString() + "," + cost.ToString() + "," + cost.ToString() + ",0)";
                cn.cmd1.CommandText = sql; cn.cmd1.ExecuteNonQuery();
                // Compound row: compoundid goes into the itemcode column, with outquantity rq and
                // inquantity 0.
                sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                sql += "(" + Taswya.Processno.ToString() + "," + compoundid.ToString() + "," + outstockid.ToString() + "," + rq.ToString() + ",0," + runitid.ToString() + "," + cost.ToString() + "," + cost.ToString() + ",0)";
                cn.cmd1.CommandText = sql; cn.cmd1.ExecuteNonQuery();

                stocks st = new stocks();
                // setnetprice gets the branch that owns instockid.
                I.setnetprice(fa, st.GetstockBranchID(instockid));
            }

            else
            {
                // The header is updated and all old detail rows are deleted before the two rows
                // are inserted again, so an edit leaves the process with just the two new rows.
                EditIndustry_Process(Taswya);
                Undo_old_Industry_Process_items(Taswya.Processno);

               
                cn.cmd1.Parameters.Clear();
                string sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                sql += "(" + Taswya.Processno.ToString() + "," + itemcode.ToString() + "," + instockid.ToString() + ",0," + rq.ToString() + "," + runitid.ToString() + "," + cost.ToString() + "," + cost.ToString() + ",0)";
                cn.cmd1.CommandText = sql; cn.cmd1.ExecuteNonQuery();
                sql = "insert into taswyaDetail (Processno,itemcode,stockid,outquantity,inquantity,unitid,price,netprice,expirecode)values";
                sql += "(" + Taswya.Processno.ToString() + "," + compoundid.ToString() + "," + outstockid.ToString() + "," + rq.ToString() + ",0," + runitid.ToString() + "," + cost.ToString() + "," + cost.ToString() + ",0)";
                cn.cmd1.CommandText = sql; cn.cmd1.ExecuteNonQuery();
               
            }

            // print reads the process back from the database, so it has to run after both rows are
            // written.
            print(Taswya.Processno);
           

        }

        /// <summary>
        /// Inserts the header with processid processes.industry and the current user and station;
        /// SCOPE_IDENTITY in the same batch returns the identity value of that insert, which
        /// becomes Taswya.Processno.
        /// </summary>
        private void AddIndustry_Process(ref Industry_Process Taswya)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "insert into  taswya (processid,edate,notes,empid,stationid)values(@pid,@edate,@notes,@empid,@stationid); select SCOPE_IDENTITY()";
            cn.pa_int(); cn.pa.ParameterName = "@pid"; cn.pa.Value = processes.industry; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = Taswya.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Taswya.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            Taswya.Processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
        }

        /// <summary>
        /// Updates date, notes, user and station and stamps orderdate and ordertime with the
        /// current time; processid and Processno stay as stored.
        /// </summary>
        private void EditIndustry_Process(Industry_Process Taswya)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update taswya set edate=@edate,notes=@notes,empid=@empid,stationid=@stationid,orderdate=@orderdate,ordertime=@ordertime where Processno=@Processno";
            cn.pa_date(); cn.pa.Value = Taswya.edate.Date; cn.pa.ParameterName = "@edate"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = Taswya.notes; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@empid"; cn.pa.Value = users.EmpId; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date(); cn.pa.Value = DateTime.Now.Date; cn.pa.ParameterName = "@orderdate"; cn.cmd1.Parameters.Add(cn.pa);
            // ordertime is built as hour:minute without zero padding, so 9:05 becomes 9:5.
            cn.pa_date(); cn.pa.Value = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString(); cn.pa.ParameterName = "@ordertime"; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Taswya.Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
           
        }

        /// <summary>
        /// Deletes every detail row of the process and leaves the header; used before rows are
        /// reinserted on edit and by DelIndustryProcess.
        /// </summary>
        public void Undo_old_Industry_Process_items(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from taswyaDetail where Processno=@Processno";
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// The header row is deleted first, then its detail rows.
        /// </summary>
        public void DelIndustryProcess(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from taswya where Processno=@Processno";
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
           
            Undo_old_Industry_Process_items(Processno);
        }

        /// <summary>
        /// Rebuilds a process from its header row and its detail rows.
        /// </summary>
        public Industry_Process GetIndustryProcess(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string  sql="select * from  taswya where Processno=@Processno";
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            Industry_Process r = new Industry_Process();
            
            // finally closes the reader even when the read or one of the parses throws.
            try
            {
                cn.rd.Read();
                r.Processno = int.Parse(cn.rd["Processno"].ToString());
                r.edate = DateTime.Parse(cn.rd["edate"].ToString());
            
                r.notes = cn.rd["notes"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }
            
            cn.cmd1.Parameters.Clear();
            sql="SELECT * from taswyaDetail WHERE (Processno = @Processno)";
            cn.pa_int(); cn.pa.ParameterName = "@Processno";cn.pa.Value = Processno;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            // Each row overwrites rq, runitid and cost, so the last row read decides them; the two
            // rows written by Send_Industry_Process carry the same rq, unit and price.
            while (cn.rd.Read())
            {
                double inq = double.Parse(cn.rd["inquantity"].ToString());
                double outq = double.Parse(cn.rd["outquantity"].ToString());
                r.runitid = int.Parse(cn.rd["unitid"].ToString());
                 // Nonzero inquantity marks the produced item row; any other row is taken as the
                 // compound row.
                 if (inq != 0)
                {
                    r.instockid = int.Parse(cn.rd["stockid"].ToString());
                    r.itemcode =int.Parse( cn.rd["itemcode"].ToString());
                    r.rq = inq;
                }

                 else
                 {
                     r.compoundid = int.Parse(cn.rd["itemcode"].ToString());
                     r.outstockid = int.Parse(cn.rd["stockid"].ToString());
                     r.rq = outq;
                 }

                // Turns the stored unit price back into a total: 12.5 times rq 4 gives 50.00.
                r.cost =Math.Round( double.Parse(cn.rd["price"].ToString()) * r.rq,2);
                
            }

            cn.rd.Close();

            return r;

        }
        /// <summary>
        /// Builds a report for a process from three tables filled into one DataSet: the scaled
        /// component lines, a header row with display values, and a title. Each table name must
        /// match the report table it is bound to.
        /// </summary>
        public void print(int processno)
        {
            Industry_Process r=GetIndustryProcess(processno);
            cn.cmd1.Parameters.Clear();
            compound cd = new compound();

            string sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = r.compoundid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();

            if (cn.rd.HasRows)
            {
                cd.quantity = double.Parse(cn.rd["rq"].ToString());
                cd.unitid = int.Parse(cn.rd["runitid"].ToString());

            }
            cn.rd.Close();
            units u= new units();
            double converterconstant = 0;
            // Same conversion factor as in GetCalced_Componund, based on the rq and unit read back
            // from the process.
            if (cd.unitid == r.runitid)
            {
                converterconstant = r.rq / cd.quantity;
            }

            else
            {
               
                converterconstant = (r.rq * u.GetUnitQ(r.runitid)) /( cd.quantity * u.GetUnitQ(cd.unitid));

            }
            
          

            cn.cmd1.Parameters.Clear();

            sql = "SELECT units.unitname, items.itemname,round( compounditems.quantity*" + converterconstant.ToString() + ",3) as quantity, compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            sql += " WHERE compounditems.compoundid =" + r.compoundid.ToString();
           
            DataSet p = new DataSet();
            
           cn.cmd1.CommandText = sql;

           // Fill adds the rows to p as the table indusrty_items, the name the report table is
           // bound to below.
           cn.da.SelectCommand = cn.cmd1; cn.da.Fill(p, "indusrty_items");

            CrystalDecisions.CrystalReports.Engine.ReportClass Cs = new Reports.stocks.industry_rpt();
            Cs.Database.Tables["indusrty_items"].SetDataSource(p.Tables["indusrty_items"]);

            items i = new items();
            stocks st = new stocks();
            cn.cmd1.Parameters.Clear();
            // Every taswya column plus the unit name, quantity, item name, both stock names and
            // total cost as extra columns of the industryQ row.
            sql = "select *,@uname as uname,'" + r.rq.ToString() + "' as q,@itmname as itmname,";
            sql += "@inst as inst,@outstk as outstk," + r.cost.ToString() + " as cost from  taswya where Processno=" + processno.ToString();
            cn.pa_Varchar(); cn.pa.ParameterName = "@uname"; cn.pa.Value = u.getunit(r.runitid).unitname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@itmname"; cn.pa.Value = i.GetItemName(r.itemcode); cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@inst"; cn.pa.Value = st.Getstock(r.instockid).stockname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@outstk"; cn.pa.Value = st.Getstock(r.outstockid).stockname; cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText = sql;

            cn.da.SelectCommand = cn.cmd1; cn.da.Fill(p, "industryQ");
            Cs.Database.Tables["industryQ"].SetDataSource(p.Tables["industryQ"]);

            cn.cmd1.Parameters.Clear();
            barnchs bs = new barnchs();
            string branchdata = "";
            // The title is the branch name of outstockid only when Versions.ProgramVersion.Branchs
            // is above 0; otherwise it stays an empty string.
            if (Versions.ProgramVersion.Branchs > 0) branchdata = bs.GetBranch(st.Getstock(r.outstockid).branchid).Branchtname;
            sql = "select @title as title";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title"; cn.pa.Value = branchdata; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1; cn.da.Fill(p, "title");
         
            Cs.Database.Tables["title"].SetDataSource(p.Tables["title"]);
          

            reportviewer vv = new reportviewer(Cs, false);
            vv.Show();
        }
        
        /// <summary>
        /// Lists industry processes that have a detail row in a stock of branchid, highest number
        /// first, limited to edate between str and end only when peroid is true.
        /// </summary>
        public DataSet GetIndustryProcessArchive_Peroid(int branchid, DateTime str, DateTime end, bool peroid)
        {
            DataSet r = new DataSet();
          
                // DISTINCT is needed because joining taswyadetail yields one row per detail row,
                // two per process as written by Send_Industry_Process.
                string sql = "SELECT  distinct  taswya.edate,taswya.processno,taswya.processid, processes.process ";
                sql += " FROM  taswya INNER JOIN processes ON taswya.processid = processes.proessid  ";
                sql += " inner join taswyadetail  on taswyadetail.processno=taswya.processno ";
                sql += " inner join stocks  on taswyadetail.stockid=stocks.stockid ";
                sql += " where (stocks.branchid=" + branchid.ToString() + ")";
                sql += " and   taswya.processid=" + ((int)processes.industry).ToString();
                if (peroid)
                {
                    sql += " and taswya.edate between @d1 and @d2 ";
                }

                sql += " ORDER BY taswya.processno desc";

                cn.cmd1.Parameters.Clear();
                cn.da.SelectCommand = cn.cmd1;
                cn.cmd1.CommandText = sql;
                // The date parameters are added only when the BETWEEN clause is in the text, so
                // the placeholders and parameters match.
                if (peroid)
                {
                    cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
                }
                cn.da.Fill(r);
           
            return r;
        }

        /// <summary>
        /// History of a process: the current header's order date, time, employee and station,
        /// followed by one row per taswyadatalogs entry with the same number.
        /// </summary>
        public DataSet GetLog(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            String sql = " SELECT taswya.OrderDate, taswya.OrderTime, employees_1.empname, stations.stationname FROM ((taswya INNER JOIN";
            sql += " employees employees_1 ON taswya.EmpID = employees_1.empid) INNER JOIN stations ON taswya.stationid = stations.stationid) WHERE (taswya.Processno = @Processno)";
            sql += " union all SELECT taswyadatalogs.OrderDate, taswyadatalogs.OrderTime, employees.empname, stations.stationname FROM ((taswyadatalogs INNER JOIN ";
            sql += " employees ON taswyadatalogs.EmpID = employees.empid) INNER JOIN stations ON taswyadatalogs.stationid = stations.stationid) WHERE (taswyadatalogs.Processno = @Processno)  ";

            // One @Processno parameter serves both halves of the UNION ALL.
            cn.pa_int(); cn.pa.ParameterName = "@Processno"; cn.pa.Value = Processno; cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1;
            DataSet s = new DataSet();
            cn.da.Fill(s);
            
            return s;
        }


    }
}
