/*
 * Tracks cash-register shifts in a SQL Server database. It lists shift definitions and detects,
 * opens, resumes, attaches to and closes rows in shiftslog, and on close it builds a JSON summary
 * of the shift's orders. The static ShiftSN holds the serial of the current shift and is shared by
 * every instance. shiftstart, ShiftResume, AttachToOpendShift and previousShift4close set it,
 * getcurrentshiftid and CloseShift read it, and CloseShift resets it to 0 after storing the
 * report. Most lookups are scoped either to this station or to all stations of this branch,
 * depending on Shift_Per_PC. Each query method clears the reused command's parameter list before
 * adding its own.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Linq;

namespace Sales_Stocks
{
    class logs
    {
        con cn = new con();
        /// <summary>
        /// Returns one row per shift definition whose i column is false, as [shiftid, shiftname]
        /// pairs. The same command runs twice: the first pass only counts rows so the array can be
        /// sized, and the second pass fills it. If nothing matches, a 0-by-2 array is returned.
        /// </summary>
        public string[,] shifts()
        {
            cn.cmd1.Parameters.Clear();

            string SqlString = "SELECT shiftid, shiftname FROM shifts WHERE(shifts.i = @i) ";
            cn.pa_bool();cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            while (cn.rd.Read())
            {
                i++;
            }
            cn.rd.Close();
            string[,] x = new string[i, 2];
            // The reader was closed above, so the command can be executed again with the same text
            // and parameters for the filling pass.
            cn.rd = cn.cmd1.ExecuteReader();
            i = 0;
            while (cn.rd.Read())
            {
                x[i, 0] = cn.rd["shiftid"].ToString();
                x[i, 1] = cn.rd["shiftname"].ToString();
                i++;
            }

            cn.rd.Close();
            return x;
        }


        /// <summary>
        /// Backing store for ShiftSN. It is static, so the current shift serial is shared by all
        /// logs instances. CloseShift sets it to 0 once a shift is finished.
        /// </summary>
        private static int shiftserial = 0;
        public static int ShiftSN
        {
            get
            {
                return shiftserial;
            }
            set
            {
                shiftserial = value;
            }
        }

        /// <summary>
        ///  فتح باب الشيفت فقط
        /// </summary>

        public bool AopenShift()
        {
            // Returns true when at least one shiftslog row is still open (closed is false) within
            // the scope. The scope is this station when Shift_Per_PC is on, otherwise any station
            // of this branch.
            cn.cmd1.Parameters.Clear();
            string SqlString = "select * from shiftslog where shiftslog.closed=@i ";
            if(GeneralSetting.Settings.Shift_Per_PC)
            {
                SqlString += "  and openstationid=" + Stationdata.StationID.ToString();
            }
            else
            {
                SqlString +="  and openstationid in( select stationid from stations where branchid=" + Stationdata.BranchID.ToString() + ")";
            }
            cn.pa_bool();cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reports whether the result has any row at all, so the preceding Read only
            // advances the reader and does not decide the result.
            bool exists = cn.rd.HasRows;
            cn.rd.Close();
            return exists;
        }


        /// <summary>
        ///  هل يوجد فواتير مفتوحه لايمكن فصلها في الشيفت
        /// </summary>

        public bool AopenedOrdersInShift(int shiftsn)
        {
            // When shifts are not counted separately, the check is skipped and false is returned.
            // The query looks only at orders with shiftsn 0. Any type 3 order in status 0 whose
            // credit plus bank2debit differs from debit, or any type 2 order in status 2, 3 or 4,
            // makes the result true.
            if (!GeneralSetting.Settings.Separted_count_Shift) return false;
            cn.cmd1.Parameters.Clear();
            string SqlString = "select * from orders where shiftsn=0";
            // For example, a type 3 order with debit 100, credit 60 and bank2debit 30 gives 90 <>
            // 100, so it matches while its status is 0.
            SqlString += String.Format("  and (   (ordertype={0} and (orders.credit+orders.bank2debit <> orders.debit) and orders.orderstatus=0)",
                3);
            SqlString += String.Format("  or   (ordertype={0} and orders.orderstatus in(2,3,4) )    )" ,
                2   );
            cn.cmd1.CommandText = SqlString;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool exists = cn.rd.HasRows;
            cn.rd.Close();
            return exists;
        }

        /// <summary>
        ///  ارجاع شيفت مفتوح
        /// </summary>

        public int OpenedShiftSerial()
        {
            // Returns the serial of the first open shift in the same scope that AopenShift uses,
            // or -2 when none is found.
            cn.cmd1.Parameters.Clear();
            string SqlString = "select * from shiftslog where shiftslog.closed=@i   ";
            if (GeneralSetting.Settings.Shift_Per_PC)
            {
                SqlString += "  and openstationid=" + Stationdata.StationID.ToString();
            }
            else
            {
                SqlString += "  and openstationid in( select stationid from stations where branchid=" + Stationdata.BranchID.ToString() + ")";
            }
            cn.pa_bool();cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            int shiftserial = 0;
            // When no row matched, reading the column throws. The catch swallows it and
            // shiftserial stays 0.
            try
            {
                int.TryParse(cn.rd["shiftSerial"].ToString(), out shiftserial);
            }
            catch (Exception)
            {
            }
            cn.rd.Close();
            // A missing row, an empty value or an unparseable value all end as 0 here and are
            // turned into -2, so this method never returns 0.
            if (shiftserial == 0) shiftserial = -2;
            return shiftserial;
        }


        /// <summary>
        /// Opens a new shift for the logged-in employee at this station, stamping both open date
        /// and open time with the server clock. It then makes the new row current by setting
        /// ShiftSN.
        /// </summary>
        public void shiftstart(int shiftid, string shiftname)
        {
            cn.cmd1.Parameters.Clear();
            users usr = new users();
            cn.cmd1.Parameters.Clear();
            string SqlString = "insert into shiftslog (shiftid,shiftname,openempid,opendate,opentime,openstationid) values(@shiftid ,@shiftname,@empid,";
            SqlString += "GETDATE(),GETDATE(),@stationid)";
            cn.pa_int();cn.pa.ParameterName = "@shiftid";
            cn.pa.Value = shiftid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();cn.pa.ParameterName = "@shiftname";
            cn.pa.Value = shiftname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.cmd1.ExecuteNonQuery();
            // Cleared because the serial lookup below runs on the same command as the insert.
            cn.cmd1.Parameters.Clear();
            // The new serial is recovered as the highest shiftserial opened by this employee in
            // the current scope. This depends on the just-inserted row having the largest serial
            // among those rows.
            SqlString = "select max(shiftserial) from shiftslog where openempid=@i     ";
            if (GeneralSetting.Settings.Shift_Per_PC)
            {
                SqlString += "  and openstationid=" + Stationdata.StationID.ToString();
            }
            else
            {
                SqlString += "  and openstationid in( select stationid from stations where branchid=" + Stationdata.BranchID.ToString() + ")";
            }
            cn.pa_int();cn.pa.ParameterName = "@i";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            ShiftSN   = int.Parse(cn.cmd1.ExecuteScalar().ToString());
        }

        /// <summary>
        ///  ارجاع الشيفت المفتوح
        /// </summary>

        public bool ShiftResume()
        {
            // Looks for an open shift to continue. With Shift_Per_PC, the shift must have been
            // opened by this employee at this station. Otherwise any open shift on a station of
            // this branch qualifies, whoever opened it. On success ShiftSN takes its serial and
            // true is returned.
            cn.cmd1.Parameters.Clear();
            users usr = new users();
            cn.cmd1.Parameters.Clear();
            string SqlString = "select shiftserial from shiftslog where closed=@c  ";
            cn.pa_bool();cn.pa.ParameterName = "@c";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            if (GeneralSetting.Settings.Shift_Per_PC)
            {
                SqlString += "  and openempid=@i and openstationid=" + Stationdata.StationID.ToString();
                cn.pa_int();cn.pa.ParameterName = "@i";
                cn.pa.Value = users.EmpId;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                SqlString += "  and openstationid in( select stationid from stations where branchid=" + Stationdata.BranchID.ToString() + ")";
                
            }
            cn.cmd1.CommandText = SqlString;
            // With no matching row, ExecuteScalar returns null and ToString throws. The catch
            // leaves SqlString holding the query text, so TryParse fails, serial is 0, and the
            // method returns false without touching ShiftSN.
            try
            {
                SqlString = cn.cmd1.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }

            int serial = 0;
            int.TryParse(SqlString, out serial);
            if (serial != 0)
            {
                ShiftSN= serial;
                return true;
            }
            return false;
        }


        public void CloseShift()
        {

            // Closes the shift in ShiftSN, recording the closing employee, the server date and
            // time, and this station. It then stores the JSON from GetShiftEndReportDetails in the
            // row's Data column. ShiftSN is reset only at the very end, because both updates and
            // the report are keyed on it.
            cn.cmd1.Parameters.Clear();
            users usr = new users();
            string SqlString =
                " update shiftslog set closeempid=@i,closedate=GETDATE(),closetime=GETDATE(),closed=@i3,closestationid=@stationid where shiftserial=@ShiftSN";
            
            cn.pa_int();cn.pa.ParameterName = "@i";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();cn.pa.ParameterName = "@i3";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@ShiftSN";
            cn.pa.Value = ShiftSN;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.cmd1.ExecuteNonQuery();

            // Cleared because the second update adds @ShiftSN again on the same command.
            cn.cmd1.Parameters.Clear();
            string xData = this.GetShiftEndReportDetails(ShiftSN);

            SqlString =
                " update shiftslog set Data=@xData where shiftserial=@ShiftSN";

            cn.pa_Varchar();cn.pa.ParameterName = "@xData";
            cn.pa.Value = xData;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@ShiftSN";
            cn.pa.Value = ShiftSN;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.cmd1.ExecuteNonQuery();
            // Zero marks that no shift is current until shiftstart, ShiftResume,
            // AttachToOpendShift or previousShift4close sets a new serial.
            ShiftSN = 0;
        }

        /// <summary>
        /// One named figure of the end-of-shift report. Newtonsoft.Json serializes it as an object
        /// with Property and Value fields.
        /// </summary>
        private class ReportData
        {
            public string Property;
            public double Value;
        }

        /// <summary>
        /// Builds the summary for the given serial as a JSON array of ReportData, in the order the
        /// figures are computed. Entries go into a fixed 500-slot array through a counter that
        /// starts at -1 and is incremented before each write, so index always points at the last
        /// filled slot. Which entries appear depends on the hosting, MarketCashInsteadOfCashier,
        /// DeliverySystem, Loyality_Cards and VAT flags, plus one entry per bank.
        /// </summary>
        public string GetShiftEndReportDetails(int ShiftSN)
        {
            // The serial becomes a ready-made comparison that is spliced into every WHERE clause
            // below; for example, 57 gives "= 57".
            string cond = "= " + ShiftSN.ToString();
            ReportData[] dt = new ReportData[500];
            string SqlString = "";
            double sum = 0;
            int index = -1;

            if (Versions.ProgramVersion.hosting)
            {
                cn.cmd1.Parameters.Clear();
                // Gross sales from line items (quantity times price), counting only orders that
                // have a bill number.
                SqlString = "SELECT ROUND(SUM(orderDetail.outquantity * orderDetail.price ),2) AS cost";
                SqlString += " FROM orderDetail INNER JOIN orders ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                SqlString += " units ON orderDetail.unitid = units.unitid   WHERE (orders.billno > 0)   and (shiftsn " + cond + " )";
                cn.cmd1.CommandText = SqlString;
                // A SUM over no rows yields NULL, whose ToString is empty. TryParse then fails and
                // sets sum to 0, so a shift without orders reports 0 instead of throwing. The same
                // holds for every scalar below.
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                dt[index].Property = "totalSales";

                cn.cmd1.Parameters.Clear();
                SqlString = "SELECT ROUND(SUM(orderDetail.outquantity * orderDetail.price ),2) AS cost";
                SqlString += " FROM orderDetail INNER JOIN orders ON orders.OrderID = orderDetail.orderid INNER JOIN stocks ON orderDetail.stockid = stocks.stockid INNER JOIN";
                // Same total restricted to order type 4, reported as totalHost.
                SqlString += " units ON orderDetail.unitid = units.unitid   WHERE (orders.billno > 0)  and ordertype=" + 4.ToString() + "  and (shiftsn  " + cond + "  )";
                cn.cmd1.CommandText = SqlString;
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                dt[index].Property = "totalHost";
            }

            #region net sales

                cn.cmd1.Parameters.Clear();
                // Net sales exclude order types 4 and 0. They back out added amounts, service cost
                // and VAT, and add back subtractions and point discounts. An order with debit 110,
                // substracted 5, added 0, servicecost 10, discountforpoints 0 and Total_VAT 15
                // contributes 110 + 5 - 0 - 10 + 0 - 15 = 90.
                SqlString = "select sum(debit+substracted-added-servicecost+discountforpoints-Total_VAT) from orders where (OrderType<>@oo)  and ordertype <>0 and (shiftsn " + cond + ")  ";
            cn.pa_int();cn.pa.ParameterName = "@oo";
            cn.pa.Value = 4;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
            index++;
            dt[index] = new ReportData();
            dt[index].Value = Math.Round(sum, 2);
            dt[index].Property = "netSales";
            #endregion net sales


            if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
            {
                #region sales return

                cn.cmd1.Parameters.Clear();
                // Sum of debit on type 0 orders, reported only when MarketCashInsteadOfCashier is
                // set.
                SqlString = "select sum(debit)  from orders where ( OrderType =@oo)and( shiftsn  " + cond + " ) ";
                cn.pa_int(); cn.pa.ParameterName = "@oo";
                cn.pa.Value = 0;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = SqlString;
                double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                dt[index].Property = "salesRetrun";
                #endregion sales return
            }


            #region add & substract & Service Cost

            cn.cmd1.Parameters.Clear();
            // One row carries five shift-wide totals. The reader stays open while the
            // flag-dependent fields are taken and is closed only after the last of them, so every
            // field read must come before that close.
            SqlString = "SELECT SUM(added) AS ad, SUM(substracted) AS sb,SUM(servicecost) AS srv,sum(discountforpoints) as pd,sum(Total_VAT) as tvat  FROM orders  where ( shiftsn  " + cond + " )";
            cn.cmd1.CommandText = SqlString;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();

            double.TryParse(cn.rd["sb"].ToString(), out sum);
            index++;
            dt[index] = new ReportData();
            dt[index].Value = Math.Round(sum, 2);
            dt[index].Property = "totalSubs";

            double.TryParse(cn.rd["ad"].ToString(), out sum);
            sum = Math.Round(sum, 2);
            index++;
            dt[index] = new ReportData();
            dt[index].Value = Math.Round(sum, 2);
            dt[index].Property = "totalAdd";

            if (Sale_Stock.DeliverySystem)
            {
                double.TryParse(cn.rd["srv"].ToString(), out sum);
                sum = Math.Round(sum, 2);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                dt[index].Property = "deliveryFee";
            }


            if (Versions.ProgramVersion.Loyality_Cards)
            {
                double.TryParse(cn.rd["pd"].ToString(), out sum);
                sum = Math.Round(sum, 2);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                dt[index].Property = "PointsDiscount";

            }
            if (Versions.ProgramVersion.VAT)
            {
                double.TryParse(cn.rd["tvat"].ToString(), out sum);
                sum = Math.Round(sum, 2);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                dt[index].Property = "TotalVaT";

            }
          
            cn.rd.Close();
            #endregion add & substract & Service Cost
            #region cash


            cn.cmd1.Parameters.Clear();
            // Cash figure: debit on type 0 orders is subtracted and all other debit is added. A
            // sale of 100 and a type 0 order of 20 give 80.
            SqlString = "SELECT SUM(debit * case when (orders.ordertype=0) then -1 else 1 end)as sc FROM orders where ( shiftsn  " + cond + "  )  ";
            cn.cmd1.CommandText = SqlString;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
            sum = Math.Round(sum, 2);
            index++;
            dt[index] = new ReportData();
            dt[index].Value = Math.Round(sum, 2);
            dt[index].Property = "netCash";

            #endregion cash
            #region banks


            cn.cmd1.Parameters.Clear();
   // Bank takings per bank name. Credit is attributed to the order's bankid and bank2debit to its
   // bank2id. The two per-bank sums are combined with UNION ALL and regrouped by name. Type 0
   // amounts count as negative and type 4 orders are left out. An order paying 50 to a bank and 30
   // to the same bank as its second bank yields one entry of 80.
   SqlString  = "select d,sum(s) as s from (select sum(credit * case when (orders.ordertype=0) then -1 else 1 end) as s,banks.bankname as d from orders inner join banks on banks.bankid=orders.bankid where "; 
            SqlString += "( shiftsn  " + cond + "  ) ";
       SqlString +=" and (orders.ordertype <>"  + 4.ToString() + ")";
         SqlString +=" group by  banks.bankname "; 
       SqlString +=" union all select sum(bank2debit * case when (orders.ordertype=0) then -1 else 1 end) as s,banks.bankname as d from orders inner join banks on banks.bankid=orders.bank2id where "; 
            SqlString += "( shiftsn  " + cond + "  ) ";
SqlString +=" and (orders.ordertype <>"  + 4.ToString() + ")";
         SqlString +=" group by  banks.bankname)xx group by d"; 
            cn.cmd1.CommandText =SqlString;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                double.TryParse( cn.rd["s"].ToString(), out sum);
                sum = Math.Round(sum, 2);
                index++;
                dt[index] = new ReportData();
                dt[index].Value = Math.Round(sum, 2);
                // Each bank row becomes its own entry, keyed "BankCash " plus the bank name, so
                // the number of entries varies from shift to shift.
                dt[index].Property = "BankCash " + cn.rd["d"].ToString();
            }
             
            cn.rd.Close();
            #endregion banks


            #region sheeks count


            cn.cmd1.Parameters.Clear();
            // Counts the shift's orders with nonzero debit, excluding type 0. The count is stored
            // as a double like the other figures.
            SqlString = "SELECT Count(*)as sc FROM orders where ( shiftsn  " + cond + "  ) and debit<>0 and ordertype <>0";
            cn.cmd1.CommandText = SqlString;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
             index++;
            dt[index] = new ReportData();
            dt[index].Value = Math.Round(sum, 2);
            dt[index].Property = "sheeksCount";

            #endregion sheeks count

            #region avg count
            cn.cmd1.Parameters.Clear();
            // Average debit over the same orders as the count above. AVG over no rows is NULL,
            // which gives 0.
            SqlString = "SELECT Avg(debit)as sc FROM orders where (shiftsn  " + cond + " ) and debit<>0 and ordertype <>0";
            cn.cmd1.CommandText = SqlString;
            double.TryParse(cn.cmd1.ExecuteScalar().ToString(), out sum);
             index++;
            dt[index] = new ReportData();
            dt[index].Value = Math.Round(sum, 2);
            dt[index].Property = "orderAvg";
            #endregion avg count
            string x = Newtonsoft.Json.JsonConvert.SerializeObject(dt.Where(o => o != null));

            return x;
        }
        /// <summary>
        /// Returns the shiftid of the shiftslog row whose serial is in ShiftSN. When no row
        /// matches, the caught null-scalar case leaves the query text in SqlString, which does not
        /// parse, so the result is 0.
        /// </summary>
        public int getcurrentshiftid()
        {
            
            cn.cmd1.Parameters.Clear();
            users usr = new users();
            string SqlString = "select shiftid from shiftslog where shiftserial=@i";
            cn.pa_int();cn.pa.ParameterName = "@i";
            cn.pa.Value = ShiftSN;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            try
            {
                SqlString = cn.cmd1.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }

            int serial = 0;
            int.TryParse(SqlString, out serial);
            if (serial != 0)
            {
                return serial;
            }
            return 0;
        }

        /// <summary>
        /// الى شيفت مفتوح
        /// </summary>

        public bool AttachToOpendShift()
        {
            // Joins whichever open shift the database returns first, with no station or branch
            // filter, and adopts that shift's opener as the current employee. ShiftSN is assigned
            // even when nothing is found, so a failed attach leaves it at 0.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.Parameters.Clear();
            string SqlString = "select shiftserial from shiftslog where closed=@c ";
            cn.pa_bool();cn.pa.ParameterName = "@c";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            try
            {
                SqlString = cn.cmd1.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }

            int serial = 0;
            int.TryParse(SqlString, out serial);
            ShiftSN = serial;
            if (serial == 0) return false;

            // Cleared so that the @c name can be added again, now as an integer, for the second
            // query.
            cn.cmd1.Parameters.Clear();

            // This is a separate query that reads the opener of the serial attached above.
            SqlString = "select openempid from shiftslog where shiftserial=@c ";
            cn.pa_int();cn.pa.ParameterName = "@c";
            cn.pa.Value = ShiftSN;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            try
            {
                SqlString = cn.cmd1.ExecuteScalar().ToString();
            }
            catch (Exception)
            {
            }
            serial = 0;
            int.TryParse(SqlString, out serial);
            // Employee id 1 keeps its own identity. Any other user is switched to the shift's
            // opener, or to 0 if the opener could not be read.
            if (users.EmpId!=1) users.EmpId = serial;
            return true;
        }
        /// <summary>
        /// Finds the first open shift in the current scope, makes it current by setting ShiftSN,
        /// and returns its shiftid for the caller to close. Returns 0, with ShiftSN unchanged, when
        /// no open shift exists or its serial parses to 0.
        /// </summary>
        public int previousShift4close()
        { 
            cn.cmd1.Parameters.Clear();

            string SqlString = "select shiftserial,shiftid from shiftslog where closed=@i";
            if (GeneralSetting.Settings.Shift_Per_PC)
            {
                SqlString += "  and openstationid=" + Stationdata.StationID.ToString();
            }
            else
            {
                SqlString += "  and openstationid in( select stationid from stations where branchid=" + Stationdata.BranchID.ToString() + ")";
            }
            cn.pa_bool();cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
             int i = 0;
            cn.rd = cn.cmd1.ExecuteReader();
            if (cn.rd.Read())
            {
                SqlString = cn.rd["shiftserial"].ToString();
                i = int.Parse( cn.rd["shiftid"].ToString());
            }
            else
            {
                cn.rd.Close();
                return 0;    
            } 
            cn.rd.Close();
            int serial = 0;
            int.TryParse(SqlString, out serial);
            if (serial != 0)
            {
                ShiftSN = serial;
                return i;    
            }
            return 0; 
        }
    }
}
