/*
 * Saves, reloads, prints and deletes price quotations, kept as a header row in offers and line
 * rows in offerDetail. Send_bill is the main entry: an orderid of 0 goes through AddBill, which
 * inserts the header and then the lines; any other orderid goes through EditBill, which updates
 * the header, writes an offersdatalogs row, deletes the old lines and inserts the new ones. It
 * then prints through printbill or reciept_print. Every method uses the one cn field, clearing
 * cn.cmd1's parameters before building each statement, so calls must run one after another.
 * GetBill and GetBillItems read back the rows that AddBill and SaveItems write.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
namespace Sales_Stocks
{
    class PriceOffers
    {
        /// <summary>
        /// Shared by every method in the class. Each statement reuses cn.cmd1 and each reader goes
        /// into cn.rd, so one method must finish with them before another method starts. Each
        /// method that opens cn.rd closes it before it returns normally.
        /// </summary>
        con cn = new con();
        /// <summary>
        /// Returns the number of rows in offers. If the reader has a row, qu is replaced by the
        /// text of its first column. Otherwise qu still holds the SQL text, TryParse rejects it and
        /// the result stays 0. Example: 25 quotations gives "25", which parses to 25.
        /// </summary>
        public int movesCount()
        {

            cn.cmd1.Parameters.Clear();
            string qu = "select count(*) from offers ";
            cn.cmd1.CommandText = qu;

            cn.rd = cn.cmd1.ExecuteReader();
            int i = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                qu = cn.rd[0].ToString();
            int.TryParse(qu, out i);
            cn.rd.Close();
            return i;


        }
        /// <summary>
        /// Predicts the next quotation number as max(orderid) + 1, for example 41 becomes 42. On an
        /// empty table max is NULL, so the scalar's text is empty, TryParse leaves 0 and the method
        /// returns 1. It only reads; AddBill takes the real id from the database when it inserts.
        /// </summary>
        public int NewBillNO()
        {

            cn.cmd1.Parameters.Clear();
            string qu = "select max(orderid) from  offers";
            cn.cmd1.CommandText = qu;
            qu = cn.cmd1.ExecuteScalar().ToString();
            int i = 0;
            int.TryParse(qu, out i);
            i++;
            return i;
        }
        /// <summary>
        /// orderid 0 marks a quotation not yet saved: it is inserted and gets its id from the
        /// database; any other value updates that row. Returns the offer's orderid.
        /// </summary>
        public int Send_bill(CustProcess bill, SaleBill_Item[] billitems, int printMode)
        {
            // Records that this call inserted the quotation. It is read only when the receipt
            // printer is used.
            bool NewBill = false;
            if (bill.orderid == 0)
            {
                // bill is passed by ref, so the orderid that AddBill assigns is visible here even
                // if CustProcess is a value type.
                AddBill(ref bill, billitems);

                NewBill = true;
            }
            else
            {
                EditBill(ref bill, billitems);

            }


            // Mode 4 sends the saved quotation to reciept_print, with the flag true only for a
            // newly inserted quotation with Custid 0. Every other mode goes to printbill, which
            // returns at once for mode 0, so mode 0 saves without printing.
            if (printMode != 4)
                printbill(bill.orderid, bill.Custid, printMode);
            else
            {
                reciept_print rp = new reciept_print();
                rp.print(bill.Custid == 0 && NewBill, bill, billitems);
            }
            return bill.orderid;
        }

        /// <summary>
        /// True when offers has a row with this orderid. Read() is called before HasRows is
        /// checked, and the reader is closed before returning.
        /// </summary>
        public bool CheckOrderID(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            cn.cmd1.CommandText = "select * from  offers where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.rd = cn.cmd1.ExecuteReader();

            cn.rd.Read();
            bool q = cn.rd.HasRows;
            cn.rd.Close();
            return q;
        }
        /// <summary>
        /// Chooses a report class from version flags, settings and printMode, then fills the ds
        /// tables billitems, billdetail and title, plus items_compontents in the compound-bill
        /// version. Each table is bound to the report table of the same name, and the report is
        /// shown in reportviewer. rp must be chosen before the fills, because items_compontents is
        /// bound inside its branch and the other tables are bound after the branches.
        /// </summary>
        public void printbill(int orderid, int Custid, int printMode)
        {

            // Mode 0 means save only. Send_bill relies on this early return.
            if (printMode == 0) { return; }

            //طباءة بعد الحفظ عرض سعر

            string qu = "SELECT items.itemname, ";
            // With item notes enabled, an itemplace column is inserted right after itemname. The
            // same is done for the compound query below.
            if (GeneralSetting.Settings.Sales_PrintItemNote)
                qu += " itemplace ,";
            // sumi is the line total after the percentage discount. Example: quantity 3, price 10
            // and discount 20 give 30 * (1 - 0.2) = 24. stockname is always an empty column, and
            // the LEFT OUTER JOIN keeps lines with no matching expires row, whose expiredate is
            // NULL.
            qu += " convert(varchar,offerDetail.quantity)  AS quantity, units.unitname, offerDetail.price, offerDetail.discount, (offerDetail.quantity * offerDetail.price) "
                + "   * (1 - (offerDetail.discount / 100)) AS sumi, '' as stockname, offerDetail.netprice, expires.expiredate "
                + " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((offerDetail INNER JOIN units ON offerDetail.unitid = units.unitid) "
                + " ) ON compoundsdata.compoundid = offerDetail.compoundid) LEFT OUTER JOIN "
                + " expires ON offerDetail.expirecode = expires.expirecode) WHERE (offerDetail.orderid = " + orderid.ToString() + ")";

            DataSet ds = new DataSet();
           
            ReportClass rp;
            // The compound-bill version replaces qu entirely. It adds offerDetail.compoundid and
            // compq, and it joins units a second time as units2 through compoundsdata.runitid.
            if (Versions.ProgramVersion.Saudia_Jbs_units_compoundsBill)
            {
                rp = new Reports.bill_reports.Jbs_Bill();

                qu = "SELECT  offerDetail.compoundid,items.itemname, ";
                if (GeneralSetting.Settings.Sales_PrintItemNote)
                    qu += " itemplace ,";
                // compq = (line quantity * units.quantity) / (compoundsdata.rq * units2.quantity).
                // Example: quantity 2, units.quantity 12, rq 1 and units2.quantity 6 give 24 / 6 =
                // 4.
                qu += " convert(varchar,offerDetail.quantity)  AS quantity, units.unitname, offerDetail.price, offerDetail.discount, (offerDetail.quantity * offerDetail.price) "
                    + "   * (1 - (offerDetail.discount / 100)) AS sumi, '' as stockname, offerDetail.netprice, expires.expiredate,(offerDetail.quantity * units.quantity) / ( compoundsdata.rq * units2.quantity ) as compq"
                    + " FROM ((items inner join compoundsdata on compoundsdata.itemcode=items.itemcode INNER JOIN ((offerDetail INNER JOIN units ON offerDetail.unitid = units.unitid) "
                    + " ) ON compoundsdata.compoundid = offerDetail.compoundid inner join units units2 on units2.unitid=compoundsdata.runitid ) LEFT OUTER JOIN "
                    + " expires ON offerDetail.expirecode = expires.expirecode) WHERE (offerDetail.orderid = " + orderid.ToString() + ")";




                string qu2 = "";


                // Fetches the component rows of every compound that appears in this quotation's
                // lines, through the subquery on offerDetail.orderid.
                qu2 = "SELECT units.unitname, items.itemname, compounditems.quantity, compounditems.itemcompoundid,compounditems.compoundid, compounditems.unitid, compounditems.itemcode "

                 + " FROM ((units INNER JOIN compounditems ON units.unitid = compounditems.unitid) INNER JOIN items ON compounditems.itemcode = items.itemcode ) "

                 + "WHERE compounditems.compoundid in (select compoundid from offerDetail where orderid=" + orderid.ToString() + ")";

                cn.cmd1.CommandText = qu2;
                cn.da.SelectCommand = cn.cmd1;
                cn.da.Fill(ds, "items_compontents");
                // Bound here, inside the branch, because only this report class is filled with the
                // items_compontents table.
                rp.Database.Tables["items_compontents"].SetDataSource(ds.Tables["items_compontents"]);

               
            }

            else if (Versions.ProgramVersion.CarsSystem)
            {
                // CarsSystem takes priority over printMode 2 and 3. Only the compound-bill version
                // is checked before it.
                rp = new Reports.bill_reports.bill_itemnote_expire_nounits();
            }
            else if(printMode==2)//a5
            {
                // The A5 report is the default for mode 2. It is replaced by the A5 expiry layout
                // when items expire and expiry printing is not switched off.
                rp = new Reports.bill_reports.A5_bill();
                if (Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts)
                    rp = new Reports.bill_reports.bill_a5_expire();
            }
            else if(printMode == 3)//esal
            {
                // Mode 3 picks between the unit and no-unit layouts from Sale_Stock.NoUnits.
                if (!Sale_Stock.NoUnits)
                    rp = new Reports.bill_reports.ESAl_bill();
                else
                    rp = new Reports.bill_reports.ESAl_bill_nonUnits();
            }

            else
            {
                // Default layout order: the end-of-bill discount setting wins first, then the
                // expiry or item-control case, then the plain layouts. Example:
                // sumDiscountOnBillEnd false, Expiring_Items true, unPrint_expiredateInCusts
                // false, Sales_PrintItemNote false and units_system true select billexpirunit.
                if (GeneralSetting.Settings.sumDiscountOnBillEnd)
                {
                    rp = new Reports.bill_reports.billesumsub();
                }
                else if ((Sale_Stock.Expiring_Items && !GeneralSetting.Settings.unPrint_expiredateInCusts) || !Sale_Stock.NO_Control_Items)
                {

                   
                    if (GeneralSetting.Settings.Sales_PrintItemNote)
                        rp = new Reports.bill_reports.bill_itemnote_expire();
                    else {
                        if (Versions.ProgramVersion.units_system)
                            rp = new Reports.bill_reports.billexpirunit();
                        else
                            rp = new Reports.bill_reports.billColored();
                    }
                }
                else
                {
                    // bill_eout_percent is chosen only when both the per-item discount percent and
                    // item notes are off. Otherwise the note setting picks bill_itemnote or bill.
                    if (!GeneralSetting.Settings.PrintItemdiscountprcntInSaleBill && !GeneralSetting.Settings.Sales_PrintItemNote)
                        rp = new Reports.bill_reports.bill_eout_percent();
                    else
                    {
                        if (GeneralSetting.Settings.Sales_PrintItemNote)
                            rp = new Reports.bill_reports.bill_itemnote();
                        else
                            rp = new Reports.bill_reports.bill();//قبل التعديل اعتيادى
                    }
                }
            }

            // Runs whichever items query is in qu, the general one or the compound one, after the
            // report has been chosen.
            cn.cmd1.CommandText = qu;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "billitems");
            rp.Database.Tables["billitems"].SetDataSource(ds.Tables["billitems"]);
            // barc and barc2 are spliced into the SQL as the literal text null, so the precredit
            // and predebit columns always come back NULL.
            string barc = "";
            string barc2 = "";
            barc = "null";
            barc2 = "null";
            cn.cmd1.Parameters.Clear();
            // When customerid is 0 and checknote is not empty, the name typed on the quotation
            // replaces the customer name. process and proessid are fixed values. Because of the
            // INNER JOIN on customers, billdetail gets a row only if offers.customerid has a
            // customers row.
            qu = "SELECT case when( offers.customerid = 0 and len(checknote)>0) then checknote   else customers.custname end AS agent, 'عــرض ســعــر' as process,0 as proessid, offers.orderid AS numb, offers.substracted, offers.added, "
                + " offers.debit AS billsum, offers.edate, offers.notes  ," + barc + " AS precredit, " + barc2 + " AS predebit ";
            // mndobname is always some text followed by '##' and an empty string. CarsSystem puts
            // bill_order_NoTxt before the '##'. Otherwise, Mndobin puts the name looked up in
            // mndobins, and any other setup puts an empty string.
            if (Versions.ProgramVersion.CarsSystem)
                qu += " ,convert(varchar,bill_order_NoTxt)+'##'+convert(varchar,'') as mndobname ";
            else
            {
                qu += " ,";
                if (Versions.ProgramVersion.Mndobin)
                    qu += "(select mndobname from mndobins where mndobins.mndobid=offers.mndobid )";
                else
                    qu += "''";
                qu += "+'##'+convert(varchar,'') as mndobname ";
            }
            qu +=" FROM ((offers INNER JOIN customers ON "
                + " offers.customerid = customers.custid) ) WHERE (offers.orderid = " + orderid.ToString() + ")";
            cn.cmd1.CommandText = qu;
            cn.da.SelectCommand = cn.cmd1;

            cn.da.Fill(ds, "billdetail");
            rp.Database.Tables["billdetail"].SetDataSource(ds.Tables["billdetail"]);


            cn.cmd1.Parameters.Clear();


            // The title table gets one row whose title is an empty string, passed as the @tit
            // parameter.
            cn.cmd1.CommandText = "select @tit as title ";
            cn.da.SelectCommand = cn.cmd1;
            cn.pa_Varchar();
            cn.pa.ParameterName = "@tit";
            cn.pa.Value = "";
            cn.cmd1.Parameters.Add(cn.pa);
            cn.da.Fill(ds, "title");
            rp.Database.Tables["title"].SetDataSource(ds.Tables["title"]);




            // The viewer's caption text ends with the quotation number.
            reportviewer report = new reportviewer(rp, false, new string[] { "عرض سعر رقم " + orderid.ToString() });
            report.Show();

        }
        /// <summary>
        /// Inserts the header and then all lines. empid and stationid come from the current user
        /// and station, and EditBill never changes them afterwards.
        /// </summary>
        private void AddBill(ref CustProcess bill, SaleBill_Item[] billitems)
        {
            cn.cmd1.Parameters.Clear();
            string qu = "insert into  offers (customerid,edate,substracted,added,debit,mndobid,notes,checknote,paymethod,empid,stationid)";
            qu += " values(@customerid,@edate,@substracted,@added,@debit,@mndobid,@notes,@checknote,@paymethod,@empid,@stationid); select SCOPE_IDENTITY()";

            cn.pa_int();
            cn.pa.ParameterName = "@customerid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_date();
            // Only the date part is stored; the time of day is dropped.
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);




            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);







            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            // A null or empty name is saved as "" and also written back into bill, which is passed
            // by ref.
            if (string.IsNullOrEmpty(bill.CustClitentName))
                bill.CustClitentName = "";
            cn.pa.Value = bill.CustClitentName;
            cn.pa.ParameterName = "@checknote";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@paymethod";
            // paymethod 0 means cash_sale_or_retrun was true, and 1 means it was false. GetBill
            // reverses this mapping.
            cn.pa.Value = bill.cash_sale_or_retrun ? 0 : 1;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.cmd1.CommandText = qu;

            // The new id is returned by the same statement that inserts the offer, so SaveItems
            // attaches every line to this offer.
            bill.orderid = Convert.ToInt32(cn.cmd1.ExecuteScalar());

            // Lines are inserted only after the header exists, using the id just returned.
            SaveItems(bill.orderid, billitems);

        }

        /// <summary>
        /// Inserts one offerDetail row per element of billitems, each tied to orderid. An empty
        /// array inserts nothing. AddBill and EditBillItems both call it.
        /// </summary>
        public void SaveItems(int orderid, SaleBill_Item[] billitems)
        {
            int expirecode = 0;

            foreach (SaleBill_Item bi in billitems)
            {
                // expirecode is declared outside the loop, so it is reset to 0 for each line and
                // only set from the expire date for expiring lines.
                expirecode = 0;
                // Only expiring lines look up an expire code through items.GetExpireCode, from
                // compoundid and expiredate. Other lines keep 0, which GetBillItems reads as not
                // expiring.
                if (bi.expiring)
                {
                    items it = new items();
                    if (bi.expiring) { expirecode = it.GetExpireCode(bi.compoundid, bi.expiredate); }
                    else { expirecode = 0; }
                }

                cn.cmd1.Parameters.Clear();
                string qu = "insert into offerDetail (orderid,compoundid,quantity,unitid,price,discount,netprice,expirecode,unitnetprice";

                qu += " )values(@orderid,@compoundid,@quantity,@unitid,@price,@discount,@netprice,@expirecode,@unitnetprice";

                qu += ")";
                cn.pa_int();
                cn.pa.ParameterName = "@orderid";
                cn.pa.Value = orderid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();                
                cn.pa.ParameterName = "@compoundid";
                cn.pa.Value = bi.compoundid;
                cn.cmd1.Parameters.Add(cn.pa);



                cn.pa_float();
                cn.pa.ParameterName = "@quantity";
                cn.pa.Value = bi.quantity;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@unitid";
                cn.pa.Value = bi.unitid;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@price";
                cn.pa.Value = bi.price;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@discount";
                cn.pa.Value = bi.discountprcnt;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_float();
                cn.pa.ParameterName = "@netprice";
                cn.pa.Value = bi.netprice;
                cn.cmd1.Parameters.Add(cn.pa);

                cn.pa_int();
                cn.pa.ParameterName = "@expirecode";
                cn.pa.Value = expirecode;
                cn.cmd1.Parameters.Add(cn.pa);
                cn.pa_float();
                cn.pa.ParameterName = "@unitnetprice";
                // unitnetprice is written from bi.netprice, so both columns hold the same value
                // for rows inserted here. GetBillItems reads them into separate fields.
                cn.pa.Value = bi.netprice;
                cn.cmd1.Parameters.Add(cn.pa);


                cn.cmd1.CommandText = qu;
                cn.cmd1.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Updates every header column except empid and stationid, matched by orderid. It then logs
        /// the edit in offersdatalogs and replaces the lines. If no offers row has this orderid,
        /// the update changes nothing, but the log row and the lines are still written.
        /// </summary>
        private void EditBill(ref CustProcess bill, SaleBill_Item[] billitems)
        {

            cn.cmd1.Parameters.Clear();
            string qu = "update offers set customerid=@custid,edate=@edate,substracted=@substracted,added=@added,debit=@debit,mndobid=@mndobid,notes=@notes,checknote=@checknote,paymethod=@paymethod where orderid=@orderid";

            cn.pa_int();
            cn.pa.ParameterName = "@custid";
            cn.pa.Value = bill.Custid;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_date();
            cn.pa.Value = bill.edate.Date;
            cn.pa.ParameterName = "@edate";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@substracted";
            cn.pa.Value = bill.substracted;
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_float();
            cn.pa.ParameterName = "@added";
            cn.pa.Value = bill.added;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.pa_float();
            cn.pa.ParameterName = "@debit";
            cn.pa.Value = bill.billsum;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.pa_int();
            cn.pa.ParameterName = "@mndobid";
            cn.pa.Value = bill.MndobId;
            cn.cmd1.Parameters.Add(cn.pa);








            cn.pa_Varchar();
            cn.pa.ParameterName = "@notes";
            cn.pa.Value = bill.notes;
            cn.cmd1.Parameters.Add(cn.pa);


            cn.pa_Varchar();
            if (string.IsNullOrEmpty(bill.CustClitentName))
                bill.CustClitentName = "";
            cn.pa.Value = bill.CustClitentName;
            cn.pa.ParameterName = "@checknote";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.pa_int();
            cn.pa.ParameterName = "@paymethod";
            cn.pa.Value =bill.cash_sale_or_retrun?0: 1;
            cn.cmd1.Parameters.Add(cn.pa);













            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);



            cn.cmd1.CommandText = qu;
            cn.cmd1.ExecuteNonQuery();

            #region LOG
            // Each save of an existing quotation adds one log row with the current user and
            // station. DelBill later removes these rows for that orderid.
            cn.cmd1.Parameters.Clear();
            qu = "insert into offersdatalogs (orderid,empid,stationid) values (@orderid,@empid,@stationid)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = bill.orderid;
            cn.cmd1.Parameters.Add(cn.pa);
           
            cn.pa_int();
            cn.pa.ParameterName = "@empid";
            cn.pa.Value = users.EmpId;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_int();
            cn.pa.ParameterName = "@stationid";
            cn.pa.Value = Stationdata.StationID;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.cmd1.ExecuteNonQuery();
            #endregion
            EditBillItems(bill.orderid, billitems);

        }

        /// <summary>
        /// The old lines must be deleted before the new ones are inserted. In the reverse order,
        /// the delete would also remove the lines just saved.
        /// </summary>
        private void EditBillItems(int orderid, SaleBill_Item[] billitems)
        {
            Undo_old_bill_items(orderid);
            SaveItems(orderid, billitems);
        }

        /// <summary>
        /// Removes every line of the quotation. The header is left alone.
        /// </summary>
        public void Undo_old_bill_items(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string qu = "delete from offerDetail where orderid=@orderid ";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.cmd1.ExecuteNonQuery();
        }

       
        /// <summary>
        /// Deletes the header, then all log rows for this orderid. It then writes a log row under
        /// orderid 0 with a note carrying the number, and finally deletes the lines.
        /// </summary>
        public void DelBill(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string qu = "delete from offers where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.cmd1.ExecuteNonQuery();
            cn.cmd1.Parameters.Clear();

            qu = "delete from  offersdatalogs where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.cmd1.ExecuteNonQuery();

            cn.cmd1.Parameters.Clear();
            qu = "insert into offersdatalogs (orderid,empid,stationid,notes) values (@orderid,@empid,@stationid,@nts)";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            // The deletion record is stored under orderid 0, and the order number goes only into
            // the note. Example: deleting quotation 15 writes notes that start with "15 " followed
            // by the fixed text.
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
            cn.pa.ParameterName = "@nts";
            cn.pa.Value = orderid.ToString() + " تم حذف عرض سعر رقم";
            cn.cmd1.Parameters.Add(cn.pa);

            cn.cmd1.CommandText = qu;
            cn.cmd1.ExecuteNonQuery();

            Undo_old_bill_items(orderid);

        }

        /// <summary>
        /// Expects the quotation to exist: with no row the field reads throw, and the reader is
        /// closed. NULL numeric columns also make the parses throw.
        /// </summary>
        public SaleBill_Item[] GetBill(int orderid, out CustProcess bill)
        {
            cn.cmd1.Parameters.Clear();
            string qu = "select * from  offers where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.rd = cn.cmd1.ExecuteReader();
            CustProcess b;
            b = new CustProcess();
            try
            {
                cn.rd.Read();
                b.orderid = int.Parse(cn.rd["orderid"].ToString());
                b.edate = DateTime.Parse(cn.rd["edate"].ToString());


           

                b.CustClitentName = cn.rd["checknote"].ToString();
                b.Custid = int.Parse(cn.rd["customerid"].ToString());
                // The column is looked up by the name MndobId, which is spelled differently from
                // mndobid in the INSERT and UPDATE statements.
                b.MndobId = int.Parse(cn.rd["MndobId"].ToString());
                b.notes = cn.rd["notes"].ToString();
                b.substracted = double.Parse(cn.rd["substracted"].ToString());
                b.added = double.Parse(cn.rd["added"].ToString());
                b.billsum = double.Parse(cn.rd["debit"].ToString());
                // paymethod 0 gives true and anything else gives false, the reverse of the mapping
                // in AddBill and EditBill.
                b.cash_sale_or_retrun = int.Parse(cn.rd["paymethod"].ToString()) == 0 ? true : false;
            }
            finally
            {
                // The reader is closed even when a parse throws, so later commands on cn.cmd1 can
                // still run. The exception still propagates to the caller.
                cn.rd.Close();
            }
            // The out value is set only after all fields were read without error. The lines are
            // then loaded using the id read from the row.
            bill = b;
            return GetBillItems(b.orderid);

        }
        /// <summary>
        /// Reads every line of a quotation into an array, joining item, compound, unit and expiry
        /// data. With cost_control, the compoundid column holds items.itemcode and itemcompoundid
        /// holds offerDetail.compoundid. Example: a line for compound 7 of item 120 gives
        /// compoundid 120 and itemcompoundid 7.
        /// </summary>
        public SaleBill_Item[] GetBillItems(int orderid)
        {
            cn.cmd1.Parameters.Clear();
            string qu = "SELECT ";
            if (Versions.ProgramVersion.cost_control)
                qu += " items.itemcode as compoundid,offerDetail.compoundid as itemcompoundid,";
            else
                qu += "offerDetail.compoundid,";

            qu += " offerDetail.unitid, items.itemname, offerDetail.quantity , units.unitname, offerDetail.price, offerDetail.unitnetprice, "
                + " offerDetail.discount, offerDetail.netprice, offerDetail.expirecode, expires.expiredate "
                + " FROM ((items  INNER JOIN compoundsdata ON compoundsdata.itemcode = items.itemcode INNER JOIN ((offerDetail INNER JOIN units ON offerDetail.unitid = units.unitid) ) "
                + " ON compoundsdata.compoundid  = offerDetail.compoundid) LEFT OUTER JOIN expires ON offerDetail.expirecode = expires.expirecode) WHERE (offerDetail.orderid = @orderid)";

            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = orderid;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.rd = cn.cmd1.ExecuteReader();
            // A quotation with no lines returns a zero-length array, not null.
            SaleBill_Item[] items = new SaleBill_Item[0];
            while (cn.rd.Read())
            {

                // The array grows by one element per row, so n lines cost n resizes. Fields are
                // then set on the new last element.
                Array.Resize(ref items, items.Length + 1);
                int last = items.Length - 1;
                items[last].compoundid = int.Parse(cn.rd["compoundid"].ToString());
                if(Versions.ProgramVersion.cost_control)
                    items[last].itemcompoundid= int.Parse(cn.rd["itemcompoundid"].ToString());
                // A NULL expirecode would make the parse throw. SaveItems always writes a number,
                // 0 for lines that do not expire.
                items[last].expirecode = int.Parse(cn.rd["expirecode"].ToString());
                items[last].unitid = int.Parse(cn.rd["unitid"].ToString());
                items[last].quantity = double.Parse(cn.rd["quantity"].ToString());
                items[last].price = double.Parse(cn.rd["price"].ToString());
                items[last].discountprcnt = double.Parse(cn.rd["discount"].ToString());
                items[last].netprice = double.Parse(cn.rd["netprice"].ToString());
                items[last].unitnetprice = double.Parse(cn.rd["unitnetprice"].ToString());









                // expirecode 0 marks a line that does not expire, matching the value SaveItems
                // stores. Only expiring lines copy expiredate.
                if (items[last].expirecode != 0)
                {
                    items[last].expiring = true;
                    items[last].expiredate = cn.rd["expiredate"].ToString();
                }
                else
                {
                    items[last].expiring = false;
                }


                items[last].item = cn.rd["itemname"].ToString();
                items[last].unit = cn.rd["unitname"].ToString();
            }
            cn.rd.Close();


            return items;

        }
        /// <summary>
        /// Returns the customerid of quotation billno, or 0 when no such row exists. A walk-in
        /// quotation saved with customer 0 also returns 0, so the result alone does not tell the
        /// two cases apart.
        /// </summary>
        public int getCustidOrderid(int billno)
        {
            cn.cmd1.Parameters.Clear();
            string qu = "select * from  offers where orderid=@orderid";
            cn.pa_int();
            cn.pa.ParameterName = "@orderid";
            cn.pa.Value = billno;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = qu;
            cn.rd = cn.cmd1.ExecuteReader();
            int custid = 0;
            cn.rd.Read();
            if (cn.rd.HasRows)
                custid = int.Parse(cn.rd["customerid"].ToString());
            cn.rd.Close();
            return custid;
        }
        
    }
}
