/*
 * Keeps a catalogue of service items grouped under call-center services, records service events
 * against customers, and pulls those events out for reports. Every method works through one shared
 * connection helper, `cn`. Each method clears `cn.cmd1`'s parameter list first and then builds its
 * own query. Each parameter is made through a `cn.pa_*` call, filled in through `cn.pa`, and then
 * added to the command. Readers are closed before the method returns, so the next call can reuse
 * the same command. Items that are already referenced by service records are hidden with the `i`
 * flag instead of being removed, and the list queries filter or show them depending on that flag.
 */
using System;

namespace Sales_Stocks
{
    sealed class callcenterdatas
    {
        /// <summary>
        /// One helper shared by all methods, so calls on the same instance must not overlap: each
        /// method overwrites the command text, the parameters and the reader.
        /// </summary>
        con cn = new con();
        public bool AExpense(ServiceItem x)
        {
            cn.cmd1.Parameters.Clear();
            // Looks for any other item with the same name, leaving out the row being edited. For
            // example, if the name exists on id 5, editing id 5 returns true but adding it as a
            // new item (id 0) returns false.
            string sql = "select * from Servicesitems where serviceitem=@serviceitem   and serviceitemid <>@serviceitemid";
            cn.pa_Varchar(); cn.pa.ParameterName = "@serviceitem"; cn.pa.Value = x.serviceitem; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@serviceitemid"; cn.pa.Value = x.serviceitemid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            // True means the name is free to use. The `Read` result is ignored; `HasRows` alone
            // decides.
            bool ok = !cn.rd.HasRows;
            cn.rd.Close();
            return ok;
        }

        public void SendExpense(ServiceItem x)
        {
            // An id of 0 marks an item that has not been saved yet, so it is inserted; any other
            // id updates the existing row.
            if (x.serviceitemid == 0)
                AddingExpense(x);
            else
                EditExpense(x);
        }

        public void DeleteExpense(int serviceitemid)
        {
            cn.cmd1.Parameters.Clear();
            // Checks whether any service record refers to this item before choosing how to remove
            // it.
            string sql = "select * from  servicing   where serviceitemid=@serviceitemid";
            cn.pa_int(); cn.pa.ParameterName = "@serviceitemid"; cn.pa.Value = serviceitemid; cn.cmd1.Parameters.Add(cn.pa); cn.cmd1.CommandText = sql;cn.rd = cn.cmd1.ExecuteReader();cn.rd.Read();
            bool ok = cn.rd.HasRows;cn.rd.Close();
            if (ok)
            {
                cn.cmd1.Parameters.Clear();
                // An item that is in use is only flagged hidden (`i` = true), which keeps the
                // existing service records joinable to it. `UndoDeleteExpense` clears the flag
                // again.
                sql = "update Servicesitems set i =@i where serviceitemid=@serviceitemid";
                cn.pa_bool();cn.pa.ParameterName = "@i";    cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@serviceitemid"; cn.pa.Value = serviceitemid; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                // Only an item that no service record references is physically deleted.
                sql = "delete from  Servicesitems where serviceitemid=@serviceitemid";
                cn.pa_int(); cn.pa.ParameterName = "@serviceitemid"; cn.pa.Value = serviceitemid; cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;cn.cmd1.ExecuteNonQuery();
            }
        }

        public void UndoDeleteExpense(int serviceitemid)
        {
            cn.cmd1.Parameters.Clear();
            // Reverses the soft delete by clearing the hidden flag. It has no effect on rows that
            // were hard-deleted.
            string sql = "update Servicesitems set i =@i where serviceitemid=@serviceitemid";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@serviceitemid"; cn.pa.Value = serviceitemid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.cmd1.ExecuteNonQuery();
        }

        public ServiceItem GetExpense(int serviceitemid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from Servicesitems  where serviceitemid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = serviceitemid; cn.cmd1.Parameters.Add(cn.pa);
            // The returned object is created before reading, so a field that fails to parse leaves
            // it partly filled when the exception leaves the method.
            cn.cmd1.CommandText = sql;cn.rd = cn.cmd1.ExecuteReader();ServiceItem x = new ServiceItem();
            try
            {
                cn.rd.Read();
                x.serviceitemid = int.Parse(cn.rd["serviceitemid"].ToString());
                x.serviceitem = (cn.rd["serviceitem"].ToString());
                x.Serviceid  = int.Parse(cn.rd["Serviceid"].ToString());
                x.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                // Closes the reader even if a read or parse throws, so the shared command stays
                // usable.
                cn.rd.Close();
            }
            return x;
        }

        public ServiceItem[] GetLists()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from CallCenterServices";
            // The array starts empty and the index starts at -1, so a query with no rows returns
            // an empty array.
            cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); ServiceItem[] x = { }; int i = -1;
            while (cn.rd.Read())
            {
                // Grows the array by one for each row: the first row makes `i` 0 and the length 1.
                i++; Array.Resize(ref x, i + 1);
                x[i].Serviceid = int.Parse(cn.rd["Serviceid"].ToString());
                // Only the service id and name are filled; item fields keep their defaults.
                x[i].Servicename = (cn.rd["Servicename"].ToString());
            }
            cn.rd.Close(); return x;
        }

        public ServiceItem[] GetAllServicesitems()
        {
            ServiceItem[] x = { };
            cn.cmd1.Parameters.Clear();
            // The left join keeps items whose service is missing. Their `Servicename` reads as
            // DBNull, and `ToString` turns that into an empty string.
            string sql = "select Servicesitems.*,CallCenterServices.Servicename from Servicesitems left join CallCenterServices on CallCenterServices.Serviceid=Servicesitems.Serviceid order by serviceitem";
            cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); int i = -1;
            while (cn.rd.Read())
            {
                i++; Array.Resize(ref x, i + 1);
                x[i].serviceitemid = int.Parse(cn.rd["serviceitemid"].ToString());
                x[i].serviceitem = (cn.rd["serviceitem"].ToString());
                x[i].Serviceid = int.Parse(cn.rd["Serviceid"].ToString());
                x[i].i = bool.Parse(cn.rd["i"].ToString());
                x[i].Servicename = (cn.rd["Servicename"].ToString());
            }
            cn.rd.Close(); return x;
        }

        public ServiceItem[] GetListExpenses(int x)
        {
            ServiceItem[] y = { };
            cn.cmd1.Parameters.Clear();
            // Returns only items not flagged hidden for one service, which makes it suitable for
            // choosing an item when recording new service.
            string sql = "select * from Servicesitems where i=@i and Serviceid=@x order by serviceitem";
            cn.pa_bool(); cn.pa.ParameterName = "@i";    cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;cn.rd = cn.cmd1.ExecuteReader();int i = -1;
            while (cn.rd.Read())
            {
                i++; Array.Resize(ref y, i + 1);
                y[i].serviceitemid = int.Parse(cn.rd["serviceitemid"].ToString());
                y[i].serviceitem = (cn.rd["serviceitem"].ToString());
                y[i].Serviceid = int.Parse(cn.rd["Serviceid"].ToString());
                y[i].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();return y;
        }

        public ServiceItem[] GetListAllExpenses(int x)
        {
            ServiceItem[] y = { };
            cn.cmd1.Parameters.Clear();
            // Unlike `GetListExpenses`, this includes hidden items too and adds the service name,
            // so all of one service's items can be listed.
            string sql = "select Servicesitems.*,CallCenterServices.Servicename from Servicesitems left join CallCenterServices on CallCenterServices.Serviceid=Servicesitems.Serviceid where Servicesitems.Serviceid=@x order by serviceitem";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.rd = cn.cmd1.ExecuteReader(); int i = -1;
            while (cn.rd.Read())
            {
                i++; Array.Resize(ref y, i + 1);
                y[i].serviceitemid = int.Parse(cn.rd["serviceitemid"].ToString());
                y[i].serviceitem = (cn.rd["serviceitem"].ToString());
                y[i].Servicename = (cn.rd["Servicename"].ToString());
                y[i].Serviceid = int.Parse(cn.rd["Serviceid"].ToString());
                y[i].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close(); return y;
        }

        private void AddingExpense(ServiceItem x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "insert into Servicesitems (serviceitem,Serviceid) values(@serviceitem,@Serviceid)";
            cn.pa_Varchar(); cn.pa.ParameterName = "@serviceitem"; cn.pa.Value = x.serviceitem; cn.cmd1.Parameters.Add(cn.pa); cn.pa_int();
            cn.pa_int(); cn.pa.ParameterName = "@Serviceid"; cn.pa.Value = x.Serviceid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;cn.cmd1.ExecuteNonQuery();
        }

        private void EditExpense(ServiceItem x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update Servicesitems set serviceitem=@serviceitem, Serviceid=@Serviceid where serviceitemid=@serviceitemid";
            cn.pa_Varchar(); cn.pa.ParameterName = "@serviceitem"; cn.pa.Value = x.serviceitem; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@Serviceid"; cn.pa.Value = x.Serviceid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@serviceitemid"; cn.pa.Value = x.serviceitemid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.cmd1.ExecuteNonQuery();
        }

        public void SendService(ServiceRecord x)
        {
            cn.cmd1.Parameters.Clear();
            // `recordno` and `pdate` are not supplied here and are left to the table.
            string sql = "insert into servicing (serviceitemid,custid,content,empid,stationid) values (@serviceitemid,@custid,@content,@empid,@stationid)";
            cn.pa_int(); cn.pa.ParameterName = "@serviceitemid";cn.pa.Value = x.serviceitemid;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@custid"; cn.pa.Value = x.csutid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@content"; cn.pa.Value = x.ServiceContent; cn.cmd1.Parameters.Add(cn.pa);
            // The employee and station come from static session values rather than from the record
            // passed in.
            cn.pa_int(); cn.pa.ParameterName = "@empid";cn.pa.Value = users.EmpId;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = Stationdata.StationID; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;cn.cmd1.ExecuteNonQuery();
        }

        public System.Data.DataSet GetServiceRecords_Peroid(DateTime str,DateTime end,bool peroid,int rptType )
        {
            cn.cmd1.Parameters.Clear();string sql = "";
            sql = "select recordno,pdate,serviceitem,content,custname,tel1 from servicing inner join Servicesitems   on Servicesitems.serviceitemid=servicing.serviceitemid";
            // The left join on customers keeps records with no matching customer; their name and
            // phone come back null.
            sql += " inner join CallCenterServices on CallCenterServices.Serviceid=Servicesitems.Serviceid left outer join Delivery_customers on Delivery_customers.custid=servicing.custid ";
            // The report type is offset by one to get the service id, so `rptType` 0 selects
            // service 1. The result is an integer, so it is concatenated straight into the SQL.
            int hj = rptType + 1;
            sql += " where CallCenterServices.Serviceid=" + hj.ToString();
            // Without a period, no date filter or date parameters are added and all dates are
            // returned.
            if (peroid)
            {
                // `BETWEEN` includes both end dates.
                sql += " and servicing.pdate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            // The adapter runs the shared command, so the parameters added above go with it.
            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1; System.Data.DataSet ds = new System.Data.DataSet(); cn.da.Fill(ds);
            return ds;
        }

        public void PrintServiceRecords_Peroid(DateTime str, DateTime end, bool peroid, int rptType,string Title)
        {
            cn.cmd1.Parameters.Clear(); string sql = "";
            // Same query as `GetServiceRecords_Peroid` but without `recordno`, for the printed
            // report.
            sql = "select pdate,serviceitem,content,custname,tel1 from servicing inner join Servicesitems   on Servicesitems.serviceitemid=servicing.serviceitemid";
            sql += " inner join CallCenterServices on CallCenterServices.Serviceid=Servicesitems.Serviceid left outer join Delivery_customers on Delivery_customers.custid=servicing.custid ";
            int hj = rptType + 1;
            sql += " where CallCenterServices.Serviceid=" + hj.ToString();
            if (peroid)
            {
                sql += " and servicing.pdate between @d1 and @d2 ";
                cn.pa_date(); cn.pa.ParameterName = "@d1"; cn.pa.Value = str; cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@d2"; cn.pa.Value = end; cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1;
            // Builds the report heading from a fixed caption, the given title and, for a period,
            // the start and end dates. The dates are written as year/month/day without zero
            // padding, so month 3 prints as 3.
            string del = "تقارير خدمة العملاء";del += " \n ";del += "تقرير ال"+Title;if (peroid) { del += " \n "; del += " فى الفترة من " + str.Year.ToString() + "/" + str.Month.ToString() + "/" + str.Day.ToString() + " إلى " + end.Year.ToString() + "/" + end.Month.ToString() + "/" + end.Day.ToString(); }
            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1;
            CashierReports.customerserverice_records earn = new CashierReports.customerserverice_records(); System.Data.DataSet ds = new System.Data.DataSet(); 
            // The report data must be loaded into the "custservice" table before the command is
            // reused for the title query below.
            cn.da.Fill(ds, "custservice");earn.Database.Tables["custservice"].SetDataSource(ds.Tables["custservice"]);
            // Clearing parameters drops the date parameters, which the title query does not use.
            cn.cmd1.Parameters.Clear(); sql = "SELECT @title as title ";
            cn.pa_Varchar(); cn.pa.ParameterName = "@title"; cn.pa.Value = del; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1;
            // The heading goes to the report as a one-row "title" table filled by a query that
            // just selects the parameter back.
            cn.da.Fill(ds, "title");earn.Database.Tables["title"].SetDataSource(ds.Tables["title"]);
            reportviewer frm = new reportviewer(earn, false); frm.Show();
        }

        public System.Data.DataSet GetServiceRecords_customer(int custid)
        {
            cn.cmd1.Parameters.Clear(); string sql = "";
            sql = "select recordno,pdate,CallCenterServices.Servicename,serviceitem,content from servicing inner join Servicesitems   on Servicesitems.serviceitemid=servicing.serviceitemid";
            sql += " inner join CallCenterServices on CallCenterServices.Serviceid=Servicesitems.Serviceid  ";
            // Only inner joins are used here, so records whose item or service row is missing are
            // left out of the customer history.
            sql += " where servicing.custid=" + custid.ToString();
            cn.cmd1.CommandText = sql; cn.da.SelectCommand = cn.cmd1; System.Data.DataSet ds = new System.Data.DataSet(); cn.da.Fill(ds);
            return ds;
        }

    }
}
