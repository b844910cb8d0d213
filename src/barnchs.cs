/*
 * Reads and writes branch rows through one shared connection helper. Each method clears the shared
 * command's parameters, binds its own, runs SQL, and closes the shared reader before it returns. A
 * branch that other tables still refer to is not removed; it is flagged with i = true, which hides
 * it from GetBranchs and can be reversed by UndoDeleteBranch. Adding a branch also creates one
 * itemsnetprice row for each item, tied to the new branch id.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class barnchs
    {
        /// <summary>
        /// Every method uses this helper's command, parameter and reader. Calls on one instance
        /// must therefore run one at a time, and each call leaves the reader closed for the next
        /// one.
        /// </summary>
        con cn = new con();
        public barnchs() { }

        //Add or Edit branch-----------------------------------------------------------------------------------------------------
        public Boolean ABranch(Branch x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlStatmants = "select * from branchs where branchname=@branchname "+
            " and branchid <>@branchid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@branchname";
            cn.pa.Value = x.Branchtname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SqlStatmants;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            Boolean tmp = !cn.rd.HasRows;
            cn.rd.Close();
            return tmp;
        }

        public void SendBranch(Branch x)
        {
            // An id of 0 means the branch has no row yet, so it is inserted; any other id updates
            // the row that has that id.
            if (x.Branchid == 0)// new branch---------------
            {
                AddingBranch(x);
            }
            else
            {
                EditBranch(x);
            }
        }

        /// <summary>
        /// The count includes branches flagged with i = true. If the scalar cannot be parsed,
        /// TryParse leaves tmp at 0.
        /// </summary>
        public int branchsCount()
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "Select count(*) from branchs";
            String sTMP = cn.cmd1.ExecuteScalar().ToString();
            int tmp = 0;
            int.TryParse(sTMP, out tmp);
            return tmp;
        }

        /// <summary>
        /// Checks five tables for rows that use this branch: areas, kitchensprinters, stations,
        /// sections and orders. HasRows is read after Read, and that call's own result is ignored.
        /// </summary>
        public Boolean DeleteBranch(int eBranchid)
        {
            cn.cmd1.Parameters.Clear();
            String SqlStatmant = "select * from areas where branchid=@eBranchid";
            cn.pa_int();
            cn.pa.ParameterName = "@eBranchid";
            cn.pa.Value = eBranchid;
            cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = SqlStatmant;
             cn.rd = cn.cmd1.ExecuteReader();
             cn.rd.Read();
             bool A = cn.rd.HasRows;cn.rd.Close();
             cn.cmd1.Parameters.Clear();
             SqlStatmant = "select * from kitchensprinters where branchid=@eBranchid";
             cn.pa_int();
             cn.pa.ParameterName = "@eBranchid";
             cn.pa.Value = eBranchid;
             cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = SqlStatmant;
             cn.rd = cn.cmd1.ExecuteReader();
             cn.rd.Read();
             bool B = cn.rd.HasRows; cn.rd.Close();
             cn.cmd1.Parameters.Clear();
             SqlStatmant = "select * from stations where branchid=@eBranchid";
             cn.pa_int();
             cn.pa.ParameterName = "@eBranchid";
             cn.pa.Value = eBranchid;
             cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = SqlStatmant;
             cn.rd = cn.cmd1.ExecuteReader();
             cn.rd.Read();
             bool C = cn.rd.HasRows; cn.rd.Close();
             cn.cmd1.Parameters.Clear();
             SqlStatmant = "select * from sections where branchid=@eBranchid";
             cn.pa_int();
             cn.pa.ParameterName = "@eBranchid";
             cn.pa.Value = eBranchid;
             cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = SqlStatmant;
             cn.rd = cn.cmd1.ExecuteReader();
             cn.rd.Read();
             bool D = cn.rd.HasRows; cn.rd.Close();

             cn.cmd1.Parameters.Clear();
             SqlStatmant = "select * from orders where branchid=@eBranchid";
             cn.pa_int();
             cn.pa.ParameterName = "@eBranchid";
             cn.pa.Value = eBranchid;
             cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = SqlStatmant;
             cn.rd = cn.cmd1.ExecuteReader();
             cn.rd.Read();
             bool E = cn.rd.HasRows; cn.rd.Close();
             // If any table refers to the branch, it is only flagged as deleted. For example, a
             // branch with one order gives E = true, so its row is kept and the method returns
             // true.
             if(A ||B ||C ||D||E)
             {
                 cn.cmd1.Parameters.Clear();
                 SqlStatmant = "update branchs set i =@i where branchid=@eBranchid";
                 cn.pa_bool();
                 cn.pa.ParameterName = "@i";
                 cn.pa.Value = true;
                 cn.cmd1.Parameters.Add(cn.pa);
                 cn.pa_int();
                 cn.pa.ParameterName = "@eBranchid";
                 cn.pa.Value = eBranchid;
                 cn.cmd1.Parameters.Add(cn.pa);
                 cn.cmd1.CommandText = SqlStatmant;
                 cn.cmd1.ExecuteNonQuery();
             }
            // delete branch
             else
             {
                 // With no references, the branch row is removed along with its per-item net price
                 // rows. This cannot be undone by UndoDeleteBranch.
                 cn.cmd1.Parameters.Clear();
                 SqlStatmant = "delete from branchs where branchid=@eBranchid";
                 cn.pa_int();
                 cn.pa.ParameterName = "@eBranchid";
                 cn.pa.Value = eBranchid;
                 cn.cmd1.Parameters.Add(cn.pa);
                 cn.cmd1.CommandText = SqlStatmant;
                 cn.cmd1.ExecuteNonQuery();
                 cn.cmd1.Parameters.Clear();
                 SqlStatmant = "delete from itemsnetprice where branchid=@eBranchid";
                 cn.pa_int();
                 cn.pa.ParameterName = "@eBranchid";
                 cn.pa.Value = eBranchid;
                 cn.cmd1.Parameters.Add(cn.pa);
                 cn.cmd1.CommandText = SqlStatmant;
                 cn.cmd1.ExecuteNonQuery();
             }
            // True means the branch was only flagged and still exists. False means it was removed.
            return  A || B ||C ||D||E;
        }

        /// <summary>
        /// Clears the deleted flag so GetBranchs lists the branch again. It affects only branches
        /// that were flagged, not ones DeleteBranch removed.
        /// </summary>
        public void UndoDeleteBranch(int eBranchid)
        {
            cn.cmd1.Parameters.Clear();
            String SqlStatmant = "update branchs set i =@i where branchid=@eBranchid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eBranchid";
            cn.pa.Value = eBranchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlStatmant;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads one branch by id, whether or not it is flagged.
        /// </summary>
        public Branch GetBranch(int x)
        {
            cn.cmd1.Parameters.Clear();
            String SqlStatmants = "select * from branchs  where branchid=@eBranchid";
            cn.pa_int();
            cn.pa.ParameterName = "@eBranchid";
            cn.pa.Value = x ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlStatmants;
            cn.rd = cn.cmd1.ExecuteReader();
            Branch E = new Branch ();
            try
            {
                // The result of Read is not checked. The finally block still closes the shared
                // reader if reading a column throws.
                cn.rd.Read();
                E.Branchid = Convert.ToInt32(cn.rd["branchid"].ToString());
                E.Branchtname = cn.rd["branchname"].ToString();
                E.notes = cn.rd["notes"].ToString();
                E.i = Convert.ToBoolean (cn.rd["i"].ToString()); 
            }
            finally
            {
                cn.rd.Close();
            }
            return E;
        }

        public Branch[] GetBranchs()
        {
            // The array starts empty and grows by one slot per row. When nothing matches, the
            // empty array is returned, not null.
            Branch[] E = new Branch[0];
            cn.cmd1.Parameters.Clear();
            String SqlStatmants = "select * from branchs where i =@i order by branchname";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            // Only branches not flagged as deleted are listed, ordered by name.
            cn.pa.Value =false ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlStatmants;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = E.Length;
                Array.Resize(ref E, i + 1);
                // Fields are set directly in the new slot that Array.Resize fills with a default
                // value. That only works while Branch is a value type.
                E[i].Branchid = Convert.ToInt32(cn.rd["branchid"].ToString());
                E[i].Branchtname = cn.rd["branchname"].ToString();
                E[i].notes = cn.rd["notes"].ToString();
                E[i].i = Convert.ToBoolean(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return E;
        }

        public Branch[] GetCashierBranchs()
        {
            Branch[] E = new Branch[0];
            cn.cmd1.Parameters.Clear();
            // Lists each unflagged branch at most once. A branch is included only if at least one
            // of its groups has an item with i = 0 and sales = 1.
            string SqlStatmants = "SELECT DISTINCT branchs.branchid, branchs.branchname FROM branchs INNER JOIN groups ON branchs.branchid = groups.branchid INNER JOIN ";
            SqlStatmants += " items ON groups.groupcode = items.groupcode WHERE (branchs.i = 0) AND (items.i = 0) AND (items.sales = 1) ORDER BY branchs.branchname";
            cn.cmd1.CommandText = SqlStatmants;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int i = E.Length;
                Array.Resize(ref E, i + 1);
                // Only id and name are filled here; notes and i keep their default values.
                E[i].Branchid = Convert.ToInt32(cn.rd["branchid"].ToString());
                E[i].Branchtname = cn.rd["branchname"].ToString();
            }
            cn.rd.Close();
            return E;
        }

        /// <summary>
        /// Unlike GetBranchs, this list includes branches flagged as deleted.
        /// </summary>
        public Branch[] GetAllBranchs()
        {
            Branch[] E = new Branch[0];
            cn.cmd1.Parameters.Clear();
            String SqlStatmants = "select * from branchs order by branchname";
            cn.cmd1.CommandText = SqlStatmants;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int i = E.Length;
                Array.Resize(ref E, i + 1);
                E[i].Branchid = Convert.ToInt32(cn.rd["branchid"].ToString());
                E[i].Branchtname = cn.rd["branchname"].ToString();
                E[i].notes = cn.rd["notes"].ToString();
                E[i].i = Convert.ToBoolean(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return E;
        }

        /// <summary>
        /// Inserts the branch, then looks up its generated id by name, then gives the branch a net
        /// price row for every existing item.
        /// </summary>
        void AddingBranch(Branch x)// add new branch
        {
            cn.cmd1.Parameters.Clear();
            String SqlStatmant = "insert into branchs (branchname, notes) values(@branchname ,@notes)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@branchname";
            cn.pa.Value = x.Branchtname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes ;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlStatmant;
            cn.cmd1.ExecuteNonQuery();
            // get branchid
            cn.cmd1.Parameters.Clear();
            // The id is found again by name, so this depends on the name being unique. If names
            // repeat, ExecuteScalar returns the branchid of the first row returned.
            SqlStatmant = "Select branchid from branchs where branchname=@branchname";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@branchname";
            cn.pa.Value = x.Branchtname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlStatmant;
            SqlStatmant = cn.cmd1.ExecuteScalar().ToString();
            // The id is written back into x so the next statement can use it. If parsing fails,
            // Branchid becomes 0.
            int.TryParse(SqlStatmant, out x.Branchid);
            //insert into itemsnetprice
            cn.cmd1.Parameters.Clear();
            // The id is joined into the SQL text rather than bound as a parameter. Each row of
            // items yields one itemsnetprice row with that branchid.
            SqlStatmant = "insert into itemsnetprice (itemcode,branchid) select itemcode," + x.Branchid.ToString() + "from items";
            cn.cmd1.CommandText = SqlStatmant;
            cn.cmd1.ExecuteNonQuery();            
        }

        /// <summary>
        /// Changes only name and notes for the given id. The deleted flag i is left as it is.
        /// </summary>
        void EditBranch(Branch x)
        {
            cn.cmd1.Parameters.Clear();
            String SqlStatmants = "update branchs set branchname=@branchname , notes=@notes   where branchid=@branchid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@branchname";
            cn.pa.Value = x.Branchtname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@branchid";
            cn.pa.Value = x.Branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlStatmants;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
