/*
 * Reads price offers for a customer from the database and returns, for one chosen offer, its line
 * items, its header fields and its save history. All four methods share one connection helper's
 * command, adapter, parameter slot and reader. That is why each query first clears the command's
 * parameters and then rebinds its own. The list method returns order ids, and the other three each
 * take one of those ids.
 */
using System;
using System.Data;

namespace Sales_Stocks
{
    class priceoffersLog
    {
        /// <summary>
        /// Shared by every method here, so the command's parameters and text are overwritten on
        /// each call, and only one query can run on this instance at a time.
        /// </summary>
        con cn = new Sales_Stocks.con();
        /// <summary>
        /// Returns order id and date for customer x, newest first. When peroid is false, str and
        /// end are ignored. When it is true, SQL BETWEEN keeps both end dates.
        /// </summary>
        public DataSet GetCustAcc_Peroid(int x, DateTime str, DateTime end, bool peroid)
        {

         DataSet ds=new DataSet();
            string mainsql = "SELECT offers.orderid,  offers.edate ";
            mainsql += " FROM offers";
            mainsql += " where offers.customerid=@customerid ";

          if(peroid)
            mainsql += " and offers.edate between @d1 and @d2 ";


            mainsql += " ORDER BY offers.orderid desc ,offers.edate  desc";
            // Clearing drops parameters left on the shared command by an earlier call, which would
            // otherwise be sent along with this query.
            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = mainsql;
            cn.pa_int();
            cn.pa.ParameterName = "@customerid"; cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            // Only adds the date parameters when the text above includes their placeholders, so
            // the parameter count matches the query.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1"; cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2"; cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            cn.da.Fill(ds);


            return ds;
        }


        public DataSet GetItems(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            string mainsql = "SELECT offerDetail.compoundid, offerDetail.unitid, items.itemname, offerDetail.quantity, units.unitname, offerDetail.price, offerDetail.unitnetprice, ";
            // The line total applies a percent discount, so quantity 2, price 50 and discount 10
            // gives 2*50*(1-0.1)=90. The stock name and stock id columns are constants, an empty
            // string and 0.
            mainsql += " offerDetail.discount,  offerDetail.quantity *offerDetail.price*(1-( offerDetail.discount/100))as sumi,'' as stockname, 0 as stockid, offerDetail.netprice, offerDetail.expirecode, expires.expiredate ";
            mainsql += " FROM  offerDetail INNER JOIN Compoundsdata on compoundsdata.compoundid=offerDetail.compoundid INNER JOIN items  ON items.itemcode = compoundsdata.itemcode  INNER JOIN units ON offerDetail.unitid = units.unitid";
            // The left join keeps lines that have no expiry code, with a null expiredate. The
            // inner joins drop lines whose compound, item or unit row is missing.
            mainsql += "  LEFT OUTER JOIN expires ON offerDetail.expirecode = expires.expirecode  WHERE (offerDetail.orderid = @orderid)";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mainsql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet t = new DataSet();
            cn.da.Fill(t);
            return t;
        }

        public CustProcess GetAcc(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string mainsql = "select * from offers where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = mainsql;

            // The reader stays open on the shared command until the Close call, which runs even
            // if a parse below throws.
            cn.rd = cn.cmd1.ExecuteReader();

            CustProcess c = new CustProcess();
            try
            {
            // With no matching order (deleted since the list was shown) an empty result is returned.
            if (!cn.rd.Read()) return c;


            // A NULL column reads as an empty string, which these Parse calls reject with an
            // exception.
            c.orderid = int.Parse(cn.rd["orderid"].ToString());
            c.Custid = int.Parse(cn.rd["customerid"].ToString());
            c.MndobId= int.Parse(cn.rd["MndobId"].ToString());
            c.edate = DateTime.Parse(cn.rd["edate"].ToString());
            c.CustClitentName = cn.rd["checknote"].ToString();
            // A paymethod of 0 maps to true, and any other value maps to false.
            c.cash_sale_or_retrun = int.Parse(cn.rd["paymethod"].ToString()) == 0 ? true : false;
            c.notes = cn.rd["notes"].ToString();
          c.substracted = double.Parse(cn.rd["substracted"].ToString());
          c.added = double.Parse(cn.rd["added"].ToString());
          c.debit = double.Parse(cn.rd["debit"].ToString());

            }
            finally
            {
                cn.rd.Close();
            }
            return c;
        }

        public DataSet GetLog(int orderid)
        {

            cn.cmd1.Parameters.Clear();
            string mainsql = "SELECT offersdatalogs.OrderDate, offersdatalogs.OrderTime, employees.empname, stations.stationname FROM ((offersdatalogs INNER JOIN ";
            // UNION ALL appends the offer's current save row after its logged earlier saves. With
            // no ORDER BY, SQL does not promise that order.
            mainsql += " employees ON offersdatalogs.EmpID = employees.empid) INNER JOIN stations ON offersdatalogs.stationid = stations.stationid)WHERE (offersdatalogs.orderid = @orderid) UNION ALL ";
            mainsql += " SELECT offers.OrderDate, offers.OrderTime, employees_1.empname, stations.stationname FROM ((offers INNER JOIN ";
            mainsql += " employees employees_1 ON offers.EmpID = employees_1.empid) INNER JOIN stations ON offers.stationid = stations.stationid) WHERE (offers.orderid = @orderid2)";
            
            cn.pa_int();
            cn.pa.ParameterName = "@orderid"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
              // The placeholder appears in both halves of the query, so a second parameter carries
              // the same order id.
              cn.pa_int();
            cn.pa.ParameterName = "@orderid2"; cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = mainsql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet t = new DataSet();
            cn.da.Fill(t);
            return t;
        }

    }
}
