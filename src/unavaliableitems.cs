// Written for the missing DAL class `unavaliableitems` (not in the first commit). It reads the
// table the program already uses to mark items unavailable per branch, `itemsavailablity
// (itemcode, branchid)`: a row there means the item is not available in that branch (items.cs
// GetAllItemsData reads it the same way). Only the members the cashier and call-centre forms and
// the ItemsAvliablity screen call.
using System;

namespace Sales_Stocks
{
    class unavaliableitems
    {
        con cn = new con();

        /// <summary>
        /// True when the item has no itemsavailablity row for the branch.
        /// </summary>
        public bool IsAvaliable(int itmcode, int branchid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select count(*) from itemsavailablity where itemcode=@itemcode and branchid=@branchid";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itmcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            int n = 0;
            object o = cn.cmd1.ExecuteScalar();
            if (o != null) int.TryParse(o.ToString(), out n);
            return n == 0;
        }

        /// <summary>
        /// Marks the item available (removes its itemsavailablity row for the branch) or not
        /// available (adds the row once).
        /// </summary>
        public void SetAvaliable(int itmcode, int branchid, bool avaliable)
        {
            if (!avaliable && !IsAvaliable(itmcode, branchid)) return;
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = avaliable
                ? "delete from itemsavailablity where itemcode=@itemcode and branchid=@branchid"
                : "insert into itemsavailablity (itemcode, branchid) values (@itemcode, @branchid)";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode"; cn.pa.Value = itmcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid"; cn.pa.Value = branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
