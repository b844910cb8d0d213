/*
 * Stores, edits, removes and reads expense rows and their expense lists in a database, all through
 * one shared con instance. Writes go through SendExpense, which sends an expenseid of 0 to an
 * insert and any other id to an update; AExpense is the duplicate-name check that can be run
 * beforehand. Deletion flags an expense through column i when expensing rows refer to it and
 * removes it outright otherwise, and UndoDeleteExpense clears that flag. The readers build arrays
 * one row at a time from the shared reader.
 */
using System;
namespace Sales_Stocks
{
    internal sealed class expensesdatas
    {
        /// <summary>
        /// Every method reuses this object's cmd1 command, pa parameter and rd reader, so each one
        /// clears cmd1.Parameters before binding its own values and closes rd before returning.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns true when no other row already uses this name. Rows are matched on the name, and
        /// the row whose id is x.expenseid is left out. For example, renaming expense 5 to a name
        /// held only by row 5 finds nothing and returns true, while a name held by row 7 returns
        /// false.
        /// </summary>
        public bool AExpense(expense x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from Expenses where Expense=@Expense   and expenseid <>@expenseid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@Expense";
            cn.pa.Value = x.Expense;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = x.expenseid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            // Only HasRows is checked, so one matching row is enough to reject the name and the
            // row itself is never read.
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool y;
            if (cn.rd.HasRows == true)
            {
                y = false;
            }
            else
            {
                y = true;
            }
            cn.rd.Close();
            return y;
        }
        public void SendExpense(expense x)
        {
            // An id of 0 marks an expense that has not been stored yet.
            if (x.expenseid == 0)
            {
                AddingExpense(x);
            }
            else
            {
                EditExpense(x);
            }
        }
        /// <summary>
        /// An expense that is still referenced from expensing is only flagged with i set to true,
        /// which hides it from GetListExpenses but keeps the referenced row. An unreferenced
        /// expense is deleted outright.
        /// </summary>
        public void DeleteExpense(int expenseid)
        {
            string sql;
            cn.cmd1.Parameters.Clear();
            sql = "select * from  expensing   where expenseid=@expenseid";
            cn.pa_int();
            cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = expenseid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows is saved and the reader closed before the update or delete runs on the same
            // cmd1.
            var y = cn.rd.HasRows;
            cn.rd.Close();
            if (y == true)
            {
                cn.cmd1.Parameters.Clear();
                sql = "update expenses set i =@i where expenseid=@expenseid";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expenseid";
                cn.pa.Value = expenseid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                sql = "delete from  expenses where expenseid=@expenseid";
                cn.pa_int();
                cn.pa.ParameterName = "@expenseid";
                cn.pa.Value = expenseid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sets i back to false for either outcome of DeleteExpense. For an expense that was
        /// deleted outright there is no row left, and the update changes nothing.
        /// </summary>
        public void UndoDeleteExpense(int expenseid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update expenses set i =@i where expenseid=@expenseid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = expenseid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads the first row with this id. If no row matches, reading the columns throws, but the
        /// finally block still closes rd so the next call can use cn.
        /// </summary>
        public expense GetExpense(int expenseid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expenses  where expenseid=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = expenseid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            expense x = new expense();
            try
            {
                cn.rd.Read();
                x.expenseid = int.Parse(cn.rd["expenseid"].ToString());
                x.Expense = cn.rd["Expense"].ToString();
                x.expenselistid = int.Parse(cn.rd["expenselistid"].ToString());
                x.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return x;
        }
        /// <summary>
        /// Returns every expense list. Each element holds only expenselistid and expenselist, and
        /// its other fields keep their defaults.
        /// </summary>
        public expense[] GetLists()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expenseslist";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            expense[] x = new expense[0];
            while (cn.rd.Read())
            {
                // The array grows by one slot per row and the new last slot is filled. After three
                // rows its length is 3, and each resize copies the earlier elements.
                int c = x.Length;
                Array.Resize(ref x, c + 1);
                x[c].expenselistid = int.Parse(cn.rd["expenselistid"].ToString());
                x[c].expenselist = (cn.rd["expenselist"].ToString());
            }
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// Returns every expense sorted by name, including rows flagged by DeleteExpense. The left
        /// join keeps an expense whose list id matches no list, and its expenselist comes back
        /// empty.
        /// </summary>
        public expense[] GetAllExpenses()
        {
            expense[] x = new expense[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select expenses.*,expenseslist.expenselist from expenses left join expenseslist on expenseslist.expenselistid=expenses.expenselistid order by Expense";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int c = x.Length;
                Array.Resize(ref x, c + 1);
                x[c].expenseid = int.Parse(cn.rd["expenseid"].ToString());
                x[c].Expense = cn.rd["Expense"].ToString();
                x[c].expenselistid = int.Parse(cn.rd["expenselistid"].ToString());
                x[c].i = bool.Parse(cn.rd["i"].ToString());
                x[c].expenselist = cn.rd["expenselist"].ToString();
            }
            cn.rd.Close();
            return x;
        }
        /// <summary>
        /// Returns only the expenses of list x that are not flagged, so expenses soft-deleted
        /// through DeleteExpense are left out.
        /// </summary>
        public expense[] GetListExpenses(int x)
        {
            expense[] y = new expense[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expenses where i=@i and expenselistid=@x order by Expense";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int c = y.Length;
                Array.Resize(ref y, c + 1);
                y[c].expenseid = int.Parse(cn.rd["expenseid"].ToString());
                y[c].Expense = cn.rd["Expense"].ToString();
                y[c].expenselistid = int.Parse(cn.rd["expenselistid"].ToString());
                y[c].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return y;
        }
        public expense[] GetListAllExpenses(int x)
        {
            expense[] y = new expense[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select expenses.*,expenseslist.expenselist from expenses left join expenseslist on expenseslist.expenselistid=expenses.expenselistid";
            if (x != 0)
            {
                sql = sql + " where expenses.expenselistid=@x";
                cn.pa_int();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = x;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            // The order by is appended after the optional where clause, so that the SQL keeps a
            // valid clause order.
            sql = sql + " order by Expense";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int c = y.Length;
                Array.Resize(ref y, c + 1);
                y[c].expenseid = int.Parse(cn.rd["expenseid"].ToString());
                y[c].Expense = cn.rd["Expense"].ToString();
                y[c].expenselist=cn.rd ["expenselist"].ToString();
                y[c].expenselistid = int.Parse(cn.rd["expenselistid"].ToString());
                y[c].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return y;
        }
        /// <summary>
        /// Inserts only the name and list id. The id and i are not set here.
        /// </summary>
        private void AddingExpense(expense x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "insert into expenses (Expense,expenselistid) values(@Expense,@expenselistid)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@Expense";
            cn.pa.Value = x.Expense;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa_int();
            cn.pa.ParameterName = "@expenselistid";
            cn.pa.Value = x.expenselistid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Rewrites the name and list of the row with x.expenseid and leaves its i flag unchanged.
        /// </summary>
        private void EditExpense(expense x)
        {

            cn.cmd1.Parameters.Clear();
            string sql = "update expenses set Expense=@Expense, expenselistid=@expenselistid where expenseid=@expenseid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@Expense";
            cn.pa.Value = x.Expense;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@expenselistid";
            cn.pa.Value = x.expenselistid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@expenseid";
            cn.pa.Value = x.expenseid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
