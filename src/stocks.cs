// Written for the missing stores DAL class `stocks` (not in the first commit). It reads the
// `stocks` table (stockid, stockname, branchid) into the existing `struct stock`
// (General_Funs.cs), in the style of banks.cs / kitchens.cs. Only the members the forms call; stocksdata also adds, edits and deletes stores.
using System;

namespace Sales_Stocks
{
    class stocks
    {
        con cn = new con();

        // number of stores in the database (MainForm checks it against the licensed count)
        public int StoksCount()
        {
            cn.cmd1.Parameters.Clear();
            string sql1 = "select count(*) from stocks ";
            cn.cmd1.CommandText = sql1;
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            cn.rd.Read();
            if (cn.rd.HasRows) sql1 = cn.rd[0].ToString();
            int.TryParse(sql1, out i);
            cn.rd.Close();
            return i;
        }

        public stock[] GetAllstocks()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select stockid,stockname,branchid from stocks order by stockid";
            return ReadStocks();
        }

        public stock[] GetBranchStocks(int branchid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select stockid,stockname,branchid from stocks where branchid=@branchid order by stockid";
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            return ReadStocks();
        }

        /// <summary>
        /// Returns the store with this id; an unknown id gives an empty stock (stockname "" and
        /// branchid 0) instead of throwing, since callers read the name straight into labels.
        /// </summary>
        public stock Getstock(int stockid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select stockid,stockname,branchid from stocks where stockid=@stockid";
            cn.pa_int();
            cn.pa.ParameterName = "@stockid"; cn.pa.Value = stockid;
            cn.cmd1.Parameters.Add(cn.pa);
            stock[] s = ReadStocks();
            if (s.Length == 0)
            {
                stock e = new stock();
                e.stockname = "";
                return e;
            }
            return s[0];
        }

        public int GetstockBranchID(int stockid)
        {
            return Getstock(stockid).branchid;
        }

        // true when no other store has this name (the store's own id is left out, so an edit
        // keeps its name; a new store has id 0)
        public bool AStock(stock x)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select count(*) from stocks where stockname=@stockname and stockid<>@stockid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@stockname"; cn.pa.Value = x.stockname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stockid"; cn.pa.Value = x.stockid;
            cn.cmd1.Parameters.Add(cn.pa);
            return int.Parse(cn.cmd1.ExecuteScalar().ToString()) == 0;
        }

        // id 0 adds a store, any other id updates it (stocksdata)
        public void SendStock(stock x)
        {
            cn.cmd1.Parameters.Clear();
            if (x.stockid == 0)
                cn.cmd1.CommandText = "insert into stocks (stockname,branchid) values(@stockname,@branchid)";
            else
                cn.cmd1.CommandText = "update stocks set stockname=@stockname,branchid=@branchid where stockid=@stockid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@stockname"; cn.pa.Value = x.stockname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stockid"; cn.pa.Value = x.stockid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }

        // Deletes a store that nothing uses and returns true; a store that a station, a bill, a
        // purchase, a count, a settlement or a transfer names stays, and the result is false.
        public bool DeleteStock(int stockid)
        {
            string[] uses = { "stations where dstockid", "orderDetail where stockid", "ordersequences where stockid",
                "purchases where stockid", "taswyaDetail where stockid", "jarddetail where stockid",
                "transfer where instockid", "transfer where outstockid", "transfereDetail where instockid", "transfereDetail where outstockid" };
            foreach (string use in uses)
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select count(*) from " + use + "=@stockid";
                cn.pa_int();
                cn.pa.ParameterName = "@stockid"; cn.pa.Value = stockid;
                cn.cmd1.Parameters.Add(cn.pa);
                if (int.Parse(cn.cmd1.ExecuteScalar().ToString()) > 0) return false;
            }
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "delete from stocks where stockid=@stockid";
            cn.pa_int();
            cn.pa.ParameterName = "@stockid"; cn.pa.Value = stockid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
            return true;
        }

        private stock[] ReadStocks()
        {
            stock[] list = new stock[0];
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = list.Length;
                Array.Resize(ref list, i + 1);
                int.TryParse(cn.rd["stockid"].ToString(), out list[i].stockid);
                list[i].stockname = cn.rd["stockname"].ToString();
                int.TryParse(cn.rd["branchid"].ToString(), out list[i].branchid);
            }
            cn.rd.Close();
            return list;
        }
    }
}
