/*
 * Stores and loads shift rows through the same con pattern as sections: one shared command,
 * parameter slot and reader per instance, cleared before each query and closed after it. SendShift
 * inserts when shiftid is 0 and updates otherwise; checkonshift is the name-or-order clash test to
 * run first. DeleteShift and UndoDeleteShift toggle the i flag instead of removing rows, and both
 * readers return rows whatever that flag holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sales_Stocks;

namespace Sales_Stocks
{
    class shifts
    {
        /// <summary>
        /// Own helper whose cmd1, pa and rd every method below reuses, so calls on one instance run
        /// in sequence.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// A shiftid of 0 means not yet stored and leads to an insert; any other value updates that
        /// row. No clash check happens here.
        /// </summary>
        public void SendShift(shift x)
        {
            if (x.shiftid == 0)
            {
                AddingShift(x);
            }
            else
            {
                EditShift(x);
            }
        }

        /// <summary>
        /// Marks the shift deleted by setting i to true. The row stays, and GetShift and
        /// GetAllShifts still return it.
        /// </summary>
        public void DeleteShift(int eshiftid)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "update shifts set i =@i where shiftid=@eshiftid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eshiftid";
            cn.pa.Value = eshiftid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets i back to false, undoing DeleteShift for that id.
        /// </summary>
        public void UndoDeleteShift(int eshiftid)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "update shifts set i =@i where shiftid=@eshiftid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eshiftid";
            cn.pa.Value = eshiftid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one shift by id. With no match, Read returns false and the first field read
        /// throws; the finally still closes the shared reader.
        /// </summary>
        public shift GetShift(int x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from shifts  where shiftid=@eshiftid";
            cn.pa_int();
            cn.pa.ParameterName = "@eshiftid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlQuery;
            cn.rd = cn.cmd1.ExecuteReader();
            shift sh = new shift();
            try
            {
                cn.rd.Read();
                sh.shiftid = int.Parse(cn.rd["shiftid"].ToString());
                sh.shiftname = cn.rd["shiftname"].ToString();
                sh.shiftorder = int.Parse(cn.rd["shiftorder"].ToString());
                sh.openpass = cn.rd["openpass"].ToString();
                sh.closepass = cn.rd["closepass"].ToString();
                sh.notes = cn.rd["notes"].ToString();
                sh.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return sh;
        }

        /// <summary>
        /// Returns every shift, deleted ones included, in whatever order the database yields; no
        /// sort on shiftorder is applied. An empty table gives an empty array.
        /// </summary>
        public shift[] GetAllShifts()
        {
            shift[] shs = new shift[0];
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from shifts";
            cn.cmd1.CommandText = SqlQuery;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = shs.Length;
                // Grows by one slot per row. Assigning into shs[n] fields relies on shift being a
                // value type whose new slot holds default values.
                Array.Resize(ref shs, n+1);
                shs[n].shiftid = int.Parse(cn.rd["shiftid"].ToString());
                shs[n].shiftname = cn.rd["shiftname"].ToString();
                shs[n].shiftorder = int.Parse(cn.rd["shiftorder"].ToString());
                shs[n].openpass = cn.rd["openpass"].ToString();
                shs[n].closepass = cn.rd["closepass"].ToString();
                shs[n].notes = cn.rd["notes"].ToString();
                shs[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return shs;
        }

        /// <summary>
        /// The insert omits shiftid and i, leaving them to the table defaults; x.shiftid is not
        /// updated with the new id.
        /// </summary>
        private void AddingShift(shift x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "insert into shifts (shiftname,shiftorder,openpass,closepass,notes)"
            + "values(@shiftname,@shiftorder,@openpass,@closepass,@notes)";
            cn.pa_Varchar();
            cn.pa.Value = x.shiftname;
            cn.pa.ParameterName = "@shiftname";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = x.shiftorder;
            cn.pa.ParameterName = "@shiftorder";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.Value = x.openpass;
            cn.pa.ParameterName = "@openpass";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.Value = x.closepass;
            cn.pa.ParameterName = "@closepass";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            cn.pa.Value =x.notes;
            cn.pa.ParameterName = "@notes";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites every editable column of the row matching x.shiftid. i is untouched, so a
        /// deleted shift stays deleted.
        /// </summary>
        private void EditShift(shift x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "update shifts set shiftname=@shiftname,shiftorder=@shiftorder,openpass=@openpass,"
                + "closepass=@closepass,notes=@notes where shiftid=@shiftid";

            cn.pa_Varchar();
            cn.pa.Value = x.shiftname;
            cn.pa.ParameterName = "@shiftname";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.Value = x.shiftorder;
            cn.pa.ParameterName = "@shiftorder";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.Value = x.openpass;
            cn.pa.ParameterName = "@openpass";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.Value = x.closepass;
            cn.pa.ParameterName = "@closepass";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            cn.pa.Value =x.notes;
            cn.pa.ParameterName = "@notes";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_int();
            cn.pa.Value = x.shiftid;
            cn.pa.ParameterName = "@shiftid";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true when a clash exists, the reverse sense of sections.ASection. A clash is
        /// another shift, with a different id, that already has this name or this order. Example:
        /// id 3, order 2, name Night; an existing shift 4 with order 2 gives true. Pass id 0 for a
        /// new shift.
        /// </summary>
        public bool checkonshift(int id, int order,string name)
        {
            cn.cmd1.Parameters.Clear();
            // The OR makes either a duplicate name or a duplicate order enough. The parentheses
            // keep shiftid <> @id applying to both.
            string SqlQuery = "select * from shifts where (shiftname=@name or shiftorder=@order) and shiftid <>@id";
            cn.pa_Varchar();
            cn.pa.Value = name;
            cn.pa.ParameterName = "@name";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = order;
            cn.pa.ParameterName = "@order";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = id;
            cn.pa.ParameterName = "@id";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // Rows from soft-deleted shifts count as clashes too, since the query has no i filter.
            bool x = cn.rd.HasRows;
            cn.rd.Close();
            return x;
        }





    }
}
