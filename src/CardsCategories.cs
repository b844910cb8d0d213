// Stand-in for the missing loyalty-card categories DAL class `CardsCategories` (not in the first
// commit). No SQL in the program names the categories table, so it reads an assumed table
// `CardsCategories (CardsCategoryid, CardsCategoryname, PointsPerUnit, notes, i)` whose columns
// follow struct CardsCategory (CardsCategory.cs) and LoyalityCards.CardsCategoryid. Only the two
// members the forms call, in the style of LoyalityCards.cs.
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
