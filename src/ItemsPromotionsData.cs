/*
 * Reads and writes the ItemsPromotions table for the promotions screen through one shared con
 * object. Every method clears cn.cmd1's parameters, sets the command text and runs it, and the
 * reading methods close cn.rd before returning so the next call can reuse cn.cmd1. ReadPromotion
 * turns the current reader row into an ItemPromotion; only GetAllPromotions adds the item and unit
 * names from joined tables.
 */
using System;

namespace Sales_Stocks
{
    /// <summary>
    /// One promotion: a promotion price of an item unit over a period.
    /// itemname and unitname are read for the list only.
    /// </summary>
    public struct ItemPromotion
    {
        /// <summary>
        /// 0 means a promotion not yet stored; SendPromotion inserts instead of updating.
        /// </summary>
        public int promotionid;
        public int itemcode;
        public string itemname;
        public int unitid;
        public string unitname;
        public double price;
        public DateTime startdate;
        public DateTime enddate;
        public string notes;
    }

    /// <summary>
    /// Data of the item promotions (table ItemsPromotions), kept by the ItemsPromotions screen.
    /// Nothing else in the program applies them yet.
    /// </summary>
    class ItemsPromotionsData
    {
        /// <summary>
        /// A single con per instance; its cmd1, pa and rd are shared by every method here.
        /// </summary>
        con cn = new con();

        // get all promotions, newest first, with their item and unit names
        public ItemPromotion[] GetAllPromotions()
        {
            ItemPromotion[] p = new ItemPromotion[0];
            cn.cmd1.Parameters.Clear();
            // Outer joins keep a promotion whose item or unit row is gone; the missing name reads
            // as an empty string.
            string sqlstring = "SELECT ItemsPromotions.*, items.itemname, units.unitname FROM (ItemsPromotions LEFT OUTER JOIN items ON ItemsPromotions.itemcode = items.itemcode) ";
            // Newest start date first; promotions starting the same day show the higher id first.
            sqlstring += " LEFT OUTER JOIN units ON ItemsPromotions.unitid = units.unitid ORDER BY ItemsPromotions.startdate DESC, ItemsPromotions.promotionid DESC";
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = p.Length;
                // The array grows by one per row, since the row count is unknown before reading.
                Array.Resize(ref p, x + 1);
                p[x] = ReadPromotion();
                p[x].itemname = cn.rd["itemname"].ToString();
                p[x].unitname = cn.rd["unitname"].ToString();
            }
            cn.rd.Close();
            return p;
        }
        // get a promotion
        public ItemPromotion GetPromotion(int promotionid)
        {
            cn.cmd1.Parameters.Clear();
            string sqlstring = "select * from ItemsPromotions where promotionid=@promotionid";
            cn.pa_int();
            cn.pa.ParameterName = "@promotionid";
            cn.pa.Value = promotionid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            // If no row matches, the default struct is returned: id 0, item code 0, null notes.
            ItemPromotion p = new ItemPromotion();
            if (cn.rd.Read())
                p = ReadPromotion();
            cn.rd.Close();
            return p;
        }
        // add or update a promotion: id 0 adds a new one
        public void SendPromotion(ItemPromotion x)
        {
            cn.cmd1.Parameters.Clear();
            string sqlstring;
            if (x.promotionid == 0)
                sqlstring = "insert into ItemsPromotions (itemcode, unitid, price, startdate, enddate, notes) values (@itemcode, @unitid, @price, @startdate, @enddate, @notes)";
            else
                sqlstring = "update ItemsPromotions set itemcode=@itemcode, unitid=@unitid, price=@price, startdate=@startdate, enddate=@enddate, notes=@notes where promotionid=@promotionid";
            // Parameters are added in the order their names appear in both statements, itemcode
            // through notes, then promotionid last as in the update's where clause.
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = x.unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@price";
            cn.pa.Value = x.price;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@startdate";
            cn.pa.Value = x.startdate.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_date();
            cn.pa.ParameterName = "@enddate";
            cn.pa.Value = x.enddate.Date;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            // A null notes is stored as an empty string.
            cn.pa.Value = x.notes ?? "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@promotionid";
            cn.pa.Value = x.promotionid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstring;
            // No affected-row count is checked, so an update whose id matches no row changes
            // nothing.
            cn.cmd1.ExecuteNonQuery();
        }
        // delete a promotion
        public void DeletePromotion(int promotionid)
        {
            cn.cmd1.Parameters.Clear();
            string sqlstring = "delete from ItemsPromotions where promotionid=@promotionid";
            cn.pa_int();
            cn.pa.ParameterName = "@promotionid";
            cn.pa.Value = promotionid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstring;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the current row of cn.rd, so a caller must have had Read() return true; values are
        /// parsed from their text.
        /// </summary>
        ItemPromotion ReadPromotion()
        {
            ItemPromotion p = new ItemPromotion();
            p.promotionid = int.Parse(cn.rd["promotionid"].ToString());
            p.itemcode = int.Parse(cn.rd["itemcode"].ToString());
            p.unitid = int.Parse(cn.rd["unitid"].ToString());
            p.price = double.Parse(cn.rd["price"].ToString());
            p.startdate = Convert.ToDateTime(cn.rd["startdate"]);
            p.enddate = Convert.ToDateTime(cn.rd["enddate"]);
            // A null notes column gives an empty string.
            p.notes = cn.rd["notes"].ToString();
            return p;
        }
    }
}
