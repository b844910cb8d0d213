/*
 * Reads and writes rows of the incomings table through one shared con helper, whose single command
 * cmd1 and parameter slot pa every method reuses. Each method clears cmd1's parameters, builds
 * fresh parameters through the pa_ calls, sets the SQL and runs it, closing any reader before it
 * returns. The i column works as a hidden flag: DeleteIncoming may set it to true,
 * UndoDeleteIncoming sets it back to false, and GetIncomings returns only rows where it is false.
 * SendIncoming sends an Incoming to insert or update by its id, and AIncoming checks that its text
 * is not already taken.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class incomingsdatas
    {
        /// <summary>
        /// Every method here works through this one instance and its single command, which is why
        /// each reader is closed before the method returns.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Returns true when no other row has the same incoming text; the row with x's own id is
        /// left out, so saving a record without renaming it still passes. Example: with row
        /// (5,"Bank") stored, (5,"Bank") gives true and (0,"Bank") gives false.
        /// </summary>
        public bool AIncoming(Incoming x)
        {
            // Otherwise parameters from the previous call would still be attached to the shared
            // command.
            cn.cmd1.Parameters.Clear();
            string sql = "select * from incomings where incoming=@incoming  and incomingid <>@incomingid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@incoming";
            cn.pa.Value = x.incoming;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@incomingid";
            cn.pa.Value = x.incomingid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // The result is taken before Close, since the reader is closed on the next line.
            bool res = (cn.rd.HasRows == false);
            cn.rd.Close();
            return res;
        }

        // Insert and Update
        public void SendIncoming(Incoming x)
        {
            // An id of 0 marks a record not yet stored, so it is inserted; any other id updates
            // the row with that id.
            if (x.incomingid == 0)
            {
                AddingIncoming(x);
            }
            else
            {
                EditIncoming(x);
            }
        }


        //Delete an incoming, or hide it when it is still in use
        public void DeleteIncoming(int incomingid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from incoming where incomingid=@incomingid";
            cn.pa_int();
            cn.pa.ParameterName = "@incomingid";
            cn.pa.Value = incomingid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool found = cn.rd.HasRows;
            // The reader must be closed before cmd1 runs the update or delete below.
            cn.rd.Close();

            // When the lookup finds a row, only its i flag is set to true, which hides it from
            // GetIncomings but keeps the row; otherwise the row is removed outright.
            if (found)
            {
                cn.cmd1.Parameters.Clear();
                sql = "update incomings set i =@i where incomingid=@incomingid";

                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@incomingid";
                cn.pa.Value = incomingid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                sql = "delete from incomings where incomingid=@incomingid";

                cn.pa_int();
                cn.pa.ParameterName = "@incomingid";
                cn.pa.Value = incomingid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();

            }
        }
        /// <summary>
        /// Sets i back to false, so the row is listed again by GetIncomings.
        /// </summary>
        public void UndoDeleteIncoming(int incomingid) 
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update incomings set i =@i where incomingid=@incomingid";

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@incomingid";
            cn.pa.Value = incomingid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        //get a specific incoming
        public Incoming GetIncoming(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from incomings  where incomingid=@incomingid";

            cn.pa_int();
            cn.pa.ParameterName = "@incomingid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            // Filled from the first matching row only.
            Incoming Par;
            Par = new Incoming();
            try
            {
                cn.rd.Read();
                Par.incomingid = int.Parse(cn.rd["incomingid"].ToString());
                Par.incoming = cn.rd["incoming"].ToString();
                Par.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                // Runs even when a column read above throws, for example when no row matched x, so
                // the shared reader is not left open.
                cn.rd.Close();
            }
            return Par;

        }

        //get all active incomings
        public Incoming[] GetIncomings()
        {
            Incoming[] Par = new Incoming[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select * from incomings where i =@i order by incoming";

            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();

            // The array grows by one per row and the new slot at index z, the old length, is
            // filled: after three rows Par has length 3. With no rows the result is an empty
            // array, not null.
            while (cn.rd.Read())
            {
                int z = Par.Length;
                Array.Resize(ref Par, z + 1);
                Par[z].incomingid = int.Parse(cn.rd["incomingid"].ToString());
                Par[z].incoming = cn.rd["incoming"].ToString();
                Par[z].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return Par;
        }

        //get all incomings
        public Incoming[] GetAllIncomings()
        {
            // Same as GetIncomings but with no filter on i, so hidden rows are included.
            Incoming[] Par = new Incoming[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select * from incomings order by incoming";

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int z = Par.Length;
                Array.Resize(ref Par, z + 1);
                Par[z].incomingid = int.Parse(cn.rd["incomingid"].ToString());
                Par[z].incoming = cn.rd["incoming"].ToString();
                Par[z].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return Par;
        }

        //Insert a new Incoming
        void AddingIncoming(Incoming x)
        {
            cn.cmd1.Parameters.Clear();
            // Only the text is sent; incomingid and i are left for the database to supply.
            string sql = "insert into incomings (incoming) values(@incoming)";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@incoming";
            cn.pa.Value = x.incoming;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        //Update a Incoming
        void EditIncoming(Incoming x)
        {
            cn.cmd1.Parameters.Clear();
            // Only the text changes; i keeps its value, so a hidden row stays hidden after an
            // edit.
            string sql = "update incomings set incoming=@incoming   where incomingid=@incomingid";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@incoming";
            cn.pa.Value = x.incoming;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@incomingid";
            cn.pa.Value = x.incomingid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }


    }
}
