/*
 * Manages customer group rows in the cust_groups table through one connection helper: listing
 * groups, reading one, saving new or edited groups, checking that a name is unique, and deleting.
 * Every method clears the helper's command parameters, adds its own, sets the SQL text and runs
 * it, so calls on one instance must run one after another. A group still used by customers is
 * hidden by setting its column i to true instead of being deleted. Getcust_groups skips hidden
 * groups, GetAllcust_groups includes them, and UndoDeletecust_group clears the mark.
 */
namespace Sales_Stocks
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    internal class cust_groups
    {
        /// <summary>
        /// Supplies the command cmd1, the parameter slot pa and the reader rd that every method
        /// here reuses; each method resets the parameters and command text before use.
        /// </summary>
        private con cn = new con();

        /// <summary>
        /// Returns true when no row other than x's own id has this name. Example: renaming group 5
        /// to a name held only by group 5 finds nothing, so the result is true. A new group with id
        /// 0 is checked against every row whose id is not 0.
        /// </summary>
        public bool Acust_group(cust_group x)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from cust_groups where cust_groupname=@cust_groupname  and cust_groupid <>@cust_groupid";
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@cust_groupname";
            this.cn.pa.Value = x.cust_groupname;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@cust_groupid";
            this.cn.pa.Value = x.cust_groupid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            this.cn.rd.Read();
            bool hasRows = this.cn.rd.HasRows;
            // The reader is closed before returning because an open reader on the connection would
            // block the next command run through cmd1.
            this.cn.rd.Close();
            return !hasRows;
        }

        /// <summary>
        /// Inserts without an id; Sendcust_group sends a group here only when cust_groupid is 0.
        /// The name is not checked for duplicates here; Acust_group does that separately.
        /// </summary>
        private void Addingcust_group(cust_group x)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "insert into cust_groups (cust_groupname, notes) values(@cust_groupname ,@notes)";
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@cust_groupname";
            this.cn.pa.Value = x.cust_groupname;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = x.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row only when no customer points at the group. Otherwise the row stays and i
        /// is set to true, so those customers still reference an existing group id.
        /// </summary>
        public void Deletecust_group(int x)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from customers where cust_groupid=@x";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@x";
            this.cn.pa.Value = x;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            this.cn.rd.Read();
            bool hasRows = this.cn.rd.HasRows;
            this.cn.rd.Close();
            if (hasRows)
            {
                this.cn.cmd1.Parameters.Clear();
                cmdText = "update cust_groups set i =@i where cust_groupid=@x";
                this.cn.pa_bool();
                this.cn.pa.ParameterName = "@i";
                this.cn.pa.Value = true;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@x";
                this.cn.pa.Value = x;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.CommandText = cmdText;
                this.cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                this.cn.cmd1.Parameters.Clear();
                cmdText = "delete from cust_groups where cust_groupid=@x";
                this.cn.pa_int();
                this.cn.pa.ParameterName = "@x";
                this.cn.pa.Value = x;
                this.cn.cmd1.Parameters.Add(this.cn.pa);
                this.cn.cmd1.CommandText = cmdText;
                this.cn.cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Overwrites the name and notes of the row with x's id but leaves i unchanged, so editing
        /// a hidden group keeps it hidden.
        /// </summary>
        private void Editcust_group(cust_group x)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "update cust_groups set cust_groupname=@cust_groupname , notes=@notes   where cust_groupid=@cust_groupid";
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@cust_groupname";
            this.cn.pa.Value = x.cust_groupname;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_Varchar();
            this.cn.pa.ParameterName = "@notes";
            this.cn.pa.Value = x.notes;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@cust_groupid";
            this.cn.pa.Value = x.cust_groupid;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every group, hidden ones included, sorted by name. Passing any argument, even
        /// false, adds the filter that drops id 0, because only the argument count is checked.
        /// </summary>
        public cust_group[] GetAllcust_groups(params bool[] dataform)
        {
            cust_group[] groupArray = new cust_group[0];
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from cust_groups ";
            if (dataform.Length != 0)
            {
                cmdText = cmdText + "where cust_groupid <> 0 ";
            }
            cmdText = cmdText + " order by cust_groupname";
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            while (this.cn.rd.Read())
            {
                int index = groupArray.Length;
                // Grows the array by one element per row and fills the new element in place. This
                // relies on cust_group being a struct, since an element of a class type would
                // still be null here.
                Array.Resize<cust_group>(ref groupArray, index + 1);
                groupArray[index].cust_groupid = int.Parse(this.cn.rd["cust_groupid"].ToString());
                groupArray[index].cust_groupname = this.cn.rd["cust_groupname"].ToString();
                groupArray[index].notes = this.cn.rd["notes"].ToString();
                // int.Parse and bool.Parse throw on a NULL column, whose ToString is empty. A bit
                // column gives True or False, which bool.Parse accepts.
                groupArray[index].i = bool.Parse(this.cn.rd["i"].ToString());
            }
            this.cn.rd.Close();
            return groupArray;
        }

        /// <summary>
        /// Maps rows the same way as GetAllcust_groups but returns only groups with i false,
        /// meaning not hidden by Deletecust_group. Id 0 is not excluded here.
        /// </summary>
        public cust_group[] Getcust_groups()
        {
            cust_group[] groupArray = new cust_group[0];
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from cust_groups where i =@i order by cust_groupname";
            this.cn.pa_bool();
            this.cn.pa.ParameterName = "@i";
            this.cn.pa.Value = false;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            while (this.cn.rd.Read())
            {
                int index = groupArray.Length;
                Array.Resize<cust_group>(ref groupArray, index + 1);
                groupArray[index].cust_groupid = int.Parse(this.cn.rd["cust_groupid"].ToString());
                groupArray[index].cust_groupname = this.cn.rd["cust_groupname"].ToString();
                groupArray[index].notes = this.cn.rd["notes"].ToString();
                groupArray[index].i = bool.Parse(this.cn.rd["i"].ToString());
            }
            this.cn.rd.Close();
            return groupArray;
        }

        /// <summary>
        /// Returns the matching group, or a default group with id 0 when no row matches. Passing
        /// that result to Sendcust_group would insert a new row rather than update one.
        /// </summary>
        public cust_group Getcust_group(int x)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "select * from cust_groups  where cust_groupid=@x";
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@x";
            this.cn.pa.Value = x;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.rd = this.cn.cmd1.ExecuteReader();
            cust_group group = new cust_group();
            // Read's result is checked, so an id with no row returns an empty group instead of
            // making the field reads below throw.
            if (this.cn.rd.Read())
            {
                group.cust_groupid = int.Parse(this.cn.rd["cust_groupid"].ToString());
                group.cust_groupname = this.cn.rd["cust_groupname"].ToString();
                group.notes = this.cn.rd["notes"].ToString();
                group.i = bool.Parse(this.cn.rd["i"].ToString());
            }
            this.cn.rd.Close();
            return group;
        }

        /// <summary>
        /// An id of 0 marks a group that has not been saved, so it is inserted. Any other id
        /// updates that row, and an id with no row updates nothing and raises no error.
        /// </summary>
        public void Sendcust_group(cust_group x)
        {
            if (x.cust_groupid == 0)
            {
                this.Addingcust_group(x);
            }
            else
            {
                this.Editcust_group(x);
            }
        }

        /// <summary>
        /// Undoes the hiding by setting i back to false, so Getcust_groups lists the group again. A
        /// group removed by the delete branch of Deletecust_group cannot be restored this way.
        /// </summary>
        public void UndoDeletecust_group(int x)
        {
            this.cn.cmd1.Parameters.Clear();
            string cmdText = "update cust_groups set i =@i where cust_groupid=@x";
            this.cn.pa_bool();
            this.cn.pa.ParameterName = "@i";
            this.cn.pa.Value = false;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.pa_int();
            this.cn.pa.ParameterName = "@x";
            this.cn.pa.Value = x;
            this.cn.cmd1.Parameters.Add(this.cn.pa);
            this.cn.cmd1.CommandText = cmdText;
            this.cn.cmd1.ExecuteNonQuery();
        }
    }
}
