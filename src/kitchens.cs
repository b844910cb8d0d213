/*
 * Stores and reads kitchen rows through one shared con instance, whose command cmd1, reader rd and
 * parameter slot pa are reused by every method. Each method clears cmd1's parameters, builds its
 * SQL with typed parameters, runs it and closes rd before returning, so the next call finds no
 * open reader. The i column works as a hidden flag: DeleteKitchen sets it when printers or items
 * still point at the kitchen, UndoDeleteKitchen clears it, and the list queries filter on it.
 * SendKitchen chooses insert or update by kitchenid, and AKitchen checks that a name is not
 * already taken.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class kitchens
    {
        /// <summary>
        /// Every method works through this one instance, so two calls running at the same time
        /// would overwrite each other's command text, parameters and reader.
        /// </summary>
        con cn = new con();

        // number of kitchens created
        public int KitchensCount()
        {
            // Clearing first drops the parameters left on the shared command by the previous call;
            // this query needs none.
            cn.cmd1.Parameters.Clear();
            // count(*) counts every row, including kitchens hidden with i set to true.
            string sqlstring = "select count(*) from kitchens ";
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            int kitchenCount = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                sqlstring = cn.rd[0].ToString();
            // If the reader has no row, sqlstring still holds the SQL text, TryParse fails on it
            // and kitchenCount stays 0.
            int.TryParse(sqlstring, out kitchenCount);
            cn.rd.Close();
            return kitchenCount;
        }
        // check the Kitchen for duplicates
        public bool AKitchen(kitchen x)
        {
            cn.cmd1.Parameters.Clear();
            // The id test lets a kitchen keep its own name on edit: with "Grill" stored as id 3,
            // checking {Grill, 3} finds no row and returns true, while {Grill, 0} finds id 3 and
            // returns false.
            string sqlstring = "select * from kitchens where kitchenname=@kitchenname  and kitchenid <>@kitchenid";
            // Each parameter follows the same steps: a pa_ call prepares cn.pa, then its name and
            // value are set and it is added to cmd1.
            cn.pa_Varchar();
            cn.pa.ParameterName = "@kitchenname";
            cn.pa.Value = x.kitchenname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = x.kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // True means no other kitchen uses the name; hidden kitchens still count as taken.
            bool aKitchen = !cn.rd.HasRows;
            cn.rd.Close();
            return aKitchen;
        }
        // add or update the kitchen
        public void SendKitchen(kitchen x)
        {
            // An id of 0 marks a kitchen not yet stored; any other id updates the row with that
            // id.
            if (x.kitchenid == 0)
            {
                AddingKitchen(x);

            }
            else
            {
                EditKitchen(x);
            }
        }
        // delete a Kitchen
        public bool DeleteKitchen(int eKitchenid)
        {
            cn.cmd1.Parameters.Clear();
            // A kitchen still linked to a printer cannot be removed outright; this read only
            // checks whether any such row exists.
            string sqlstring = "select * from kitchensPrinters where kitchenid=@eKitchenid";
            cn.pa_int();
            cn.pa.ParameterName = "@eKitchenid";
            cn.pa.Value = eKitchenid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool f1 = cn.rd.HasRows;
            cn.rd.Close();

            cn.cmd1.Parameters.Clear();
            // The same check against kitchenitems; both flags are read before anything is changed.
            sqlstring = "select * from kitchenitems where kitchenid=@eKitchenid";
            cn.pa_int();
            cn.pa.ParameterName = "@eKitchenid";
            cn.pa.Value = eKitchenid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool f2 = cn.rd.HasRows;
            cn.rd.Close();

            // If either table still refers to the kitchen, the row is kept and only hidden by
            // setting i to true; otherwise it is deleted for good.
            if (f1 || f2)
            {
                cn.cmd1.Parameters.Clear();
                sqlstring = "update kitchens set i =@i where kitchenid=@eKitchenid";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@eKitchenid";
                cn.pa.Value = eKitchenid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = sqlstring;
                cn.cmd1.ExecuteNonQuery();

            }
            else
            {
                cn.cmd1.Parameters.Clear();
                sqlstring = "delete from kitchens where kitchenid=@eKitchenid";
                cn.pa_int();
                cn.pa.ParameterName = "@eKitchenid";
                cn.pa.Value = eKitchenid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sqlstring;
                cn.cmd1.ExecuteNonQuery();
            }
            // True tells the caller the kitchen was only hidden and can be brought back with
            // UndoDeleteKitchen; false means the row is gone.
            return f1 || f2;
        }
        // undo delete a Kitchen
        public void UndoDeleteKitchen(int eKitchenid)
        {

            cn.cmd1.Parameters.Clear();
            // This only helps after a soft delete; for a row that was deleted outright the update
            // matches nothing and changes nothing.
            string sqlstring = "update kitchens set i =@i where kitchenid=@eKitchenid";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@eKitchenid";
            cn.pa.Value = eKitchenid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sqlstring;
            cn.cmd1.ExecuteNonQuery();

        }
        // get a Kitchen
        public kitchen GetKitchen(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sqlstring = "select * from kitchens  where kitchenid=@eKitchenid";
            cn.pa_int();
            cn.pa.ParameterName = "@eKitchenid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            kitchen kit = new kitchen();
            // An id with no matching row skips the field reads and returns an empty kitchen.
            if (cn.rd.Read())
            {
                // int.Parse and bool.Parse run on the text form of each column, so a null column
                // would make the parse throw.
                kit.kitchenid = int.Parse(cn.rd["kitchenid"].ToString());
                kit.kitchenname = cn.rd["kitchenname"].ToString();
                kit.notes = cn.rd["notes"].ToString();
                kit.i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return kit;
        }
        // get the kitchens that are not deleted
        public kitchen[] GetKitchens()
        {
            kitchen[] kit = new kitchen[0];

            cn.cmd1.Parameters.Clear();
            // Only kitchens whose i is false are listed, sorted by name.
            string sqlstring = "select * from kitchens where i =@i " +
                "order by kitchenname";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = kit.Length;
                // The array grows by one slot per row read; with no matching rows the method
                // returns an empty array, not null.
                Array.Resize(ref kit, x + 1);
                kit[x].kitchenid = int.Parse(cn.rd["kitchenid"].ToString());
                kit[x].kitchenname = cn.rd["kitchenname"].ToString();
                kit[x].notes = cn.rd["notes"].ToString();
                kit[x].i = bool.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return kit;
        }
        // get the Kitchens for Cashier  
        public kitchen[] GetCashierKitchens()
        {
            kitchen[] kit = new kitchen[0];

            cn.cmd1.Parameters.Clear();
            // A kitchen is listed only if some group points to it and that group holds at least
            // one item that is not hidden and has sales set to 1; DISTINCT turns a kitchen with
            // many such items into one entry.
            string sqlstring = "SELECT DISTINCT kitchens.kitchenid, kitchens.kitchenname FROM kitchens INNER JOIN groups ON kitchens.kitchenid = groups.kitchenid INNER JOIN ";
            sqlstring += " items ON groups.groupcode = items.groupcode WHERE (kitchens.i = 0) AND (items.i = 0) AND (items.sales = 1) ORDER BY kitchens.kitchenname";
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = kit.Length;
                Array.Resize(ref kit, x + 1);
                // Only id and name are selected, so notes and i keep their default values in these
                // results.
                kit[x].kitchenid = int.Parse(cn.rd["kitchenid"].ToString());
                kit[x].kitchenname = cn.rd["kitchenname"].ToString();
            }
            cn.rd.Close();
            return kit;
        }

        // get all kitchens, deleted ones included
        public kitchen[] GetAllKitchens()
        {
            kitchen[] kit = new kitchen[0];

            cn.cmd1.Parameters.Clear();
            // No filter on i, so hidden kitchens appear here next to visible ones.
            string sqlstring = "select * from kitchens " +
                "order by kitchenname";
            cn.cmd1.CommandText = sqlstring;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = kit.Length;
                Array.Resize(ref kit, x + 1);
                kit[x].kitchenid = int.Parse(cn.rd["kitchenid"].ToString());
                kit[x].kitchenname = cn.rd["kitchenname"].ToString();
                kit[x].notes = cn.rd["notes"].ToString();
                kit[x].i = bool.Parse(cn.rd["i"].ToString());

            }
            cn.rd.Close();
            return kit;
        }

        // adding a Kitchen
        void AddingKitchen(kitchen x)
        {

            cn.cmd1.Parameters.Clear();
            // kitchenid and i are not supplied, so their values come from the database, and the
            // new id is not written back into x.
            string sqlstring = "insert into kitchens (kitchenname, notes) values(@kitchenname ,@notes)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@kitchenname";
            cn.pa.Value = x.kitchenname;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sqlstring;
            cn.cmd1.ExecuteNonQuery();

        }
        // Editing Kitchen
        void EditKitchen(kitchen x)
        {

            cn.cmd1.Parameters.Clear();
            // i is left unchanged, so editing a hidden kitchen keeps it hidden.
            string sqlstring = "update kitchens set " +
            "kitchenname=@kitchenname , notes=@notes  " +
            " where kitchenid=@kitchenid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@kitchenname";
            cn.pa.Value = x.kitchenname;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = x.notes;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@kitchenid";
            cn.pa.Value = x.kitchenid;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sqlstring;
            cn.cmd1.ExecuteNonQuery();

        }
    }

}
