/*
 * Stores, checks and removes named expense lists in the expenseslist table through one command
 * object reached through the cn field. Each method clears that command's parameters, sets its SQL
 * text and parameters, and then runs it, so calls must not overlap. SendExpenseList sends a record
 * to an insert or an update depending on its id. AExpenseList tests whether a name is already used
 * before saving. DeleteExpenseList will not remove a list while rows in expenses still refer to
 * it.
 */
using System;
using System.Linq;


namespace Sales_Stocks
{
    class expenseslists
    {
        /// <summary>
        /// Every method uses this one instance, which is why each method first clears the
        /// parameters left by the previous call.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Returns true when no other row has the same name. The id test skips the record itself,
        /// so editing id 5 and keeping its name still passes, while a new record with id 0 fails if
        /// any row already has that name.
        /// </summary>
        public bool AExpenseList(ExpenseList x)
        {

            cn.cmd1.Parameters.Clear();
            string s = "select * from expenseslist where expenselist=@expenseslist  and expenselistid <>@expenseslistid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expenseslist";
            cn.pa.Value = x.expenselist;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@expenseslistid";
            cn.pa.Value = x.expenselisttid;
            cn.cmd1.Parameters.Add(cn.pa); cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows is negated, so a matching row means the name is taken and the method returns
            // false.
            bool exists = !cn.rd.HasRows;
            cn.rd.Close();
            return exists;
        }



        /// <summary>
        /// An id of 0 marks a record that is not yet stored; any other id is updated in place.
        /// </summary>
        public void SendExpenseList(ExpenseList x)
        {
            if (x.expenselisttid == 0)//ADD
            {
                AddingExpenseList(x); //ADD

            }
            else
            {
                EditExpenseList(x); //EDIT
            }
        }


        /// <summary>
        /// Returns true only when the row was deleted. If any expense row still refers to this id,
        /// nothing is removed and the method returns false.
        /// </summary>
        public bool DeleteExpenseList(int eExpenseListid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from expenses where expenselistid=@eExpenseListid";
            cn.pa_int();
            cn.pa.ParameterName = "@eExpenseListid";
            cn.pa.Value = eExpenseListid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool cannotDelete = cn.rd.HasRows;
            cn.rd.Close();
            // The empty branch leaves the row untouched while expenses depend on it.
            if (cannotDelete)
            {
            }

            else
            {
                //PERMANENT DELETE RECORD
                cn.cmd1.Parameters.Clear();
                // This removes the row outright instead of setting a flag on it.
                s = "delete from expenseslist where expenselistid=@eExpenseListid";
                cn.pa_int();
                cn.pa.ParameterName = "@eExpenseListid";
                cn.pa.Value = eExpenseListid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = s;
                cn.cmd1.ExecuteNonQuery();
            }

            return !cannotDelete;
        }

        /// <summary>
        /// Sets column i to false for the given id and changes nothing else.
        /// </summary>
        public void UndoDeleteExpenseList(int eExpenseListid)
        {
            cn.cmd1.Parameters.Clear();
            string s = "update expenseslist set i =@i where expenselistid=@eExpenseListid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eExpenseListid";
            cn.pa.Value = eExpenseListid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }



        /// <summary>
        /// Reads only the first matching row. The finally block closes the reader even when reading
        /// a field throws, for example when no row matches.
        /// </summary>
        public ExpenseList GetExpenseList(int x)
        {
            cn.cmd1.Parameters.Clear();
            string s = "select * from expenseslist  where expenselistid=@eExpenseListid";
            cn.pa_int();
            cn.pa.ParameterName = "@eExpenseListid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            ExpenseList l = new ExpenseList();
            try
            {
                cn.rd.Read();
                l.expenselisttid = int.Parse(cn.rd["expenselistid"].ToString());
                l.expenselist = cn.rd["expenselist"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }
            return l;
        }


        /// <summary>
        /// Grows the result array by one element for each row read, so an empty table gives a
        /// zero-length array; the rows come sorted by name.
        /// </summary>
        public ExpenseList[] GetExpenseLists()
        {
            ExpenseList[] l = new ExpenseList[0];
            cn.cmd1.Parameters.Clear();
            string s = "select * from expenseslist  order by expenselist";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int index = l.Length;
                Array.Resize<ExpenseList>(ref l, index + 1);
                l[index].expenselisttid = int.Parse(cn.rd["expenselistid"].ToString());
                l[index].expenselist = cn.rd["expenselist"].ToString();

            }
            // The reader is closed before returning so that the command can run the next query.
            cn.rd.Close();
            return l;
        }


        /// <summary>
        /// Only the name is supplied; this insert does not set the id column.
        /// </summary>
        private void AddingExpenseList(ExpenseList x)
        {

            cn.cmd1.Parameters.Clear();
            string s = "insert into expenseslist (expenselist) values(@expenseslist )";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expenseslist";
            cn.pa.Value = x.expenselist;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites the name of the row with the matching id; an id that is not in the table
        /// changes no rows.
        /// </summary>
        private void EditExpenseList(ExpenseList x)
        {

            cn.cmd1.Parameters.Clear();
            string s = "update expenseslist set expenselist=@expenseslist    where expenselistid=@expenseslistid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expenseslist";
            cn.pa.Value = x.expenselist;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@expenseslistid";
            cn.pa.Value = x.expenselisttid;
            cn.cmd1.Parameters.Add(cn.pa); cn.cmd1.CommandText = s;
            cn.cmd1.ExecuteNonQuery();
        }

    }
}
