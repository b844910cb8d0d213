/*
 * Reads and writes rows of the MndobinTels table, each holding a tel value and a Dealerid, through
 * one shared cn object. Every method reuses cn's command cmd1, its parameter slot pa and its
 * reader rd. Each method clears cmd1's parameters, adds new ones one at a time through pa, sets
 * the SQL text, executes, and closes the reader after reading. SendDealersTel sends a record to a
 * private insert or update depending on its ID, and ADealersTel tells whether a tel is free. The
 * list methods build arrays row by row, and some join mndobins to fill mndobName.
 */
using System;

namespace Sales_Stocks
{
    sealed class DealersTels
    {
        /// <summary>
        /// Every method runs on this one instance's cmd1 and rd. A reader left open would block the
        /// next command, so each query closes rd once it has read.
        /// </summary>
        con cn = new con();

        public bool ADealersTel(DealersTel x)
        {
            // Parameters from the previous call stay on the shared command, so they are cleared
            // first.
            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select * from MndobinTels where tel=@tel   and ID <>@ID";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel";
            cn.pa.Value = x.tel;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@ID";
            cn.pa.Value = x.ID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();
            // Only HasRows matters here, so reading one row is enough.
            cn.rd.Read();
            bool cexist = !cn.rd.HasRows;
            cn.rd.Close();

            return cexist;
        }

        public void SendDealersTel(DealersTel x)
        {
            // ID 0 marks a record not yet stored, and it is inserted. Any other ID updates that
            // row. No duplicate check is done here; ADealersTel does that check.
            if(x.ID == 0) AddingDealersTel(x);
            else EditDealersTel(x);
        }
        public void DeleteDealersTel(int eID)
        {
            cn.cmd1.Parameters.Clear();

            string SQLSTR;

            SQLSTR = "delete from  MndobinTels   where ID=@ID";
            cn.pa_int();
            cn.pa.ParameterName = "@ID";
            cn.pa.Value = eID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SQLSTR;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Fills a new DealersTel from the row whose ID equals x.
        /// </summary>
        public DealersTel GetDealersTel(int x)
        {

            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select * from MndobinTels  where ID=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();
            DealersTel objname = new DealersTel();
            try
            {
                // If no row matches, the column reads below fail. The finally block still closes
                // rd so that cmd1 stays usable.
                cn.rd.Read();


                objname.ID = int.Parse(cn.rd["ID"].ToString());
                objname.tel = cn.rd["tel"].ToString();
                objname.Dealerid = int.Parse(cn.rd["Dealerid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }

            return objname;

        }

        /// <summary>
        /// Returns the Dealerid of the first row whose tel matches x as a LIKE pattern, or 0 when
        /// nothing matches. Because x is used as a pattern, any wildcard characters in it widen the
        /// match.
        /// </summary>
        public int GetDealerIDByTel(string x)
        {
            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select * from MndobinTels  where tel like @x";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();
            DealersTel objname = new DealersTel();
            int res = 0;
            cn.rd.Read();
            if (cn.rd.HasRows) res = int.Parse(cn.rd["Dealerid"].ToString());

            cn.rd.Close();

            return res;

        }

        /// <summary>
        /// Lists only rows whose i column is 0, ordered by tel. The left join keeps rows that have
        /// no matching mndobins entry.
        /// </summary>
        public DealersTel[] GetMndobinTels()
        {

            DealersTel[] myarr = new DealersTel[0];

            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select MndobinTels.*,mndobins.mndobName from MndobinTels left join mndobins on mndobins.mndobid=MndobinTels.Dealerid where MndobinTels.i=0 order by tel";

            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();

            int cnt;
            while (cn.rd.Read())
            {
                // The array grows by one slot per row, so its length equals the row count. It
                // stays empty when the query returns nothing.
                cnt = myarr.Length;
                Array.Resize(ref myarr, cnt + 1);

                myarr[cnt].ID = int.Parse(cn.rd["ID"].ToString());
                myarr[cnt].tel = cn.rd["tel"].ToString();
                myarr[cnt].Dealerid = int.Parse(cn.rd["Dealerid"].ToString());
                // For rows without a matching dealer, the joined column is DBNull, and its
                // ToString gives an empty string.
                myarr[cnt].mndobName = cn.rd["mndobName"].ToString();


            }

            cn.rd.Close();
            return myarr;

        } 

        /// <summary>
        /// Same as GetMndobinTels, but without the i filter, so every row is returned.
        /// </summary>
        public DealersTel[] GetAllMndobinTels()
        {

            DealersTel[] myarr = new DealersTel[0];

            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select MndobinTels.*,mndobins.mndobName from MndobinTels left join mndobins on mndobins.mndobid=MndobinTels.Dealerid order by tel";

            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();

            int cnt;
            while (cn.rd.Read())
            {
                cnt = myarr.Length;
                Array.Resize(ref myarr, cnt + 1);

                myarr[cnt].ID = int.Parse(cn.rd["ID"].ToString());
                myarr[cnt].tel = cn.rd["tel"].ToString();
                myarr[cnt].Dealerid = int.Parse(cn.rd["Dealerid"].ToString());
                myarr[cnt].mndobName = cn.rd["mndobName"].ToString();


            }

            cn.rd.Close();
            return myarr;

        } 
        /// <summary>
        /// Returns dealer x's rows whose i flag is false, ordered by tel. There is no join here, so
        /// mndobName is left unset.
        /// </summary>
        public DealersTel[] GetDepartMndobinTels(int x)
        {

            DealersTel[] myarr = new DealersTel[0];

            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select * from MndobinTels where i=@i and Dealerid=@x order by tel";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();

            int cnt;
            while (cn.rd.Read())
            {
                cnt = myarr.Length;
                Array.Resize(ref myarr, cnt + 1);

                myarr[cnt].ID = int.Parse(cn.rd["ID"].ToString());
                myarr[cnt].tel = cn.rd["tel"].ToString();
                myarr[cnt].Dealerid = int.Parse(cn.rd["Dealerid"].ToString());


            }

            cn.rd.Close();
            return myarr;

        }
        public DealersTel[] GetDepartAllMndobinTels(int x)
        {

            DealersTel[] myarr = new DealersTel[0];

            cn.cmd1.Parameters.Clear();

            string SQLSTR = "select MndobinTels.*,mndobins.mndobName from MndobinTels left join mndobins on mndobins.mndobid=MndobinTels.Dealerid ";

            if (x != -1)
            {
                // No space is needed before "where" because the base SQL already ends with one.
                SQLSTR = SQLSTR + "where MndobinTels.Dealerid=@x";
                cn.pa_int();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = x;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            SQLSTR = SQLSTR + " order by tel";

            cn.cmd1.CommandText = SQLSTR;

            cn.rd = cn.cmd1.ExecuteReader();

            int cnt;
            while (cn.rd.Read())
            {
                cnt = myarr.Length;
                Array.Resize(ref myarr, cnt + 1);

                myarr[cnt].ID = int.Parse(cn.rd["ID"].ToString());
                myarr[cnt].tel = cn.rd["tel"].ToString();
                myarr[cnt].Dealerid = int.Parse(cn.rd["Dealerid"].ToString());
                myarr[cnt].mndobName = cn.rd["mndobName"].ToString();

            }

            cn.rd.Close();
            return myarr;

        }

        /// <summary>
        /// ID is left out of the insert, and only tel and Dealerid are written.
        /// </summary>
        private void AddingDealersTel(DealersTel x)
        {
            cn.cmd1.Parameters.Clear();

            string SQLSTR;

            SQLSTR = "insert into MndobinTels (tel, Dealerid) values(@tel,@Dealerid)";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel";
            cn.pa.Value = x.tel;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.pa_int();
            cn.pa.ParameterName = "@Dealerid";
            cn.pa.Value = x.Dealerid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText = SQLSTR;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites tel and Dealerid of the row whose ID equals x.ID. If no row has that ID,
        /// nothing changes.
        /// </summary>
        private void EditDealersTel(DealersTel x)
        {
            cn.cmd1.Parameters.Clear();

            string SQLSTR;
            SQLSTR = "update MndobinTels set tel=@tel, Dealerid=@Dealerid where ID=@ID";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@tel";
            cn.pa.Value = x.tel;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.pa_int();
            cn.pa.ParameterName = "@Dealerid";
            cn.pa.Value = x.Dealerid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.pa_int();
            cn.pa.ParameterName = "@ID";
            cn.pa.Value = x.ID;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText = SQLSTR;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
