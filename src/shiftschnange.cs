/*
 * Reads and writes rows of the shiftschange table through a single con object, whose command cmd1,
 * parameter slot pa and reader rd are shared by every method. Each method clears cmd1's
 * parameters, fills them through a pa_ call followed by a name and a value, and then sets
 * CommandText and executes. SendShift sends a shift with code 0 to the insert path and any other
 * code to the update path.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class shiftschnange
    {
       
        /// <summary>
        /// A code of 0 marks a shift with no stored row yet, so it is inserted; any other code is
        /// treated as an existing row's key.
        /// </summary>
        public  void SendShift(shiftchnage x)
        {
            if (x.code == 0)
            {
                AddingShift(x);
            }
            else
            {
                EditShift(x);
            }
        }

        public void DeleteShiftChange(int code)
        {
            // cmd1 keeps the parameters from whichever call used it last, so clearing them first
            // stops old @code or @shiftid entries from piling up.
            cn.cmd1.Parameters.Clear();
            string ins = "delete from shiftschange   where code=@code";
            


            cn.pa_int();
            cn.pa.ParameterName = "@code";
            cn.pa.Value = code;
            cn.cmd1.Parameters.Add(cn.pa);



           


            cn.cmd1.CommandText = ins;
            cn.cmd1.ExecuteNonQuery();
        }

        public shiftchnage   GetShift (int x)
        {
            cn.cmd1.Parameters.Clear();
            string get = "select * from shiftschange  where code=@code";


            cn.pa_int();
            cn.pa.ParameterName = "@code";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = get;
            // The reader must be closed before cmd1 runs again, since it stays open on the shared
            // connection until the Close call below, which runs even if a field read throws.
            cn.rd = cn.cmd1.ExecuteReader();

            // The fields start from their default values and are then filled from the first row
            // the query returns.
            shiftchnage  sh = default(shiftchnage); 
            try
            {
                cn.rd.Read();
                sh.shiftid = int.Parse(cn.rd["shiftid"].ToString());
                sh.shiftname = cn.rd["shiftname"].ToString();
                sh.code = int.Parse(cn.rd["code"].ToString());
                sh.changetime = DateTime.Parse(cn.rd["changetime"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return sh;
        }

        public shiftchnage[] GetAllShifts()
        {
            // The result starts empty, so a query with no rows returns a zero-length array.
            shiftchnage[]  sh = new shiftchnage[0];
            cn.cmd1.Parameters.Clear();
            string get = "select * from shiftschange";


            cn.cmd1.CommandText = get;
            cn.rd = cn.cmd1.ExecuteReader();
            while(cn.rd.Read())
            {
                // The array grows by one slot for each row, so three rows resize it from 0 to 1,
                // then to 2, then to 3.
                int i = sh.Length;
                Array.Resize(ref sh, i + 1);
                sh[i].shiftid = int.Parse(cn.rd["shiftid"].ToString());
                sh[i].shiftname = cn.rd["shiftname"].ToString();
                sh[i].code = int.Parse(cn.rd["code"].ToString());
                sh[i].changetime = DateTime.Parse(cn.rd["changetime"].ToString());
            }
            

            cn.rd.Close();
            return sh;
        }



        private void AddingShift(shiftchnage  x)
        {
            cn.cmd1.Parameters.Clear();
            // code is not sent, so whatever x.code holds is not stored by the insert.
            string  ins = "insert into shiftschange (shiftid,shiftname,changetime)values(@shiftid,@shiftname,@changetime)";

            
                       
            cn.pa_int();
            cn.pa.Value = x.shiftid;
            cn.pa.ParameterName = "@shiftid";
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            cn.pa.Value =x.shiftname;
            cn.pa.ParameterName = "@shiftname";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_date();
            cn.pa.Value = x.changetime ;
            cn.pa.ParameterName = "@changetime";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = ins;
            cn.cmd1.ExecuteNonQuery();
        }

        private void EditShift(shiftchnage x)
        {
            cn.cmd1.Parameters.Clear();
            // When no row matches @code, the update changes nothing, and the affected-row count
            // from ExecuteNonQuery is ignored.
            string ins = "update shiftschange set shiftid=@shiftid,shiftname=@shiftname,changetime=@changetime" +
                " where code=@code"; 


            cn.pa_int();
            cn.pa.Value = x.shiftid;
            cn.pa.ParameterName = "@shiftid";
            cn.cmd1.Parameters.Add(cn.pa);

            

            cn.pa_Varchar();
            cn.pa.Value = x.shiftname;
            cn.pa.ParameterName = "@shiftname";
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.pa_date();
            cn.pa.Value = x.changetime;
            cn.pa.ParameterName = "@changetime";
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.pa_int();
            cn.pa.Value = x.code;
            cn.pa.ParameterName = "@code";
            cn.cmd1.Parameters.Add(cn.pa);
          



            cn.cmd1.CommandText = ins;
            cn.cmd1.ExecuteNonQuery();

        }
        

       

      


        /// <summary>
        /// Every method goes through this one object's command and reader, so calls on the same
        /// instance must run one at a time.
        /// </summary>
        con cn = new con();
    }
}
