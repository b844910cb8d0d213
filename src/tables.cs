/*
 * Data access for restaurant tables, kept in a "tables" database table. Every method runs through
 * the one shared command `cn.cmd1` on the `con` field, clearing its parameters and then adding
 * fresh ones. Deletion has two stages: `DeleteTable` sets the `i` flag and `UndoDeleteTable`
 * clears it. `DeleteTableFinally` removes the row itself. `GetSectionTables` returns only rows
 * whose flag is false, while the two join queries return rows either way. Readers are stored in
 * `cn.rd` and closed before each method returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class tables
    {
        /// <summary>
        /// Shared by every method, so the command, the current parameter `pa` and the reader `rd`
        /// are reused from call to call and calls must not overlap.
        /// </summary>
        con cn=new con();
        /// <summary>
        /// Inserts a new row from x; x.tableid is not sent, so the stored id comes from the
        /// database rather than from x.
        /// </summary>
        private void AddingTable(table x)
        {
            // Clears parameters left by the previous call; without this, old names would still be
            // bound to the reused command.
            cn.cmd1.Parameters.Clear();
            string s55 = "insert into tables (tablename,chairs,descrpition,stars,sectionid)"+
                        "values(@tablename,@chairs,@descrpition,@stars,@sectionid )";
            // Before each parameter, `pa_Varchar` or `pa_int` prepares `cn.pa`, and its name and
            // value are then set before it is added to the command.
            cn.pa_Varchar();
            cn.pa.ParameterName="@tablename"; cn.pa.Value=x.tablename; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName="@chairs"; cn.pa.Value=x.chairs; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName="@descrpition"; cn.pa.Value=x.descrpition; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName="@stars"; cn.pa.Value=x.stars; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName="@sectionid"; cn.pa.Value=x.sectionid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText=s55; cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites every editable column of the row whose tableid equals x.tableid; if no row
        /// matches, nothing changes and no error is raised.
        /// </summary>
        private void EditTable(table x)
        {
            cn.cmd1.Parameters.Clear();
            string s55 = "update tables set tablename=@tablename,chairs=@chairs,descrpition=@descrpition," +
                        "stars=@stars,sectionid=@sectionid where tableid=@tableid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tablename"; cn.pa.Value = x.tablename; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@chairs"; cn.pa.Value = x.chairs; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@descrpition"; cn.pa.Value = x.descrpition; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stars"; cn.pa.Value = x.stars; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@sectionid"; cn.pa.Value = x.sectionid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@tableid"; cn.pa.Value = x.tableid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s55; cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// A tableid of 0 marks an unsaved table: for example, id 0 goes to `AddingTable` and id 7
        /// updates row 7.
        /// </summary>
        public void SendTable(table x)
        {
            if (x.tableid == 0)
                AddingTable(x);
            else
                EditTable(x);
        }
        /// <summary>
        /// Returns true when no other row uses x.tablename, so a table can keep its own name when
        /// edited. Example: saving "T1" with id 5 while row 3 is also "T1" returns false. For a new
        /// table with id 0, any existing "T1" row makes it false.
        /// </summary>
        public bool ATable(table x)
        {
            cn.cmd1.Parameters.Clear();
            string ay = "select * from tables where tablename=@tablename and tableid <>@tableid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tablename"; cn.pa.Value = x.tablename; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@tableid"; cn.pa.Value = x.tableid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ay;
            // The reader is closed before returning so the shared command can run again.
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            bool R = !cn.rd.HasRows;
            cn.rd.Close();
            return R;
        }

        /// <summary>
        /// Soft delete: it sets the `i` flag to true so `GetSectionTables` stops listing the row,
        /// and `UndoDeleteTable` can reverse it.
        /// </summary>
        public void DeleteTable(int etable)
        {
            cn.cmd1.Parameters.Clear();
            string ay = "update tables set i = @i where tableid=@etable";
            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@etable"; cn.pa.Value = etable; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ay;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Removes the row for good, whatever the value of its `i` flag.
        /// </summary>
        public void DeleteTableFinally(int etable)
        {
            cn.cmd1.Parameters.Clear();
            string ay = "delete from tables  where tableid=@etable";
            cn.pa_int();
            cn.pa.ParameterName = "@etable"; cn.pa.Value = etable; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ay;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Reverses `DeleteTable` by setting `i` back to false, so the row is listed by
        /// `GetSectionTables` again.
        /// </summary>
        public void UndoDeleteTable(int etable)
        {
            cn.cmd1.Parameters.Clear();
            string ay = "update tables set i = @i where tableid=@etable";
            cn.pa_bool();
            cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@etable"; cn.pa.Value = etable; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ay;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// True only when no orders row has this id in tableno, which tells the caller whether the
        /// table can be deleted.
        /// </summary>
        public bool DeletableTable(int tableid)
        {
            cn.cmd1.Parameters.Clear();
            string ay = "select * from orders where  tableno =@tableid";
            cn.pa_int();
            cn.pa.ParameterName = "@tableid"; cn.pa.Value = tableid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = ay;
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            bool R = cn.rd.HasRows;
            cn.rd.Close();
            return !R;    
        }
        /// <summary>
        /// Loads one table by id into a new `table`. If no row matches, `Read` returns false and
        /// the first column access throws, but the finally block still closes the reader.
        /// </summary>
        public table GetTable(int x)
        {
            cn.cmd1.Parameters.Clear();
            table t; t = new table();
            string a = "select * from tables where tableid=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            try
            {
                cn.rd.Read();
                // Values are read back through `ToString` and then parsed, so a NULL int column,
                // which becomes an empty string, makes `int.Parse` throw.
                t.tableid = int.Parse(cn.rd["tableid"].ToString());
                t.tablename = cn.rd["tablename"].ToString();
                t.stars= int.Parse(cn.rd["stars"].ToString());
                t.sectionid = int.Parse(cn.rd["sectionid"].ToString());
                t.chairs = int.Parse(cn.rd["chairs"].ToString());
                t.descrpition = cn.rd["descrpition"].ToString();
                // `bool.Parse` accepts the "True" or "False" text produced by the column's
                // `ToString`.
                t.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return t;
        }
        /// <summary>
        /// Lists a section's tables, leaving out any table whose `i` flag was set by `DeleteTable`.
        /// </summary>
        public table[] GetSectionTables(int x)
        {
          
                // Starts empty, so a section with no matching rows returns a zero-length array
                // rather than null.
                table[] TT = new table[0];
      
            cn.cmd1.Parameters.Clear();
            string a = "select * from tables where i=@i and sectionid=@x";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // Each row grows the array by exactly one element and fills the new last slot; for
                // example, the third row resizes the array from 2 to 3 and fills index 2.
                int z = TT.Length;
                   Array.Resize(ref TT, z + 1);
                   TT[z].tableid = int.Parse(cn.rd["tableid"].ToString());
                   TT[z].tablename = cn.rd["tablename"].ToString();
                   TT[z].stars = int.Parse(cn.rd["stars"].ToString());
                   TT[z].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                   TT[z].chairs = int.Parse(cn.rd["chairs"].ToString());
                   TT[z].descrpition = cn.rd["descrpition"].ToString();
                   TT[z].i = bool.Parse(cn.rd["i"].ToString());
            }

            cn.rd.Close();
            return TT;
        }
        /// <summary>
        /// Lists a section's tables whether or not their `i` flag is set, and adds section and
        /// branch names from the joins. Because both joins are inner, a table whose section or
        /// branch row is missing is left out.
        /// </summary>
        public table[] GetSectionALLTables(int x)
        {
            table[] TT = new table[0];
       
            cn.cmd1.Parameters.Clear();
            string a = "select tables.*,sections.sectionname,sections.branchid,branchs.branchname from tables "+
                "inner join sections on tables.sectionid=sections.sectionid "+
                " inner join branchs on branchs.branchid=sections.branchid where tables.sectionid=@x";
            cn.pa_int();cn.pa.ParameterName = "@x";cn.pa.Value = x;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = a;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int z = TT.Length;
                Array.Resize(ref TT, z + 1);
                TT[z].tableid = int.Parse(cn.rd["tableid"].ToString());
                TT[z].tablename = cn.rd["tablename"].ToString();
                TT[z].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                TT[z].sectionname = cn.rd["sectionname"].ToString();
                TT[z].branchid = int.Parse(cn.rd["branchid"].ToString());
                TT[z].branchname = cn.rd["branchname"].ToString();
                TT[z].stars = int.Parse(cn.rd["stars"].ToString());
                TT[z].chairs = int.Parse(cn.rd["chairs"].ToString());
                TT[z].descrpition = cn.rd["descrpition"].ToString();
                TT[z].i = bool.Parse(cn.rd["i"].ToString());
            }

            cn.rd.Close();
            return TT;
        }
        /// <summary>
        /// Same join as `GetSectionALLTables` but without the section filter, so it covers every
        /// section and branch, including soft-deleted tables.
        /// </summary>
        public table[] GetAllTables()
        {
           
                table[] TT = new table[0];

                cn.cmd1.Parameters.Clear();
                string a = "select tables.*,sections.sectionname,sections.branchid,branchs.branchname from tables "+
                    "inner join sections on tables.sectionid=sections.sectionid "+
                    "inner join branchs on branchs.branchid=sections.branchid";
                cn.cmd1.CommandText = a;
                cn.rd = cn.cmd1.ExecuteReader();
                while (cn.rd.Read())
                {
                    int z = TT.Length;
                    Array.Resize(ref TT, z + 1);
                    TT[z].tableid = int.Parse(cn.rd["tableid"].ToString());
                    TT[z].tablename = cn.rd["tablename"].ToString();
                    TT[z].stars = int.Parse(cn.rd["stars"].ToString());
                    TT[z].sectionname = cn.rd["sectionname"].ToString();
                    TT[z].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                    TT[z].branchid = int.Parse(cn.rd["branchid"].ToString());
                    TT[z].branchname = cn.rd["branchname"].ToString();
                    TT[z].chairs = int.Parse(cn.rd["chairs"].ToString());
                    TT[z].descrpition = cn.rd["descrpition"].ToString();
                    TT[z].i = bool.Parse(cn.rd["i"].ToString());
                }

            // Closed only after the loop finishes; if a parse inside the loop throws, this line is
            // skipped.
            cn.rd.Close();
            return TT;
        }
    }
}
