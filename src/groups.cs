/*
 * Reads and writes rows of the groups table through one shared con instance. Every method clears
 * cn.cmd1's parameters, adds new ones through cn.pa, sets the command text and then runs a reader
 * or a non-query on that same command. AGroup reports whether a name is free, and SendGroup
 * inserts when groupcode is 0 and updates otherwise. DeleteGroup flags a group through i when
 * items still use it and deletes the row only when none do; UndoDeleteGroup clears the flag. The
 * Get methods map rows to group values, and GetGroups and GetDepartGroups leave out rows whose i
 * is set.
 */
namespace Sales_Stocks
{
    internal sealed class groups
    {
        /// <summary>
        /// The one connection helper whose command, parameter slot and reader every method below
        /// reuses, so each method closes its reader on normal completion before the next command
        /// runs.
        /// </summary>
        private con cn = new con();
        /// <summary>
        /// Returns true when no other group already uses x.groupname. The groupcode &lt;&gt; test
        /// skips x's own row, so saving group 5 with its unchanged name counts as free, and a new
        /// group with code 0 is checked against every row with a nonzero code.
        /// </summary>
        public bool AGroup(group x)
        {
            cn.cmd1.Parameters.Clear();
            string select = "select * from groups where groupname=@groupname   and groupcode <>@groupcode";
            cn.pa_Varchar();cn.pa.ParameterName = "@groupname";cn.pa.Value = x.groupname;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@groupcode";cn.pa.Value = x.groupcode;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // Only whether any row came back matters; the earlier Read does not change HasRows.
            bool available = !cn.rd.HasRows;
            cn.rd.Close();
            return available;
        }
        public void SendGroup(group x)
        {
            // Zero marks a group not yet stored, because the insert leaves groupcode to the
            // database; any other code updates the row with that code.
            if(x.groupcode==0)
            {
                AddingGroup(x);
            }
            else
            {
                EditGroup(x);
            }
        }
        /// <summary>
        /// Chooses between flagging and removing a group by first checking whether any item still
        /// carries its groupcode.
        /// </summary>
        public void DeleteGroup(int egroupcode)
        {
            cn.cmd1.Parameters.Clear();
            string select = "select * from  items   where groupcode=@groupcode";
            cn.pa_int();cn.pa.ParameterName = "@groupcode";cn.pa.Value = egroupcode;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // found is true when at least one item row still has this groupcode.
            bool found = cn.rd.HasRows;
            cn.rd.Close();
            if(found)
            {
                cn.cmd1.Parameters.Clear();
                // A referenced group is kept and only flagged through i, which GetGroups and
                // GetDepartGroups filter out, so the items still point at an existing row.
                select = "update groups set i =@i where groupcode=@groupcode";
                cn.pa_bool();cn.pa.ParameterName = "@i";cn.pa.Value = true;cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();cn.pa.ParameterName = "@groupcode";cn.pa.Value = egroupcode;cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = select;
                cn.cmd1.ExecuteNonQuery();
            }else
            {
                cn.cmd1.Parameters.Clear();
                // With no items pointing at it, the row is removed outright, and UndoDeleteGroup
                // can no longer bring it back.
                select = "delete from  groups   where groupcode=@groupcode";
                cn.pa_int();cn.pa.ParameterName = "@groupcode";cn.pa.Value = egroupcode;cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = select;
                cn.cmd1.ExecuteNonQuery();                
            }
        }
        /// <summary>
        /// Reverses the flagging branch of DeleteGroup by setting i back to false; for a code with
        /// no row, the update changes nothing.
        /// </summary>
        public void UndoDeleteGroup(int egroupcode)
        {
            cn.cmd1.Parameters.Clear();
            string select = "update groups set i =@i where groupcode=@groupcode";
            cn.pa_bool();cn.pa.ParameterName = "@i";cn.pa.Value = false;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@groupcode";cn.pa.Value = egroupcode;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = select;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Loads one group by code into a new group value, parsing each column from its text form.
        /// </summary>
        public group GetGroup(int x)
        {
            cn.cmd1.Parameters.Clear();
            string select = "select * from groups  where groupcode=@x";
            cn.pa_int();cn.pa.ParameterName = "@x";cn.pa.Value = x;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            group agroup = new group();
            try
            {
            cn.rd.Read();
                // Each column is turned into text and then parsed, so a NULL numeric column
                // becomes an empty string and int.Parse throws.
                agroup.groupcode = int.Parse(cn.rd["groupcode"].ToString());
                agroup.groupname = cn.rd["groupname"].ToString();
                agroup.butoncolor = int.Parse(cn.rd["butoncolor"].ToString());
                agroup.groupcolor = int.Parse(cn.rd["groupcolor"].ToString());
                agroup.departid = int.Parse(cn.rd["departid"].ToString());
                agroup.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
            
            // Runs whether or not reading succeeds, so the shared reader is not left open for the
            // next command on cmd1.
            cn.rd.Close();
            }
            return agroup;
        }
        /// <summary>
        /// Lists groups whose i is not set, sorted by name, together with each group's department
        /// name.
        /// </summary>
        public group[] GetGroups()
        {
            group[] agroups = new group[0];
            cn.cmd1.Parameters.Clear();
            // The left join keeps groups whose departid matches no depart row; their departname
            // reads as an empty string.
            string select = "select groups.*,departs.departname from groups left join departs on departs.departid=groups.departid where groups.i=0 order by groupname";
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // indexer holds the current length, so after growing by one it addresses the new
                // last slot. With no rows the loop never runs, and an empty array, not null, is
                // returned.
                int indexer = agroups.Length;
                // Array.Resize copies into a new array one longer for each row, and the fields of
                // the added element are then filled in place.
                System.Array.Resize(ref agroups, indexer + 1);
                agroups[indexer].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                agroups[indexer].groupname = cn.rd["groupname"].ToString();
                agroups[indexer].butoncolor = int.Parse(cn.rd["butoncolor"].ToString());
                agroups[indexer].groupcolor = int.Parse(cn.rd["groupcolor"].ToString());
                agroups[indexer].departid = int.Parse(cn.rd["departid"].ToString());
                agroups[indexer].i = bool.Parse(cn.rd["i"].ToString());
                agroups[indexer].departname = cn.rd["departname"].ToString();
            }
            cn.rd.Close();
            return agroups;
        }
        /// <summary>
        /// Same mapping as GetGroups but without the i filter, so flagged groups are included.
        /// </summary>
        public group[] GetAllGroups()
        {
            group[] agroups = new group[0];
            cn.cmd1.Parameters.Clear();
            string select = "select groups.*,departs.departname from groups left join departs on departs.departid=groups.departid order by groupname";
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int indexer = agroups.Length;
                System.Array.Resize(ref agroups, indexer + 1);
                agroups[indexer].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                agroups[indexer].groupname = cn.rd["groupname"].ToString();
                agroups[indexer].butoncolor = int.Parse(cn.rd["butoncolor"].ToString());
                agroups[indexer].groupcolor = int.Parse(cn.rd["groupcolor"].ToString());
                agroups[indexer].departid = int.Parse(cn.rd["departid"].ToString());
                agroups[indexer].i = bool.Parse(cn.rd["i"].ToString());
                agroups[indexer].departname = cn.rd["departname"].ToString();
            }
            cn.rd.Close();
            return agroups;
        }
        /// <summary>
        /// Groups of one department whose i is false. The query selects only groups columns, so
        /// departname is never filled here.
        /// </summary>
        public group[] GetDepartGroups(int x)
        {
            group[] agroups = new group[0];
            cn.cmd1.Parameters.Clear();
            string select = "select * from groups where i=@i and departid=@x order by groupname";
            cn.pa_bool();cn.pa.ParameterName = "@i";cn.pa.Value = false;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@x";cn.pa.Value = x;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int indexer = agroups.Length;
                System.Array.Resize(ref agroups, indexer + 1);
                agroups[indexer].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                agroups[indexer].groupname = cn.rd["groupname"].ToString();
                agroups[indexer].butoncolor = int.Parse(cn.rd["butoncolor"].ToString());
                agroups[indexer].groupcolor = int.Parse(cn.rd["groupcolor"].ToString());
                agroups[indexer].departid = int.Parse(cn.rd["departid"].ToString());
                agroups[indexer].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return agroups;
        }
        /// <summary>
        /// Like GetAllGroups, optionally narrowed to one department: an x of 0 adds no where clause
        /// and returns every group, while an x of 3 adds where groups.departid=3.
        /// </summary>
        public group[] GetDepartAllGroups(int x)
        {
            group[] agroups = new group[0];
            cn.cmd1.Parameters.Clear();
            string select = "select groups.*,departs.departname from groups left join departs on departs.departid=groups.departid ";
            if(x!=0)
            select += "where groups.departid=" + x.ToString();
            // The base text ends in a space and this part starts with one, so the query stays well
            // formed with or without the where clause.
            select += " order by groupname";
            cn.cmd1.CommandText = select;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int indexer = agroups.Length;
                System.Array.Resize(ref agroups, indexer + 1);
                agroups[indexer].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                agroups[indexer].groupname = cn.rd["groupname"].ToString();
                agroups[indexer].butoncolor = int.Parse(cn.rd["butoncolor"].ToString());
                agroups[indexer].groupcolor = int.Parse(cn.rd["groupcolor"].ToString());
                agroups[indexer].departid = int.Parse(cn.rd["departid"].ToString());
                agroups[indexer].departname = cn.rd["departname"].ToString();
                agroups[indexer].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return agroups;
        }
        /// <summary>
        /// groupcode and i are not in the column list, so the table supplies their values, and the
        /// new code is not read back into x.
        /// </summary>
        private void AddingGroup(group x)
        {
            cn.cmd1.Parameters.Clear();
            string insert = "insert into groups (groupname, butoncolor,groupcolor,departid) values(@groupname,@butoncolor,@groupcolor,@departid)";
            cn.pa_Varchar();cn.pa.ParameterName = "@groupname";cn.pa.Value = x.groupname;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@butoncolor";cn.pa.Value = x.butoncolor;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@groupcolor";cn.pa.Value = x.groupcolor;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@departid";cn.pa.Value = x.departid;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = insert;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites name, both colours and department for the row with x.groupcode. i is not
        /// touched, so editing a flagged group does not make it visible again.
        /// </summary>
        private void EditGroup(group x)
        {
            cn.cmd1.Parameters.Clear();
            string update = "update groups set groupname=@groupname, butoncolor=@butoncolor,groupcolor=@groupcolor,departid=@departid where groupcode=@groupcode";
            cn.pa_Varchar();cn.pa.ParameterName = "@groupname";cn.pa.Value = x.groupname;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@butoncolor";cn.pa.Value = x.butoncolor;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@groupcolor";cn.pa.Value = x.groupcolor;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@departid";cn.pa.Value = x.departid;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();cn.pa.ParameterName = "@groupcode";cn.pa.Value = x.groupcode;cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = update;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
