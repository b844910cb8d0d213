// Written for the missing loyalty-card categories DAL class `CardsCategories` (not in the first
// commit). No SQL in the program names the categories table, so it reads an assumed table
// `CardsCategories (CardsCategoryid, CardsCategoryname, PointsPerUnit, notes, i)` whose columns
// follow struct CardsCategory (CardsCategory.cs) and LoyalityCards.CardsCategoryid. Only the
// members the forms call (the two reads, and save/delete for CardsCategoryFrm), in the style of
// LoyalityCards.cs.
using System;

namespace Sales_Stocks
{
    class CardsCategories
    {
        con cn = new con();

        public CardsCategory[] GetAllCardsCategorys()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select CardsCategoryid,CardsCategoryname,PointsPerUnit,notes,i from CardsCategories order by CardsCategoryname";
            return ReadCategories();
        }

        /// <summary>
        /// An unknown id gives an empty category (PointsPerUnit 0), so no points are earned.
        /// </summary>
        public CardsCategory GetCardsCategory(int CardsCategoryid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select CardsCategoryid,CardsCategoryname,PointsPerUnit,notes,i from CardsCategories where CardsCategoryid=@CardsCategoryid";
            cn.pa_int();
            cn.pa.ParameterName = "@CardsCategoryid"; cn.pa.Value = CardsCategoryid;
            cn.cmd1.Parameters.Add(cn.pa);
            CardsCategory[] c = ReadCategories();
            if (c.Length == 0) return new CardsCategory();
            return c[0];
        }

        /// <summary>
        /// Id 0 adds a category, any other id updates it (used by CardsCategoryFrm).
        /// </summary>
        public void SendCardsCategory(CardsCategory x)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = x.CardsCategoryid == 0
                ? "insert into CardsCategories (CardsCategoryname,PointsPerUnit,notes) values (@name,@points,@notes)"
                : "update CardsCategories set CardsCategoryname=@name,PointsPerUnit=@points,notes=@notes where CardsCategoryid=@id";
            cn.pa_Varchar(); cn.pa.ParameterName = "@name"; cn.pa.Value = x.CardsCategoryname; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float(); cn.pa.ParameterName = "@points"; cn.pa.Value = x.PointsPerUnit; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@notes"; cn.pa.Value = x.notes ?? ""; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@id"; cn.pa.Value = x.CardsCategoryid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// A category given to loyalty cards is only hidden (i = 1, restored by hide = false);
        /// an unused one is deleted.
        /// </summary>
        public void DeleteCardsCategory(int CardsCategoryid, bool hide)
        {
            cn.cmd1.Parameters.Clear();
            cn.pa_int(); cn.pa.ParameterName = "@id"; cn.pa.Value = CardsCategoryid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = hide; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = "select count(*) from LoyalityCards where CardsCategoryID=@id";
            bool used = Convert.ToInt32(cn.cmd1.ExecuteScalar()) > 0;
            cn.cmd1.CommandText = used || !hide ? "update CardsCategories set i=@i where CardsCategoryid=@id"
                : "delete from CardsCategories where CardsCategoryid=@id";
            cn.cmd1.ExecuteNonQuery();
        }

        private CardsCategory[] ReadCategories()
        {
            CardsCategory[] list = new CardsCategory[0];
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int ix = list.Length;
                Array.Resize(ref list, ix + 1);
                int.TryParse(cn.rd["CardsCategoryid"].ToString(), out list[ix].CardsCategoryid);
                list[ix].CardsCategoryname = cn.rd["CardsCategoryname"].ToString();
                double.TryParse(cn.rd["PointsPerUnit"].ToString(), out list[ix].PointsPerUnit);
                list[ix].notes = cn.rd["notes"].ToString();
                bool.TryParse(cn.rd["i"].ToString(), out list[ix].i);
            }
            cn.rd.Close();
            return list;
        }
    }
}
