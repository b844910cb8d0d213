/*
 * Keeps the signed-in station's settings in static fields and provides the database operations on
 * the stations table. Setting StationID loads that station's row through GetStation and copies its
 * default bank, default stock, name, branch and printer code into the static fields, which the
 * read-only properties then return. The instance methods share one con object: each clears cmd1's
 * parameters, adds its own, runs the SQL and closes the reader before returning, so the next call
 * can reuse the same command. Deletion is soft when other tables still reference the station (flag
 * i set true) and a real delete otherwise.
 */
using System;

namespace Sales_Stocks
{
    // Summary description for Stationdata
    sealed class Stationdata
    {
        /// <summary>
        /// One connection helper per instance; its command, parameter slot and reader are reused by
        /// every method below, so calls on the same instance must not overlap.
        /// </summary>
        con cn = new con();

        /// <summary>
        /// Static, so the selected station is shared by the whole application; 0 means no station
        /// has been selected yet.
        /// </summary>
        static int stationid = 0;

        public static int StationID
        {
            get
            {
                return stationid;
            }
            // The station row is loaded first. If GetStation throws (for example, no row with that
            // id), none of the static fields are assigned and stationid keeps its old value.
            // stationid is stored last, after the defaults and the cashier bill printer are
            // refreshed.
            set
            {
                // set the stations accunts detail. 
                Stationdata sd = new Stationdata();
                Station stat = sd.GetStation(value);
                Dstockid = stat.Dstockid;
                Dbankid = stat.Dbankid;

                sStationName = stat.stationname;
                branchid = stat.branchid;
                printercode = stat.PrinterCode;
                // Refreshed on every assignment, so re-selecting the same station also reloads
                // this setting.
                Sale_Stock.default_Cashier_bill_printer = GeneralSetting.cashier_pinter();
                stationid = value;
            }
        }

        static int Dbankid = 0;
        public static int DBankID
        {
            get
            {
                return Dbankid;
            }
        }

        static int printercode = 0;
        public static int PrinterCode
        {
            get
            {
                return printercode;
            }
        }

        static int Dstockid = 0;
        public static int DStokID
        {
            get
            {
                return Dstockid;
            }
        }

        static int branchid = 0;
        public static int BranchID
        {
            get
            {
                return branchid;
            }
        }

        static string sStationName = "";

        public static string StationName
        {
            get
            {
                return sStationName;
            }
        }

        /// <summary>
        /// Returns true when the name and the code are both free: the query finds any other row
        /// with the same name or the same code, excluding the row whose id is x.stationid. Example:
        /// when editing station 5 named "Main", its own row is skipped, but station 7 with code
        /// "M1" still blocks a change to code "M1". For a new station (id 0), every row with a
        /// stationid other than 0 is checked.
        /// </summary>
        public bool AStation(Station x)
        {
            cn.cmd1.Parameters.Clear();
            string aq = "select * from stations where (stationname=@stationname or stationcode=@stationcode)  and stationid <>@stationid";
            cn.pa_Varchar(); cn.pa.ParameterName = "@stationname"; cn.pa.Value = x.stationname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@stationcode"; cn.pa.Value = x.Station_Code;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = x.stationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            // Only HasRows is used; reading the first row is not needed for the answer.
            cn.rd.Read();
            bool ok = !cn.rd.HasRows;
            cn.rd.Close();
            return ok;
        }

        /// <summary>
        /// Counts the stations whose flag i is false, that is, the ones not soft-deleted by
        /// DeleteStation.
        /// </summary>
        public int ActiveStationsCount()
        {
            cn.cmd1.Parameters.Clear();
            string aq = "select count(*) from stations where i=@i";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            int s = 0;
            cn.rd.Read();
            // aq is reused as the text to parse. If no row came back it still holds the SQL text,
            // TryParse fails and s stays 0.
            if (cn.rd.HasRows)
                aq = cn.rd[0].ToString();
            int.TryParse(aq, out s);
            cn.rd.Close();
            return s;
        }

        /// <summary>
        /// Counts every row, soft-deleted stations included.
        /// </summary>
        public int StationsCount()
        {
            cn.cmd1.Parameters.Clear();
            string aq = "select count(*) from stations ";
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            int s = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                aq = cn.rd[0].ToString();
            int.TryParse(aq, out s);
            cn.rd.Close();
            return s;
        }

        /// <summary>
        /// Looks up the id of a station that is not soft-deleted, by its trimmed code. It returns 0
        /// when no match is found, because aq then still holds the query text and TryParse fails. A
        /// null code throws on Trim.
        /// </summary>
        public int GetStationID(string stationcode)
        {
            cn.cmd1.Parameters.Clear();
            string aq = "select stationid from stations where stationcode=@stationcode and i=@i";
            cn.pa_Varchar(); cn.pa.ParameterName = "@stationcode"; cn.pa.Value = stationcode.Trim();
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            // The connection is opened explicitly here before the reader runs.
            cn.opencon();
            cn.rd = cn.cmd1.ExecuteReader();
            int s = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                aq = cn.rd[0].ToString();
            int.TryParse(aq, out s);
            cn.rd.Close();
            return s;
        }


        /// <summary>
        /// Stamps the station row with the given application version and the local current time.
        /// Any exception is swallowed, so a failed update leaves the row unchanged and the caller
        /// is not told.
        /// </summary>
        public void SetStationLogin(int stationid, string AppVersion)
        {
            try
            {
                cn.cmd1.Parameters.Clear();
                string aq = "update stations set AppVersion=@AppVersion, LastLoginDate=@LastLoginDate  where stationid=@stationid";
                cn.pa_Varchar(); cn.pa.ParameterName = "@AppVersion"; cn.pa.Value = AppVersion;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date(); cn.pa.ParameterName = "@LastLoginDate"; cn.pa.Value = DateTime.Now;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = stationid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = aq;
                cn.cmd1.ExecuteNonQuery();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Saves a station. An id of 0 means it is new and is inserted; any other id updates the
        /// existing row.
        /// </summary>
        public void SendStation(Station x)
        {
            if (x.stationid == 0)
            {
                AddingStation(x);
            }
            else
            {
                EditStation(x);
                // stationid here is the static field. When the edited station is the one currently
                // selected, reassigning StationID reloads the static defaults from the updated
                // row, so they do not go stale.
                if (x.stationid == stationid)
                {
                    StationID = x.stationid;
                }
            }
        }

        #region station add statm

        // Statio Add and Edit
        private void AddingStation(Station x)
        {

            cn.cmd1.Parameters.Clear();
            string aq = "insert into stations (stationname, StationCode,dbankid,dstockid,branchid,PrinterCode) values(@stationname,@StationCode,@dbankid,@dstockid,@branchid,@PrinterCode)";
            cn.pa_Varchar(); cn.pa.ParameterName = "@stationname"; cn.pa.Value = x.stationname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@StationCode"; cn.pa.Value = x.Station_Code;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@dbankid"; cn.pa.Value = x.Dbankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@Dstockid"; cn.pa.Value = x.Dstockid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@PrinterCode"; cn.pa.Value = x.PrinterCode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Overwrites every editable column of the row matching x.stationid. The flag i is left
        /// untouched, so a soft-deleted station stays hidden after an edit.
        /// </summary>
        private void EditStation(Station x)
        {
            cn.cmd1.Parameters.Clear();
            string aq = "update stations set stationname=@stationname, StationCode=@StationCode,dbankid=@dbankid,Dstockid=@Dstockid,branchid=@branchid,PrinterCode=@PrinterCode  where stationid=@stationid";
            cn.pa_Varchar(); cn.pa.ParameterName = "@stationname"; cn.pa.Value = x.stationname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@StationCode"; cn.pa.Value = x.Station_Code;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@dbankid"; cn.pa.Value = x.Dbankid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@Dstockid"; cn.pa.Value = x.Dstockid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@branchid"; cn.pa.Value = x.branchid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@PrinterCode"; cn.pa.Value = x.PrinterCode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = x.stationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns true as soon as any of the listed tables has a row for this station, and false
        /// only when none does. Each check closes its reader and clears the parameters before the
        /// next one, because the same command and parameter names are reused. Ordering affects only
        /// how many queries run before the first hit.
        /// </summary>
        public bool undeletableStation(int eStationid)
        {
            cn.cmd1.Parameters.Clear();
            string aq = "select  top 1 * from  banksmoves   where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool ok = cn.rd.HasRows;
            cn.rd.Close();
            // Early exit: the first reference found is enough, so the later tables are not
            // queried.
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  orders   where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();


            aq = "select top 1  * from  bankstransfers where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();


            aq = "select  top 1 * from  custsdatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();


            // A shift counts whether it was opened or closed at the station. Two parameters carry
            // the same id because the query names two placeholders.
            aq = "select  top 1 * from  shiftslog where openstationid=@stationid or closestationid=@stationid2";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid2"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1  * from  suppliersaccounts where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();


            aq = "select  top 1 * from  suppsdatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();



            aq = "select  top 1 * from  taswya where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from incoming where stationid=@eStationid";
            cn.pa_int(); cn.pa.ParameterName = "@eStationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select top 1  * from expensing where stationid=@eStationid";
            cn.pa_int(); cn.pa.ParameterName = "@eStationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();


            aq = "select  top 1 * from  transfer where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select top 1  * from  servicing where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  itemsavailablitylogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  transferdatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  taswyadatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  banksmoveslogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  Expensesdatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  Incomingsdatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();

            aq = "select  top 1 * from  bankTransferdatalogs where stationid=@stationid";
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            ok = cn.rd.HasRows;
            cn.rd.Close();
            if (ok) { return true; };
            cn.cmd1.Parameters.Clear();


            // Reached only when no checked table references the station, so a real delete cannot
            // leave rows pointing at a missing station.
            return false;
        }

        /// <summary>
        /// Hides a station that is still referenced by setting i to true, which keeps the related
        /// history rows valid. A station with no references is removed outright. The result of
        /// undeletableStation decides which branch runs.
        /// </summary>
        public void DeleteStation(int eStationid)
        {
            string aq = "";
            if (undeletableStation(eStationid))
            {
                cn.cmd1.Parameters.Clear();
                aq = "update stations set i =@i where stationid=@stationid";
                cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = aq;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                cn.cmd1.Parameters.Clear();
                aq = "delete from  stations   where stationid=@stationid";
                cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = aq;
                cn.cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reverses a soft delete by setting i back to false, which makes the station count as
        /// active again and findable by GetStationID. A station that was deleted outright cannot be
        /// restored this way.
        /// </summary>
        public void UndoDeleteStation(int eStationid)
        {
            cn.cmd1.Parameters.Clear();
            string aq = "update stations set i =@i where stationid=@stationid";
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@stationid"; cn.pa.Value = eStationid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.cmd1.ExecuteNonQuery();
        }
        #endregion end station add statm

        /// <summary>
        /// Reads one station by id, soft-deleted or not. If there is no such row, Read returns
        /// false and the first column access throws; the finally block still closes the reader, so
        /// the next command on cn can run. A NULL in a numeric column makes int.Parse throw.
        /// bool.Parse accepts the "True" or "False" text that the flag produces.
        /// </summary>
        public Station GetStation(int x)
        {
            cn.cmd1.Parameters.Clear();
            string aq = "select * from stations  where stationid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();
            Station stst = new Station();
            try
            {
                cn.rd.Read();
                stst.stationid = int.Parse(cn.rd["stationid"].ToString());
                stst.Dbankid = int.Parse(cn.rd["Dbankid"].ToString());
                stst.branchid = int.Parse(cn.rd["branchid"].ToString());
                stst.PrinterCode = int.Parse(cn.rd["PrinterCode"].ToString());
                stst.Dstockid = int.Parse(cn.rd["Dstockid"].ToString());
                stst.stationname = cn.rd["stationname"].ToString();
                stst.Station_Code = cn.rd["stationcode"].ToString();
                stst.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return stst;
        }

        /// <summary>
        /// Returns every station, soft-deleted ones included, ordered by name, or an empty array
        /// when the table is empty.
        /// </summary>
        public Station[] GetAllStation()
        {
            Station[] stations = new Station[0];
            cn.cmd1.Parameters.Clear();
            string aq = "select * from stations  order by stationname";
            cn.cmd1.CommandText = aq;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int bLen = stations.Length;
                // The array grows by one element per row. Each Resize copies the whole array, so a
                // table with n rows costs n copies.
                Array.Resize(ref stations, bLen + 1);
                // Fields are assigned straight onto the new array element without creating an
                // object first, which only works when Station is a value type.
                stations[bLen].stationid = int.Parse(cn.rd["stationid"].ToString());
                stations[bLen].Dbankid = int.Parse(cn.rd["Dbankid"].ToString());
                stations[bLen].Dstockid = int.Parse(cn.rd["Dstockid"].ToString());
                stations[bLen].branchid = int.Parse(cn.rd["branchid"].ToString());
                stations[bLen].PrinterCode = int.Parse(cn.rd["PrinterCode"].ToString());
                stations[bLen].stationname = cn.rd["stationname"].ToString();
                stations[bLen].Station_Code = cn.rd["StationCode"].ToString();
                stations[bLen].i = bool.Parse(cn.rd["i"].ToString());
            }
            // Closed once the loop ends. An exception thrown while parsing a row skips this line
            // and leaves the reader open.
            cn.rd.Close();
            return stations;
        }
    }
}
