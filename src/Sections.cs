/*
 * Reads and writes rows of the sections table as section values, through one con object whose
 * command (cmd1), parameter slot (pa) and reader (rd) every method shares. SendSection sends a
 * value to an insert or an update, decided by its sectionid, and ASection is the name check to run
 * before it. Deleting only flips the i column. The lists therefore split into those that hide such
 * rows (GetSections, GetBranchSections) and those that keep them (GetBranchAllSections,
 * GetAllSections). Each reader is closed before its method returns, so the next call can reuse the
 * same command.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sales_Stocks;



namespace Sales_Stocks
{
    class sections
    {
        /// <summary>
        /// One helper per sections instance; all methods below share its command, parameter slot
        /// and reader, so calls on one instance run one after another.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// A sectionid of 0 marks a value not yet stored, and it is inserted; any other id updates
        /// that row. No name check is made here, so callers use ASection first.
        /// </summary>
        public void SendSection(section x)
        {
            if (x.sectionid == 0)
            {
                AddingSection(x);
            }
            else
            {
                EditSection(x);
            }
        }

        /// <summary>
        /// Returns true when no other row has this sectionname; the sectionid filter leaves out the
        /// row being edited. The check spans every branch and soft-deleted rows too. Example:
        /// editing section 5 to Bar while section 7 is Bar finds row 7 and returns false. For a new
        /// section with id 0, any row with that name counts.
        /// </summary>
        public bool ASection(section x)
        {
            // Parameters left on the shared command by the previous call are removed first;
            // otherwise they would be sent along with this query.
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from  sections where sectionname=@sectionname   and sectionid <>@sectionid";
            cn.cmd1.CommandText = SqlQuery;
            cn.pa_Varchar();
            cn.pa.Value = x.sectionname;
            cn.pa.ParameterName = "@sectionname";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = x.sectionid;
            cn.pa.ParameterName = "@sectionid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows reports whether the query matched anything, whatever the Read before it
            // returned; its negation means true is "name free".
            bool y = !cn.rd.HasRows;
            cn.rd.Close();
            return y;
        }

        /// <summary>
        /// Soft delete: sets i to true and keeps the row. The row then drops out of GetSections and
        /// GetBranchSections but stays in the All lists. An id with no row updates nothing and
        /// raises no error.
        /// </summary>
        public void DeleteSection(int esectionid)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "update sections set i =@i where sectionid=@esectionid";
            cn.pa_bool();
            cn.pa.Value = true;
            cn.pa.ParameterName = "@i";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = esectionid;
            cn.pa.ParameterName = "@esectionid";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Undoes DeleteSection by setting i back to false for the same id.
        /// </summary>
        public void UndoDeleteSection(int esectionid)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "update sections set i =@i where sectionid=@esectionid";
            cn.pa_bool();
            cn.pa.Value = false;
            cn.pa.ParameterName = "@i";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = esectionid;
            cn.pa.ParameterName = "@esectionid";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }


        /// <summary>
        /// Loads one section by id, whatever its i flag; branchname is not filled. If no row
        /// matches, Read finds nothing and the first column read throws. The finally still closes
        /// the shared reader so later calls can use cn.
        /// </summary>
        public section GetSection(int x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from  sections where sectionid =@x";
            cn.cmd1.CommandText = SqlQuery;
            cn.pa_int();
            cn.pa.Value = x;
            cn.pa.ParameterName = "@x";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            section y = new section();
            try
            {
                cn.rd.Read();
                y.sectionid = int.Parse(cn.rd["sectionid"].ToString());
                y.branchid = int.Parse(cn.rd["branchid"].ToString());
                y.sectionname = cn.rd["sectionname"].ToString();
                y.servicepercent = double.Parse(cn.rd["servicepercent"].ToString());
                y.notes = cn.rd["notes"].ToString();
                y.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return y;

        }

        /// <summary>
        /// Lists only sections whose i is false, across all branches. With no matching rows it
        /// returns an empty array, not null.
        /// </summary>
        public section[] GetSections()
        {
            section[] ss = new section[0];
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from sections where i =@i";
            cn.pa_bool();
            cn.pa.Value = false;
            cn.pa.ParameterName = "@i";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlQuery;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = ss.Length;
                // The array grows by one slot per row. Writing fields straight into ss[n] relies
                // on section being a value type, since the new slot holds a default value.
                Array.Resize(ref ss, n + 1);
                ss[n].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                ss[n].branchid = int.Parse(cn.rd["branchid"].ToString());
                ss[n].sectionname = cn.rd["sectionname"].ToString();
                ss[n].servicepercent = double.Parse(cn.rd["servicepercent"].ToString());
                ss[n].notes = cn.rd["notes"].ToString();
                ss[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return ss;
        }

        public section[] GetBranchSections(int brachid)
        {
            section[] ss = new section[0];
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from sections where i =@i and branchid=@bid";
            cn.pa_bool();
            cn.pa.Value = false;
            cn.pa.ParameterName = "@i";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = brachid;
            cn.pa.ParameterName = "@bid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlQuery;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = ss.Length;
                Array.Resize(ref ss, n + 1);
                ss[n].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                ss[n].branchid = int.Parse(cn.rd["branchid"].ToString());
                ss[n].sectionname = cn.rd["sectionname"].ToString();
                ss[n].servicepercent = double.Parse(cn.rd["servicepercent"].ToString());
                ss[n].notes = cn.rd["notes"].ToString();
                ss[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return ss;
        }

        
        /// <summary>
        /// Every section of one branch, deleted ones included; callers tell them apart by the i
        /// field.
        /// </summary>
        public section[] GetBranchAllSections(int brachid)
        {
            section[] ss = new section[0];
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "select * from sections where   branchid=@bid";
            cn.pa_int();
            cn.pa.Value = brachid;
            cn.pa.ParameterName = "@bid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlQuery;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = ss.Length;
                Array.Resize(ref ss, n + 1);
                ss[n].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                ss[n].branchid = int.Parse(cn.rd["branchid"].ToString());
                ss[n].sectionname = cn.rd["sectionname"].ToString();
                ss[n].servicepercent = double.Parse(cn.rd["servicepercent"].ToString());
                ss[n].notes = cn.rd["notes"].ToString();
                ss[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return ss;
        }






        /// <summary>
        /// All sections with their branch name, and the only reader here that fills branchname. The
        /// inner join leaves out any section whose branchid has no row in branchs. There is no i
        /// filter, so deleted sections appear.
        /// </summary>
        public section[] GetAllSections()
        {
            section[] ss = new section[0];
            string SqlQuery = "select sections.*,branchs.branchname from sections"
                               + " inner join branchs on sections.branchid=branchs.branchid";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = SqlQuery;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int n = ss.Length;
                Array.Resize(ref ss, n + 1);
                ss[n].sectionid = int.Parse(cn.rd["sectionid"].ToString());
                ss[n].branchid = int.Parse(cn.rd["branchid"].ToString());
                ss[n].sectionname = cn.rd["sectionname"].ToString();
                ss[n].servicepercent = double.Parse(cn.rd["servicepercent"].ToString());
                ss[n].branchname = cn.rd["branchname"].ToString();
                ss[n].notes = cn.rd["notes"].ToString();
                ss[n].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return ss;
        }
        

        /// <summary>
        /// The insert lists neither sectionid nor i, so both take what the table assigns by
        /// default. x.sectionid stays 0 because the new id is not read back.
        /// </summary>
        private void AddingSection(section x)
        {
            string SqlQuery = "insert into sections (sectionname,servicepercent,branchid,notes)"
                + " values(@sectionname , @servicepercent,@branchid,@notes )";
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.Value = x.sectionname;
            cn.pa.ParameterName = "@sectionname";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.Value = x.servicepercent;
            cn.pa.ParameterName = "@servicepercent";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = x.branchid;
            cn.pa.ParameterName = "@branchid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.Value = x.notes;
            cn.pa.ParameterName = "@notes";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites name, percent, branch and notes of the row with x.sectionid. i is left as it
        /// is, so editing a deleted section keeps it deleted.
        /// </summary>
        private void EditSection(section x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlQuery = "update sections set sectionname=@sectionname ,servicepercent=@servicepercent ,branchid=@branchid, notes=@notes where sectionid=@sectionid";
            cn.pa_Varchar();
            cn.pa.Value = x.sectionname;
            cn.pa.ParameterName = "@sectionname";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.Value = x.servicepercent;
            cn.pa.ParameterName = "@servicepercent";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = x.branchid;
            cn.pa.ParameterName = "@branchid";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.Value = x.notes;
            cn.pa.ParameterName = "@notes";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = x.sectionid;
            cn.pa.ParameterName = "@sectionid";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = SqlQuery;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
