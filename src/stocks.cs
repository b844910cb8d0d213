// Stand-in for the missing stores DAL class `stocks` (not in the first commit). It reads the
// read-only `stocks` table (stockid, stockname, branchid) into the existing `struct stock`
// (General_Funs.cs), in the style of banks.cs / kitchens.cs. Only the members the forms call.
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
