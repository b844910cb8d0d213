/*
 * Reads and writes the SurveyItems table, a two-level list in which rows with SurveyMenuID 0 are
 * top-level entries and every other row points by SurveyMenuID at the SurveyItemCode of its
 * parent. Every method runs on the one command, reader and parameter held in cn, so each clears
 * the parameter list first and closes the reader before returning; calls on one instance must not
 * overlap. Saving goes through SendSurveyItem, which inserts or updates by code, while ASurveyItem
 * checks name uniqueness on its own and is not called by it. Deleting hides rows that are still
 * referenced instead of removing them, and the list readers choose whether hidden rows appear.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    sealed class Surveys
    {
        con cn = new con();
        /// <summary>
        /// Returns true when no row other than x's own code carries x's name; the check spans all
        /// parents and includes hidden rows. Example: saving code 5 as "Radio" passes if only row 5
        /// has that name but fails if row 8 has it too; a new item with code 0 is compared against
        /// every row with a nonzero code.
        /// </summary>
        public bool ASurveyItem(SurveyItem x)
        {
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select * from SurveyItems where SurveyItemName=@SurveyItemName   and SurveyItemCode <>@SurveyItemCode";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@SurveyItemName" ;
            cn.pa.Value = x.SurveyItemName;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@SurveyItemCode";
            cn.pa.Value = x.SurveyItemCode;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            // HasRows is true as soon as one clashing row exists, so the result is its negation.
            bool hr = !(cn.rd.HasRows);
            // Closing the reader frees cn.rd and the shared command for the next call on this
            // instance.
            cn.rd.Close();
            return hr;
        }

        public void SendSurveyItem(SurveyItem x)
        {
            // A code of 0 marks an item not yet stored, so it is inserted and the table supplies
            // its code; any other code updates that existing row.
            if (x.SurveyItemCode == 0)
            {
                AddingSurveyItem(x);
            }
            else
            {
                EditSurveyItem(x);
            }
        }
        /// <summary>
        /// Rows whose code appears in surveying.SurveyItemCode or surveying.SurveyMenuID, or that
        /// have sub-channels, count as used. Used rows are hidden by setting i rather than deleted,
        /// so past answers keep their name in reports and sub-channels keep their parent.
        /// </summary>
        public void DeleteSurveyItem(int eSurveyItemCode)
        {
            cn.cmd1.Parameters.Clear();
            // Because of union all, one matching row from either part is enough: a survey naming
            // the item as sub-item or as top-level entry, or another item listing it as parent.
            string cmdtext = "select 1 from  surveying   where SurveyItemCode=@SurveyItemCode or SurveyMenuID=@SurveyItemCode union all select 1 from SurveyItems where SurveyMenuID=@SurveyItemCode";
            cn.pa_int();
            cn.pa.ParameterName = "@SurveyItemCode";
            cn.pa.Value = eSurveyItemCode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool hr = (cn.rd.HasRows);
            cn.rd.Close();
            // Used rows get i set to true, which the i=0 and i=@i filters in the list readers then
            // skip; the reader was closed first because cmd1 runs again below.
            if (hr)
            {
                cn.cmd1.Parameters.Clear();
                cmdtext = "update SurveyItems set i =@i where SurveyItemCode=@SurveyItemCode";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = true;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@SurveyItemCode" ;
                cn.pa.Value = eSurveyItemCode;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = cmdtext;
                cn.cmd1.ExecuteNonQuery();
            }
            else
            {
                // With no references left the row is removed outright, so UndoDeleteSurveyItem can
                // no longer bring it back.
                cn.cmd1.Parameters.Clear();
                cmdtext = "delete from  SurveyItems   where SurveyItemCode=@SurveyItemCode";
                cn.pa_int();
                cn.pa.ParameterName = "@SurveyItemCode";
                cn.pa.Value = eSurveyItemCode;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.cmd1.CommandText = cmdtext;
                cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Clears i for the given code whether or not it was set; for a code that was deleted
        /// outright or never existed the update matches no row and nothing changes.
        /// </summary>
        public void UndoDeleteSurveyItem(int eSurveyItemCode)
        {
            cn.cmd1.Parameters.Clear();
            string cmdtext = "update SurveyItems set i =@i where SurveyItemCode=@SurveyItemCode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@SurveyItemCode";
            cn.pa.Value = eSurveyItemCode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = cmdtext;
            cn.cmd1.ExecuteNonQuery();


        }
        /// <summary>
        /// Returns the row with code x, hidden or not; SurveyMenuName is not filled here.
        /// </summary>
        public SurveyItem GetSurveyItem(int x)
        {
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select * from SurveyItems  where SurveyItemCode=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader ();

            SurveyItem sd =new SurveyItem();
            try
            {
                // With no matching row Read returns false and the column lookup throws, while the
                // finally block still closes the shared reader. A null column would give an empty
                // string, which int.Parse rejects.
                cn.rd.Read();
                sd.SurveyItemCode = int.Parse(cn.rd["SurveyItemCode"].ToString());
                sd.SurveyItemName = (cn.rd["SurveyItemName"].ToString());
                sd.SurveyMenuID = int.Parse(cn.rd["SurveyMenuID"].ToString());
                // bool.Parse needs True or False text, which is what ToString gives for a boolean
                // column value.
                sd.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return sd;
        }

        /// <summary>
        /// Lists rows with i equal to 0 in code order, each with its parent's name from a self-join
        /// on SurveyMenuID. The filter applies to the listed row only, so a visible child of a
        /// hidden parent still appears with that parent's name.
        /// </summary>
        public SurveyItem[] GetSurveyItems()
        {
            SurveyItem[] arsd = new SurveyItem[0];
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select SurveyItems.*,xx.SurveyItemName as SurveyMenuName from SurveyItems left join SurveyItems xx on xx.SurveyItemCode=SurveyItems.SurveyMenuID where SurveyItems.i=0 order by SurveyItems.SurveyItemCode";
            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int hr = arsd.Length;
                // The array grows by one slot per row, so n rows cost n resizes, each copying what
                // came before.
                Array.Resize(ref arsd, hr + 1);
                arsd[hr].SurveyItemCode = int.Parse(cn.rd["SurveyItemCode"].ToString());
                arsd[hr].SurveyItemName = (cn.rd["SurveyItemName"].ToString());
                arsd[hr].SurveyMenuID = int.Parse(cn.rd["SurveyMenuID"].ToString());
                arsd[hr].i = bool.Parse(cn.rd["i"].ToString());
                // Top-level rows have SurveyMenuID 0 and find no parent in the left join, so
                // SurveyMenuName comes back as an empty string for them.
                arsd[hr].SurveyMenuName = (cn.rd["SurveyMenuName"].ToString());
            }
            cn.rd.Close();
            return arsd;
        }

        /// <summary>
        /// Same list and parent names as GetSurveyItems but without the i filter, so hidden rows
        /// are included and their i field tells them apart.
        /// </summary>
        public SurveyItem[] GetAllSurveyItems()
        {

            SurveyItem[] arsd = new SurveyItem[0];
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select SurveyItems.*,xx.SurveyItemName as SurveyMenuName from SurveyItems left join SurveyItems xx on xx.SurveyItemCode=SurveyItems.SurveyMenuID order by SurveyItems.SurveyItemCode";
            cn.cmd1.CommandText = cmdtext;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int hr = arsd.Length;
                Array.Resize(ref arsd, hr + 1);
                arsd[hr].SurveyItemCode = int.Parse(cn.rd["SurveyItemCode"].ToString());
                arsd[hr].SurveyItemName = (cn.rd["SurveyItemName"].ToString());
                arsd[hr].SurveyMenuID = int.Parse(cn.rd["SurveyMenuID"].ToString());
                arsd[hr].i = bool.Parse(cn.rd["i"].ToString());
                arsd[hr].SurveyMenuName = (cn.rd["SurveyMenuName"].ToString());
            }
            cn.rd.Close();
            return arsd;
        }
        /// <summary>
        /// Returns the children of parent x whose i is false, with SurveyMenuName left unset; x = 0
        /// yields the visible top-level rows in the same item shape.
        /// </summary>
        public SurveyItem[] GetDepartSurveyItems(int x)
        {
            SurveyItem[] arsd = new SurveyItem[0];
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select * from SurveyItems where i=@i and SurveyMenuID=@x order by SurveyItemCode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int hr = arsd.Length;
                Array.Resize(ref arsd, hr + 1);
                arsd[hr].SurveyItemCode = int.Parse(cn.rd["SurveyItemCode"].ToString());
                arsd[hr].SurveyItemName = (cn.rd["SurveyItemName"].ToString());
                arsd[hr].SurveyMenuID = int.Parse(cn.rd["SurveyMenuID"].ToString());
                arsd[hr].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return arsd;
        }

        /// <summary>
        /// Returns every child of parent x, hidden ones included, each with the parent's name from
        /// the self-join.
        /// </summary>
        public SurveyItem[] GetDepartAllSurveyItems(int x)
        {

            SurveyItem[] arsd = new SurveyItem[0];
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select SurveyItems.*,xx.SurveyItemName as SurveyMenuName from SurveyItems left join SurveyItems xx on xx.SurveyItemCode=SurveyItems.SurveyMenuID where SurveyItems.SurveyMenuID=@x order by SurveyItems.SurveyItemCode";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cmdtext;
            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int hr = arsd.Length;
                Array.Resize(ref arsd, hr + 1);
                arsd[hr].SurveyItemCode = int.Parse(cn.rd["SurveyItemCode"].ToString());
                arsd[hr].SurveyItemName = (cn.rd["SurveyItemName"].ToString());
                arsd[hr].SurveyMenuID = int.Parse(cn.rd["SurveyMenuID"].ToString());
                arsd[hr].SurveyMenuName = (cn.rd["SurveyMenuName"].ToString());
                arsd[hr].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return arsd;
        }
     
        /// <summary>
        /// Reached only through SendSurveyItem; the insert names neither SurveyItemCode nor i, so
        /// both are left to the table.
        /// </summary>
        private void AddingSurveyItem(SurveyItem x)
        {
            cn.cmd1.Parameters.Clear();
            string cmdtext = "insert into SurveyItems (SurveyItemName, SurveyMenuID) values(@SurveyItemName,@SurveyMenuID)";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@SurveyItemName";
            cn.pa.Value = x.SurveyItemName;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@SurveyMenuID";
            cn.pa.Value = x.SurveyMenuID;
           cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = cmdtext;
            cn.cmd1.ExecuteNonQuery();

        }
        /// <summary>
        /// Rewrites the name and the parent, so an item can be moved under another top-level row; i
        /// is not touched, so a hidden item stays hidden after an edit.
        /// </summary>
        private void EditSurveyItem(SurveyItem x)
        {
            cn.cmd1.Parameters.Clear();
            string cmdtext = "update SurveyItems set SurveyItemName=@SurveyItemName,SurveyMenuID=@SurveyMenuID where SurveyItemCode=@SurveyItemCode";

            cn.pa_Varchar();
            cn.pa.ParameterName = "@SurveyItemName" ;
            cn.pa.Value = x.SurveyItemName;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@SurveyMenuID";
            cn.pa.Value = x.SurveyMenuID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@SurveyItemCode";
            cn.pa.Value = x.SurveyItemCode;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = cmdtext;
            cn.cmd1.ExecuteNonQuery();



        }
        /// <summary>
        /// Lists all top-level rows, hidden ones included, packed as parent references: each row's
        /// own code goes into SurveyMenuID and its name into SurveyMenuName, while SurveyItemCode
        /// and SurveyItemName are not set. Example: a row with code 3 and SurveyMenuID 0 comes back
        /// with SurveyMenuID 3, the value a child of it carries in its own SurveyMenuID.
        /// </summary>
        public SurveyItem[] GetAllDeparts()
        {
            SurveyItem[] arsd = new SurveyItem[0];
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select * from SurveyItems where SurveyMenuID=0 order by SurveyItemCode";
            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int hr = arsd.Length;
                Array.Resize(ref arsd, hr + 1);

                arsd[hr].SurveyMenuName = (cn.rd["SurveyItemName"].ToString());
                arsd[hr].SurveyMenuID = int.Parse(cn.rd["SurveyItemCode"].ToString());
                arsd[hr].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return arsd;
        }
        /// <summary>
        /// Same packing as GetAllDeparts, restricted to top-level rows whose i is false, so hidden
        /// entries drop out of the list.
        /// </summary>
        public SurveyItem[] GetDeparts()
        {
            SurveyItem[] arsd = new SurveyItem[0];
            cn.cmd1.Parameters.Clear();
            string cmdtext = "select * from SurveyItems where i=@i and SurveyMenuID=0 order by SurveyItemCode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = cmdtext;

            cn.rd = cn.cmd1.ExecuteReader();

            while (cn.rd.Read())
            {
                int hr = arsd.Length;
                Array.Resize(ref arsd, hr + 1);
               
                arsd[hr].SurveyMenuName = (cn.rd["SurveyItemName"].ToString());
                arsd[hr].SurveyMenuID = int.Parse(cn.rd["SurveyItemCode"].ToString());
                arsd[hr].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return arsd;
        }
    }
}
