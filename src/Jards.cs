/*
 * Keeps stock counts: a header row in jards, count lines in jardDetail and an edit and delete
 * trail in jard_datalogs. Send_Jard is the main path. It inserts the header and lines, then
 * compares each counted quantity with the movement balance of the counted stock. It posts a
 * Taswyas settlement for the differences, stores that settlement's number on the header, updates
 * branch net prices, and finally shows the count report. Other methods reload, list, log, edit and
 * delete counts. Every method works through the one shared con object, and each clears and refills
 * its command before use.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Sales_Stocks.Reports.stocks;

#endregion

namespace Sales_Stocks
{
    internal class Jards
    {
        /// <summary>
        /// One connection helper per Jards instance, whose command cmd1, parameter pa, reader rd
        /// and adapter da are reused by every method. That is why each method starts with
        /// Parameters.Clear, and why one call must finish before another starts on the same
        /// instance.
        /// </summary>
        private readonly con cn = new con();

        /// <summary>
        /// count(*) always yields one row, so HasRows only guards the read. If the value does not
        /// parse, x stays 0.
        /// </summary>
        public int movesCount()
        {
            cn.cmd1.Parameters.Clear();

            var query = "select count(*) from jards ";
            cn.cmd1.CommandText = query;
            cn.rd = cn.cmd1.ExecuteReader();
            var x = 0;
            cn.rd.Read();

            if (cn.rd.HasRows)
                query = cn.rd[0].ToString();

            int.TryParse(query, out x);
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// An empty jards table makes max() return NULL, so ExecuteScalar gives DBNull, ToString
        /// gives an empty string, the parse leaves 0 and the result is 1. With a highest number of
        /// 41 the result is 42. This is only a prediction: AddJard takes the real number from the
        /// insert.
        /// </summary>
        public int NewProcessNo()
        {
            cn.cmd1.Parameters.Clear();

            var query = "select max(Processno) from  jards";
            cn.cmd1.CommandText = query;
            query = cn.cmd1.ExecuteScalar().ToString();
            var x = 0;
            int.TryParse(query, out x);
            x = x + 1;
            return x;
        }

        /// <summary>
        /// Steps run in order: the header and lines are inserted first so that
        /// CalcSaveStockDiffernec can read them back by Processno. The settlement link is written
        /// only when one was created, and the report is shown last.
        /// </summary>
        public void Send_Jard(Jard_Process Jard, Jard_Item[] Jarditems, int branchid, string title)
        {
            AddJard(ref Jard, Jarditems);

            // The stock of the first count line stands for the whole count, so Jarditems must hold
            // at least one element, and all lines are treated as belonging to that stock.
            int taswyano = CalcSaveStockDiffernec(Jard.Processno, Jarditems[0].stockid, branchid, Jard.FullJard,title);
            // A settlement number of 0 means no line differed from the movement balance, so the
            // header keeps no link.
            if (taswyano > 0)
                setJard_Taswyano(Jard.Processno, taswyano);
            print(Jard.Processno,title);
            
        }

        /// <summary>
        /// The header is passed by ref so that the identity read back from the insert lands in the
        /// caller's Processno, which Send_Jard then uses for every later step.
        /// </summary>
        private void AddJard(ref Jard_Process jards, Jard_Item[] jardsitems)
        {
            cn.cmd1.Parameters.Clear();
            var query =
                "insert into  jards (edate,JardSum,notes,FullJard,empid,stationid)values(@edate,@JardSum,@notes,@FullJard,@empid,@stationid); select SCOPE_IDENTITY()";

            // Each pa_* call is followed by name, value and Add, so the command is built one typed
            // parameter at a time.
            cn.pa_date();
            cn.pa.Value = jards.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@JardSum";
            cn.pa.Value = jards.JardSum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = jards.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@FullJard";
            cn.pa.Value = jards.FullJard;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            // The employee and station are taken from users.EmpId and Stationdata.StationID, not
            // from the Jard_Process argument.
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;


            // The new number is returned by the same statement that inserts the count, so the
            // items are attached to this count.
            jards.Processno = Convert.ToInt32(cn.cmd1.ExecuteScalar());
            // Lines are saved only after the insert returns the number, because each jardDetail
            // row stores it.
            SaveItems(jards.Processno, jardsitems);
        }

        /// <summary>
        /// Builds one row per item and expiry, joining the movement balance of the stock with the
        /// count's lines. Each row is classified as uncounted, counted with no movements, or
        /// present on both sides, and becomes one settlement entry. The method refreshes net prices
        /// on the way, and posts the settlement when at least one entry has a non-zero difference.
        /// It returns the settlement number, or 0.
        /// </summary>
        private int CalcSaveStockDiffernec(int jard_Processno, int stockid, int branchid, bool fullJard,String title)
        {
            cn.cmd1.Parameters.Clear();

            string query;
            // Whether movements are grouped per unit depends on units_separated. Both branches
            // produce the same twelve columns in the same order, so the loop below reads them by
            // position either way.
            if (Versions.ProgramVersion.units_separated == false)
            {
                query = "select ddd.* ,jd.jq ,jd.price,jd.jitemcode,jd.jexpirecode ,jd.junitid,jd.juq ";
                query += " from  (select xx.itemcode,xx.expirecode ,xx.q,items.dunitid,itemsnetprice.netprice,units2.quantity as uq  from  ";
                // The balance q is the plain SUM of q over the five movement tables for this
                // stock, grouped by item and expiry. netprice comes from the branch's
                // itemsnetprice row, and uq is the size of the item's default unit.
                query += "items  inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid=" + branchid + "  inner join units units2 on units2.unitid=items.dunitid   inner join (SELECT SUM(jard.q) AS q, jard.itemcode, jard.stockid,jard.expirecode FROM (SELECT q, itemcode, expirecode, stockid  FROM instock ";
                query += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM  taswyastock  UNION ALL SELECT q, itemcode, expirecode, stockid FROM transinstock ";
                query += " UNION ALL SELECT q, itemcode, expirecode, stockid FROM transoutstock) jard  WHERE stockid=" + stockid;
                // For a partial count, only items that appear among the count's lines are
                // compared. Stock of uncounted items is therefore left alone.
                if (fullJard == false)
                    query += " and jard.itemcode in (select itemcode from jarddetail where processno=" + jard_Processno + " ) ";
                query += "  GROUP BY jard.itemcode, jard.stockid ,expirecode) xx on items.itemcode=xx.itemcode ) ddd ";
                // The full outer join keeps items that have movements but no count row, and count
                // rows with no movements. Columns from the side that is missing come back as
                // DBNull.
                // Count rows of one item and expiry are summed in base units into a single row,
                // which keeps the unit and price of the largest counted unit.
                query += " full outer join  (select jj.jq, jj.price, jj.jitemcode, jj.jexpirecode, jj.junitid, jj.juq from (select sum(jarddetail.quantity*units.quantity) over (partition by jarddetail.itemcode, jarddetail.expirecode) as jq, jarddetail.price, jarddetail.itemcode as jitemcode, jarddetail.expirecode as jexpirecode, jarddetail.unitid as junitid, units.quantity as juq, row_number() over (partition by jarddetail.itemcode, jarddetail.expirecode order by units.quantity desc) as rn from jarddetail inner join units on units.unitid=jarddetail.unitid where jarddetail.processno=" + jard_Processno + ") jj where jj.rn=1) jd on ddd.itemcode=jd.jitemcode   and jd.jexpirecode=ddd.expirecode ";

            }
            else
            {
                // In this branch movements are grouped per unit, and count lines are joined
                // directly on item, expiry and unit. An item counted in two units yields two rows,
                // each compared with the balance of its own unit.
                query = "select ddd.* ,jarddetail.quantity*units.quantity as jq ,jarddetail.price,jarddetail.itemcode as jitemcode,jarddetail.expirecode as jexpirecode ,jarddetail.unitid as junitid,units.quantity as juq ";
                query += " from  (select xx.itemcode,xx.expirecode ,xx.q,xx.unitid,itemsnetprice.netprice,units2.quantity as uq  from  ";
                query += "items  inner join itemsnetprice on itemsnetprice.itemcode=items.itemcode and itemsnetprice.branchid=" + branchid;
                query += " inner join (SELECT SUM(jard.q) AS q, jard.itemcode, jard.stockid,jard.expirecode,jard.unitid FROM (SELECT q, itemcode, expirecode, stockid,unitid  FROM instock ";
                query += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM outstock  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM  taswyastock  UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transinstock ";
                query += " UNION ALL SELECT q, itemcode, expirecode, stockid,unitid FROM transoutstock) jard  WHERE stockid=" + stockid;
                if (fullJard == false)
                    query += " and jard.itemcode in (select itemcode from jarddetail where processno=" + jard_Processno + " ) ";
                query += "  GROUP BY jard.itemcode, jard.stockid ,expirecode,jard.unitid) xx on items.itemcode=xx.itemcode   inner join units units2 on units2.unitid=xx.unitid ) ddd ";
                query += " full outer join  (jarddetail  inner join units on units.unitid=jarddetail.unitid and jarddetail.processno=" + jard_Processno + ") on ddd.itemcode=jarddetail.itemcode   and jarddetail.expirecode=ddd.expirecode  and jarddetail.unitid=ddd.unitid ";
            }
            cn.cmd1.CommandText = query;

            cn.da.SelectCommand = cn.cmd1;

            var data = new DataSet();

            // Filling a DataSet closes the adapter's reader before the loop. The loop then reads
            // from memory while items and units run their own queries.
            cn.da.Fill(data, "items");

            var st = new stocks();
            // A branch with exactly one stock lets the count's prices overwrite the branch net
            // price with no comparison.
            var issinglestock = st.GetBranchStocks(branchid).Length == 1;

            var its = new items();
            var units = new units();

            var it_jard = new Jard_Item[0];
            var it_taswya = new Taswya_Item[0];

            // Columns by position: 0 itemcode, 1 expirecode, 2 balance q, 3 default or movement
            // unit, 4 branch netprice, 5 its unit size, 6 counted base quantity jq, 7 count price,
            // 8 counted itemcode, 9 counted expiry, 10 counted unit, 11 counted unit size.
            var rd = data.Tables[0].CreateDataReader();
            var count = 0;

            while (rd.Read())
            {
                // Both arrays grow by one for every row, so every row gets a settlement entry.
                // Rows with no difference are entered too, with type -1 and quantity 0.
                Array.Resize(ref it_jard, it_jard.Length + 1);
                Array.Resize(ref it_taswya, it_taswya.Length + 1);

                var ind = it_jard.Length - 1;

                var sysq = 0;
                var itt = 0;
                // Column 8 is the counted item code, not a quantity. A DBNull there parses to 0
                // and marks a row with no count line. Column 0 likewise marks whether a movement
                // row exists.
                int.TryParse(rd.GetValue(8).ToString(), out sysq);
                int.TryParse(rd.GetValue(0).ToString(), out itt);


                // This row has movements but no count line. For example, with balance 30, uq 12
                // and netprice 0.5, the entry is type 0 with quantity 2.5 in the default unit and
                // price 6.0.
                if (sysq == 0)
                {
                    var j_diff = 0.0;
                    var j_q = 0.0;
                    it_taswya[ind].stockid = stockid;

                    int.TryParse(rd.GetValue(0).ToString(), out it_taswya[ind].itemcode);
                    int.TryParse(rd.GetValue(1).ToString(), out it_taswya[ind].expirecode);
                    int.TryParse(rd.GetValue(3).ToString(), out it_taswya[ind].unitid);

                    double.TryParse(rd.GetValue(2).ToString(), out j_diff);
                    double.TryParse(rd.GetValue(5).ToString(), out j_q);

                    it_taswya[ind].price = Math.Round((double.Parse(rd.GetValue(4).ToString())*j_q), 3);


                    // Type 0 is used where the recorded balance exceeds what was counted, and type
                    // 1 where it falls short. A zero balance gives type -1, which is not counted
                    // toward posting.
                    if (j_diff > 0)
                    {
                        it_taswya[ind].type = 0;
                        it_taswya[ind].quantity = Math.Round(j_diff/j_q, 4);
                        count++;
                    }
                    else if (j_diff < 0)
                    {
                        it_taswya[ind].type = 1;
                        it_taswya[ind].quantity = Math.Round(Math.Abs(j_diff)/j_q, 4);
                        count++;
                    }
                    else
                    {
                        it_taswya[ind].type = -1;
                        it_taswya[ind].quantity = 0;
                    }
                }
                else if (sysq > 0 && itt == 0)
                {
                    // This row has a count line but no movements, so the whole counted quantity
                    // differs. For example, jq 24 base units in a unit of size 12 gives type 1 and
                    // quantity 2 at the count price.
                    var jd_diff = 0.0;
                    var jd_q = 0.0;
                    it_taswya[ind].stockid = stockid;

                    int.TryParse(rd.GetValue(8).ToString(), out it_taswya[ind].itemcode);
                    int.TryParse(rd.GetValue(9).ToString(), out it_taswya[ind].expirecode);
                    int.TryParse(rd.GetValue(10).ToString(), out it_taswya[ind].unitid);

                    double.TryParse(rd.GetValue(6).ToString(), out jd_diff);
                    double.TryParse(rd.GetValue(11).ToString(), out jd_q);

                    it_taswya[ind].price = Math.Round(double.Parse(rd.GetValue(7).ToString()), 3);
                    it_taswya[ind].type = 1;
                    it_taswya[ind].quantity = Math.Round(jd_diff/jd_q, 4);
                    count++;
                    // The count price is per counted unit. Dividing by the unit size gives a
                    // per-base-unit net price, so a price of 24 for a 12-piece unit becomes 2.0.
                    var xunitQ = units.GetUnitQ(it_taswya[ind].unitid);
                    var inetprice = Math.Round(it_taswya[ind].price/xunitQ, 6);
                    {
                        if (issinglestock)
                            its.SetItemNetprice(it_taswya[ind].itemcode, inetprice, branchid);
                        else
                        {
                            var inetpriceold = its.GetItemNetprice(it_taswya[ind].itemcode, branchid);
                            // continue only skips the write when the price is unchanged, since
                            // nothing follows in the loop body. Otherwise, with one or more stock
                            // records, the new net price is written either way.
                            if (inetprice == inetpriceold)
                                continue;
                            var rec = its.GetItem_Stock(it_taswya[ind].itemcode, branchid);

                            if (rec.Length < 2)
                                its.SetItemNetprice(it_taswya[ind].itemcode, inetprice, branchid);
                            else
                            {
                                its.SetItemNetprice(it_taswya[ind].itemcode, inetprice, branchid);
                            }
                        }
                    }
                }

                else
                {
                    // This row has both a count line and movements.
                    double sys_q = 0, jard_q = 0, sys_unit_q = 0, jard_unit_q = 0;
                    it_taswya[ind].stockid = stockid;

                    int.TryParse(rd.GetValue(0).ToString(), out it_taswya[ind].itemcode);
                    int.TryParse(rd.GetValue(1).ToString(), out it_taswya[ind].expirecode);
                    // Despite the names, sys_q takes column 6, the counted base quantity, and
                    // jard_q takes column 2, the movement balance.
                    double.TryParse(rd.GetValue(6).ToString(), out sys_q);
                    double.TryParse(rd.GetValue(2).ToString(), out jard_q);
                    double.TryParse(rd.GetValue(5).ToString(), out sys_unit_q);
                    double.TryParse(rd.GetValue(11).ToString(), out jard_unit_q);

                    // A count above the balance gives type 1 in the counted unit at the count
                    // price. For example, counted 36 against a balance of 30 with unit size 6
                    // gives quantity 1.
                    if (sys_q > jard_q)
                    {
                        it_taswya[ind].type = 1;
                        int.TryParse(rd.GetValue(10).ToString(), out it_taswya[ind].unitid);

                        it_taswya[ind].quantity = Math.Round((sys_q - jard_q)/jard_unit_q, 4);
                        it_taswya[ind].price = double.Parse(rd.GetValue(7).ToString());
                        count++;
                    }
                    else if (sys_q < jard_q)
                    {
                        // A count below the balance gives type 0 in the default unit, priced as
                        // branch netprice times that unit's size. For example, counted 20 against
                        // a balance of 30 with uq 10 gives quantity 1.
                        it_taswya[ind].type = 0;
                        int.TryParse(rd.GetValue(3).ToString(), out it_taswya[ind].unitid);

                        it_taswya[ind].quantity = Math.Round((jard_q - sys_q)/sys_unit_q, 4);
                        it_taswya[ind].price = Math.Round(double.Parse(rd.GetValue(4).ToString())*sys_unit_q, 3);
                        count++;
                    }
                    else
                    {
                        // Equal quantities post nothing, but the count price and unit still feed
                        // the net price update below.
                        it_taswya[ind].type = -1;
                        it_taswya[ind].quantity = 0;
                        it_taswya[ind].price = double.Parse(rd.GetValue(7).ToString());
                        int.TryParse(rd.GetValue(10).ToString(), out it_taswya[ind].unitid);
                    }

                    var unitQ = units.GetUnitQ(it_taswya[ind].unitid);
                    // For type 0 entries the price was built as netprice times unit size, so
                    // dividing by the unit size gives back the branch net price, provided GetUnitQ
                    // matches column 5.
                    var netprice = Math.Round(it_taswya[ind].price/unitQ, 6);
                    {
                        if (issinglestock)
                            its.SetItemNetprice(it_taswya[ind].itemcode, netprice, branchid);
                        else
                        {
                            var netpriceold = its.GetItemNetprice(it_taswya[ind].itemcode, branchid);
                            if (netprice == netpriceold)
                                continue;
                            var rec = its.GetItem_Stock(it_taswya[ind].itemcode, branchid);

                            if (rec.Length < 2)
                                its.SetItemNetprice(it_taswya[ind].itemcode, netprice, branchid);
                            else
                            {
                                its.SetItemNetprice(it_taswya[ind].itemcode, netprice, branchid);
                            }
                        }
                    }
                }
            }
            var taswyano = 0;
            // A settlement is posted only when count is above zero. It then receives the whole
            // array, including the type -1 entries.
            if (count > 0)
            {
                var tas_pro = default(Taswya_Process)
                    ;
                tas_pro.processid = 8;
                // The notes hold a fixed text followed by the count number, and the same text is
                // appended under the report title.
                tas_pro.notes = "تسوية اصناف محضر جرد " + jard_Processno;
                tas_pro.edate = DateTime.Now;
                var tas = new Taswyas();
                taswyano = tas.Send_Taswya(tas_pro, it_taswya, title+"\n"+tas_pro.notes,new bool[] { true });
            }
            return taswyano;
        }

        /// <summary>
        /// Updates an item's per-base-unit net price for a branch from a bill line, using
        /// x.netprice per bill unit and x.quantity in that unit. No method in this class calls it.
        /// </summary>
        public void setnetprice(BillItem x, int branchid)
        {
            var its = new items();
            var units = new units();

            var its_netprice = 0.0;
            var netprice = 0.0;
            var qx = 0.0;
            var qunitQ = 0.0;

            its_netprice = its.GetItemNetprice(x.itemcode, branchid);
            qunitQ = units.GetUnitQ(x.unitid);
            netprice = Math.Round(x.netprice/qunitQ, 6);


            // A stored price of 0 is taken as no price yet.
            if (its_netprice == 0)
                //is initial so insert without hesitation
            {
                its.SetItemNetprice(x.itemcode, netprice, branchid);
            }
            else
            {
                if (netprice == its_netprice)
                    return;

                // The pure stock in base units decides between replacing the price and averaging
                // it.
                qx = its.GetItemPureStock(x.itemcode, branchid);
                if (qx == 0)
                    its.SetItemNetprice(x.itemcode, netprice, branchid);

                else if (qx < 0)
                {
                    // With negative stock, every path writes the incoming price unchanged.
                    qx = qx*-1;
                    if (qx == qunitQ*x.quantity)
                    {
                        its.SetItemNetprice(x.itemcode, netprice, branchid);
                    }

                    else if (qx > qunitQ*x.quantity)
                    {
                        its.SetItemNetprice(x.itemcode, netprice, branchid);
                    }
                    else
                    {
                        its.SetItemNetprice(x.itemcode, netprice, branchid);
                    }
                }
                else
                {
                    // Weighted average in base units. For example, 100 units at 2.0 plus 5 boxes
                    // of 12 at 30 a box gives (200 + 150) / (100 + 60) = 2.1875.
                    netprice = Math.Round(((qx*its_netprice + x.quantity*x.netprice)/
                            (qx + qunitQ*x.quantity)), 6);
                    its.SetItemNetprice(x.itemcode, netprice, branchid);
                }
            }
        }

        //end method setNetPrice

        public void SaveItems(int Processno, Jard_Item[] jardsitems)
        {
            // Inserts one jardDetail row per element, and nothing for an empty array. Expiring
            // lines get their expiry code from GetSetExpireCode; the rest store 0, which
            // GetJardItems reads back as not expiring.
            var expirecode = 0;
            foreach (var Jarditem in jardsitems)
            {
                if (Jarditem.expiring)
                {
                    var its = new items();
                    expirecode = its.GetSetExpireCode(Jarditem.itemcode, Jarditem.expiredate);
                }
                else
                    expirecode = 0;


                cn.cmd1.Parameters.Clear();
                var query =
                    "insert into jardDetail (Processno,itemcode,stockid,quantity,unitid,price,netprice,expirecode)values(@Processno,@itemcode,@stockid,@quantity,@unitid,@price,@netprice,@expirecode)";

                cn.pa_int();
                cn.pa.ParameterName = "@Processno";
                cn.pa.Value = Processno;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@itemcode";
                cn.pa.Value = Jarditem.itemcode;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@stockid";
                cn.pa.Value = Jarditem.stockid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@quantity";
                cn.pa.Value = Jarditem.quantity;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = Jarditem.unitid;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = Jarditem.price;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = Jarditem.netprice;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.cmd1.CommandText = query;
                cn.cmd1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Both values are ints concatenated into the SQL, and every header with that Processno is
        /// updated.
        /// </summary>
        private void setJard_Taswyano(int jardproceessno, int taswyaProcessno)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "update jards  set taswyano=" + taswyaProcessno + " where Processno=" +
                                  jardproceessno;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the count linked to a settlement, or 0.
        /// </summary>
        public int checkTaswyano(int taswyano)
        {
            cn.cmd1.Parameters.Clear();
            var query = "select Processno  from  jards where taswyano=@taswyano";
            cn.cmd1.CommandText = query;
            cn.pa_int();
            cn.pa.ParameterName = "@taswyano";
            cn.pa.Value = taswyano;
            cn.cmd1.Parameters.Add(cn.pa);
            try
            {
                // With no matching header, ExecuteScalar returns null, so ToString throws. The
                // empty catch leaves query holding the SQL text, which fails to parse, and 0 is
                // returned.
                query = cn.cmd1.ExecuteScalar().ToString();
            }
            catch
            {
            }
            var x = 0;
            int.TryParse(query, out x);
            return x;
        }

        /// <summary>
        /// Rewrites the header fields and records the editor in jard_datalogs. It then replaces all
        /// lines, while the creator columns of jards stay as they are.
        /// </summary>
        private void EditJard(Jard_Process jards, Jard_Item[] jardsitems)
        {
            cn.cmd1.Parameters.Clear();
            var query =
                "update jards set edate=@edate,JardSum=@JardSum,notes=@notes,FullJard=@FullJard where Processno=@Processno";
            cn.pa_date();
            cn.pa.Value = jards.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_float();
            cn.pa.ParameterName = "@JardSum";
            cn.pa.Value = jards.JardSum;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = jards.notes;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_bool();
            cn.pa.ParameterName = "@FullJard";
            cn.pa.Value = jards.FullJard;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = jards.Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();

            //add to jard_datalogs log for who changed and when 
            cn.cmd1.Parameters.Clear();
            // A log row is added on each edit, and GetLog lists these rows after the creator's
            // row.
            query =
                "insert into jard_datalogs (Processno,empid,stationid) values (@Processno,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = jards.Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();

            EditJardItems(jards.Processno, jardsitems);
        }

        /// <summary>
        /// The order is delete then insert: the old lines are dropped first, so the count's lines
        /// are exactly the new array. The two steps are separate commands with no transaction here.
        /// </summary>
        private void EditJardItems(int Processno, Jard_Item[] jardsitems)
        {
            Undo_old_Jard_items(Processno);
            SaveItems(Processno, jardsitems);
        }

        public void Undo_old_Jard_items(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            var query = "delete from jardDetail where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the header, its lines and its edit log, then writes one log row recording the
        /// deletion.
        /// </summary>
        public void DelJard(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            var query = "delete from jards where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();
            Undo_old_Jard_items(Processno);
            cn.cmd1.Parameters.Clear();
            query =
                "delete from  jard_datalogs where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();
            // The deletion entry is stored with Processno 0, so the delete above cannot remove it.
            // It is returned only by GetLog(0).
            query =
                "insert into jard_datalogs (Processno,empid,stationid,notes) values (@Processno,@empid,@stationid,@notes)";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = 0;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            // The number is concatenated before a fixed text, so the notes start with the deleted
            // Processno.
            cn.pa.Value = Processno + "تم حذف عملية رقم";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.cmd1.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the header into bill and returns its lines.
        /// </summary>
        public Jard_Item[] GetJard(int Processno, out Jard_Process bill)
        {
            cn.cmd1.Parameters.Clear();
            var query = "select * from  jards where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = query;
            cn.rd = cn.cmd1.ExecuteReader();
            var x = default(Jard_Process)
                ;
            try
            {
                // The header must exist and its columns must be non-null. A missing row or a NULL
                // value makes the indexer or a Parse call throw, and the finally still closes the
                // shared reader.
                cn.rd.Read();
                x.Processno = int.Parse(cn.rd["Processno"].ToString());
                x.FullJard = bool.Parse(cn.rd["FullJard"].ToString());
                x.edate = DateTime.Parse(cn.rd["edate"].ToString());
                x.notes = cn.rd["notes"].ToString();
                x.JardSum = double.Parse(cn.rd["JardSum"].ToString());
                x.taswyaNo = int.Parse(cn.rd["taswyano"].ToString());


            }
            finally
            {
                cn.rd.Close();
            }
            bill = x;
            return GetJardItems(x.Processno);
        }

        /// <summary>
        /// Lines come back in a new array grown by one per row. Expiry dates come from a left join,
        /// so lines with expirecode 0 still appear.
        /// </summary>
        public Jard_Item[] GetJardItems(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            string query;

            query = "SELECT jardDetail.itemcode, jardDetail.unitid, items.itemname, jardDetail.quantity,units.unitname, jardDetail.price, ";
            query += " jardDetail.netprice, expires.expiredate, jardDetail.expirecode, jardDetail.stockid ";
            query += " FROM ((items INNER JOIN ((jardDetail INNER JOIN units ON jardDetail.unitid = units.unitid) ";
            query += " ) ON items.itemcode = jardDetail.itemcode) LEFT OUTER JOIN expires ON jardDetail.expirecode = expires.expirecode)";
            query += " WHERE (jardDetail.Processno = @Processno)";

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.rd = cn.cmd1.ExecuteReader();
            var x = new Jard_Item[0];

            while (cn.rd.Read())
            {
                Array.Resize(ref x, x.Length + 1);
                var ind = x.Length - 1;
                x[ind].itemcode = int.Parse(cn.rd["itemcode"].ToString());
                x[ind].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                x[ind].unitid = int.Parse(cn.rd["unitid"].ToString());
                x[ind].stockid = int.Parse(cn.rd["stockid"].ToString());
                x[ind].quantity = double.Parse(cn.rd["quantity"].ToString());
                x[ind].price = double.Parse(cn.rd["price"].ToString());
                x[ind].netprice = double.Parse(cn.rd["netprice"].ToString());
                // Only a non-zero expiry code marks the line as expiring and picks up its date as
                // text.
                if (x[ind].expirecode != 0)
                {
                    x[ind].expiring = true;
                    x[ind].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                    x[ind].expiring = false;


                x[ind].item = cn.rd["itemname"].ToString();
                x[ind].unit = cn.rd["unitname"].ToString();
            }
            cn.rd.Close();
            return x;
        }

        /// <summary>
        /// Lists each count with at least one line in a stock of the given branch, newest number
        /// first. When peroid is set, it keeps only counts whose date lies between str and end
        /// inclusive.
        /// </summary>
        public DataSet GetJardArchive_Peroid(int branchid, DateTime str, DateTime end, bool peroid)
        {
            var data = new DataSet();
            var query =
                "SELECT  distinct  jards.edate,jards.processno FROM jards inner join jardDetail  on jardDetail.processno=jards.processno ";
            query += " inner join stocks  on jardDetail.stockid=stocks.stockid  where (stocks.branchid=" + branchid +
                     ")";
            if (peroid)
            {
                query += " and jards.edate between @d1 and @d2 ";
            }
            query += " ORDER BY jards.processno desc";


            cn.cmd1.Parameters.Clear();
            cn.da.SelectCommand = cn.cmd1;
            cn.cmd1.CommandText = query;

            // The date parameters are added only when the filter text was appended, so the command
            // never carries unused parameters.
            if (peroid)
            {
                cn.pa_date();
                cn.pa.ParameterName = "@d1";
                cn.pa.Value = str;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_date();
                cn.pa.ParameterName = "@d2";
                cn.pa.Value = end;
                cn.cmd1.Parameters.Add(cn.pa);
            }

            cn.da.Fill(data);
            return data;
        }

        /// <summary>
        /// Returns the creator row from jards followed by one row per edit in jard_datalogs, each
        /// with date, time, employee and station name.
        /// </summary>
        public DataSet GetLog(int Processno)
        {
            cn.cmd1.Parameters.Clear();
            var query =
                " SELECT jards.OrderDate, jards.OrderTime, employees_1.empname, stations.stationname FROM ((jards INNER JOIN";
            query +=
                " employees employees_1 ON jards.EmpID = employees_1.empid) INNER JOIN stations ON jards.stationid = stations.stationid) WHERE (jards.Processno = @Processno)";
            query +=
                " union all SELECT jard_datalogs.OrderDate, jard_datalogs.OrderTime, employees.empname, stations.stationname FROM ((jard_datalogs INNER JOIN ";
            query +=
                " employees ON jard_datalogs.EmpID = employees.empid) INNER JOIN stations ON jard_datalogs.stationid = stations.stationid) WHERE (jard_datalogs.Processno = @Processno)  ";

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = Processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            var data = new DataSet();
            cn.da.Fill(data);
            return data;
        }

        /// <summary>
        /// Loads three tables into one DataSet: the lines with stock and expiry names, the header,
        /// and a one-row title. Each is bound to the matching table of jard_rpt, and the report
        /// opens in a viewer.
        /// </summary>
        public void print(int processno,String title)
        {
            cn.cmd1.Parameters.Clear();
            string query;
            query = "SELECT jardDetail.itemcode, jardDetail.unitid, items.itemname, CONVERT(varchar,jardDetail.quantity) as quantity,  units.unitname, ";
            query += " jardDetail.price, stocks.stockname,  jardDetail.netprice, expires.expiredate, jardDetail.expirecode, jardDetail.stockid ";
            query += " FROM ((items INNER JOIN ((jardDetail INNER JOIN units ON jardDetail.unitid = units.unitid) INNER JOIN ";
            query += " stocks ON jardDetail.stockid = stocks.stockid) ON items.itemcode = jardDetail.itemcode) LEFT OUTER JOIN expires ON jardDetail.expirecode = expires.expirecode)";
            query += " WHERE (jardDetail.Processno = @Processno)";

            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);

            var rpt = new jard_rpt();

            var data = new DataSet();



            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(data, "jardsitemsrpt");

            // The report's table names differ from the DataSet table names, so each binding names
            // both explicitly.
            rpt.Database.Tables["taswyaitems"].SetDataSource(
                (data.Tables["jardsitemsrpt"]));

            cn.cmd1.Parameters.Clear();

            query =
                "select * from  jards where Processno=@Processno";
            cn.pa_int();
            cn.pa.ParameterName = "@Processno";
            cn.pa.Value = processno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(data, "jardDetailrpt");
            rpt.Database.Tables["taswyadetailrpt"].SetDataSource(
                (data.Tables["jardDetailrpt"]));

            cn.cmd1.Parameters.Clear();
            // The title goes through a parameterised select so it reaches the report as a one-row
            // table. A null title becomes DBNull.
            query =
                "select  @title as title";
            cn.pa_Varchar();
            cn.pa.ParameterName = "@title";
            cn.pa.Value = (object)title ?? DBNull.Value;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = query;
            cn.da.SelectCommand = cn.cmd1;
            cn.da.Fill(data, "title");
            rpt.Database.Tables["title"].SetDataSource(
                (data.Tables["title"]));
            // Show opens the viewer without waiting, so print returns while the report is still
            // displayed.
            var rptw = new reportviewer(rpt, false);
            rptw.Show();

        }
        //end method print
    }
}
