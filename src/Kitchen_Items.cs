/*
 * Keeps the kitchenitems table that links item codes to kitchen ids, and answers which kitchen an
 * item or a compound belongs to. Each method builds its SQL by joining integer arguments into the
 * query text and runs it on one shared con command, clearing parameters first so none left from an
 * earlier call stay attached.
 */
using System;
using System.Linq;

namespace Sales_Stocks
{
    class kitchen_items
    {
        con cn=new con();
     public void AddTOkitchen(int itemcode,int Kitchenid)
        {
            string qr = "insert into kitchenitems (itemcode, kitchenid) values (" + itemcode.ToString () + "," + Kitchenid.ToString () +")";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            cn.cmd1.ExecuteNonQuery();
           
            cn.cmd1.Parameters.Clear();
           

        }
        /// <summary>
        /// Inserts every item of the group that is not yet linked to any kitchen, and returns the
        /// number of rows inserted. Example: a group of 5 items with 2 already assigned elsewhere
        /// adds 3 and returns 3. The insert has no column list, so the selected itemcode and
        /// kitchen id go into the table's columns in their declared order.
        /// </summary>
        public int AddGroupTOkitchen(int  groupcode,int Kitchenid)
        {
            string qr = "insert into kitchenitems select itemcode," + Kitchenid.ToString() + " from items where groupcode=" + groupcode.ToString() + " and itemcode not in (select itemcode from kitchenitems)";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            int x = cn.cmd1.ExecuteNonQuery();

            return x;


        }
        public  void DelFromKitchen(int itemcode,int Kitchenid)
        {
            string qr = "delete from kitchenitems where itemcode=" + itemcode.ToString() + " and kitchenid="+Kitchenid.ToString()  
                ;
          
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Removes all links for the kitchen and returns how many rows went.
        /// </summary>
        public int DelKitchenITems(int Kitchenid)
        {
            string qr = "delete from kitchenitems where   kitchenid=" + Kitchenid.ToString()
                ;

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            int x= cn.cmd1.ExecuteNonQuery();
            return x;
        }

        public bool HasKitchen(int itemcode, int kitchenid)
        {
            string qr = "select * from kitchenitems where itemcode=" + itemcode.ToString() + " and kitchenid=" + kitchenid.ToString();
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool x = cn.rd.HasRows;

            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// The kitchen filter sits in the join condition, so only items linked to this kitchen come
        /// back, ordered by name; an empty array means none.
        /// </summary>
        public item[] GetCahierKitchenItems(int Kitchenid)
        {
            item[] x=new item[0];
            cn.cmd1.Parameters.Clear();
            string qr = "SELECT items.itemcode, items.itemname";
            qr = qr + " FROM (items inner JOIN kitchenitems ON items.itemcode = kitchenitems.itemcode and kitchenitems.kitchenid=" + Kitchenid.ToString() + ") ";
            qr = qr + " ORDER BY items.itemname ";
            cn.cmd1.CommandText = qr;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
               
               
                int i = x.Length;
                Array.Resize(ref x, i + 1);

                x[i].itemcode = int.Parse( cn.rd["itemcode"].ToString()   );
                x[i].itemname = cn.rd["itemname"].ToString();
               
            }
            cn.rd.Close ();
            return x;

        }

        /// <summary>
        /// Builds one line per kitchen linking this item, each ending in a newline. It returns an
        /// empty string when there are none, and a missing kitchen name reads as an empty line.
        /// </summary>
        public string ItsKitchen(int itemcode)
        {
            string qr = "select (select kitchenname from kitchens where kitchens.kitchenid=kitchenitems.kitchenid) as k from kitchenitems where itemcode=" + itemcode.ToString();
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            string X = "";
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                X += cn.rd["k"].ToString()  + System.Environment.NewLine;
            }
            cn.rd.Close();
            return X;
        }
      /// <summary>
      /// Finds the compound's item through compoundsdata and returns that item's kitchen id. When
      /// there is no result, ExecuteScalar yields null and ToString throws; the catch leaves qr
      /// holding the SQL text, TryParse fails, and 0 comes back.
      /// </summary>
      public int ItsKitchenID(int compoundid)
        {
            string qr = "select  kitchenid  from kitchenitems where itemcode=(select itemcode from compoundsdata where  compoundid=" + compoundid.ToString() + ")";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = qr;
            int x = 0;
            try
            {
                qr = cn.cmd1.ExecuteScalar().ToString();
            }
            catch { }
            try
            {
                int.TryParse(qr, out x);
            }
            catch { }

            return x;
        }

        }
  
}
