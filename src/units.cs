/*
 * Reads and writes rows of a units table, where each unit has a name, a class id, a quantity and a
 * refid pointing at another unit. Every method works through the one shared con instance: it
 * clears cn.cmd1's parameters, sets its command text, and keeps any reader in cn.rd, closing it
 * before a normal return. Calls on one instance must therefore run one at a time. Aunit and
 * changeable are yes/no checks, the get methods read one or many units, send chooses between
 * insert and update, and delete removes a row.
 */
using System;

namespace Sales_Stocks
{

    class units
    {
        /// <summary>
        /// Shared by every method, so the command text and parameters left by one call stay on
        /// cn.cmd1 until the next call clears them.
        /// </summary>
        con cn = new con();
        public bool Aunit(unit x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from units where unitname = @unname and   unitid <> @unid";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@unname";
            cn.pa.Value = x.unitname;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@unid";
            cn.pa.Value = x.id;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            // The result rests on HasRows, which tells whether the query returned any row, not on
            // the value Read returns. The reader is closed on both branches so cmd1 can be reused.
            cn.rd.Read();
            if (cn.rd.HasRows == true)
            {
                cn.rd.Close();
                return false;
            }
            else
            {
                cn.rd.Close();
                return true;
            }
        }

        /// <summary>
        /// Returns true only when unit x is referenced nowhere. The checks run in order:
        /// units.refid, itemsunits, compounditems, compoundsdata.runitid, items (dunitid or
        /// requestunitid), purchases, orderDetail, taswyaDetail and transfereDetail. The first
        /// table with a matching row ends the search with false, and no later queries run.
        /// </summary>
        public bool changeable(int x)
        {
            string sql="select * from units where refid=@refid ";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@refid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            if (cn.rd.HasRows)
            {  
                cn.rd.Close();
                return false;
            }
            else
            {
                // The previous reader is closed before cmd1 runs another ExecuteReader. The
                // parameters are cleared again because the earlier @refid would otherwise still be
                // attached.
                cn.rd.Close();
                sql = "select * from itemsunits where unitid=@unitid ";
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = sql;
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = x;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                if (cn.rd.HasRows==true)
                { cn.rd.Close(); return false; }
                else
                {
                    cn.rd.Close();
                    cn.cmd1.Parameters.Clear();
                    sql = "select * from compounditems where unitid=@unitid ";
                    cn.cmd1.CommandText = sql;
                    cn.pa_int();
                    cn.pa.ParameterName = "@unitid";
                    cn.pa.Value = x;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    if (cn.rd.HasRows)
                    {  cn.rd.Close(); return false;}
                    else
                    {
                        cn.rd.Close();
                        cn.cmd1.Parameters.Clear();
                        sql = "select * from compoundsdata where runitid=@unitid ";
                        cn.cmd1.CommandText = sql;
                        cn.pa_int();
                        cn.pa.ParameterName = "@unitid";
                        cn.pa.Value = x;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        if (cn.rd.HasRows) { cn.rd.Close(); return false; }
                        else
                        {
                            cn.rd.Close();
                            cn.cmd1.Parameters.Clear();
                            // The same id is bound under two names, one for each column tested.
                            sql = "select * from items where dunitid=@unitid or requestunitid=@unitid2";
                            cn.cmd1.CommandText = sql;
                            cn.pa_int();
                            cn.pa.ParameterName = "@unitid";
                            cn.pa.Value = x;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.pa_int();
                            cn.pa.ParameterName = "@unitid2";
                            cn.pa.Value = x;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read();
                            if (cn.rd.HasRows) { cn.rd.Close(); return false; }
                            else
                            {
                                cn.rd.Close();
                                cn.cmd1.Parameters.Clear();
                                sql = "select * from purchases where unitid=@unitid ";
                                cn.cmd1.CommandText = sql;
                                cn.pa_int();
                                cn.pa.ParameterName = "@unitid";
                                cn.pa.Value = x;
                                cn.cmd1.Parameters.Add(cn.pa);
                                cn.rd = cn.cmd1.ExecuteReader();
                                cn.rd.Read();
                                if (cn.rd.HasRows) { cn.rd.Close(); return false; }
                                else
                                {
                                    cn.rd.Close();
                                    cn.cmd1.Parameters.Clear();
                                    sql = "select * from orderDetail where unitid=@unitid ";
                                    cn.cmd1.CommandText = sql;
                                    cn.pa_int();
                                    cn.pa.ParameterName = "@unitid";
                                    cn.pa.Value = x;
                                    cn.cmd1.Parameters.Add(cn.pa);
                                    cn.rd = cn.cmd1.ExecuteReader();
                                    cn.rd.Read();
                                    if (cn.rd.HasRows) { cn.rd.Close(); return false; }
                                    else
                                    {
                                        cn.rd.Close();
                                        cn.cmd1.Parameters.Clear();
                                        sql = "select * from taswyaDetail where unitid=@unitid ";
                                        cn.cmd1.CommandText = sql;
                                        cn.pa_int();
                                        cn.pa.ParameterName = "@unitid";
                                        cn.pa.Value = x;
                                        cn.cmd1.Parameters.Add(cn.pa);
                                        cn.rd = cn.cmd1.ExecuteReader();
                                        cn.rd.Read();
                                        if (cn.rd.HasRows) { cn.rd.Close(); return false; }
                                        else
                                        {
                                            cn.rd.Close();
                                            cn.cmd1.Parameters.Clear();
                                            sql = "select * from transfereDetail where unitid=@unitid ";
                                            cn.cmd1.CommandText = sql;
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@unitid";
                                            cn.pa.Value = x;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.rd = cn.cmd1.ExecuteReader();
                                            cn.rd.Read();
                                            if (cn.rd.HasRows) { cn.rd.Close(); return false; }
                                            else { cn.rd.Close(); return true; }

                                        }


                                        }

                                    }


                                }


                            }

                        }

                    }

                }

            
        }
        /// <summary>
        /// Returns a DataSet of the units in the class, each joined to its reference unit. The
        /// column q is the unit's quantity divided by the reference unit's quantity: quantity 12
        /// against a reference of 1 gives q = 12, and 1000 against 1000 gives 1. A unit whose refid
        /// matches no unitid drops out because of the inner join. classid is an int turned into
        /// text, so only digits and a minus sign enter the SQL.
        /// </summary>
        public System.Data.DataSet GetUnits(int classid)
        {
            string str = "select x1.unitid,x1.unitname,x1.quantity/x2.quantity as q, x2.unitname as refunit from units as x1 inner join units as x2 on x1.refid=x2.unitid where x1.classid=" + classid.ToString();
            cn.cmd1.Parameters.Clear();           
            // When the CarsSystem flag is set, unit id 1 is left out, just as in getunits.
            if (Versions.ProgramVersion.CarsSystem)
                str += " and x1.unitid <> 1";
            cn.cmd1.CommandText = str;
            // The adapter runs the shared cmd1 with the text just set and fills a new DataSet.
            cn.da.SelectCommand = cn.cmd1;
            System.Data.DataSet ds = new System.Data.DataSet();
            cn.da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// Returns every unit of the given class as an array, which is empty when none match. The
        /// array grows by one slot per row through Array.Resize, so n rows mean n copies.
        /// </summary>
        public unit[] getunits(int unitstypeid)
        {
            unit[] u = new unit[0];
            string sql = "select * from units where classid=@id";
            if (Versions.ProgramVersion.CarsSystem)
                sql = "select * from units where classid=@id and unitid <> 1";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@id";
            cn.pa.Value = unitstypeid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText=sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int l = 0;
            while (cn.rd.Read() == true)
            {
                // l first holds the new length and then the index of the new last slot. For an
                // empty array, that means resizing to 1 and writing at index 0.
                l = u.Length + 1;
                System.Array.Resize<unit>(ref u, l);
                l = u.Length - 1;
                // Setting fields straight on u[l] after the resize works only if unit is a value
                // type, since a resized array of a class type would hold null there. Each column
                // is parsed from its string form. double.Parse uses the current culture's number
                // format.
                u[l].id = int.Parse(cn.rd["unitid"].ToString());
                u[l].unitname = cn.rd["unitname"].ToString();
                u[l].classid = int.Parse(cn.rd["classid"].ToString());
                u[l].quantity = double.Parse(cn.rd["quantity"].ToString());
                u[l].refid = int.Parse(cn.rd["refid"].ToString());

            }
            cn.rd.Close();
            return u;
        }
        /// <summary>
        /// Same as getunits, but it keeps only unit ids below 11 (10 is kept, 11 is not) and
        /// ignores the CarsSystem flag.
        /// </summary>
        public unit[] getMainunits(int unitstypeid)
        {
            unit[] u = new unit[0];
            string sql = "select * from units where classid=@id and unitid <11";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@id";
            cn.pa.Value = unitstypeid;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText=sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int l = 0;
            while (cn.rd.Read() == true)
            {
                l = u.Length + 1;
                System.Array.Resize<unit>(ref u, l);
                l = u.Length - 1;
                u[l].id = int.Parse(cn.rd["unitid"].ToString());
                u[l].unitname = cn.rd["unitname"].ToString();
                u[l].classid = int.Parse(cn.rd["classid"].ToString());
                u[l].quantity = double.Parse(cn.rd["quantity"].ToString());
                u[l].refid = int.Parse(cn.rd["refid"].ToString());

            }
            cn.rd.Close();
            return u;
        }
        /// <summary>
        /// A static array of five display labels at indexes 0 to 4, shared by all instances.
        /// </summary>
        public static string[] unitstypes = {"بدون وحدات","وحدات عددية","وزن","طول","مساحة" };
        /// <summary>
        /// Expects that the id exists. If no row comes back, reading a column after Read returns
        /// false throws; the reader is closed first.
        /// </summary>
        public unit getunit(int id)
        {
            // A fresh unit whose fields are filled from the single row that the id matches.
            unit u=new unit();
            string sql = "select * from units where unitid=@id";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@id";
            cn.pa.Value = id;
            cn.cmd1.Parameters.Add(cn.pa);
          
            cn.cmd1.CommandText=sql;
            cn.rd = cn.cmd1.ExecuteReader();
            try
            {
                cn.rd.Read();
                u.id = int.Parse(cn.rd["unitid"].ToString());
                u.unitname = cn.rd["unitname"].ToString();
                u.classid = int.Parse(cn.rd["classid"].ToString());
                u.quantity = double.Parse(cn.rd["quantity"].ToString());
                u.refid = int.Parse(cn.rd["refid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return u;
        }

        /// <summary>
        /// Reads only the quantity of one unit and has the same requirement as getunit: the id must
        /// exist. d can be returned after finally because any failure in the try block propagates,
        /// so the return is reached only once d has been assigned.
        /// </summary>
        public double GetUnitQ(int id)
        {
            string sql = "select * from units where unitid=@id";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.ParameterName = "@id";
            cn.pa.Value = id;
            cn.cmd1.Parameters.Add(cn.pa);
            
            cn.cmd1.CommandText=sql;
            cn.rd = cn.cmd1.ExecuteReader();
            double d;
            try
            {
                cn.rd.Read();
                d= double.Parse(cn.rd["quantity"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return d;
        }

        /// <summary>
        /// An id of 0 marks a unit not yet stored, which is inserted. Any other id updates that
        /// row. send itself does not call Aunit or changeable.
        /// </summary>
        public void send(unit x)
        {
            if (x.id == 0)
            {
                add(x);
            }
            else
            {
                this.edit(x);
            }
        }

        /// <summary>
        /// unitid is not in the insert, so the database supplies it. x.id stays 0 and the new id is
        /// not read back.
        /// </summary>
        void add(unit x)
        {  cn.cmd1.Parameters.Clear();
            string sql = "insert into units(unitname,classid,quantity,refid) values (@unitname,@classid,@quantity,@refid)";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@unitname";
            cn.pa.Value = x.unitname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@classid";
            cn.pa.Value = x.classid;
            cn.cmd1.Parameters.Add(cn.pa);
            // quantity is bound as a float parameter, and it is the value GetUnits divides by.
            cn.pa_float();
            cn.pa.ParameterName = "@quantity";
            cn.pa.Value = x.quantity;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@refid";
            cn.pa.Value = x.refid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
        /// <summary>
        /// Overwrites all four columns of the row whose unitid equals x.id. If no row matches,
        /// nothing changes, and the affected-row count from ExecuteNonQuery is not checked.
        /// </summary>
        void edit(unit x)
        {   cn.cmd1.Parameters.Clear();
            string sql = "update units set unitname= @unitname,classid= @classid,quantity= @quantity,refid= @refid where unitid= @unitid";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@unitname";
            cn.pa.Value = x.unitname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@classid";
            cn.pa.Value = x.classid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@quantity";
            cn.pa.Value = x.quantity;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@refid";
            cn.pa.Value = x.refid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = x.id;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Deletes without checking references itself; changeable is the separate method that
        /// reports whether unit x is still used elsewhere.
        /// </summary>
        public void delete(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from units where unitid = @unid";

            cn.pa_int();
            cn.pa.ParameterName = "@unid";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }
    }
}
