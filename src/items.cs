/*
 * Keeps the item catalogue of a sales and stock program in the database: item records, their units
 * with prices and barcodes, expiry or serial codes, compound recipes, per-branch net prices and
 * opening-stock rows. Stock quantities here are computed, not read from a column: the stock
 * queries stack instock, outstock, taswyastock, transinstock and transoutstock with UNION ALL and
 * sum q. Saving an item goes through SendItem to AddingItem or EditItem, which call SendUnit,
 * SetrequestQ and the compound tables. SetItemStartValue reconciles edited opening rows against
 * stored ones and keeps itemsnetprice averaged through setnetprice and setretrunnetprice. The
 * methods share one cmd1 and one reader slot in cn, clearing parameters and closing readers
 * between queries, so calls on one instance must not overlap.
 */
using System;
using System.Linq;
using System.Data;

namespace Sales_Stocks
{
    /// <summary>
    /// Apart from cn, the only state is the two start-value arrays, which SetItemStartValue fills
    /// before its private helpers read them; those helpers work only when reached through
    /// SetItemStartValue.
    /// </summary>
    class items
    {
        /// <summary>
        /// Shared by every query in this class. Because cmd1 and its parameter list are reused,
        /// methods clear Parameters before binding new values; otherwise values from the previous
        /// call would stay attached.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Holds the caller's StocksQ array itself, not a copy, since arrays are references;
        /// FalseEdit, UpdateExpireDate and UpdateStokId overwrite matched entries with default
        /// BillItem values, so the caller's array changes too.
        /// </summary>
        BillItem[] edited_item_StartValue;
        /// <summary>
        /// Stored start-value rows for the item being saved, loaded by SetItemStartValue; entries
        /// matched by the reconcile passes are reset to default so Undo_item_StartValue deletes
        /// only the rest.
        /// </summary>
        BillItem[] old_item_StartValue;

        /// <summary>
        /// Returns false once the group already holds more than 99 items, true otherwise. Example:
        /// 99 items gives true, 100 gives false.
        /// </summary>
        public bool Addable2Group(int groupcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select count(*) from items where groupcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = groupcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            // The count comes back as text and is parsed; a failed parse leaves i at 0, which
            // allows adding.
            sql = cn.cmd1.ExecuteScalar().ToString();
            int i = 0; int.TryParse(sql, out i);
            bool add = false;
            if (i > 99) return add; else return true;
        }

        /// <summary>
        /// Counts every items row, whatever its i column holds.
        /// </summary>
        public int itemsCount()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select count(*) from items ";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0; cn.rd.Read();
            // If no row came back, sql still holds the query text, TryParse fails and 0 is
            // returned.
            if (cn.rd.HasRows) sql = cn.rd[0].ToString();
            int.TryParse(sql, out i);
            cn.rd.Close();
            return i;
        }

        /// <summary>
        /// itemcode 0 means a new item: AddingItem assigns max(itemcode)+1 and writes it into x
        /// through ref, which matters because item is a value type (its array elements are filled
        /// without new). Any other code updates that row through EditItem. The returned value is
        /// the new or existing code.
        /// </summary>
        public int SendItem(item x)
        {
            if (x.itemcode == 0) AddingItem(ref x); else
            EditItem(x);
            return x.itemcode;
        }

        /// <summary>
        /// Name uniqueness test: true when no item with a different itemcode already uses
        /// x.itemname. For a new item with itemcode 0 the exclusion matches nothing, so any row
        /// with that name makes it false.
        /// </summary>
        public bool AItem(item x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items where itemname=@itemname and itemcode <>@itemcode";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itemname";
            cn.pa.Value = x.itemname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = !cn.rd.HasRows; cn.rd.Close();
            return s;
        }

        /// <summary>
        /// Only writes true into the i column; the row and its units stay. UndoDeleteItem writes
        /// false back, and listings such as GetItems and GetGroupItems keep only rows with i =
        /// false.
        /// </summary>
        public void DeleteItem(int eitemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update items set i=@i where itemcode=@eitemcode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Mirror of DeleteItem: writes false into i for the same itemcode, so the item shows again
        /// in the i = false listings.
        /// </summary>
        public void UndoDeleteItem(int eitemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update items set i=@i where itemcode=@eitemcode";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the item and its dependent rows for good. The items row goes first, then
        /// DeleteItemOldUnitsType clears barcodes and units, then compound rows, then
        /// itemsnetprice, and finally orphan expiry rows are pruned unless
        /// Sale_Stock.NO_Control_Items is true.
        /// </summary>
        public void DeleteItemFINIALY(int eitemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "Delete from items where itemcode=@eitemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            DeleteItemOldUnitsType(eitemcode);
            // This delete and the compounditems delete below find their compoundid values through
            // compoundsdata, so both run before compoundsdata itself is deleted; reversing the
            // order would leave them behind.
            sql = "Delete from compoundcompontents where compoundid in (select compoundid from compoundsdata where itemcode=@eitemcode)";
            cn.cmd1.Parameters.Clear();
                        cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            sql = "Delete from compounditems where compoundid in (select compoundid from compoundsdata where itemcode=@eitemcode)";
            cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "Delete from compoundsdata where itemcode=@eitemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "Delete from itemsnetprice where itemcode=@eitemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@eitemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            // DelExpireCodes removes expires rows no longer listed in expirecodes, together with
            // their barcodes.
            if (!Sale_Stock.NO_Control_Items)
            DelExpireCodes();

        }

        /// <summary>
        /// Returns items.dunitid. Read's result is not checked, so the item must exist; the finally
        /// closes the reader even when the field read or int.Parse throws, leaving the shared slot
        /// free for the next query.
        /// </summary>
        public int GetItem_DunitID(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items  where itemcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int U = 0;
            try
            {
                cn.rd.Read();
                U = int.Parse(cn.rd["dunitid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return U;
        }

        /// <summary>
        /// Unlike GetItem_DunitID, a missing item is handled: HasRows is false and an empty string
        /// is returned.
        /// </summary>
        public string GetItemName(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items  where itemcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            string U = ""; cn.rd.Read();
            if (cn.rd.HasRows) U = cn.rd["itemname"].ToString();
            cn.rd.Close();
            return U;
        }

 
        /// <summary>
        /// Builds the full item: header fields from items, then one itemunit per row of the units
        /// query. The item row must exist, since fields are read without checking Read.
        /// </summary>
        public item GetItem(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items  where itemcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            item U = new item();
            try
            {
                cn.rd.Read();
                U.itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U.itemname = cn.rd["itemname"].ToString();
                // The itemplace column travels in item_note; AddingItem and EditItem write
                // item_note back to itemplace.
                U.item_note = cn.rd["itemplace"].ToString();
                U.compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U.dunitid = int.Parse(cn.rd["dunitid"].ToString());
                U.unitstype = int.Parse(cn.rd["unitstype"].ToString());
                U.groupcode = int.Parse(cn.rd["groupcode"].ToString());
                // departid is read only when Versions.ProgramVersion.groups_Separated_from_Departs
                // is set; otherwise it stays at its default 0.
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    U.departid = int.Parse(cn.rd["departid"].ToString());
                U.requestq = double.Parse(cn.rd["requestq"].ToString());
                U.requestunitid = int.Parse(cn.rd["requestunitid"].ToString());
                // bool.Parse needs the text True or False (any case), so these columns must come
                // back as boolean values.
                U.Synthesis_item = bool.Parse(cn.rd["Synthesis_item"].ToString());
                U.compound = bool.Parse(cn.rd["compound"].ToString());
                U.sales = bool.Parse(cn.rd["sales"].ToString());
                U.expiring = bool.Parse(cn.rd["expiring"].ToString());
                U.VAT = bool.Parse(cn.rd["VAT"].ToString());
                U.VAT_Value = double.Parse(cn.rd["VAT_Value"].ToString());
                U.i = bool.Parse(cn.rd["i"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }

            // Starting from an empty array means an item with no matching unit rows returns units
            // of length 0, not null.
            U.units = new itemunit[0];
            cn.cmd1.Parameters.Clear();
            // Units are joined to their names and, through a LEFT OUTER JOIN, to barcodes; the
            // WHERE keeps rows whose main is true, the flag AddMainBarcode sets, so each unit
            // comes back with its main barcode.
            sql = "SELECT itemsunits.unitcode, itemsunits.itemcode, itemsunits.unitid, itemsunits.price, itemsunits.hprice, itemsunits.tprice, itemsunits.custprice,itemsunits.minprice, barcodes.barcode, ";
            sql += " units.unitname FROM ((itemsunits INNER JOIN units ON itemsunits.unitid = units.unitid) LEFT OUTER JOIN barcodes ON itemsunits.unitcode = barcodes.unitcode)  where main=@t and itemcode=@x";
            cn.pa_bool();
            cn.pa.ParameterName = "@t";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                // The array grows by one per row and arrylen indexes the new last slot. Example:
                // the third row resizes from 2 to 3 and fills units[2].
                Array.Resize(ref U.units, U.units.Length + 1);

                int arrylen = U.units.Length - 1;
                U.units[arrylen].unitcode = int.Parse(cn.rd["unitcode"].ToString());
                U.units[arrylen].unitid = int.Parse(cn.rd["unitid"].ToString());
                U.units[arrylen].unitname = cn.rd["unitname"].ToString();
                U.units[arrylen].price = double.Parse(cn.rd["price"].ToString());
                U.units[arrylen].hprice = double.Parse(cn.rd["hprice"].ToString());
                U.units[arrylen].tprice = double.Parse(cn.rd["tprice"].ToString());
                U.units[arrylen].custprice = double.Parse(cn.rd["custprice"].ToString());
                U.units[arrylen].Minprice = double.Parse(cn.rd["minprice"].ToString());
                U.units[arrylen].barcode = cn.rd["barcode"].ToString();
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Same shape as GetItem but fills only code and name, and reads the unit rows whose main
        /// is false, the flag AddBarcode stores. A unit with several such barcodes appears once per
        /// barcode.
        /// </summary>
        public item GetItemunitsUnmainBarcodes(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items  where itemcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            item U = new item();
            try
            {
                cn.rd.Read();
                U.itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U.itemname = cn.rd["itemname"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }

            U.units = new itemunit[0];
            cn.cmd1.Parameters.Clear();
            sql = "SELECT itemsunits.unitcode, itemsunits.itemcode, itemsunits.unitid,   barcodes.barcode, ";
            sql += " units.unitname FROM ((itemsunits INNER JOIN units ON itemsunits.unitid = units.unitid) LEFT OUTER JOIN barcodes ON itemsunits.unitcode = barcodes.unitcode)  where main=@t and itemcode=@x";
            cn.pa_bool();
            cn.pa.ParameterName = "@t";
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
                Array.Resize(ref U.units, U.units.Length + 1);

                int arrylen = U.units.Length - 1;
                U.units[arrylen].unitcode = int.Parse(cn.rd["unitcode"].ToString());
                U.units[arrylen].unitid = int.Parse(cn.rd["unitid"].ToString());
                U.units[arrylen].unitname = cn.rd["unitname"].ToString();
                U.units[arrylen].barcode = cn.rd["barcode"].ToString();
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Maps a compound id to the item that owns it through compoundsdata.itemcode. The compound
        /// must exist; the finally releases the reader if the read fails.
        /// </summary>
        public int GetCompoundItemCode(int compoundid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from compoundsdata  where compoundid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = compoundid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int U;
            try
            {
                cn.rd.Read();
                U = int.Parse(cn.rd["itemcode"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return U;
        }

        /// <summary>
        /// Reads items.compoundid, which SaveCompound repoints and EditItem resets to itemcode for
        /// items that are neither compound nor Synthesis_item.
        /// </summary>
        public int GetCompoundcode_by_ItemCode(int ItemCode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items  where ItemCode =@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = ItemCode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int U;
            try
            {
                cn.rd.Read();
                U = int.Parse(cn.rd["compoundid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return U;
        }

        /// <summary>
        /// Two hops: compoundid to its owning itemcode in compoundsdata, then that item's current
        /// items.compoundid. Example: if compound 1000004 belongs to item 12 and a later
        /// SaveCompound set item 12 to 1000005, passing 1000004 returns 1000005.
        /// </summary>
        public int GetCompoundItemCompoundID(int compoundid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from compoundsdata  where compoundid=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = compoundid; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int itemcode;
            try
            {
                cn.rd.Read();
                itemcode = int.Parse(cn.rd["itemcode"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }

            // The first reader was closed in its own finally, so the shared command can be reused
            // here.
            cn.cmd1.Parameters.Clear();
            sql = "select * from items  where itemcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            int U;
            try
            {
                cn.rd.Read();
                U = int.Parse(cn.rd["compoundid"].ToString());
            }
            finally
            {
                cn.rd.Close();
            }
            return U;
        }

        /// <summary>
        /// Loads the item and, through the out parameter, its start-value rows (purchases with
        /// orderid 0), as two separate queries.
        /// </summary>
        public item GetItemData(int x, out BillItem[] itemstartval)
        {
            item i = GetItem(x);
            itemstartval = GetItemStartValue(x);

            return i;
        }

        /// <summary>
        /// Stock of one item per stock, expiry code and unit. The five movement tables are stacked
        /// into jard, q is summed per group, and expires is joined for the date. Groups totalling 0
        /// or less are skipped unless the optional first flag is true.
        /// </summary>
        public SaleBill_Item[] GetItem_Stock_ExpireDates_separtedUnits(int x, params bool[] igonerStock)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(jard.q) AS q, jard.itemcode, jard.stockid, jard.expirecode,jard.unitid, expires.expiredate FROM ((SELECT q, itemcode, expirecode, stockid ,unitid ";
            sql += " FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid  FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid  FROM  taswyastock ";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid FROM transinstock  UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid  FROM transoutstock) jard ";
            sql += " LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode)WHERE  (jard.itemcode = @i) GROUP BY jard.itemcode, jard.stockid, jard.expirecode,jard.unitid, expires.expiredate order by expiredate";
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            SaleBill_Item[] U = new SaleBill_Item[0];
            // igonerStock is a params array, so a call without the flag has length 0 and keeps
            // igoner false; only a first element of true turns the filter off.
            bool igoner = false;
            if (igonerStock.Length != 0)
                if (igonerStock[0])
                    igoner = true;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                double XU = double.Parse(cn.rd["q"].ToString());
                // Example: a group with q = -2 is dropped by default and kept when the flag is
                // true.
                if (XU > 0 | igoner)
                {
                    int ln = U.Length;

                    Array.Resize<SaleBill_Item>(ref U, ln + 1);
                    U[ln].quantity = double.Parse(cn.rd["q"].ToString());
                    U[ln].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                    U[ln].stockid = int.Parse(cn.rd["stockid"].ToString());
                    U[ln].unitid = int.Parse(cn.rd["unitid"].ToString());

                    // expirecode 0 marks a group without an expiry row; it shows "---" instead of
                    // a date, while any other code takes the joined expiredate text.
                    if (U[ln].expirecode > 0)
                    {
                        U[ln].str_expiredate = cn.rd["expiredate"].ToString();
                    }
                    else
                    {
                        U[ln].str_expiredate = "---";
                    }
                }
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Same as the separated-units version without unitid: groups by stock and expiry only,
        /// always drops totals of 0 or less, and leaves unitid at its default.
        /// </summary>
        public SaleBill_Item[] GetItem_Stock_ExpireDates(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(jard.q) AS q, jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate FROM ((SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM  taswyastock ";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard ";
            sql += " LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode)WHERE  (jard.itemcode = @i) GROUP BY jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate order by expiredate";
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            SaleBill_Item[] U = new SaleBill_Item[0];
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                double XU = double.Parse(cn.rd["q"].ToString());
                if (XU > 0)
                {
                    int ln = U.Length;

                    Array.Resize<SaleBill_Item>(ref U, ln + 1);
                    U[ln].quantity = double.Parse(cn.rd["q"].ToString());
                    U[ln].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                    U[ln].stockid = int.Parse(cn.rd["stockid"].ToString());
                    if (U[ln].expirecode > 0)
                    {
                        U[ln].str_expiredate = cn.rd["expiredate"].ToString();
                    }
                    else
                    {
                        U[ln].str_expiredate = "---";
                    }
                }
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Per-stock totals for the item, ignoring expiry. Unlike the expiry versions it keeps
        /// negative totals and drops only exact zeros. Example: totals 5, 0 and -3 give two
        /// entries.
        /// </summary>
        public SaleBill_Item[] GetItem_Stock(int x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(jard.q) AS q, jard.itemcode, jard.stockid FROM (SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM  taswyastock ";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard ";
            sql += " WHERE  (jard.itemcode = @i) GROUP BY jard.itemcode, jard.stockid "; 
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            SaleBill_Item[] U = new SaleBill_Item[0];
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                double XU = double.Parse(cn.rd["q"].ToString());
                if (XU != 0)
                {
                    int ln = U.Length;

                    Array.Resize<SaleBill_Item>(ref U, ln + 1);
                    U[ln].quantity = double.Parse(cn.rd["q"].ToString());
                    U[ln].stockid = int.Parse(cn.rd["stockid"].ToString());
                }
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Same as GetItem_Stock(x) but limited to stocks whose stocks.branchid equals branchid;
        /// the int is written into the SQL text and the item code is bound as a parameter.
        /// </summary>
        public SaleBill_Item[] GetItem_Stock(int x,int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(jard.q) AS q, jard.itemcode, jard.stockid FROM (SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM  taswyastock ";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard ";
            sql += " WHERE  (jard.itemcode = @i) and jard.stockid in (Select stockid from stocks where branchid=" + branchid.ToString() + ") GROUP BY jard.itemcode, jard.stockid "; 
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            SaleBill_Item[] U = new SaleBill_Item[0];
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                double XU = double.Parse(cn.rd["q"].ToString());
                if (XU != 0)
                {
                    int ln = U.Length;

                    Array.Resize<SaleBill_Item>(ref U, ln + 1);
                    U[ln].quantity = double.Parse(cn.rd["q"].ToString());
                    U[ln].stockid = int.Parse(cn.rd["stockid"].ToString());
                }
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// DataSet of each stock and expiry group with its stock name, the total divided by the
        /// quantity of the item's default unit (items.dunitid), and that unit's name. HAVING drops
        /// groups whose converted total is 0. Example: 24 base units with a default unit of
        /// quantity 12 shows q = 2.
        /// </summary>
        public DataSet GetItem_Stock_Expires(int i)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT jard.itemcode, jard.stockid, stocks.stockname, SUM(jard.q) / units.quantity AS q, units.unitname, jard.expirecode, expires.expiredate";
            sql += " FROM (((((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid";
            sql += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard INNER JOIN";
            sql += " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON items.dunitid = units.unitid) LEFT OUTER JOIN";
            sql += " expires ON jard.expirecode = expires.expirecode) WHERE (jard.itemcode = @i) GROUP BY jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate, stocks.stockname, units.unitname, units.quantity  having ((SUM(jard.q) / units.quantity) <> 0)";
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = i; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            // The rows come back through Fill into a new DataSet, so no reader is left open after
            // the call.
            cn.da.SelectCommand = cn.cmd1;
            DataSet U = new DataSet();
            cn.da.Fill(U);
            return U;
        }

        /// <summary>
        /// Divides each group by the unit recorded on the movement rows (jard.unitid) instead of
        /// the default unit, so groups also split by unit.
        /// </summary>
        public DataSet GetItem_Stock_Expires_separtedUnits(int i)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from ( SELECT jard.itemcode, jard.stockid, stocks.stockname, SUM(jard.q) / units.quantity AS q, units.unitname, jard.expirecode, expires.expiredate";
            sql += " FROM (((((SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid ";
            sql += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid ,unitid FROM transoutstock) jard INNER JOIN";
            sql += " stocks ON jard.stockid = stocks.stockid) INNER JOIN items ON jard.itemcode = items.itemcode) INNER JOIN units ON jard.unitid = units.unitid) LEFT OUTER JOIN";
            sql += " expires ON jard.expirecode = expires.expirecode) WHERE (jard.itemcode = @i) GROUP BY jard.itemcode, jard.stockid, jard.expirecode, expires.expiredate, stocks.stockname, units.unitname, units.quantity ";
            // The grouped query is wrapped as vvv so a plain WHERE can filter on its alias q.
            sql += " ) vvv where (q <> 0)";
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = i; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet U = new DataSet();
            cn.da.Fill(U);
            return U;
        }

        /// <summary>
        /// Net quantity of one item in one stock for one expiry code. SUM over no rows returns
        /// NULL, whose DBNull text is empty, so TryParse leaves 0.
        /// </summary>
        public double GetItem_Stock_Expires_onestock(int itemcode, int stockid, int expirecode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT SUM(jard.q) AS tq FROM ((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM outstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode) ";
            sql += " WHERE (jard.itemcode = @i) AND (jard.stockid = @ii) AND (jard.expirecode = @iii)";
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@ii"; cn.pa.Value = stockid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@iii"; cn.pa.Value = expirecode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            string ss = cn.cmd1.ExecuteScalar().ToString();
            double U = 0; double.TryParse(ss, out U);
            return U;
        }

        public double GetItem_Stock_Expires_onestocks_separtedUnits (int itemcode, int stockid, int expirecode,int unitid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT SUM(jard.q) AS tq FROM ((SELECT q, itemcode, expirecode, stockid,unitid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid ";
            sql += " FROM outstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid ";
            sql += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode) ";
            // Same total with an extra filter on jard.unitid, written into the SQL text as an
            // integer.
            sql += " WHERE (jard.itemcode = @i) AND (jard.stockid = @ii) AND (jard.expirecode = @iii) and jard.unitid="+unitid.ToString();
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@ii"; cn.pa.Value = stockid; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@iii"; cn.pa.Value = expirecode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            string ss = cn.cmd1.ExecuteScalar().ToString();
            double U = 0; double.TryParse(ss, out U);
            return U;
        }

        /// <summary>
        /// Total for one item and expiry code across all stocks; 0 when nothing matches.
        /// </summary>
        public double GetItem_Stock_Expires_AnyStock(int itemcode, int expirecode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT SUM(jard.q) AS tq FROM ((SELECT q, itemcode, expirecode, stockid FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM outstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM taswyastock UNION ALL SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM transinstock UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard LEFT OUTER JOIN expires ON jard.expirecode = expires.expirecode) ";
            sql += " WHERE (jard.itemcode = @i)  AND (jard.expirecode = @iii)";
            cn.pa_int(); cn.pa.ParameterName = "@i"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@iii"; cn.pa.Value = expirecode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            string ss = cn.cmd1.ExecuteScalar().ToString();
            double U = 0; double.TryParse(ss, out U);
            return U;
        }

        /// <summary>
        /// Resolves a scanned barcode to an item code. On entry barcode_unitcode holds the barcode;
        /// on exit it holds the unit id text for a unit barcode, or "0" for an unknown or expiry
        /// barcode. Unit barcodes go through itemsunits; barcodes with a non-zero expireid go
        /// through expires, which also fills expirecode and expiredate.
        /// </summary>
        public int GetBarcodeItemCode(ref string barcode_unitcode,out int expirecode,out  string expiredate)
        {
            // unitcode first holds the barcode row's unitcode and is later reused for the item
            // code that is returned.
            int unitcode = 0;
          int expireid = 0;
          expirecode = 0;
          expiredate = "";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from barcodes where barcode=@x";
            cn.pa_Varchar(); cn.pa.ParameterName = "@x"; cn.pa.Value = barcode_unitcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            bool so = cn.rd.HasRows;
            if (so)
            {
                int.TryParse(cn.rd["unitcode"].ToString(), out unitcode);
                int.TryParse(cn.rd["expireid"].ToString(), out expireid);
            }
            cn.rd.Close();

            // Set before the early return so an unknown barcode also reports "0" as its unit.
            barcode_unitcode = "0";


            // No barcode row: item code 0, with expirecode and expiredate left at their cleared
            // values.
            if (!so) return 0;

            // Barcodes created by GetSetExpireCode carry an expireid and no unitcode, so the item
            // comes from the expires row. If that row is missing, the value parsed from the
            // barcode row's unitcode is returned unchanged.
            if (expireid != 0)
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select * from expires where expireid=@x";
                cn.pa_Varchar(); cn.pa.ParameterName = "@x"; cn.pa.Value = expireid; cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
                so = cn.rd.HasRows;
                if (so)
                {
                    int.TryParse(cn.rd["itemcode"].ToString(), out unitcode);
                    int.TryParse(cn.rd["expirecode"].ToString(), out expirecode);
                    expiredate = cn.rd["expiredate"].ToString();
                }
                cn.rd.Close();
                barcode_unitcode = "0";

                return unitcode;
            }

            // Unit barcode: the itemsunits row for the unitcode gives the item code, and its
            // unitid text goes back through barcode_unitcode. The row must exist; the finally
            // closes the reader if parsing fails.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from itemsunits where unitcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = unitcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            try
            {
                cn.rd.Read();
                unitcode = int.Parse(cn.rd["itemcode"].ToString());
                barcode_unitcode = cn.rd["unitid"].ToString();
            }
            finally
            {
                cn.rd.Close();
            }
            return unitcode;
        }

        /// <summary>
        /// Same lookup as GetBarcodeItemCode, then swaps the item code for items.compoundid;
        /// returns 0 when no items row matches that code.
        /// </summary>
        public int GetBarcodeItemCompoundId(ref string barcode_unitcode, out int expirecode, out string expiredate)
        {
            int unitcode = GetBarcodeItemCode(ref barcode_unitcode, out expirecode, out expiredate);

            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from items where itemcode=@x";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = unitcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            bool so = cn.rd.HasRows;
            if (so)
            {
                int.TryParse(cn.rd["compoundid"].ToString(), out unitcode);
            }
            cn.rd.Close();

            if (!so) return 0;
            return unitcode;


        }

        /// <summary>
        /// Loads every item with its main-barcode units in two queries instead of one per item.
        /// Items come first with an availability flag for the current branch; then all main unit
        /// rows go into a second table and are matched to items by itemcode.
        /// </summary>
        public item[] GetAllItemsData()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select items.itemcode,items.itemname,items.itemplace,items.compoundid,items.dunitid,items.unitstype,items.groupcode,items.requestq,items.requestunitid ";
            sql += ",items.compound ,0 as netprice ,items.sales,items.expiring";
            // avl is 'false' when itemsavailablity has a row for the item and branch and 'true'
            // when the LEFT JOIN finds none, so a row there makes available false; the text is
            // built to suit bool.Parse.
            sql += ",VAT,VAT_Value  ,CASE WHEN itemsavailablity.itemcode>0 THEN 'false' ELSE 'true' END as avl,items.i ";
            // Stationdata.BranchID is written into the join condition, so the flag describes this
            // station's branch only.
            sql += " FROM (items left JOIN itemsavailablity ON items.itemcode = itemsavailablity.itemcode and itemsavailablity.branchid="+Stationdata.BranchID.ToString()+")  order by itemname";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            DataSet ds = new DataSet();
            cn.da.Fill(ds, "items");

            // Columns are read by position, so the select order matters: index 10 is the constant
            // netprice column and is skipped, 15 is avl and 16 is i.
            item[] U = new item[0]; DataTableReader dtr = ds.Tables[0].CreateDataReader();
            while (dtr.Read())
            {
                Array.Resize<item>(ref U, U.Length + 1);
                int x = U.Length - 1;

                U[x].itemcode = int.Parse(dtr.GetValue(0).ToString());
                U[x].itemname = dtr.GetValue(1).ToString();
                U[x].item_note = dtr.GetValue(2).ToString();
                U[x].compoundid = int.Parse(dtr.GetValue(3).ToString());
                U[x].dunitid = int.Parse(dtr.GetValue(4).ToString());
                U[x].unitstype = int.Parse(dtr.GetValue(5).ToString());
                U[x].groupcode = int.Parse(dtr.GetValue(6).ToString());
                U[x].requestq = double.Parse(dtr.GetValue(7).ToString());
                U[x].requestunitid = int.Parse(dtr.GetValue(8).ToString());
                U[x].compound = bool.Parse(dtr.GetValue(9).ToString());
                U[x].sales = bool.Parse(dtr.GetValue(11).ToString());
                U[x].expiring = bool.Parse(dtr.GetValue(12).ToString());
                U[x].VAT = bool.Parse(dtr.GetValue(13).ToString());
                U[x].VAT_Value = double.Parse(dtr.GetValue(14).ToString());
                U[x].available = bool.Parse(dtr.GetValue(15).ToString());
                U[x].i = bool.Parse(dtr.GetValue(16).ToString());
            }

            // All main unit rows of all items go into a second table of the same DataSet, which is
            // why they are read as ds.Tables[1].
            cn.cmd1.Parameters.Clear();
            sql = "SELECT  itemsunits.itemcode,itemsunits.unitcode, itemsunits.unitid, units.unitname ,itemsunits.price, itemsunits.hprice, itemsunits.tprice, itemsunits.custprice,itemsunits.minprice, barcodes.barcode ";
            sql += " FROM ((itemsunits INNER JOIN units ON itemsunits.unitid = units.unitid) LEFT OUTER JOIN barcodes ON itemsunits.unitcode = barcodes.unitcode)  where main=@t ";
            cn.pa_bool();
            cn.pa.ParameterName = "@t";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "units");
            // Each item opens a fresh reader over the whole units table and keeps rows with its
            // itemcode, so the work grows as items times unit rows. Example: 200 items and 500
            // unit rows make 100,000 row checks.
            for (int i = 0; i < U.Length; i++)
            {
                U[i].units = new itemunit[0];
                dtr = ds.Tables[1].CreateDataReader();
                while (dtr.Read())
                {
                    if (int.Parse(dtr.GetValue(0).ToString()) == U[i].itemcode)
                    {
                        Array.Resize(ref U[i].units, U[i].units.Length + 1);

                        int x = U[i].units.Length - 1;
                        U[i].units[x].unitcode = int.Parse(dtr.GetValue(1).ToString());
                        U[i].units[x].unitid = int.Parse(dtr.GetValue(2).ToString());
                        U[i].units[x].unitname = dtr.GetValue(3).ToString();
                        U[i].units[x].price = double.Parse(dtr.GetValue(4).ToString());
                        U[i].units[x].hprice = double.Parse(dtr.GetValue(5).ToString());
                        U[i].units[x].tprice = double.Parse(dtr.GetValue(6).ToString());
                        U[i].units[x].custprice = double.Parse(dtr.GetValue(7).ToString());
                        U[i].units[x].Minprice = double.Parse(dtr.GetValue(8).ToString());
                        U[i].units[x].barcode = dtr.GetValue(9).ToString();
                    }
                }

            }
            return U;
        }

        /// <summary>
        /// All items sorted by name, rows with i true included, filling only code, name, compoundid
        /// and i.
        /// </summary>
        public item[] GetAllItems()
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select  * from items order by itemname";
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = U.Length;
                Array.Resize<item>(ref U, x + 1);
                U[x].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[x].itemname = cn.rd["itemname"].ToString();
                U[x].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[x].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Same as GetAllItems but only rows with i = false, and groupcode is filled as well.
        /// </summary>
        public item[] GetItems()
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select  * from items where i=@i order by itemname";
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = U.Length;
                Array.Resize<item>(ref U, x + 1);
                U[x].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[x].itemname = cn.rd["itemname"].ToString();
                U[x].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                U[x].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[x].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return U;
        }
        
        /// <summary>
        /// Items with their group and depart joined, filtered by group and depart; 0 for either
        /// means no filter on it, so 0 and 0 returns every item. No i filter is applied.
        /// </summary>
        public item[] GetGroupAllItems(int groupid,int departid)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select items.*,groups.groupname,departs.departname from( items left join groups on groups.groupcode=items.groupcode) ";
            sql += " left join departs on departs.departid=groups.departid ";
                string txt = "";
                if (groupid != 0)
                { txt+=" where items.groupcode =@groupid  ";
                    cn.pa_int(); cn.pa.ParameterName = "@groupid"; cn.pa.Value =groupid; cn.cmd1.Parameters.Add(cn.pa);
                }

                if (departid != 0)
                {
                    // The first filter opens the WHERE and a later one joins with AND. Example:
                    // groupid 3 and departid 5 give "where items.groupcode=@groupid and
                    // items.departid=@departid"; groupid 0 and departid 5 give only the departid
                    // condition.
                    if (txt=="")txt+=" where ";else txt += " and ";
                    txt += " items.departid =@departid  ";
                    cn.pa_int(); cn.pa.ParameterName = "@departid"; cn.pa.Value = departid; cn.cmd1.Parameters.Add(cn.pa);
                }

                sql = sql + txt + " order by itemname";


            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = U.Length;
                Array.Resize<item>(ref U, x + 1);
                U[x].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[x].itemname = cn.rd["itemname"].ToString();
                U[x].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                U[x].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[x].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Items of one group with i = false, sorted by name; groupname and departname are selected
        /// but not copied into the result.
        /// </summary>
        public item[] GetGroupItems(int x)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select items.*,groups.groupname,departs.departname from( items left join groups on groups.groupcode=items.groupcode) left join departs on departs.departid=groups.departid where items.groupcode=@x and items.i=@i order by itemname";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@i";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int s = U.Length;
                Array.Resize<item>(ref U, s + 1);
                U[s].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[s].itemname = cn.rd["itemname"].ToString();
                U[s].groupcode = int.Parse(cn.rd["groupcode"].ToString());
                U[s].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[s].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// DataSet form of the group listing. The params flag works the opposite way to
        /// GetSearchedItemsDS: passing any value, true or false, adds i = false, while calling
        /// without it returns every row. groupid and departid of 0 add no filter.
        /// </summary>
        public DataSet GetGroupItemsDS(int groupid,int departid, params bool[]all)
        {
            DataSet ds = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "select itemcode,itemname,compoundid,i from items   ";
            string st = "";
            if (all.Length != 0)
            {
                st += "where i=@i  ";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = false;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            if (groupid != 0)
            {
                if (st == "") st += " where "; else st += " and ";
                st += " groupcode =@txt  ";
                cn.pa_int(); cn.pa.ParameterName = "@txt"; cn.pa.Value = groupid; cn.cmd1.Parameters.Add(cn.pa);
            }

            if (departid != 0)
            {
                if (st == "") st += " where "; else st += " and ";
                st += " departid =@departid  ";
                cn.pa_int(); cn.pa.ParameterName = "@departid"; cn.pa.Value = departid; cn.cmd1.Parameters.Add(cn.pa);
            }

            sql = sql + st + " order by itemname ";

            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds);
            return ds;
        }

        /// <summary>
        /// Cashier list for one group: items with sales true and i false, each returned once for
        /// its default unit, because the join requires itemsunits.unitid and items.dunitid to equal
        /// the same units.unitid. Each result carries one itemunit with that unit's name, id and
        /// price.
        /// </summary>
        public item[] GetGroupCahierItems(int x)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT itemsunits.unitid, itemsunits.price, items.compoundid,items.unitstype, items.itemname, items.itemcode, units.unitname ";
            sql += " FROM ((items INNER JOIN itemsunits ON items.itemcode = itemsunits.itemcode) INNER JOIN units ON items.dunitid = units.unitid AND itemsunits.unitid = units.unitid)";
            sql += " WHERE (items.sales = @s) AND (items.i = @i)and (items.groupcode=@x) ORDER BY items.itemname ";
            cn.pa_bool(); cn.pa.ParameterName = "@s"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int xx = U.Length;
                Array.Resize<item>(ref U, xx + 1);
                U[xx].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[xx].itemname = cn.rd["itemname"].ToString();
                U[xx].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[xx].unitstype = int.Parse(cn.rd["unitstype"].ToString());
                U[xx].units = new itemunit[1];
                U[xx].units[0].unitname = cn.rd["unitname"].ToString();
                U[xx].units[0].unitid = int.Parse(cn.rd["unitid"].ToString());
                U[xx].units[0].price = double.Parse(cn.rd["price"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// DataSet form of GetGroupCahierItems that also returns VAT and VAT_Value.
        /// </summary>
        public DataSet GetGroupCahierItemsDS(int x)
        {
            DataSet U = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT itemsunits.unitid, itemsunits.price, items.compoundid,items.unitstype, items.itemname, items.itemcode,VAT,VAT_Value, units.unitname ";
            sql += " FROM ((items INNER JOIN itemsunits ON items.itemcode = itemsunits.itemcode) INNER JOIN units ON items.dunitid = units.unitid AND itemsunits.unitid = units.unitid)";
            sql += " WHERE (items.sales = @s) AND (items.i = @i)and (items.groupcode=@x) ORDER BY items.itemname ";
            cn.pa_bool(); cn.pa.ParameterName = "@s"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = x; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(U);
            return U;
            
        }

        /// <summary>
        /// Name search over all items regardless of i; txt is wrapped in % so it matches anywhere
        /// in the name, and an empty txt matches every row.
        /// </summary>
        public item[] GetSearchedItems(string txt)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "";
            sql = "select itemcode,itemname,compoundid,i from items  where " + sql + " itemname like @txt order by itemname";
            cn.pa_Varchar(); cn.pa.ParameterName = "@txt"; cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int s = U.Length;
                Array.Resize<item>(ref U, s + 1);
                U[s].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[s].itemname = cn.rd["itemname"].ToString();
                U[s].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[s].i = bool.Parse(cn.rd["i"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Name search as a DataSet. Without a flag only rows with i = false are returned; passing
        /// any flag drops that filter. Example: GetSearchedItemsDS("ab") lists i = false rows
        /// containing ab, GetSearchedItemsDS("ab", true) lists all of them.
        /// </summary>
        public DataSet GetSearchedItemsDS(string txt, params bool[] all)
        {
            DataSet U = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "select itemcode,itemname,compoundid,i from items  where ";
            if (all.Length == 0)
            {
                sql += " i=@i and ";
                cn.pa_bool();
                cn.pa.ParameterName = "@i";
                cn.pa.Value = false;
                cn.cmd1.Parameters.Add(cn.pa);
            }
            sql += "  itemname like @txt order by itemname ";
            cn.pa_Varchar();   cn.pa.ParameterName = "@txt";  cn.pa.Value = "%" + txt + "%";        cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(U);
            return U;
        }

        /// <summary>
        /// Cashier search by name: the same default-unit join and sales and i filters as
        /// GetGroupCahierItems, matching itemname anywhere.
        /// </summary>
        public item[] GetSearchedCashierItems(string txt)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT itemsunits.unitid, itemsunits.price, items.compoundid,items.unitstype, items.itemname, items.itemcode, units.unitname ";
            sql += " FROM ((items INNER JOIN itemsunits ON items.itemcode = itemsunits.itemcode) INNER JOIN units ON items.dunitid = units.unitid AND itemsunits.unitid = units.unitid)";
            sql += " WHERE (items.sales = @s) AND (items.i = @i)and (itemname like @txt ) ORDER BY items.itemname ";
            cn.pa_bool();cn.pa.ParameterName = "@s"; cn.pa.Value = true;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();cn.pa.ParameterName = "@i"; cn.pa.Value = false;cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@txt"; cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = U.Length;
                Array.Resize<item>(ref U, x + 1);
                U[x].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[x].itemname = cn.rd["itemname"].ToString();
                U[x].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                U[x].unitstype = int.Parse(cn.rd["unitstype"].ToString());
                U[x].units = new itemunit[1];
                U[x].units[0].unitname = cn.rd["unitname"].ToString();
                U[x].units[0].unitid = int.Parse(cn.rd["unitid"].ToString());
                U[x].units[0].price = double.Parse(cn.rd["price"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// DataSet form of the cashier search, adding VAT and VAT_value.
        /// </summary>
        public DataSet GetSearchedCashierItemsDS(string txt)
        {
            DataSet U = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT itemsunits.unitid, itemsunits.price, items.compoundid,items.unitstype, items.itemname, items.itemcode,VAT,VAT_value, units.unitname ";
            sql += " FROM ((items INNER JOIN itemsunits ON items.itemcode = itemsunits.itemcode) INNER JOIN units ON items.dunitid = units.unitid AND itemsunits.unitid = units.unitid)";
            sql += " WHERE (items.sales = @s) AND  items.i=@i and  (itemname like @txt ) ORDER BY items.itemname ";
            cn.pa_bool(); cn.pa.ParameterName = "@s"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@txt"; cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(U);
            return U;

        }

        /// <summary>
        /// Sale items with i false matching the name that have no itemsavailablity row for
        /// branchid, the ones GetAllItemsData would mark available there; only code and name are
        /// returned.
        /// </summary>
        public DataSet SearchCahierItemsAvaliablity(string txt, int branchid)
        {
            DataSet U = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT items.itemcode, items.itemname  ";
            sql += " FROM items  ";
            sql += " WHERE items.itemcode not in ( select   itemsavailablity.itemcode from itemsavailablity where itemsavailablity.branchid=" + branchid.ToString() + ") and (items.sales = @s) AND (items.i = @i)and (itemname like @txt)  ORDER BY items.itemname ";
            cn.pa_bool(); cn.pa.ParameterName = "@s"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar(); cn.pa.ParameterName = "@txt"; cn.pa.Value = "%" + txt + "%"; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(U);
            return U;

        }

        /// <summary>
        /// Group version of the availability search: sale items of the group with i = false and no
        /// itemsavailablity row for the branch.
        /// </summary>
        public DataSet GetGroupCahierItemsAvaliablity(int groupcode, int branchid)
        {
            DataSet U = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT items.itemcode, items.itemname ";
            sql += " FROM items ";
            sql += " WHERE items.itemcode not in ( select   itemsavailablity.itemcode from itemsavailablity where itemsavailablity.branchid=" + branchid.ToString() + ") and (items.sales = @s) AND (items.i = @i)and (items.groupcode=@x) ORDER BY items.itemname ";
            cn.pa_bool(); cn.pa.ParameterName = "@s"; cn.pa.Value = true; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool(); cn.pa.ParameterName = "@i"; cn.pa.Value = false; cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = groupcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(U);
            return U;
        }

        /// <summary>
        /// One item by code as a DataSet; the int goes directly into the SQL text, and a missing
        /// item gives an empty table.
        /// </summary>
        public DataSet GetSearchedItemDS(int txt)
        {
            DataSet U = new DataSet();
            cn.cmd1.Parameters.Clear();
            string sql = "select itemcode,itemname,compoundid,i from items  where  itemcode=" + txt.ToString();
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(U);
            return U;
        }

        /// <summary>
        /// Last billed line of this item for this customer: the orderdetail row with the highest
        /// orderid whose compoundid equals itemcode, among orders of custid with billno above 0.
        /// </summary>
        public SaleBill_Item GetLastBillIPrice(int custid, int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select top 1 orderdetail.* from orderdetail inner join orders on orders.OrderID=orderDetail.orderid and orders.customerid=@custid ";
            sql += " and billno>0 where compoundid =@itemcode  order by orderdetail.orderid desc";
            sql = "select top 1 orderdetail.* from orderdetail where compoundid =@itemcode ";
            sql += " and orderid in ( select orderid from  orders where orders.customerid=@custid ";
            sql += " and billno>0 ) order by orderdetail.orderid desc";
            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = custid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            SaleBill_Item U = new SaleBill_Item();
            cn.rd = cn.cmd1.ExecuteReader();
            // With no match the returned SaleBill_Item keeps its default zero values.
            if (cn.rd.Read())
            {
                U.unitid = int.Parse(cn.rd["unitid"].ToString());
                U.quantity = double.Parse(cn.rd["outquantity"].ToString());
                U.price = double.Parse(cn.rd["price"].ToString());
                U.discountprcnt = double.Parse(cn.rd["discount"].ToString());
                U.netprice = double.Parse(cn.rd["netprice"].ToString());
                U.unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Creates an item with itemcode max(itemcode)+1 and compoundid equal to it. Writes run in
        /// this order: the items row, then for unitstype 0 its single unit and request quantity,
        /// then a compoundsdata row (rq 1, runitid 0) and a compoundcompontents row of quantity 1
        /// that make the item its own one-part compound, then one itemsnetprice row per branch.
        /// </summary>
        private void AddingItem(ref item x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(itemcode) from items";
            cn.cmd1.CommandText = sql;
            // On an empty table max returns NULL, whose DBNull text is empty; TryParse leaves 0,
            // so the first item gets code 1.
            sql = cn.cmd1.ExecuteScalar().ToString();
            int y = 0;
            int.TryParse(sql, out y);
            // Written into x, which is passed by ref, so SendItem returns the new code.
            x.itemcode = y + 1;
            cn.cmd1.Parameters.Clear();
            x.compoundid = x.itemcode;
            sql = "insert into items (itemcode,itemname,itemplace,groupcode,departid,unitstype,compound,compoundid,Synthesis_item,sales,expiring,vat,vat_value)";
            sql += "values (@itemcode,@itemname ,@itemplace,@groupcode,@departid,@unitstype,@compund,@compoundid,@Synthesis_item,@sales,@expiring,@vat,@vat_value)";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itemname";
            cn.pa.Value = x.itemname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itemplace";
            cn.pa.Value = x.item_note;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@groupcode";
            cn.pa.Value = x.groupcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@departid";
            cn.pa.Value = x.departid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitstype";
            cn.pa.Value = x.unitstype;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@compund";
            cn.pa.Value = x.compound;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = x.compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@Synthesis_item";
            cn.pa.Value = x.Synthesis_item;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@sales";
            cn.pa.Value = x.sales;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@expiring";
            cn.pa.Value = x.expiring;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@vat";
            cn.pa.Value = x.VAT;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@vat_value";
            cn.pa.Value = x.VAT_Value;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            // unitstype 0 saves only units[0], so that element must exist; SetrequestQ is given
            // x.requestq with unit 0.
            if (x.unitstype == 0)
                {
                    SendUnit(x.itemcode, x.units[0]);
                    SetrequestQ(x.itemcode, x.requestq, 0);
                }
            
            cn.cmd1.Parameters.Clear();
            // This row has itemcode equal to compoundid, which deleteUnusedCompounds keeps through
            // its itemcode <> compoundid test.
            sql = "insert into compoundsdata (itemcode,compoundid,rq,runitid) values(@itemcode,@compoundid,1,0)";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = x.compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            // One of the item itself as its only component, so compound cost queries such as
            // GetcompoundUnitCost also work for plain items.
            sql = "insert into compoundcompontents (itemcode,compoundid,quantity) values(@itemcode,@compoundid,1)";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = x.compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

                cn.cmd1.Parameters.Clear();
                // insert … select adds one row per branchs row with the new itemcode; netprice is
                // not listed, and a NULL or 0 there reads back as 0 in GetItemNetprice, which
                // setnetprice treats as no price yet.
                sql = "insert into itemsnetprice (itemcode,branchid) select " + x.itemcode.ToString() + ",branchid from branchs";
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates every editable column except compoundid and dunitid, then re-saves units[0] and
        /// the request quantity for unitstype 0.
        /// </summary>
        private void EditItem(item x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update items set itemname=@itemname,itemplace=@itemplace,groupcode=@groupcode,departid=@departid,unitstype=@unitstype,compound=@compound,";
            sql += "Synthesis_item =@Synthesis_item,sales=@sales,expiring=@expiring,vat=@vat,vat_value=@vat_value where itemcode=@itemcode";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itemname";
            cn.pa.Value = x.itemname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itemplace";
            cn.pa.Value = x.item_note;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@groupcode";
            cn.pa.Value = x.groupcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@departid";
            cn.pa.Value = x.departid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitstype";
            cn.pa.Value = x.unitstype;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@compound";
            cn.pa.Value = x.compound;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@Synthesis_item";
            cn.pa.Value = x.Synthesis_item;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@sales";
            cn.pa.Value = x.sales;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@expiring";
            cn.pa.Value = x.expiring;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@vat";
            cn.pa.Value = x.VAT;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@vat_value";
            cn.pa.Value = x.VAT_Value;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();         

            

            if (x.unitstype == 0)
            {
                SendUnit(x.itemcode, x.units[0]);
                SetrequestQ(x.itemcode, x.requestq, 0);
            }

            // An item that is neither compound nor Synthesis_item gets compoundid reset to
            // itemcode, pointing it back at the self-compound AddingItem created.
            if (!x.compound && !x.Synthesis_item)
            {
                cn.cmd1.Parameters.Clear();
                sql = "update items set compoundid=itemcode where itemcode=@itemcode";
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = x.itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Expiry tracking may change only while no expires row exists for the item; any row makes
        /// this false.
        /// </summary>
        public bool Item_expiring_changeable(int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            bool s;
            string sql = "select * from expires where itemcode=@itemcode";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return false; else
                return true;
        }

        /// <summary>
        /// The units type may change only if the item has no history. Each query is an existence
        /// test and the first hit returns false: ingredient use in compounditems, compound rows
        /// other than its own, purchases, order lines through any of its compound ids, taswyaDetail
        /// and transfereDetail.
        /// </summary>
        public bool Item_UnitsType_changeable(int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            bool s;
            string sql = "select * from compounditems where itemcode=@itemcode";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return false; else
            {
                cn.cmd1.Parameters.Clear();
                // The self row from AddingItem has compoundid equal to itemcode and is excluded,
                // so a fresh item passes this step.
                sql = "select * from compoundsdata where itemcode=@itemcode and compoundid<>@x";
                cn.cmd1.CommandText = sql;
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@x";
                cn.pa.Value = itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                s = cn.rd.HasRows;
                cn.rd.Close();
                if (s) return false; else
                {
                    cn.cmd1.Parameters.Clear();
                    sql = "select * from purchases where itemcode=@itemcode ";
                    cn.cmd1.CommandText = sql;
                        cn.pa_int();
                    cn.pa.ParameterName = "@itemcode";
                    cn.pa.Value = itemcode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    s = cn.rd.HasRows;
                    cn.rd.Close();
                    if (s) return false; else
                    {
                        cn.cmd1.Parameters.Clear();
                        sql = "select * from orderDetail where compoundid in (select compoundid from compoundsdata where itemcode=@itemcode)";
                        cn.cmd1.CommandText = sql;
                        cn.pa_int();
                        cn.pa.ParameterName = "@itemcode";
                        cn.pa.Value = itemcode;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        s = cn.rd.HasRows;
                        cn.rd.Close();
                        if (s) return false; else
                        {
                            cn.cmd1.Parameters.Clear();
                            sql = "select * from taswyaDetail where itemcode=@itemcode";
                            cn.cmd1.CommandText = sql;
                            cn.pa_int();
                            cn.pa.ParameterName = "@itemcode";
                            cn.pa.Value = itemcode;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read();
                            s = cn.rd.HasRows;
                            cn.rd.Close();
                            if (s) return false; else
                            {
                                cn.cmd1.Parameters.Clear();
                                sql = "select * from transfereDetail where itemcode=@itemcode";
                                cn.cmd1.CommandText = sql;
                                cn.pa_int();
                                cn.pa.ParameterName = "@itemcode";
                                cn.pa.Value = itemcode;
                                cn.cmd1.Parameters.Add(cn.pa);
                                cn.rd = cn.cmd1.ExecuteReader();
                                cn.rd.Read();
                                s = cn.rd.HasRows;
                                cn.rd.Close(); if (s) return false; else
                                    return true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prunes compound rows no longer referenced: a compoundid absent from
        /// orderDetail.compoundid, items.compoundid and taswyaDetail.itemcode, and not used as an
        /// ingredient's itemcompoundid. Rows with itemcode equal to compoundid are kept, so each
        /// item's self-compound survives.
        /// </summary>
        private void deleteUnusedCompounds()
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from compoundsdata where compoundid not in (select compoundid from orderDetail union select compoundid from items union select itemcode from taswyaDetail) ";
            sql += "and itemcode <>compoundid and compoundid not in (select itemcompoundid from compounditems)";
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            sql = "delete from compoundcompontents where compoundid not in (select compoundid from orderDetail union select compoundid from items union select itemcode from taswyaDetail) ";
            sql += "and itemcode <>compoundid and compoundid not in (select itemcompoundid from compounditems)";
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            sql = "delete from compounditems where compoundid not in (select compoundid from orderDetail union select compoundid from items union select itemcode from taswyaDetail) ";
            sql += "and itemcode <>compoundid and compoundid not in (select itemcompoundid from compounditems)";
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// A deletion test that also writes: once purchases has no row for the item,
        /// deleteUnusedCompounds runs before the remaining checks, so unreferenced compound rows
        /// are removed even when the answer ends up false. Order lines, ingredient use,
        /// taswyaDetail and transfereDetail are then checked, and any hit returns false.
        /// </summary>
        public bool Item_deleteable(int itemcode)
        {
            bool s;
            string sql = "";
            cn.cmd1.Parameters.Clear();
            sql = "select * from purchases where itemcode=@itemcode ";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return false;
            else
            {
                deleteUnusedCompounds();
                cn.cmd1.Parameters.Clear();
                sql = "select * from orderDetail where compoundid in ( select compoundid from compoundsdata where itemcode=@itemcode)";
                cn.cmd1.CommandText = sql;
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                s = cn.rd.HasRows;
                cn.rd.Close();
                if (s) return false;
                else
                {
                    cn.cmd1.Parameters.Clear();
                    sql = "select * from compounditems  where itemcode=@itemcode";
                    cn.cmd1.CommandText = sql;
                    cn.pa_int();
                    cn.pa.ParameterName = "@itemcode";
                    cn.pa.Value = itemcode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    s = cn.rd.HasRows;
                    cn.rd.Close();
                    if (s) return false;
                    else
                    {
                        cn.cmd1.Parameters.Clear();
                        sql = "select * from taswyaDetail where itemcode=@itemcode";
                        cn.cmd1.CommandText = sql;
                        cn.pa_int();
                        cn.pa.ParameterName = "@itemcode";
                        cn.pa.Value = itemcode;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        s = cn.rd.HasRows;
                        cn.rd.Close();
                        if (s) return false;
                        else
                        {
                            cn.cmd1.Parameters.Clear();
                            sql = "select * from transfereDetail where itemcode=@itemcode";
                            cn.cmd1.CommandText = sql;
                            cn.pa_int();
                            cn.pa.ParameterName = "@itemcode";
                            cn.pa.Value = itemcode;
                            cn.cmd1.Parameters.Add(cn.pa);
                            cn.rd = cn.cmd1.ExecuteReader();
                            cn.rd.Read();
                            s = cn.rd.HasRows;
                            cn.rd.Close();
                            if (s) return false;
                            else return true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves one unit of an item. A unitcode of 0 means new: AddUnit assigns the code and
        /// inserts, the unit becomes the item's default when no existing unit row has the item's
        /// current dunitid, and a main barcode is stored. Otherwise the unit row is updated and its
        /// main barcode rewritten. The text "Auto..." asks for a generated barcode.
        /// </summary>
        public void SendUnit(int itemcode, itemunit x)
        {
            if (x.unitcode == 0)
            {
                // Read before AddUnit so the existence test below sees only units saved earlier,
                // not the one being added.
                int dunitid = GetItem_DunitID(itemcode);
                cn.cmd1.Parameters.Clear();
                string sql = "select * from itemsunits where itemcode=@itemcode and unitid=@dunitid";
                cn.cmd1.CommandText = sql;
                cn.pa_int();
                cn.pa.Value = itemcode;
                cn.pa.ParameterName = "@itemcode";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.Value = dunitid;
                cn.pa.ParameterName = "@dunitid";
                cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                bool b = cn.rd.HasRows;
                cn.rd.Close();

                // AddUnit fills x.unitcode through ref, and AddMainBarcode needs that code.
                AddUnit(itemcode, ref x);    if(!b)
                {
                    SetDefaultUnit(itemcode, x.unitid);
                }
                
                // A new unit gets a fresh number from GenerateBarcode called without arguments.
                if (x.barcode == "Auto...") x.barcode = GenerateBarcode();
                AddMainBarcode(x.unitcode,x.barcode);

            }
            else
            {
                EditUnit(x);
                // For an existing unit, GenerateBarcode(unitcode) returns the unit's first barcode
                // when that text is a positive int, so "Auto..." keeps a numeric barcode and
                // replaces only a non-numeric one.
                if (x.barcode == "Auto...") x.barcode = GenerateBarcode(x.unitcode);
                EditMainBarcode(x.unitcode,x.barcode);
            }
        }

        /// <summary>
        /// True when the item has no other unit row, with a different unitcode, using this unitid;
        /// a unit re-saved under its own unitcode passes.
        /// </summary>
        public bool AUnit(int itemcode, itemunit x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from itemsunits where unitid=@unitid and itemcode =@itemcode and unitcode<>@unitcode ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = x.unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitcode";
            cn.pa.Value = x.unitcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = !cn.rd.HasRows; cn.rd.Close();
            return s;
        }

        /// <summary>
        /// True when no barcode row of another unitcode uses the text, so a barcode already held by
        /// this same unit passes.
        /// </summary>
        public bool ABarcode(itemunit x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from barcodes where barcode=@barcode and unitcode <>@unitcode";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value = x.barcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitcode";
            cn.pa.Value = x.unitcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = !cn.rd.HasRows;
            cn.rd.Close();
            return s;
        }

        /// <summary>
        /// Stricter test used for extra barcodes: any existing barcode row with this text makes it
        /// false.
        /// </summary>
        public bool AunmainBarcode(string x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from barcodes where barcode=@barcode  ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
             cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = !cn.rd.HasRows;
            cn.rd.Close();
            return s;
        }

        /// <summary>
        /// Stores an extra barcode with main false; DeleteBarcode can remove only such rows, while
        /// the main one is changed through EditMainBarcode.
        /// </summary>
        public void AddBarcode(int unitcode, string barcode)
        {
            string sql = "insert into barcodes (unitcode,barcode,main) values (@unitcode,@barcode,@main)";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.Value = unitcode;
            cn.pa.ParameterName = "@unitcode";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value = barcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@main";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Matches only rows with main false, so passing a unit's main barcode deletes nothing.
        /// </summary>
        public void DeleteBarcode(string barcode)
        {
            string sql = "delete from barcodes  where  main=@main and barcode=@barcode";
            cn.cmd1.Parameters.Clear();
            cn.pa_bool();
            cn.pa.ParameterName = "@main";
            cn.pa.Value = false;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value = barcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns a barcode number not yet in barcodes. With a unitcode, that unit's first barcode
        /// row is returned as is when it parses to an int above 0. Otherwise candidates are tried
        /// upward from 1000101, one query each, until one is unused. Example: if 1000101 and
        /// 1000102 exist and 1000103 does not, "1000103" is returned.
        /// </summary>
        public string GenerateBarcode(params int[] unitcode)
        {
            bool b = false; string si = "";

            int tmp = 1000100;

            if (unitcode.Length != 0)
            {
                cn.cmd1.Parameters.Clear();
                cn.cmd1.CommandText = "select * from barcodes where unitcode=@x ";
                cn.pa_Varchar(); cn.pa.Value = unitcode[0]; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
                b = cn.rd.HasRows;
                if (b)
                {
                    si = cn.rd["barcode"].ToString();
                }
                cn.rd.Close();
                // TryParse sets tmp to 0 on failure, so a non-numeric barcode, or one too long for
                // int, falls through to generation.
                int.TryParse(si, out tmp);
                if (tmp > 0) { return si; }
                tmp = 1000100;
            }

            do
            {
                // The increment comes before the check, so the first candidate is one above the
                // starting value.
                tmp++;
                cn.cmd1.Parameters.Clear();
                string sql = "select * from barcodes where barcode=@x";
                cn.cmd1.CommandText = sql;
                cn.pa_Varchar(); cn.pa.Value = tmp.ToString(); cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
                b = cn.rd.HasRows; cn.rd.Close();
                if (b)
                {
                    if (si == tmp.ToString())
                    {
                        b = false;
                    }
                }
            } while (b);


            return tmp.ToString();
        }


        /// <summary>
        /// Allocates unitcode as max(unitcode)+1 across all itemsunits (1 on an empty table, since
        /// DBNull text parses to 0) and inserts the unit with its five prices; the code is written
        /// back through ref.
        /// </summary>
        private void AddUnit(int itemcode, ref itemunit x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select max(unitcode) from itemsunits";
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            int y = 0;
            int.TryParse(sql, out y);
            x.unitcode = y + 1;

            cn.cmd1.Parameters.Clear();
            sql = "insert into itemsunits (unitcode,itemcode,unitid,price,hprice,tprice,custprice,minprice) values (@unitcode,@itemcode,@unitid,@price,@hprice,@tprice,@custprice,@minprice)";
            cn.pa_int();
            cn.pa.ParameterName = "@unitcode";
            cn.pa.Value = x.unitcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = x.unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@price";
            cn.pa.Value = x.price;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@hprice";
            cn.pa.Value = x.hprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@tprice";
            cn.pa.Value = x.tprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@custprice";
            cn.pa.Value = x.custprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@minprice";
            cn.pa.Value = x.Minprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the unit id and the five prices by unitcode; the owning itemcode is not changed.
        /// </summary>
        private void EditUnit(itemunit x)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update itemsunits set unitid=@unitid,price=@price,hprice=@hprice,tprice=@tprice,custprice=@custprice,minprice=@minprice where unitcode=@unitcode";
            cn.pa_int();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = x.unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@price";
            cn.pa.Value = x.price;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@hprice";
            cn.pa.Value = x.hprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@tprice";
            cn.pa.Value = x.tprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@custprice";
            cn.pa.Value = x.custprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@minprice";
            cn.pa.Value = x.Minprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitcode";
            cn.pa.Value = x.unitcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// A unit may be removed only if no purchases row, order line (through the item's compound
        /// ids), taswyaDetail or transfereDetail row uses this unitid for the item; the first hit
        /// returns false.
        /// </summary>
        public bool AdeleteableUnit(int itemcode, int unitid)
        {
            cn.cmd1.Parameters.Clear();
            bool s;
            string sql = "select * from purchases where unitid=@unitid and itemcode=@itemcode ";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return false;
            else
            {
                cn.cmd1.Parameters.Clear();
                sql = "select * from orderDetail where unitid=@unitid and compoundid in (select compoundid from compoundsdata where itemcode=@itemcode)";
                cn.cmd1.CommandText = sql;
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.rd = cn.cmd1.ExecuteReader();
                cn.rd.Read();
                s = cn.rd.HasRows;
                cn.rd.Close();
                if (s) return false;
                else
                {
                    cn.cmd1.Parameters.Clear();
                    sql = "select * from taswyaDetail where unitid=@unitid and itemcode=@itemcode";
                    cn.cmd1.CommandText = sql;
                    cn.pa_int();
                    cn.pa.ParameterName = "@unitid";
                    cn.pa.Value = unitid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@itemcode";
                    cn.pa.Value = itemcode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.rd = cn.cmd1.ExecuteReader();
                    cn.rd.Read();
                    s = cn.rd.HasRows;
                    cn.rd.Close();
                    if (s) return false;
                    else
                    {
                        cn.cmd1.Parameters.Clear();
                        sql = "select * from transfereDetail where unitid=@unitid and itemcode=@itemcode";
                        cn.cmd1.CommandText = sql;
                        cn.pa_int();
                        cn.pa.ParameterName = "@unitid";
                        cn.pa.Value = unitid;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.pa_int();
                        cn.pa.ParameterName = "@itemcode";
                        cn.pa.Value = itemcode;
                        cn.cmd1.Parameters.Add(cn.pa);
                        cn.rd = cn.cmd1.ExecuteReader();
                        cn.rd.Read();
                        s = cn.rd.HasRows;
                        cn.rd.Close();
                        if (s) return false;
                        else return true;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the unit, then every barcode with its unitcode, main and extra; both statements
        /// match on unitcode directly, so their order does not matter.
        /// </summary>
        public void DeleteItemUnit(int eunitcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from itemsunits  where unitcode=@unitcode";
            cn.pa_int();
            cn.pa.ParameterName = "@unitcode";
            cn.pa.Value = eunitcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            sql = "delete from barcodes where unitcode=@unitcode";
            cn.pa_int();
            cn.pa.ParameterName = "@unitcode";
            cn.pa.Value = eunitcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Picks a replacement unit id: the first row, with no ORDER BY, of the item's units whose
        /// unitid differs from deletedunitid. If the scalar call throws, sql becomes empty, and an
        /// empty or unparsable result gives 0.
        /// </summary>
        public int Get_d_unitid_item(int itemcode,int deletedunitid)
        {
            int si = 0;
            cn.cmd1.Parameters.Clear();
            string sql = "select unitid from itemsunits where unitid <> @unid and itemcode=@itemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@unid";
            cn.pa.Value = deletedunitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;        
            try { sql = cn.cmd1.ExecuteScalar().ToString(); }
            catch { sql = ""; }
           
            int.TryParse(sql, out si);
            return si;

        }

        /// <summary>
        /// Drops all barcodes of the item's units and then the units; the barcode delete runs first
        /// because its subquery finds unitcodes through itemsunits.
        /// </summary>
        public void DeleteItemOldUnitsType(int eitemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "delete from barcodes where unitcode in ( select unitcode from itemsunits  where itemcode=@itemcode)";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            sql = "delete from itemsunits  where itemcode=@itemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = eitemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts the unit's main barcode with main true; SendUnit calls it right after AddUnit
        /// has set the unitcode.
        /// </summary>
        private void AddMainBarcode(int unitcode, string barcode)
        {
            string sql = "insert into barcodes (unitcode,barcode,main) values (@unitcode,@barcode,@main)";
            cn.cmd1.Parameters.Clear();
            cn.pa_int();
            cn.pa.Value = unitcode;
            cn.pa.ParameterName = "@unitcode";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value = barcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@main";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites the main barcode text of the unit in place; rows with main false are untouched.
        /// </summary>
        private void EditMainBarcode(int unitcode, string barcode)
        {
            string sql = "update barcodes set barcode=@barcode where unitcode=@unitcode and main=@main";
            cn.cmd1.Parameters.Clear();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value = barcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.Value = unitcode;
            cn.pa.ParameterName = "@unitcode";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@main";
            cn.pa.Value = true;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets items.dunitid, the unit GetItem_Stock_Expires divides by and the cashier queries
        /// join on.
        /// </summary>
        public void SetDefaultUnit(int itemcode, int unitid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update items set dunitid=@uid where itemcode=@icode";
            cn.pa_int();
            cn.pa.ParameterName = "@uid";
            cn.pa.Value = unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@icode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Item code owning an expiry code; no row, or a failing scalar call, yields 0 through the
        /// empty string.
        /// </summary>
        public int Get_Itemcode(int expirecode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select itemcode from expires where expirecode=@x ";
            cn.pa_int(); cn.pa.Value = expirecode; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            string ss = "";
            try { ss = cn.cmd1.ExecuteScalar().ToString(); }
            catch { }
            int s = 0;
            int.TryParse(ss, out s);
            return s;
        }

        /// <summary>
        /// Barcode of an expiry code in two hops: expirecode to expires.expireid, then barcodes by
        /// expireid.
        /// </summary>
        public string GetExpirebarcode(int expirecode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select expireid from expires where expirecode=@x ";
            cn.pa_int(); cn.pa.Value = expirecode; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            string ss = cn.cmd1.ExecuteScalar().ToString();
            int s = 0;
            int.TryParse(ss, out s);

            cn.cmd1.Parameters.Clear();
            string sql = "select barcode from barcodes where expireid=@x";
            cn.cmd1.CommandText = sql;
            cn.pa_int(); cn.pa.Value = s; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            ss= cn.cmd1.ExecuteScalar().ToString();
            return ss;
        }

        /// <summary>
        /// Expiry date text for an expiry code; an empty string when the scalar call fails.
        /// </summary>
        public string GetExpireDate(int expirecode)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select expiredate from expires where expirecode=@x ";
            cn.pa_int(); cn.pa.Value = expirecode; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            string ss = "";
            try { ss = cn.cmd1.ExecuteScalar().ToString(); }
            catch
            {
            }
            return ss;
        }

        /// <summary>
        /// All barcode texts of one unit of an item, main and extra: unitid and itemcode pick the
        /// unitcode, then every barcodes row with it is collected.
        /// </summary>
        public string[] GetUnitbarcodes(int unitid, int itemcode)
        {
           
            cn.cmd1.Parameters.Clear();
             cn.cmd1.CommandText = "select unitcode from itemsunits where unitid=" + unitid.ToString() +" and itemcode="+itemcode.ToString();
            string ss = cn.cmd1.ExecuteScalar().ToString();
            int s = 0;
            int.TryParse(ss, out s);

            cn.cmd1.Parameters.Clear();
            string sql = "select barcode from barcodes where unitcode=@x";
            cn.cmd1.CommandText = sql;
            cn.pa_int(); cn.pa.Value = s; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            string[] rt = new string[0];
            cn.rd = cn.cmd1.ExecuteReader(); 
            while(cn.rd.Read())
            {
            Array.Resize<string>(ref rt,rt.Length+1);
            rt[rt.Length-1]=cn.rd[0].ToString();
            }cn.rd.Close();
            return rt;
        }

        /// <summary>
        /// Reverse serial lookup: the item whose expires row has exactly this expiredate text; 0
        /// when none or when the call fails.
        /// </summary>
        public int Get_itemcode_barcode(string expiredate)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select itemcode from expires where expiredate=@x ";
            cn.pa_Varchar(); cn.pa.Value = expiredate; cn.pa.ParameterName = "@x"; cn.cmd1.Parameters.Add(cn.pa);
            string ss = "";
            try { ss = cn.cmd1.ExecuteScalar().ToString(); }
            catch { }
            int s = 0; int.TryParse(ss, out s);
            return s;
        }

        /// <summary>
        /// Stores requestq and requestunitid for the item; AddingItem and EditItem call it with
        /// unit 0.
        /// </summary>
        public void SetrequestQ(int itemcode, double q, int unitid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "update items set requestq=@rq , requestunitid=@uid where itemcode=@icode";
            cn.pa_int();
            cn.pa.ParameterName = "@rq";
            cn.pa.Value = q;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@uid";
            cn.pa.Value = unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@icode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Start-value rows: purchases with orderid 0 for the item, joined to unit and stock names
        /// and, when present, the expiry date.
        /// </summary>
        public BillItem[] GetItemStartValue(int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT purchases.unitid, purchases.inquantity AS quantity, units.unitname, purchases.price, stocks.stockname, purchases.stockid, purchases.netprice, ";
            sql += " purchases.expirecode, expires.expiredate FROM (((purchases INNER JOIN units ON purchases.unitid = units.unitid) INNER JOIN";
            sql += " stocks ON purchases.stockid = stocks.stockid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode)WHERE (purchases.orderid = 0) AND (purchases.itemcode = @x)";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            BillItem[] U = new BillItem[0];
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int r = U.Length;
                Array.Resize<BillItem>(ref U, r + 1);
                // Set from the argument on every row; SetItemStartValue processes a row only while
                // its itemcode is above 0, and blanked rows drop to 0.
                U[r].itemcode = itemcode;
                U[r].stockid = int.Parse(cn.rd["stockid"].ToString());
                U[r].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                U[r].unit = cn.rd["unitname"].ToString();
                U[r].unitid = int.Parse(cn.rd["unitid"].ToString());
                U[r].price = double.Parse(cn.rd["price"].ToString());
                U[r].quantity = double.Parse(cn.rd["quantity"].ToString());
                U[r].stock = cn.rd["stockname"].ToString();
                // expiring and expiredate come from expirecode: non-zero means the row has an
                // expiry, and the joined date text is kept for the string comparisons in FalseEdit
                // and UpdateStokId.
                if (U[r].expirecode != 0)
                {
                    U[r].expiring = true;
                    U[r].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    U[r].expiring = false;
                }
            }
            cn.rd.Close();
            return U;
        }

       


        /// <summary>
        /// Start stock in base quantities: inquantity times the unit's quantity, summed per stock
        /// and expiry, and also per unit when Versions.ProgramVersion.units_separated is set.
        /// Example: 3 units of quantity 12 plus 4 units of quantity 1 in one stock give 40.
        /// </summary>
        public BillItem[] GetItemSumedStartValue(int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT SUM(purchases.inquantity * units.quantity) AS quantity, purchases.stockid, purchases.expirecode, expires.expiredate ";
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";
            sql += " FROM ((purchases INNER JOIN units ON purchases.unitid = units.unitid) LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode) ";
            sql += " WHERE (purchases.orderid = 0) AND (purchases.itemcode = @x) GROUP BY purchases.stockid, purchases.expirecode, expires.expiredate";
            // unitid is added to both SELECT and GROUP BY under the same flag, so the grouped
            // query stays valid either way.
            if (Versions.ProgramVersion.units_separated)
                sql += " ,units.unitid";    
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            BillItem[] U = new BillItem[0];
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int r = U.Length;
                Array.Resize<BillItem>(ref U, r + 1);              
                U[r].stockid = int.Parse(cn.rd["stockid"].ToString());
                U[r].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                U[r].quantity = double.Parse(cn.rd["quantity"].ToString());
                if (U[r].expirecode != 0)
                {
                    U[r].expiring = true;
                    U[r].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    U[r].expiring = false;
                }
                if (Versions.ProgramVersion.units_separated)
                    U[r].unitid = int.Parse(cn.rd["unitid"].ToString());    
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// True when any start-value row exists for the item; HasRows answers without a Read.
        /// </summary>
        public bool A_Setted_ItemStartValue(int itemcode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = " SELECT  * FROM  purchases WHERE (purchases.orderid = 0) AND (purchases.itemcode = @x)";
            cn.pa_int(); cn.pa.ParameterName = "@x"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            bool u = false;
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            u = cn.rd.HasRows;
            cn.rd.Close();
            return u;
        }



        /// <summary>
        /// Replaces the item's start-value rows with StocksQ while touching as few stored rows as
        /// possible. Identical pairs are dropped, rows differing only in expiry or only in stock
        /// are updated in place, remaining old rows are deleted with their net-price effect
        /// reversed, and remaining new rows are inserted after setnetprice. Finally the
        /// suppliersaccounts row with orderid 0 and supplierid 0 gets the total of inquantity ×
        /// price over all start rows.
        /// </summary>
        public void SetItemStartValue(int itemcode, BillItem[] StocksQ)
        {
            edited_item_StartValue = StocksQ;
            old_item_StartValue = GetItemStartValue(itemcode);
            // The passes run only when stored rows exist, and their order matters:
            // UpdateExpireDate does not compare expiry and relies on FalseEdit having removed
            // exact matches first.
            if (old_item_StartValue.Length != 0)
            {
                FalseEdit();
                UpdateExpireDate();
                UpdateStokId();

            }

            // Blanked entries have itemcode 0, so this counts stored rows still to be removed.
            int olditemcount = 0;

            foreach (BillItem o in old_item_StartValue)
            {
                if (o.itemcode > 0) olditemcount++;
            }


            if (olditemcount > 0)
            {
                Undo_item_StartValue();
            }

            // Entries blanked by the passes above have itemcode 0 and are skipped; the rest are
            // inserted as new rows.
            foreach (BillItem x in edited_item_StartValue)
            {
                stocks s = new stocks();
                if (x.itemcode > 0)
                {
                    int expirecode = 0;
                    // An expiring row gets its code from GetSetExpireCode, which creates the
                    // expires row and its barcode when the date is new; non-expiring rows use 0.
                    if (x.expiring)
                    {
                        expirecode = GetSetExpireCode(x.itemcode, x.expiredate);
                    }

                    // setnetprice runs before the insert, using the branch that
                    // stocks.GetstockBranchID reports for the row's stock.
                    setnetprice(x, s.GetstockBranchID(x.stockid));

                    cn.cmd1.Parameters.Clear();
                    string sql = "insert into purchases (orderid,itemcode,stockid,inquantity,unitid,price,netprice,expirecode)values(@orderid,@itemcode,@stockid,@inquantity,@unitid,@price,@netprice,@expirecode)";
                    cn.pa_int();
                    cn.pa.ParameterName = "@orderid";
                    cn.pa.Value = 0;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@itemcode";
                    cn.pa.Value = x.itemcode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@stockid";
                    cn.pa.Value = x.stockid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float();
                    cn.pa.ParameterName = "@inquantity";
                    cn.pa.Value = x.quantity;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@unitid";
                    cn.pa.Value = x.unitid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float();
                    cn.pa.ParameterName = "@price";
                    cn.pa.Value = x.price;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float();
                    // Start rows store netprice equal to price.
                    cn.pa.ParameterName = "@netprice";
                    cn.pa.Value = x.price;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@expirecode";
                    cn.pa.Value = expirecode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = sql;
                    cn.cmd1.ExecuteNonQuery();
                }
            }
            // The total covers the orderid 0 rows of every item, not only this one. Example: rows
            // 10 × 2.5 and 4 × 6 give 49, written as debit.
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "SELECT SUM(inquantity * price) AS Expr1 FROM purchases WHERE (orderid = 0)";
            string ss = cn.cmd1.ExecuteScalar().ToString();
            double tm = 0;
            double.TryParse(ss, out tm);
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update suppliersaccounts set debit=@x  where orderid=0 and supplierid=0";
            cn.pa_float();
                    cn.pa.ParameterName = "@x";
                    cn.pa.Value = tm;
                    cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();

        }

        /// <summary>
        /// Folds one incoming row into the item's stored net price for the branch. A stored 0 is
        /// taken as no price and replaced; an equal price changes nothing; with zero or negative
        /// current stock the new price replaces the old; with positive stock the two are averaged
        /// by quantity.
        /// </summary>
        public void setnetprice(BillItem x, int branchid)
        {
            units u = new units();
            double itemnetprice = 0;
            double newnetprice = 0;
            double stockq = 0;
            double q = 0;
            itemnetprice = GetItemNetprice(x.itemcode, branchid);
            q = u.GetUnitQ(x.unitid);
            // Price per base unit, rounded to 6 places. Example: price 24 for a unit of quantity
            // 12 gives 2.
            newnetprice = Math.Round(x.price / q, 6);
            if (itemnetprice == 0)
            {
                SetItemNetprice(x.itemcode, newnetprice, branchid);
            }
            else if (newnetprice == itemnetprice)
            {
                return;
            }
            else
            {

                stockq = GetItemPureStock(x.itemcode, branchid);
                if (stockq == 0)
                {
                    SetItemNetprice(x.itemcode, newnetprice, branchid);
                }
                else if (stockq < 0)
                {
                    // The stock is made positive for the comparisons; every branch below stores
                    // the new price.
                    stockq *= -1;
                    if (stockq == q * x.quantity)
                    {
                        SetItemNetprice(x.itemcode, newnetprice, branchid);
                    }
                    else if (stockq > q * x.quantity)
                    {
                        SetItemNetprice(x.itemcode, newnetprice, branchid);
                    }
                    else
                    {
                        SetItemNetprice(x.itemcode, newnetprice,branchid);
                    }

                }
                else
                {
                    // Weighted average over base quantities: stock at the old price plus the row's
                    // quantity × its price, divided by stock plus quantity × unit size. Example:
                    // stock 10 at 5 and 2 units of size 12 at 24 give (50 + 48) / (10 + 24) =
                    // 2.882353.
                    newnetprice = Math.Round(((stockq * itemnetprice) + (x.quantity * x.price)) / (stockq + (q * x.quantity)), 6);
                    SetItemNetprice(x.itemcode, newnetprice, branchid);
                }
            }

        }

        /// <summary>
        /// Blanks pairs of stored and edited rows identical in stock, quantity, unit, price and
        /// expiry, so neither is deleted nor reinserted. Expiry counts as equal when the stored row
        /// has expirecode 0 and the edited one is not expiring, or when the date texts match. The
        /// break makes one edited row consume at most one stored row.
        /// </summary>
        private void FalseEdit()
        {
            for (int e = 0; e < edited_item_StartValue.Length; e++)
            {
                for (int o = 0; o < old_item_StartValue.Length; o++)
                {
                    if (old_item_StartValue[o].stockid == edited_item_StartValue[e].stockid)
                        if (old_item_StartValue[o].quantity == edited_item_StartValue[e].quantity)
                            if (old_item_StartValue[o].unitid == edited_item_StartValue[e].unitid)
                                if (old_item_StartValue[o].price == edited_item_StartValue[e].price)
                                    if ((old_item_StartValue[o].expirecode == 0 && edited_item_StartValue[e].expiring == false) || edited_item_StartValue[e].expiredate == old_item_StartValue[o].expiredate)
                                    {
                                        edited_item_StartValue[e] = new BillItem();
                                        old_item_StartValue[o] = new BillItem();
                                        break;
                                    }
                }
            }
        }

        /// <summary>
        /// Second pass: pairs with the same stock, quantity, unit and price that survived FalseEdit
        /// differ only in expiry, so the stored row's expirecode is switched to the edited one
        /// instead of deleting and reinserting. Rows with stockid 0, which includes blanked
        /// entries, are skipped.
        /// </summary>
        private void UpdateExpireDate()
        {
            for (int e = 0; e < edited_item_StartValue.Length; e++)
            {
                if (edited_item_StartValue[e].stockid > 0)
                {
                    for (int o = 0; o < old_item_StartValue.Length; o++)
                    {
                        if (old_item_StartValue[o].stockid > 0)
                        {
                            if (old_item_StartValue[o].stockid == edited_item_StartValue[e].stockid)
                                if (old_item_StartValue[o].quantity == edited_item_StartValue[e].quantity)
                                    if (old_item_StartValue[o].unitid == edited_item_StartValue[e].unitid)
                                        if (old_item_StartValue[o].price == edited_item_StartValue[e].price)
                                        {
                                            int x = 0;
                                            BillItem y = edited_item_StartValue[e];
                                            items s = new items();
                                            if (y.expiring)
                                            {
                                                x = s.GetSetExpireCode(y.itemcode, y.expiredate);
                                            }
                                            else
                                            {
                                                x = 0;
                                            }
                                            cn.cmd1.Parameters.Clear();
                                            // The WHERE matches the stored expirecode and all
                                            // other values, so every identical stored row is
                                            // rewritten, not just one.
                                            string sql = "update purchases set expirecode=@expirecode where orderid=@orderid and itemcode=@itemcode and stockid=@stockid and inquantity=@inquantity and unitid=@unitid and price=@price and expirecode=@expirecode2";
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@expirecode";
                                            cn.pa.Value = x;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@orderid";
                                            cn.pa.Value = 0;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@itemcode";
                                            cn.pa.Value = y.itemcode;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@stockid";
                                            cn.pa.Value = y.stockid;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_float();
                                            cn.pa.ParameterName = "@inquantity";
                                            cn.pa.Value = y.quantity;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@unitid";
                                            cn.pa.Value = y.unitid;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_float();
                                            cn.pa.ParameterName = "@price";
                                            cn.pa.Value = y.price;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@expirecode2";
                                            cn.pa.Value = old_item_StartValue[o].expirecode;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.cmd1.CommandText = sql;
                                            cn.cmd1.ExecuteNonQuery();
                                            // Both entries are blanked so later passes,
                                            // Undo_item_StartValue and the insert loop skip them.
                                            edited_item_StartValue[e] = new BillItem();
                                            old_item_StartValue[o] = new BillItem();
                                            break;
                                        }

                        }

                    }

                }


            }
        }

        /// <summary>
        /// Third pass: pairs equal in expiry, quantity, unit and price but different in stock move
        /// the stored row to the new stockid; the stored stockid and expirecode identify which rows
        /// to update.
        /// </summary>
        private void UpdateStokId()
        {
            for (int e = 0; e < edited_item_StartValue.Length; e++)
            {
                if (edited_item_StartValue[e].stockid > 0)
                {
                    for (int o = 0; o < old_item_StartValue.Length; o++)
                    {
                        if (old_item_StartValue[o].stockid > 0)
                        {
                            if ((old_item_StartValue[o].expirecode == 0 && edited_item_StartValue[e].expiring == false) || old_item_StartValue[o].expiredate == edited_item_StartValue[e].expiredate)
                                if (old_item_StartValue[o].quantity == edited_item_StartValue[e].quantity)
                                    if (old_item_StartValue[o].unitid == edited_item_StartValue[e].unitid)
                                        if (old_item_StartValue[o].price == edited_item_StartValue[e].price)
                                        {
                                            BillItem y = edited_item_StartValue[e];
                                            cn.cmd1.Parameters.Clear();
                                            string sql = "update purchases set stockid=@stockid  where orderid=@orderid and itemcode=@itemcode and inquantity=@inquantity and unitid=@unitid and price=@price and expirecode=@expirecode and  stockid=@stockid2";
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@stockid";
                                            cn.pa.Value = y.stockid;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@orderid";
                                            cn.pa.Value = 0;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@itemcode";
                                            cn.pa.Value = y.itemcode;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_float();
                                            cn.pa.ParameterName = "@inquantity";
                                            cn.pa.Value = y.quantity;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@unitid";
                                            cn.pa.Value = y.unitid;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_float();
                                            cn.pa.ParameterName = "@price";
                                            cn.pa.Value = y.price;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@expirecode";
                                            cn.pa.Value = old_item_StartValue[o].expirecode;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.pa_int();
                                            cn.pa.ParameterName = "@stockid2";
                                            cn.pa.Value = old_item_StartValue[o].stockid;
                                            cn.cmd1.Parameters.Add(cn.pa);
                                            cn.cmd1.CommandText = sql;
                                            cn.cmd1.ExecuteNonQuery();
                                            edited_item_StartValue[e] = new BillItem();
                                            old_item_StartValue[o] = new BillItem();
                                            break;
                                        }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes each stored start row still holding an itemcode above 0. The net-price reversal
        /// runs first, while the row is still in purchases, and the delete matches all stored
        /// values, so identical duplicates go together.
        /// </summary>
        private void Undo_item_StartValue()
        {
            stocks s = new stocks();
            for (int o = 0; o < old_item_StartValue.Length; o++)
            {
                if (old_item_StartValue[o].itemcode > 0)
                {
                    setretrunnetprice(old_item_StartValue[o],s.GetstockBranchID(old_item_StartValue[o].stockid));
                    cn.cmd1.Parameters.Clear();
                    string sql = "delete from purchases where orderid=@orderid and itemcode=@itemcode and inquantity=@inquantity and unitid=@unitid and price=@price and discount=@discount and stockid=@stockid and expirecode=@expirecode";
                    cn.pa_int();
                    cn.pa.ParameterName = "@orderid";
                    cn.pa.Value = 0;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@itemcode";
                    cn.pa.Value = old_item_StartValue[o].itemcode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float();
                    cn.pa.ParameterName = "@inquantity";
                    cn.pa.Value = old_item_StartValue[o].quantity;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@unitid";
                    cn.pa.Value = old_item_StartValue[o].unitid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float();
                    cn.pa.ParameterName = "@price";
                    cn.pa.Value = old_item_StartValue[o].price;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_float();
                    cn.pa.ParameterName = "@discount";
                    cn.pa.Value = old_item_StartValue[o].discountprcnt;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@stockid";
                    cn.pa.Value = old_item_StartValue[o].stockid;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.pa_int();
                    cn.pa.ParameterName = "@expirecode";
                    cn.pa.Value = old_item_StartValue[o].expirecode;
                    cn.cmd1.Parameters.Add(cn.pa);
                    cn.cmd1.CommandText = sql;
                    cn.cmd1.ExecuteNonQuery();
                    old_item_StartValue[o] = new BillItem();
                }
            }
        }

        /// <summary>
        /// Removes one start row's contribution from the branch net price, using the same
        /// per-base-unit price as setnetprice. An equal price returns early; a stored 0, zero or
        /// negative stock, or stock not above the row's base quantity stores the row's own price;
        /// larger stock takes the row out of the average.
        /// </summary>
        private void setretrunnetprice(BillItem x, int branchid)
        {
            units u = new units();
            double newnetprice = 0;
            double stockq = 0;
            double q = 0;
            double itemnetprice = 0;
            itemnetprice = GetItemNetprice(x.itemcode,branchid);
            q = u.GetUnitQ(x.unitid);
            newnetprice = Math.Round(x.price / q, 6);
            if (newnetprice == itemnetprice)
            {
                return;
            }
            else if (itemnetprice == 0)
            {
                SetItemNetprice(x.itemcode, newnetprice,branchid);
            }
            else
            {

                stockq = GetItemPureStock(x.itemcode,branchid);
                if (stockq == 0)
                {
                    SetItemNetprice(x.itemcode, newnetprice,branchid);
                }
                else
                    if (stockq < 0)
                    {
                        SetItemNetprice(x.itemcode, newnetprice, branchid);
                    }
                    else
                    {
                        if (stockq == q * x.quantity)
                        {
                            SetItemNetprice(x.itemcode, newnetprice, branchid);
                        }
                        else if (stockq < q * x.quantity)
                        {
                            SetItemNetprice(x.itemcode, newnetprice, branchid);
                        }
                        else
                        {
                            // Reverse of the average in setnetprice. Example: stock 34 at
                            // 2.882353, removing 2 units of size 12 at 24, gives (98.000002 − 48)
                            // / (34 − 24), which rounds to 5.
                            newnetprice = Math.Round(((stockq * itemnetprice) - (x.quantity * x.price)) / (stockq - (q * x.quantity)), 6);
                            SetItemNetprice(x.itemcode, newnetprice, branchid);
                        }
                    }
            }
        }

        /// <summary>
        /// Opening-stock report: fills three DataSet tables whose names must match the report's
        /// tables, binds each, and shows it in a reportviewer. The report class depends on
        /// Versions.ProgramVersion.groups_Separated_from_Departs. Quantities are summed per stock,
        /// item, unit name and expiry in the units entered, not converted.
        /// </summary>
        public void Print_items_startVal()
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass rp;
            if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                rp = new indata.ItemsStocks.start_stockjard_rep();
            else
                rp = new indata.ItemsStocks.Start_stockjard_rep_SeparatedGroups();

            cn.cmd1.Parameters.Clear();
            DataSet ds = new DataSet();          
            string sql = " SELECT  stocks.stockid, stockname,items.itemcode, itemname,SUM(purchases.inquantity ) AS q, unitname,purchases.stockid, purchases.expirecode, expires.expiredate  ,groupcode,departid ";
            sql += " FROM  purchases  INNER JOIN items on purchases.itemcode=items.itemcode INNER JOIN units ON purchases.unitid = units.unitid inner join stocks on stocks.stockid=purchases.stockid ";
            sql+="LEFT OUTER JOIN expires ON purchases.expirecode = expires.expirecode   ";
            sql += " WHERE (purchases.orderid = 0)  GROUP BY stocks.stockid,stockname,items.itemcode, itemname, purchases.stockid,unitname, purchases.expirecode, expires.expiredate ,groupcode,departid";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "stockjardrpt");
            rp.Database.Tables["stockjardrpt"].SetDataSource(ds.Tables["stockjardrpt"]);

            sql = "SELECT * from groups ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            rp.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            sql = "SELECT * from departs ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds,"departs");
            rp.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            reportviewer v = new reportviewer(rp, false);
            v.Show();
        }

        /// <summary>
        /// Upsert of one item's net price for one branch: an existence query picks update or
        /// insert. Example: the first call for item 5 in branch 2 inserts, later calls update that
        /// row.
        /// </summary>
        public void SetItemNetprice(int itemcode, double netprice,int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select * from itemsnetprice where itemcode="+itemcode.ToString()+" and branchid="+branchid.ToString();
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool saer = cn.rd.HasRows;
            cn.rd.Close();
            cn.cmd1.Parameters.Clear();
            if (saer)
            {
                sql = "update itemsnetprice set netprice=@knet  where itemcode=@icode and branchid="+branchid.ToString();
            }
            else
            {
                sql = "insert into itemsnetprice (netprice,itemcode,branchid) values (@knet,@icode,"+branchid.ToString()+")";
            }
            cn.pa_float();
            cn.pa.ParameterName = "@knet";
            cn.pa.Value = netprice;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@icode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Stored net price of the item in the branch, or 0. If the scalar call throws, sql still
        /// holds the query text, which does not parse; a NULL result gives empty text; both return
        /// 0, which setnetprice reads as no price recorded.
        /// </summary>
        public double GetItemNetprice(int itemcode,int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select netprice from itemsnetprice where itemcode=@itemcode and branchid="+branchid.ToString();
            cn.pa_Varchar();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            try { sql = cn.cmd1.ExecuteScalar().ToString(); }
            catch { }
            double fg = 0;
            double.TryParse(sql, out fg);
            return fg;
        }

        /// <summary>
        /// Cost for one expiry or serial code: summed expensing amounts for it plus the netprice of
        /// a purchases row carrying that code, rounded to 2 places. Each part falls back to 0 when
        /// its query fails or returns nothing. Example: expenses 150.5 and netprice 1000 give
        /// 1150.5.
        /// </summary>
        public double GetCarCost(int item_ExpireCode)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "select sum(amount) as expense from expensing where item_ExpireCode=" + item_ExpireCode.ToString();
            cn.cmd1.CommandText = sql;
            try { sql = cn.cmd1.ExecuteScalar().ToString(); }
            catch { }
            double fg = 0;
            double.TryParse(sql, out fg);
            cn.cmd1.Parameters.Clear();
            sql = "select netprice from purchases where expirecode=" + item_ExpireCode.ToString();
            cn.cmd1.CommandText = sql;
            try { sql = cn.cmd1.ExecuteScalar().ToString(); }
            catch { }
            double gg = 0;
            double.TryParse(sql, out gg);

            return Math.Round(fg + gg,2);
        }

        /// <summary>
        /// Net quantity of the item over all movement rows, optionally limited to one branch's
        /// stocks (branchid 0 means all) and optionally excluding one stock given as an extra
        /// argument. Example: GetItemPureStock(7, 0, 3) totals item 7 everywhere except stock 3.
        /// </summary>
        public double GetItemPureStock(int itemcode,int branchid, params int[] without_stockid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(jard.q) AS q  FROM (SELECT q, itemcode, expirecode, stockid ";
            sql += " FROM instock UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM  taswyastock  ";
            sql += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard ";
            sql += "  WHERE (jard.itemcode = @x)";
            if(branchid!=0)
            {
                sql += " and stockid in (select stockid from stocks where branchid=" + branchid.ToString() + ")";
            }
            if(without_stockid.Length!=0)
            sql += " and stockid <>" + without_stockid[0].ToString();
            cn.pa_Varchar(); cn.pa.ParameterName = "@x"; cn.pa.Value = itemcode; cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            double i = 0;
            double.TryParse(sql, out i);
            return i;
        }

        /// <summary>
        /// Creates a compound for x.itemcode and returns its id. The item is repointed to it, each
        /// ingredient line goes into compounditems, and then the ingredients are flattened: their
        /// own components are scaled and summed per base item into compoundcompontents.
        /// </summary>
        public int SaveCompound(compound x, itemcompontent[] xx)
        {
            string sql = "";
            sql = "select max(compoundid) from compoundsdata ";
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = sql;
            int i = 0;
            int.TryParse(cn.cmd1.ExecuteScalar().ToString(), out i);
            // The id is max(compoundid)+1 but never below 1000001. Example: max 57 gives 1000001;
            // max 1000003 gives 1000004.
            if (i < 1000000)
            {
                i = 1000000;
            }
            i++;
            cn.cmd1.Parameters.Clear();
            sql = "insert into compoundsdata (compoundid,rq,runitid,itemcode) values (@compoundid,@rq,@unitid,@itemcode)";
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@rq";
            cn.pa.Value = x.quantity;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@unitid";
            cn.pa.Value = x.unitid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            sql = "update items set compoundid=@compoundid where itemcode=@itemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = x.itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();


            // Each ingredient line records the ingredient's own compound id, which the flattening
            // query joins on.
            foreach (itemcompontent o in xx)
            {
                cn.cmd1.Parameters.Clear();
                sql = "insert into compounditems (compoundid,itemcode,quantity,unitid,itemcompoundid) values (@compoundid,@itemcode,@quantity,@unitid,@itemcompoundid)";
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = i;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = o.itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@quantity";
                cn.pa.Value = o.quantity;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = o.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@itemcompoundid";
                cn.pa.Value = o.itemcompoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }

            cn.cmd1.Parameters.Clear();
            // Per base item, the amount in one yield unit of the compound: the line's base
            // quantity (unit size × line quantity) divided by the yield in base units (rq × yield
            // unit size), times what the ingredient's compound holds of that item. Example: rq 2
            // of a size-1 unit, a line of 3 size-12 units of an ingredient holding 1 of item 7,
            // gives (12 × 3) / (2 × 1) × 1 = 18. It runs after the compounditems inserts, which it
            // reads.
            sql = "SELECT SUM((units_1.quantity * compounditems.quantity) / (compoundsdata.rq * units.quantity) * compoundcompontents.quantity) AS q, compoundcompontents.itemcode ";
            sql += " FROM ((((compoundsdata INNER JOIN units ON compoundsdata.runitid = units.unitid) INNER JOIN compounditems ON compoundsdata.compoundid = compounditems.compoundid) INNER JOIN";
            sql += " units units_1 ON compounditems.unitid = units_1.unitid) INNER JOIN compoundcompontents ON compounditems.itemcompoundid = compoundcompontents.compoundid) WHERE (compoundsdata.compoundid = @x) GROUP BY compoundcompontents.itemcode";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            itemcompontent[] components = new itemcompontent[0];
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int s = components.Length;
                Array.Resize<itemcompontent>(ref components, components.Length + 1);
                components[s].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                components[s].quantity = double.Parse(cn.rd["q"].ToString());
                components[s].itemcompoundid = i;
            }
            // The reader is closed before the inserts because they reuse the same command.
            cn.rd.Close();
            foreach (itemcompontent ii in components)
            {
                cn.cmd1.Parameters.Clear();
                sql = "insert into compoundcompontents (compoundid,quantity,itemcode) values (@compoundid,@quantity,@itemcode)";
                cn.pa_int();
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = ii.itemcompoundid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@quantity";
                cn.pa.Value = ii.quantity;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = ii.itemcode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = sql;
                cn.cmd1.ExecuteNonQuery();
            }
            return i;
        }

        /// <summary>
        /// Items matching both flags exactly; only code, name and compoundid are filled.
        /// </summary>
        public item[] GetCompoundItems(bool compound, bool synthesis)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items where compound=@x1 and Synthesis_item=@x2";
            cn.pa_bool();
            cn.pa.ParameterName = "@x1";
            cn.pa.Value = compound;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@x2";
            cn.pa.Value = synthesis;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int xx = U.Length;
                Array.Resize<item>(ref U, xx + 1);
                U[xx].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[xx].itemname = cn.rd["itemname"].ToString();
                U[xx].compoundid = int.Parse(cn.rd["compoundid"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Same flag filter plus a contains match on itemname.
        /// </summary>
        public item[] SearchCompoundItems(bool compound, bool synthesis,string x)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items where compound=@x1 and Synthesis_item=@x2";
            cn.pa_bool();
            cn.pa.ParameterName = "@x1";
            cn.pa.Value = compound;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@x2";
            cn.pa.Value = synthesis;
            cn.cmd1.Parameters.Add(cn.pa);
            sql += " and itemname like @xx ";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@xx";
            cn.pa.Value ="%" + x + "%";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int xx = U.Length;
                Array.Resize<item>(ref U, xx + 1);
                U[xx].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[xx].itemname = cn.rd["itemname"].ToString();
                U[xx].compoundid = int.Parse(cn.rd["compoundid"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Same flag filter limited to one groupcode.
        /// </summary>
        public item[] getGroupCompoundItems(bool compound, bool synthesis, int x)
        {
            item[] U = new item[0];
            cn.cmd1.Parameters.Clear();
            string sql = "select * from items where compound=@x1 and Synthesis_item=@x2 ";
            cn.pa_bool();
            cn.pa.ParameterName = "@x1";
            cn.pa.Value = compound;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@x2";
            cn.pa.Value = synthesis;
            cn.cmd1.Parameters.Add(cn.pa);
            sql += " and groupcode = @xx ";
            cn.pa_int();
            cn.pa.ParameterName = "@xx";
            cn.pa.Value =x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int xx = U.Length;
                Array.Resize<item>(ref U, xx + 1);
                U[xx].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[xx].itemname = cn.rd["itemname"].ToString();
                U[xx].compoundid = int.Parse(cn.rd["compoundid"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Returns false when itemcode equals compoundid, when compoundsdata pairs this compound
        /// with the item, or when compoundcompontents already lists the item under it; true only
        /// when none of these holds.
        /// </summary>
        public bool CheckVaildCompontent(int itemcode, int compoundid)
        {
            if (itemcode == compoundid) return false;
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT * FROM compoundsdata WHERE (compoundid = @compoundid) AND (itemcode = @itemcode)";
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows; cn.rd.Close();
            if (s) return false;
            cn.cmd1.Parameters.Clear();
            sql = "SELECT * FROM compoundcompontents WHERE (compoundid = @compoundid) AND (itemcode = @itemcode)";
            cn.pa_int();
            cn.pa.ParameterName = "@compoundid";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return false;
            return true;
        }

        /// <summary>
        /// Ingredient lines of a compound with item and unit names, plus its yield quantity and
        /// unit through cd.
        /// </summary>
        public itemcompontent[] GetComponund(int compoundid, out compound cd)
        {
            itemcompontent[] U = new itemcompontent[0];
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid, compounditems.unitid, compounditems.itemcode ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) WHERE (compounditems.compoundid =@x)";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                int x = U.Length;
                Array.Resize<itemcompontent>(ref U, x + 1);
                U[x].itemcompoundid = int.Parse(cn.rd["itemcompoundid"].ToString());
                U[x].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                U[x].itemname = cn.rd["itemname"].ToString();
                U[x].unitname = cn.rd["unitname"].ToString();
                U[x].unitid = int.Parse(cn.rd["unitid"].ToString());
                U[x].quantity = double.Parse(cn.rd["quantity"].ToString());
            }
            cn.rd.Close();
            // When no compoundsdata row exists, cd keeps zero values.
            cd = new compound();
            cn.cmd1.Parameters.Clear();
            sql = "SELECT compoundsdata.compoundid, compoundsdata.rq, runitid FROM compoundsdata where compoundid=@x";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.rd = cn.cmd1.ExecuteReader(); cn.rd.Read();
            if (cn.rd.HasRows)
            {
                cd.quantity = double.Parse(cn.rd["rq"].ToString());
                cd.unitid = int.Parse(cn.rd["runitid"].ToString());
            }
            cn.rd.Close();
            return U;
        }

        /// <summary>
        /// Compound cost for the branch: over its flattened components, the sum of quantity ×
        /// branch net price × yield unit size × rq, rounded to 2. Components without an
        /// itemsnetprice row for the branch drop out of the inner join. Example: 18 × 0.5 × 1 × 2 =
        /// 18.
        /// </summary>
        public double GetcompoundCost(int compoundid,int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(compoundcompontents.quantity * itemsnetprice.netprice * unitsx.quantity * compoundsdata.rq) AS cost ";
            sql += " FROM  items INNER JOIN compoundcompontents ON items.itemcode = compoundcompontents.itemcode  INNER JOIN compoundsdata ON ";
            sql += " compoundcompontents.compoundid = compoundsdata.compoundid   INNER JOIN units unitsx ON compoundsdata.runitid = unitsx.unitid  ";
            sql += " INNER JOIN units ON compoundsdata.runitid = units.unitid   inner join itemsnetprice on itemsnetprice.itemcode=compoundcompontents.itemcode";
            sql += " and itemsnetprice.branchid=" + branchid.ToString() + " WHERE (compoundcompontents.compoundid = @x)";
            cn.pa_int();
            cn.pa.ParameterName="@x";
            cn.pa.Value=compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            double i = 0;
            double.TryParse(sql, out i);
            return Math.Round(i, 2);
        }

        /// <summary>
        /// Cost of one unit of the compound: components' quantity × branch net price, rounded to 3.
        /// Example: 18 × 0.5 plus 2 × 1.25 gives 11.5.
        /// </summary>
        public double GetcompoundUnitCost(int compoundid, int branchid)
        {
            cn.cmd1.Parameters.Clear();
            string sql = "SELECT SUM(compoundcompontents.quantity * itemsnetprice.netprice) AS cost FROM ";
            sql += " (itemsnetprice INNER JOIN compoundcompontents ON itemsnetprice.itemcode = compoundcompontents.itemcode and itemsnetprice.branchid=" + branchid.ToString() + ") WHERE (compoundcompontents.compoundid = @x)";
            cn.pa_int();
            cn.pa.ParameterName = "@x";
            cn.pa.Value = compoundid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            sql = cn.cmd1.ExecuteScalar().ToString();
            double i = 0;
            double.TryParse(sql, out i);
            return Math.Round(i, 3);
        }

        /// <summary>
        /// Compounds report: items with i = 0 and the two flags with their yield, ingredient lines,
        /// units, groups, departs and a one-row title table, each under the DataSet name the report
        /// expects. A compoundid above 0 narrows the first two tables to that compound.
        /// </summary>
        public void Print_Compounds(bool compound, bool synthesis,string title, int compoundid)
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass rp = new Sales_Stocks.indata.ItemsCostControl.Compounds();

            cn.cmd1.Parameters.Clear();
            DataSet ds = new DataSet();
            string sql = "";
            sql = "SELECT items.*,compoundsdata.rq, runitid from items inner join  compoundsdata on compoundsdata.compoundid=items.compoundid  where i=0 and compound=@x1 and Synthesis_item=@x2 ";
            if (compoundid > 0)
                sql += " and items.compoundid= " + compoundid.ToString();
            cn.pa_bool();
            cn.pa.ParameterName = "@x1";
            cn.pa.Value = compound;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@x2";
            cn.pa.Value = synthesis;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "compontents_data");
            rp.Database.Tables["compontents_data"].SetDataSource(ds.Tables["compontents_data"]);

            sql = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode ";
            sql += " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode) ";
            if (compoundid > 0)
                sql +="WHERE compounditems.compoundid =" + compoundid.ToString();
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "items_compontents");
            rp.Database.Tables["items_compontents"].SetDataSource(ds.Tables["items_compontents"]);

            sql = "SELECT * from units ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "units");
            rp.Database.Tables["units"].SetDataSource(ds.Tables["units"]);

            sql = "SELECT * from groups ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "groups");
            rp.Database.Tables["groups"].SetDataSource(ds.Tables["groups"]);

            sql = "SELECT * from departs ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "departs");
            rp.Database.Tables["departs"].SetDataSource(ds.Tables["departs"]);

            cn.cmd1.Parameters.Clear();
            // The title is placed in the SQL as a literal, so single quotes are doubled and null
            // becomes empty. Example: Day's list becomes 'Day''s list'.
            sql = "SELECT  '";
            sql += (title ?? "").Replace("'", "''");
           sql+= "' as title ";
            cn.cmd1.CommandText = sql;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(ds, "title");
            rp.Database.Tables["title"].SetDataSource(ds.Tables["title"]);

            reportviewer v = new reportviewer(rp, false);
            v.Show();
        }

        /// <summary>
        /// Lookup only: expirecode of the item's expires row with this date text, or 0. A null date
        /// is compared as an empty string.
        /// </summary>
        public int GetExpireCode(int itemcode, string expiredate)
        {
            int x = 0;
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expires where itemcode=@code and expiredate=@expiredate";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@code";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expiredate";
            if(expiredate==null) expiredate="";
            cn.pa.Value = expiredate.ToString();
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows;
            if (s)
            {
                x = int.Parse(cn.rd["expirecode"].ToString());
            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Lookup or create. An existing expires row for the item and date returns its code.
        /// Otherwise the code is max(expirecode)+1, the row is inserted, and a barcode row is added
        /// for its expireid.
        /// </summary>
        public int GetSetExpireCode(int itemcode, string expiredate)
        {
            int x = 0;
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expires where itemcode=@code and expiredate=@expiredate";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@code";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expiredate";
            if (expiredate==null) expiredate="";
            cn.pa.Value = expiredate;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows;
            if (s)
            {
                x = int.Parse(cn.rd["expirecode"].ToString());
            }
            cn.rd.Close();
            if (s) return x;
            cn.cmd1.Parameters.Clear();
            sql = "select max(expirecode) from expires";
            cn.cmd1.CommandText = sql;
            int.TryParse(cn.cmd1.ExecuteScalar().ToString(), out x);
            // Example: highest code 41 gives 42; an empty table gives 1.
            x++;
            cn.cmd1.Parameters.Clear();
            sql = "insert into expires (expirecode,itemcode,expiredate) values (@expirecode,@itemcode,@expiredate); select SCOPE_IDENTITY()";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@expirecode";
            cn.pa.Value = x;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expiredate";
            cn.pa.Value = expiredate;
            cn.cmd1.Parameters.Add(cn.pa);
            int expireid = 0;
            // The new expireid is returned by the same statement that inserts the row.
             int.TryParse(cn.cmd1.ExecuteScalar().ToString(),out expireid);
          string barcode="";
          // ASerialCode looks serials up in expiredate, so with Sale_Stock.Serialing_Items set
          // that text itself becomes the barcode; otherwise a generated number is used.
          if (Sale_Stock.Serialing_Items)
          {
              barcode = expiredate;
          }else{
            barcode = GenerateBarcode();
          }
            cn.cmd1.Parameters.Clear();
            sql = "insert into barcodes (expireid,barcode) values (@expireid,@barcode)";
            cn.cmd1.CommandText = sql;
             cn.pa_int();
            cn.pa.ParameterName = "@expireid";
            cn.pa.Value = expireid;
            cn.cmd1.Parameters.Add(cn.pa);
             cn.pa_Varchar();
            cn.pa.ParameterName = "@barcode";
            cn.pa.Value =barcode;
            cn.cmd1.Parameters.Add(cn.pa);
            // This barcode row has no unitcode; GetBarcodeItemCode recognises it by its non-zero
            // expireid.
            cn.cmd1.ExecuteNonQuery();
            return x;
        }

        /// <summary>
        /// Removes expires rows whose code is absent from expirecodes, then barcodes whose expireid
        /// no longer has an expires row. The barcode delete runs second so it also catches rows
        /// orphaned by the first, and expireid &lt;&gt; 0 leaves rows with expireid 0 alone.
        /// </summary>
        public void DelExpireCodes()
        {
            cn.cmd1.Parameters.Clear();
            string sql= " DELETE FROM expires WHERE (expirecode NOT IN (SELECT DISTINCT expirecode FROM expirecodes))";
            cn.cmd1.CommandText= sql;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
             sql = "delete from barcodes where expireid<>0 and expireid not in (select expireid from expires) ";
            cn.cmd1.CommandText = sql;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Checks whether a serial text is used by any item's expires row and returns its
        /// expirecode in xx, 0 when unused. With Sale_Stock.Serialing_Items set, codes no longer
        /// listed in expirecodes are purged first, so they do not count.
        /// </summary>
        public bool ASerialCode(string SerialCode,out int xx)
        {
            if (Sale_Stock.Serialing_Items)
            {
                DelExpireCodes();           
            }

            int x = 0;
            cn.cmd1.Parameters.Clear();
            string sql = "select * from expires where  expiredate=@expiredate";
            cn.cmd1.CommandText = sql;
            cn.pa_Varchar();
            cn.pa.ParameterName = "@expiredate";
            cn.pa.Value = SerialCode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows;
            if (s)
            {
                x = int.Parse(cn.rd["expirecode"].ToString());
            }
            cn.rd.Close();
            xx = x;
            if (s) return true; else return false;
        }

        /// <summary>
        /// True when the sale-return order numbered reverseno has an orderdetail line for this
        /// expiry code and item, matched on compoundid; SalesRetrun.orderno turns the number into
        /// the orderid.
        /// </summary>
        public bool ASerialCode_saleRetrun(int expirecode, int itemcode, int reverseno)
        {
            SalesRetrun gg = new SalesRetrun();
            int i = gg.orderno(reverseno);

            cn.cmd1.Parameters.Clear();
            string sql = "select * from orderdetail where  expirecode=@expirecode and compoundid=@itemcode and orderid=@orderid";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@expirecode";
            cn.pa.Value = expirecode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return true; else return false;

        }

        /// <summary>
        /// Same test against purchases for the bill numbered billno, converted to an orderid by
        /// purchases.orderno.
        /// </summary>
        public bool ASerialCode_purchase(int expirecode, int itemcode, int billno)
        {
            purchases gg = new purchases();
            int i = gg.orderno(billno);

            cn.cmd1.Parameters.Clear();
            string sql = "select * from purchases where  expirecode=@expirecode and itemcode=@itemcode and orderid=@orderid";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@expirecode";
            cn.pa.Value = expirecode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = i;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return true; else return false;

        }

        /// <summary>
        /// Same test for start-value rows, which use orderid 0.
        /// </summary>
        public bool ASerialCode_strtval(int expirecode, int itemcode)
        {
           
            cn.cmd1.Parameters.Clear();
            string sql = "select * from purchases where  expirecode=@expirecode and itemcode=@itemcode and orderid=@orderid";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@expirecode";
            cn.pa.Value = expirecode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value =0;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s= cn.rd.HasRows;
            cn.rd.Close();
            if (s) return true; else return false;

        }

        /// <summary>
        /// Same test in taswyaDetail for one processno.
        /// </summary>
        public bool ASerialCode_zyda(int expirecode, int itemcode, int processno)
        {

            cn.cmd1.Parameters.Clear();
            string sql = "select * from taswyaDetail where  expirecode=@expirecode and itemcode=@itemcode and processno=@processno";
            cn.cmd1.CommandText = sql;
            cn.pa_int();
            cn.pa.ParameterName = "@expirecode";
            cn.pa.Value = expirecode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@itemcode";
            cn.pa.Value = itemcode;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            bool s = cn.rd.HasRows;
            cn.rd.Close();
            if (s) return true; else return false;

        }

        /// <summary>
        /// All expiry date texts recorded for the item, in the order the query returns them; an
        /// item without expires rows gives an empty array.
        /// </summary>
        public string[] GetItem_expires(int itemcode)
        {
            string[] U = new string[0];
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from expires where itemcode=" + itemcode.ToString();
            cn.rd = cn.cmd1.ExecuteReader();
            while (cn.rd.Read())
            {
                Array.Resize<string>(ref U, U.Length + 1);
                U[U.Length - 1] = cn.rd["expiredate"].ToString();

            }
            cn.rd.Close();
            return U;
        }

    }
}
