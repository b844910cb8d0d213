/*
 * Reads and writes rows of the mndobins table through one shared con instance, whose command cmd1,
 * parameter slot pa and reader rd are reused by every method. Each method clears the command's
 * parameters, builds its SQL text, and for each value calls a pa_* method on cn, then names the
 * parameter, sets its value and adds it. Queries copy each row into Mndob values field by field.
 * Rows referenced by orders are hidden by setting the i flag rather than removed; the listing and
 * search methods return only rows whose i is false.
 */
using System;

namespace Sales_Stocks
{
    class mndobins
    {
        /// <summary>
        /// Holds the command and reader that all methods share; each method leaves rd closed before
        /// it returns so the next method can run cmd1 again.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns true when no other row already uses x.mndobName, with x's own id excluded.
        /// Example: a row named "A" exists with id 3; for x named "A" with id 3 this returns true
        /// (editing itself), with id 5 it returns false.
        /// </summary>
        public Boolean AMndob(Mndob x)
        {
            // Clearing first keeps parameters left by an earlier call from being sent with this
            // query.
            cn.cmd1.Parameters.Clear();
            string s = "select * from mndobins where mndobName=@mndobName  and mndobid <>@mndobid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mndobName";
            cn.pa.Value = x.mndobName;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = x.mndobid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // Only the presence of a matching row is tested, so any number of duplicates gives the
            // same false result.
            Boolean i = !cn.rd.HasRows;
            cn.rd.Close();
            return i;
        }

        /// <summary>
        /// Chooses between hiding and removing: if any order row still points at this id, the row
        /// is kept and its i flag is set to true, otherwise the row is deleted outright.
        /// </summary>
        public void DeleteMndob(int emndobid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from orders where mndobid=@emndobid";
            cn.pa_int();
            cn.pa.ParameterName = "@emndobid";
            cn.pa.Value = emndobid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            Boolean i = cn.rd.HasRows;
            // The reader is closed before the update or delete below, because those commands reuse
            // cmd1.
            cn.rd.Close();
            if (i)
            {
                cn.cmd1.Parameters.Clear();
                s = "update mndobins set i =@i where mndobid=@emndobid";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@emndobid";
                cn.pa.Value = emndobid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                s = "delete from mndobins where mndobid=@emndobid";
                cn.pa_int();
                cn.pa.ParameterName = "@emndobid";
                cn.pa.Value = emndobid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reverses the hiding done by DeleteMndob by setting i back to false; a row that
        /// DeleteMndob removed outright cannot be brought back this way.
        /// </summary>
        public void UndoDeleteMndob(int emndobid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update mndobins set i =@i where mndobid=@emndobid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value =  false;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@emndobid";
            cn.pa.Value = emndobid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads a single row by id, and the i flag is not checked, so hidden rows are returned
        /// too.
        /// </summary>
        public Mndob GetMndob(int x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from mndobins  where mndobid=@emndobid";
            cn.pa_int();
            cn.pa.ParameterName = "@emndobid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            Mndob ss = new Mndob();
            // The finally block closes the reader even when Read finds no row or a column fails to
            // parse, so cmd1 stays usable after an exception.
            try
            {
                cn.rd.Read();
                ss.mndobid = int.Parse(cn.rd["mndobid"].ToString());
                ss.mndobName = cn.rd["mndobName"].ToString();
                ss.notes = cn.rd["notes"].ToString();
                ss.AddPrcnt = double.Parse(cn.rd["AddPrcnt"].ToString());
                ss.DisPrcnt = double.Parse(cn.rd["DisPrcnt"].ToString());
                // The value of i is turned into text and parsed back, so it has to read as "True"
                // or "False".
                ss.i = Boolean.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return ss;
        }

        /// <summary>
        /// Returns the rows whose i is false, in mndobid order. The array grows by one slot per
        /// row, and an empty result gives a zero-length array.
        /// </summary>
        public Mndob[] Getmndobins()
        {
            Mndob[] list = new Mndob[0];
            cn.cmd1.Parameters.Clear();
            string s = "select * from mndobins where i =@i order by mndobid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = list.Length;
                Array.Resize(ref list, n + 1);
                list[n].mndobid = int.Parse(cn.rd["mndobid"].ToString());
                list[n].mndobName = cn.rd["mndobName"].ToString();
                list[n].notes = cn.rd["notes"].ToString();
                list[n].AddPrcnt = double.Parse(cn.rd["AddPrcnt"].ToString());
                list[n].DisPrcnt = double.Parse(cn.rd["DisPrcnt"].ToString());
                list[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return list;
        }

        /// <summary>
        /// Searches the rows whose i is false, either by exact id when Bycode is true or by a name
        /// containing txt otherwise. The argument that is not used is ignored.
        /// </summary>
        public Mndob[] Search_mndobin(string txt, int code, Boolean Bycode)
        {
            Mndob[] list = new Mndob[0];
            cn.cmd1.Parameters.Clear();
            string s = "select * from mndobins where i =@i ";
            if (Bycode == true)
            {
                s = s + " and mndobid=@code";
                cn.pa_int();
                cn.pa.ParameterName = "@code";
                cn.pa.Value = code;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            else
            {
                s = s + " and mndobName like @x";
                cn.pa_Varchar();
                cn.pa.ParameterName = "@x";
                // The text is wrapped in % on both sides, so "li" matches "Ali" and "Lina", and an
                // empty txt matches every non-null name.
                cn.pa.Value = "%" + txt + "%";
                cn.cmd1.Parameters.Add(cn.pa);
            }
            s = s + " order by mndobid";
            // @i is added after the search parameter, and the SQL refers to each parameter by
            // name.
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = list.Length;
                Array.Resize(ref list, n + 1);
                list[n].mndobid = int.Parse(cn.rd["mndobid"].ToString());
                list[n].mndobName = cn.rd["mndobName"].ToString();
                list[n].notes = cn.rd["notes"].ToString();
                list[n].AddPrcnt = double.Parse(cn.rd["AddPrcnt"].ToString());
                list[n].DisPrcnt = double.Parse(cn.rd["DisPrcnt"].ToString());
                list[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return list;
        }

        /// <summary>
        /// Returns hidden and visible rows alike, leaving out any row whose mndobid is not above
        /// zero.
        /// </summary>
        public Mndob[] GetAllmndobins()
        {
            Mndob[] list = new Mndob[0];
            cn.cmd1.Parameters.Clear();
            string s = "select * from mndobins where mndobid >0  order by mndobid";
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = list.Length;
                Array.Resize(ref list, n + 1);
                list[n].mndobid = int.Parse(cn.rd["mndobid"].ToString());
                list[n].mndobName = cn.rd["mndobName"].ToString();
                list[n].notes = cn.rd["notes"].ToString();
                list[n].AddPrcnt = double.Parse(cn.rd["AddPrcnt"].ToString());
                list[n].DisPrcnt = double.Parse(cn.rd["DisPrcnt"].ToString());
                list[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return list;
        }

        /// <summary>
        /// Inserts a new row. mndobid and i are not written, so their values come from the
        /// database. Duplicate names are not checked here; AMndob does that check.
        /// </summary>
        public void AddingMndob(Mndob x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "insert into mndobins (mndobName,AddPrcnt,DisPrcnt, notes) values(@mndobName ,@AddPrcnt,@DisPrcnt,@notes)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mndobName";
            cn.pa.Value = x.mndobName;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@AddPrcnt";
            cn.pa.Value = x.AddPrcnt;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@DisPrcnt";
            cn.pa.Value = x.DisPrcnt;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
        
         /// <summary>
         /// Overwrites name, both percentages and notes of the row with x.mndobid; the i flag is
         /// left as it is, and if no row has that id nothing changes.
         /// </summary>
         public void EditMndob(Mndob x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update mndobins set mndobName=@mndobName ,AddPrcnt=@AddPrcnt,DisPrcnt=@DisPrcnt , notes=@notes"+
                "   where mndobid=@mndobid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@mndobName";
            cn.pa.Value = x.mndobName;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@AddPrcnt";
            cn.pa.Value = x.AddPrcnt;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@DisPrcnt";
            cn.pa.Value = x.DisPrcnt;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            // The id parameter is added last, and it selects the row to change in the where
            // clause.
            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = x.mndobid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
