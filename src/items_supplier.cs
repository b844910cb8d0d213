/*
 * Maintains the itemsupps table, which links items to the suppliers that supply them. Single links
 * can be checked, added and deleted, and listed from either the item side or the supplier side.
 * Bulk maintenance can drop links that have no matching purchase, empty the table, or add links
 * found in purchase history. Every method goes through the one shared con object and reuses its
 * cmd1 command, clearing cmd1's parameters first, so calls on one instance must run one at a time.
 * Each bulk change has a count method built on the same condition, so a caller can preview how
 * many rows it will touch.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;   

namespace Sales_Stocks
{
    class items_supplier
    {
        con cn = new con();

        /// <summary>
        /// Returns true when at least one row links this item to this supplier.
        /// </summary>
        public bool AItemSupplier(int itemcode, int supplierid)
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;
            strSQL = "select * from itemsupps where itemcode =@itcd and suppid=@supid"; 
            cn.pa_int();
            cn.pa.ParameterName = "@itcd";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@supid";
            cn.pa.Value = supplierid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strSQL;                      
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool result = cn.rd.HasRows;
            // The reader is closed before returning so the shared cmd1 can run another command on
            // the same connection.
            cn.rd.Close();
            return result;
        }


        /// <summary>
        /// Inserts the pair without checking for an existing row, so calling AItemSupplier first is
        /// how a caller avoids a duplicate link.
        /// </summary>
        public void AddItemSupplier(int itemcode, int supplierid)
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;
            strSQL = "insert into itemsupps (itemcode,suppid) values (@itcd,@supid)";
            cn.pa_int();
            cn.pa.ParameterName = "@itcd";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@supid";
            cn.pa.Value = supplierid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strSQL;
            cn.cmd1.ExecuteNonQuery();
        }
               
        /// <summary>
        /// Lists the item's suppliers as columns ecode and ename, the same aliases Supplier_items
        /// uses, so one display can bind to either list. An item with no links gives a table with
        /// no rows.
        /// </summary>
        public DataSet Item_suppliers(int itemcode)
        {
            DataSet s = new DataSet();
            cn.cmd1.Parameters.Clear();
            string strSQL;
            strSQL = "select suppliers.suppid as ecode,suppname as ename from  itemsupps inner join suppliers on suppliers.suppid=itemsupps.suppid  where  itemcode =@itcd";
            cn.pa_int();
            cn.pa.ParameterName = "@itcd";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strSQL;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s);                                     
            return s;
        }

        /// <summary>
        /// Mirror of Item_suppliers: lists the items linked to one supplier, as ecode and ename.
        /// </summary>
        public DataSet Supplier_items(int supplierid)
        {
            DataSet s = new DataSet();
            cn.cmd1.Parameters.Clear();
            string strSQL;
            strSQL = "select items.itemcode as ecode ,itemname as ename from  itemsupps inner join items on items.itemcode=itemsupps.itemcode where suppid=@supid";
            cn.pa_int();
            cn.pa.ParameterName = "@supid";
            cn.pa.Value = supplierid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = strSQL;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(s);
            return s;
         }
        
        /// <summary>
        /// A pair that does not exist deletes nothing and raises no error, since the affected-row
        /// count is ignored.
        /// </summary>
        public void DelItemSupplier(int itemcode, int supplierid)
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;
            strSQL = "delete from itemsupps where itemcode=@itcd and suppid=@supid";
            cn.pa_int();
            cn.pa.ParameterName = "@itcd";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@supid";
            cn.pa.Value = supplierid;
            cn.cmd1.Parameters.Add(cn.pa);           
            cn.cmd1.CommandText = strSQL;
            cn.cmd1.ExecuteNonQuery();
        }
        #region
        /// <summary>
        /// Counts links whose supplier never bought that item in any purchase order tied to
        /// suppliersaccounts with an orderid other than 0. The subquery is correlated on
        /// ItemSupps.itemcode. For example, if item 5 is linked to suppliers 2 and 3 but only
        /// supplier 2 has a matching purchase, the count is 1. When the scalar does not parse as an
        /// int, TryParse leaves the result at 0.
        /// </summary>
        public int Un_Supplier_Item_count()
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;

            strSQL = "  SELECT count (*)  FROM  ItemSupps  WHERE suppid  not in ";
            strSQL += " (select  distinct supplierid  from suppliersaccounts inner join dbo.purchases on purchases.orderid=dbo.suppliersaccounts.orderid and suppliersaccounts.orderid<>0";
            strSQL += " and purchases.itemcode=ItemSupps.itemcode)";

            cn.cmd1.CommandText = strSQL;
            strSQL = cn.cmd1.ExecuteScalar().ToString();
            int res = 0;
            Int32.TryParse(strSQL, out res);
            return res;
        }
        /// <summary>
        /// Deletes exactly the rows Un_Supplier_Item_count counts and returns how many were
        /// removed.
        /// </summary>
        public int Un_Supplier_Item_delete()
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;

            strSQL = "  delete  FROM  ItemSupps  WHERE suppid  not in ";
            strSQL += " (select  distinct supplierid  from suppliersaccounts inner join dbo.purchases on purchases.orderid=dbo.suppliersaccounts.orderid and suppliersaccounts.orderid<>0";
            strSQL += " and purchases.itemcode=ItemSupps.itemcode)";

            cn.cmd1.CommandText = strSQL;
            int res = cn.cmd1.ExecuteNonQuery();
            return res;
        }
        public int All_Supplier_Item_count()
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;

            strSQL = "  SELECT count (*)  FROM  ItemSupps ";          

            cn.cmd1.CommandText = strSQL;
            strSQL = cn.cmd1.ExecuteScalar().ToString();
            int res = 0;
            Int32.TryParse(strSQL, out res);
            return res;
        }
        public int Supplier_Item_Emptying()
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;

            // Removes every link with no condition and returns the number of rows deleted.
            strSQL = "delete FROM\tItemSupps";

            cn.cmd1.CommandText = strSQL;
            int res = cn.cmd1.ExecuteNonQuery();
            return res;
        }
        /// <summary>
        /// Counts distinct supplier and item pairs from purchase orders that have no link row for
        /// that supplier yet.
        /// </summary>
        public int Supplier_Item_purchasing_count()
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;

            strSQL = "  SELECT count (*)  FROM ";
            strSQL += " (select  distinct supplierid ,  itemcode from suppliersaccounts inner join dbo.purchases on purchases.orderid=dbo.suppliersaccounts.orderid and suppliersaccounts.orderid<>0) ";
            strSQL += " XX WHERE xx.itemcode NOT in(SELECT itemcode FROM\tItemSupps where suppid=xx.supplierid)";

            cn.cmd1.CommandText = strSQL;
            strSQL = cn.cmd1.ExecuteScalar().ToString();
            int res = 0;
            Int32.TryParse(strSQL, out res);
            return res;
        }
        /// <summary>
        /// Inserts the pairs counted by Supplier_Item_purchasing_count and returns how many were
        /// added. DISTINCT collapses repeat purchases. For example, if supplier 4 bought item 9 in
        /// two orders and no (4, 9) link exists, exactly one row is inserted.
        /// </summary>
        public int Supplier_Item_purchasing()// make sure that the supplier item won't be set at the supplierItems empty or updated
        {
            cn.cmd1.Parameters.Clear();
            string strSQL;

            strSQL = " insert into  ItemSupps (suppid,itemcode)  SELECT supplierid ,  itemcode FROM ";
            strSQL += " (select  distinct supplierid ,  itemcode from suppliersaccounts inner join dbo.purchases on purchases.orderid=dbo.suppliersaccounts.orderid and suppliersaccounts.orderid<>0) ";
            strSQL += " XX WHERE xx.itemcode NOT in(SELECT itemcode FROM\tItemSupps where suppid=xx.supplierid)";

            cn.cmd1.CommandText = strSQL;
            int res = cn.cmd1.ExecuteNonQuery();
            return res;
        }
        #endregion
    }
}
