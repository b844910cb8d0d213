/*
 * Drives the order-entry side of the call-center form: item lists filtered by department, group
 * and branch, the bill totals with discount and additions, the checks and assembly of a delivery
 * or reservation order, customer order history, service records, and the telephony link. Money
 * moves through text boxes: first_total and servicecost feed bill_sum, and each change to bill_sum
 * runs total_calc, which derives end_sum and the two percentages. Focus decides whether the user
 * is typing an amount or a percentage. Paired combo boxes hold names and ids at matching indices
 * and mirror each other's selection. BsaveDelivery_Click validates the form, builds an order and
 * its lines through ODs, sends them, and resets the screen through clearRequest, clearCust and
 * clearAddress, while Asterisk manager events keep callsLog, a queue of waiting callers, from
 * which this screen's agent takes a caller number.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Asterisk.NET.Manager;
using Asterisk.NET.Manager.Event;

namespace Sales_Stocks.CallCenter
{
    public partial class CallCenterScreen:Form
    {
        #region info
        /// <summary>
        /// Loads itemslist with items matching the search text bb. When the branch-availability box
        /// is ticked and a branch is chosen, the branch-aware query is used instead of the general
        /// one. Callers pass an empty string to reload the full list after a branch change or a
        /// reset.
        /// </summary>
        void fill(string bb)
        {
            items s = new items();
            DataSet ds;
            // branchid holds the numeric branch id at the same index as the branch name combo, so
            // its Text is parsed as the branch id.
            if (branch_avlb_itms.Checked && branchid.SelectedIndex != -1)
                ds = s.SearchCahierItemsAvaliablity(bb, int.Parse(branchid.Text.ToString()));
            else
                ds = s.GetSearchedCashierItemsDS(bb);
            itemslist.DataSource = ds.Tables[0];
            itemslist.DataSource = ds.Tables[0];
            // Items display by name while SelectedValue yields the item code.
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }
        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            // Reacts only while the user is typing in this box; total_calc writes this box when it
            // is not focused, and without this guard those writes would feed back into the amount.
            if (bill_add_prcnt.Focused)
            {
                double d = 0;
                double.TryParse(bill_sum.Text.ToString(), out d);
                // With no bill sum there is nothing to take a percentage of, so both the
                // percentage and the added amount are forced to zero.
                if (d != 0)
                {
                    double d1 = 0;
                    double.TryParse(bill_add_prcnt.Text.ToString(), out d1);
                    // The percentage is capped at 100.
                    if (d1 > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        d1 = 100;
                    }
                    // Turns the percentage into an amount on the bill sum, e.g. bill sum 200 at
                    // 7.5 percent gives Math.Round(2 * 7.5, 2) = 15 in adds.
                    double s = Math.Round((d / 100) * d1, 2);
                    adds.Text = s.ToString();
                    bill_add_prcnt.SelectionStart = bill_discountprcnt.Text.Length;
                }
                else
                {
                    adds.Text = "0";
                    bill_add_prcnt.Text = "0";
                }
                total_calc();
            }
        }
        #endregion info

        #region methods
      
        /// <summary>
        /// Key filter for decimal boxes that allows digits, backspace (char 8) and a single dot,
        /// with at most two digits after the dot.
        /// </summary>
        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s1 = ((TextBox)(sender)).Text.ToString();
            int i = s1.LastIndexOf('.');
            // Once the last dot is third from the end, two decimals are already present and every
            // key except backspace is refused; e.g. "12.50" has its dot at 2 and a length of 5, so
            // 2 == 5 - 3 and typing stops. The Length > 2 test keeps "12", where LastIndexOf
            // returns -1 == 2 - 3, from matching. The test uses the text alone and ignores the
            // caret position.
            if (i == s1.Length - 3 && s1.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
            // A dot is refused if the text already contains one; otherwise Handled stays false and
            // the dot is accepted.
            if (e.KeyChar.ToString() == ".")
            {
                string s = s1;
                for (i = 0; i < s.Length; i++)
                    if (s[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                e.Handled = false;
            else
                e.Handled = true;
        }
        #endregion methods

       
        private void adds_TextChanged(object sender, EventArgs e)
        {
            // As with the percentage boxes, only user edits recalculate, so writes made by code do
            // not loop back.
            if (adds.Focused)
                total_calc();
        }
        /// <summary>
        /// Central total: end_sum = bill_sum - substracted + adds, rounded to 2 places. It then
        /// writes back the discount and addition as percentages of bill_sum, but only into a
        /// percentage box the user is not typing in. Example: bill sum 200, substracted 30, adds 10
        /// gives end_sum 180, discount 15 and addition 5.
        /// </summary>
        void total_calc()
        {
            // Each input is read with TryParse, so an empty or non-numeric box counts as 0.
            double d = 0;
            double.TryParse(bill_sum.Text.ToString(), out d);
            double d1 = 0;
            double.TryParse(substracted.Text.ToString(), out d1);
            double d2 = 0;
            double.TryParse(adds.Text.ToString(), out d2);


            end_sum.Text = Math.Round(d - d1 + d2, 2).ToString();
            double d4 = Math.Round((d1 / d) * 100, 2);
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = d4.ToString();
            double d5 = Math.Round((d2 / d) * 100, 2);
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = d5.ToString();
        }


        /// <summary>
        /// Mirror of bill_add_prcnt_TextChanged for the discount side: a typed percentage, capped
        /// at 100, becomes the amount in substracted. E.g. bill sum 200 at 15 percent gives 30, and
        /// total_calc then shows 170.
        /// </summary>
        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {

            if (bill_discountprcnt.Focused)
            {
                double d = 0;
                double.TryParse(bill_sum.Text.ToString(), out d);
                if (d != 0)
                {
                    double d1 = 0;
                    double.TryParse(bill_discountprcnt.Text.ToString(), out d1);
                    if (d1 > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        d1 = 100;
                    }
                    double s = Math.Round((d / 100) * d1, 2);
                    substracted.Text = s.ToString();
                    bill_discountprcnt.SelectionStart = bill_discountprcnt.Text.Length;
                }
                else
                {
                    substracted.Text = "0";
                    bill_discountprcnt.Text = "0";
                }
                total_calc();
            }
        }

        /// <summary>
        /// Gates the discount fields behind a password. checksubpass also returns the largest
        /// discount percentage allowed, which BsaveDelivery_Click checks before saving.
        /// </summary>
        private void tosub_CheckedChanged(object sender, EventArgs e)
        {
            if (tosub.Checked)
            {
                Passes pas = new Passes();
                // On success the discount percentage and amount boxes become editable.
                if (pas.checksubpass(out maxDiscountPercent))
                {
                    bill_discountprcnt.Enabled = true;
                    substracted.Enabled = true; 
                }
                else
                {
                    // Unchecking here raises CheckedChanged again and runs the else branch, which
                    // disables and zeroes the discount fields and the allowed maximum.
                    tosub.Checked = false;
                    // With an empty PassString the box is unchecked silently, without the message.
                    if (pas.PassString == "")
                        return;
                    MessageBox.Show("باسورد خاطئ");
                }
            }
            else
            {
                bill_discountprcnt.Enabled = false;
                substracted.Enabled = false;
                bill_discountprcnt.Text = "0";
                substracted.Text = "0";
                // Dropping the maximum to 0 means any nonzero discount left on the form will fail
                // the save check.
                maxDiscountPercent = 0;
            }
        }

        private void substracted_TextChanged(object sender, EventArgs e)
        {
            if (substracted.Focused)
            {
                total_calc();
                // Keeps the caret at the end after the text changes.
                substracted.SelectionStart = substracted.Text.Length;
            }
        }

        /// <summary>
        /// Not guarded by focus: every change to bill_sum, including those written by
        /// servicecost_TextChanged and first_total_TextChanged, recomputes end_sum and the
        /// percentages.
        /// </summary>
        private void bill_sum_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }

        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sgroupid holds group codes at the same indices as the group names in sgroup, so
            // copying the index selects the matching code and triggers the item load.
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        /// <summary>
        /// Loads the groups of the chosen department; the code is parsed from the id combo's
        /// selected item.
        /// </summary>
        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                getsgroups(int.Parse(sdepartid.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// Loads itemslist with the items of the chosen group, using the branch-availability query
        /// under the same conditions as fill.
        /// </summary>
        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                items s = new items();
                DataSet ds;
                if (branch_avlb_itms.Checked && branchid.SelectedIndex != -1)
                    ds = s.GetGroupCahierItemsAvaliablity(int.Parse(sgroupid.SelectedItem.ToString()), int.Parse(branchid.Text.ToString()));
                else
                    ds = s.GetGroupCahierItemsDS(int.Parse(sgroupid.SelectedItem.ToString()));
                itemslist.DataSource = ds.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
            }
        }
        /// <summary>
        /// Refills the parallel group name and code combos for department g. With exactly one group
        /// it is selected automatically, which loads its items, and the combo is locked. Otherwise
        /// the list is dropped open for the user to choose and the combo stays enabled.
        /// </summary>
        void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups gr = new groups();
            group[] gs = gr.GetDepartGroups(g);
            foreach (group grr in gs)
            {
                sgroup.Items.Add(grr.groupname);
                sgroupid.Items.Add(grr.groupcode);

            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
                sgroup.Enabled = false;
            }
            else
            {
                sgroup.DroppedDown = true;
                Cursor.Current = Cursors.Default;
                sgroup.Enabled = true;
            }
        }

        private void sum_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// bill_sum is always first_total plus servicecost, rounded to 2 places, whichever of the
        /// two changes; e.g. 95.5 + 10 gives 105.5. Writing bill_sum then runs total_calc.
        /// </summary>
        private void servicecost_TextChanged(object sender, EventArgs e)
        {
            double ft_total = 0;
            double.TryParse(first_total.Text.ToString(), out ft_total);
            double sc = 0;
            double.TryParse(servicecost.Text.ToString(), out sc);
            bill_sum.Text = Math.Round(ft_total + sc, 2).ToString();
        }

        private void first_total_TextChanged(object sender, EventArgs e)
        {
            double ft_total = 0;
            double.TryParse(first_total.Text.ToString(), out ft_total);
            double sc = 0;
            double.TryParse(servicecost.Text.ToString(), out sc);
            bill_sum.Text = Math.Round(ft_total + sc, 2).ToString();
        }

        /// <summary>
        /// Mirrors the branch name selection to the id combo and shows the name on the coloured
        /// label.
        /// </summary>
        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
            branch_LableColored.Text = branch.Text;
        }

        /// <summary>
        /// Selecting a branch reloads the items, which may now be filtered by that branch, calls
        /// nomode, and refills the section combos while clearing tables from any previous branch.
        /// Clearing the selection (index -1) empties the sections and tables.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            if (branchid.SelectedIndex != -1)
            {
                fill("");
                nomode();
                sections sec = new sections();
                section[] secs = sec.GetBranchSections(int.Parse(branchid.Text.ToString()));
                tables_id.Items.Clear();
                tables_name.Items.Clear();
                sectionid.Items.Clear();
                sectionname.Items.Clear();
                foreach (section branchSection in secs)
                {
                    sectionname.Items.Add(branchSection.sectionname);
                    sectionid.Items.Add(branchSection.sectionid);
                }
            }
            else
            {
                sectionid.Items.Clear();
                sectionname.Items.Clear();
                tables_id.Items.Clear();
                tables_name.Items.Clear();
            }
        }
     
        /// <summary>
        /// Saves a call-center order after a fixed chain of checks: customer, address, at least one
        /// item, discount within the allowed maximum, a delivery cost unless a table is reserved, a
        /// chosen mndob, and a valid reservation time. Each failure shows a message and stops
        /// before anything is built.
        /// </summary>
        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            int cusID = 0;
            int.TryParse(code.Text.ToString(), out cusID);
            if (cusID == 0)
            {
                MessageBox.Show("يرجى اختيار عميل اولا");
                return;
            }
            int addID = 0;
            int.TryParse(address_code.Text.ToString(), out addID);
            if (addID == 0)
            {
                MessageBox.Show("يرجى اختيار عنوان اولا");
                return;
            }
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("يرجى اضافة اصناف اولا");
                return;
            }
            // double.Parse, unlike the TryParse calls around it, throws if the percentage box does
            // not hold a number.
            double discount = double.Parse(bill_discountprcnt.Text.ToString());
            if (discount > maxDiscountPercent)
            {
                MessageBox.Show(MainForm.TextString("DiscountMoreThanAllowed") + "\n" + maxDiscountPercent.ToString());
                return;
            }
            double cost = 0;
            double.TryParse(servicecost.Text.ToString(), out cost);
            // Delivery orders must carry a nonzero service cost; a table reservation sets
            // servicecost to 0 itself, so it is exempt.
            if (!table_reservation.Checked)
                if (cost == 0)
                {
                    MessageBox.Show("يرجى ادخال قيمة خدمة التوصيل فى خانة خدمة الاضافة");
                    servicecost.Focus();
                    return;
                }
            if (mndobid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار وسيط أولاً");
                mndob.Focus();
                return;
            }
            if (!CheckReserving()) return;
            order or = new order();
            // Defaults are OrderType 2 and OrderStatus 1; a reservation switches the status to 7,
            // and a table reservation switches the type to 3.
            or.OrderType = 2;
            or.OrderStatus = 1;
           
            or.EmpID = users.EmpId;
            or.Branchid = int.Parse(branchid.Text.ToString());
            or.MndobID = int.Parse(mndobid.Text.ToString());
            or.DeliveryCustID = cusID;
            or.DeliveryAddressID = addID;
            or.servicecost = cost;
            or.check_notes = check_note.Text.ToString();
            // The reservation moment is built from the date picker's date plus the time picker's
            // hour and minute; seconds are dropped. E.g. a date of the 5th and a time of 19:45:30
            // give the 5th at 19:45:00.
            if (reserving_order.Checked)
            {
                 or.OrderStatus = 7;

                DateTime dd;
                //تاريخ الحجز
                dd = reserving_date.Value.Date;
                //وقت الحجز
                dd = dd.AddHours(reserving_time.Value.Hour);
                or.worthdatetime = dd.AddMinutes(reserving_time.Value.Minute);
                //الطاولة
                if (table_reservation.Checked)
                {
                    int.TryParse(tables_id.Text.ToString(), out or.tableno);
                    //حجز طاولة
                    or.OrderType = 3;
                    
                }
            }
            else
            {
                or.worthdatetime = DateTime.Now;
            }
            // The amounts come from the totals boxes as shown, after total_calc has run.
            double.TryParse(adds.Text.ToString(), out or.added);
            double.TryParse(substracted.Text.ToString(), out or.substracted);
            or.billsum = double.Parse(end_sum.Text.ToString());
            CallCenterOrders neworder = new CallCenterOrders();
            // ODs also rewrites each row's net price before the lines are read.
            SaleBill_Item[] Osbs = ODs();
            // If any line fails the availability check, nothing is sent and the form keeps its
            // contents.
            if (checkAvaliable(Osbs))
            {
                Cursor = Cursors.WaitCursor;
                int rr = neworder.SendOrder(or, Osbs);
                // After sending, the whole request and the customer are cleared, and
                // Current_Callerid is reset so the next call starts fresh.
                clearRequest();
                Cursor = Cursors.Default;
                MessageBox.Show("تم ارسال الطلب");
                Current_Callerid = "";
                return;
            }

        }
        /// <summary>
        /// Spreads the bill-level discount, additions and service cost over the lines as a price
        /// factor. factor = 1 - (substracted - (adds + servicecost)) / first_total, rounded to 3
        /// places, and each row's netprice = price * factor. Example: first_total 100, substracted
        /// 10, adds 0, servicecost 5 gives factor 1 - 5/100 = 0.95, so a 20 price becomes 19.
        /// </summary>
        void recalc_netprice()
        {
            double d = 0;
            double.TryParse(substracted.Text.ToString(), out d);
            double d1 = 0;
            double.TryParse(adds.Text.ToString(), out d1);
            double sc = 0;
            double.TryParse(servicecost.Text.ToString(), out sc);
            d1 = d1 + sc;
            double ft_total = 0;
            double.TryParse(first_total.Text.ToString(), out ft_total);
            double factor = Math.Round((1 - ((d - d1) / ft_total)), 3);
            int ss = Bill_Items_GV.RowCount;
            for (int i = 0; i < ss; i++)
            {
                // The row cells must hold parseable numbers; double.Parse throws otherwise.
                double qu = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double pr = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double sm = double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());
                Bill_Items_GV.Rows[i].Cells["netprice"].Value =
                    Math.Round(pr * factor, 3).ToString();
            }
        }
        /// <summary>
        /// Builds one SaleBill_Item per grid row, in grid order, after refreshing netprice so each
        /// line carries its share of the discount and additions.
        /// </summary>
        SaleBill_Item[] ODs()
        {
            recalc_netprice();
            int rowcount = Bill_Items_GV.RowCount;
            SaleBill_Item[] osb = new SaleBill_Item[rowcount];
            for (int i = 0; i < rowcount; i++)
            {
                osb[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                osb[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                osb[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                osb[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                osb[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                osb[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
            }
            return osb;
        }
        /// <summary>
        /// Checks every line against the chosen branch and stops at the first unavailable item. An
        /// empty or non-numeric branch id becomes 0.
        /// </summary>
        bool checkAvaliable(SaleBill_Item[] itms)
        {
            int branchid = 0;
            int.TryParse(this.branchid.Text.ToString(), out branchid);
            foreach (SaleBill_Item itm in itms)
            {
                if (!IsAvaliable(itm.compoundid,branchid , itm.item))
                {
                     return false; 
                }
            }
            return true;
        }
        /// <summary>
        /// Resets the order part of the screen: totals, reservation, branch, mndob, note and
        /// feedback selections, item search and grid, then the customer and address through
        /// clearCust. fill("") runs after branch is cleared, so the item list is reloaded without
        /// the branch filter.
        /// </summary>
        void clearRequest()
        {
            // When connect is false the form is closed.
            if (!connect)
                this.Close();
            first_total.ResetText();
            servicecost.ResetText();
            bill_sum.ResetText();
            adds.ResetText();
            substracted.ResetText();
            bill_discountprcnt.ResetText();
            bill_add_prcnt.ResetText();
            end_sum.ResetText();
            reserving_order.Checked = false;
            branch.SelectedIndex = -1;
            mndobid.SelectedIndex = -1;
            check_note.ResetText();

            complaiment.SelectedIndex = -1;

            noteitemid.SelectedIndex = -1;


            suggest.SelectedIndex = -1;



            sdepart.SelectedIndex = -1;
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            searchitems.ResetText();
            fill("");
            items_count.Text = "0";
            Bill_Items_GV.Rows.Clear();
            clearCust();
            nomode();
        }
        /// <summary>
        /// Empties the customer fields and rebinds the order, request-item, service-record and log
        /// grids with -1 in place of an id. It also resets the shown-order sequence controls, then
        /// clears the address.
        /// </summary>
        void clearCust()
        {
            code.ResetText();
            Cu_name.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_note.ResetText();
            CallCenterOrders cco = new CallCenterOrders();
            // The orders grid is hidden while its DataSource is replaced and shown again
            // afterwards.
            orders_GV.Visible = false;
            orders_GV.DataSource = cco.GetCustOrders(-1).Tables[0];
           
            orders_GV.Visible = true;
            dataGridView1.DataSource = cco.GetResquestItems(-1).Tables[0];
            callcenterdatas cond = new callcenterdatas();
            supp_acc_GV.DataSource = cond.GetServiceRecords_customer(-1).Tables[0];
            sales_shifts ss = new sales_shifts();
            log_times.DataSource = ss.GetLog(-1).Tables[0];
            showed_order.ResetText();
            note_on_order.ResetText();
            preSequence.Enabled = false;
            nextSequence.Enabled = false;
            Showed_sequenceid.Text = "0";
            clearAddress();
        }
        /// <summary>
        /// Clearing branchid to -1 runs branchid_SelectedIndexChanged, which also clears the branch
        /// name, sections and tables.
        /// </summary>
        void clearAddress()
        {

            address_code.ResetText();
            area_name.ResetText();
            address_.ResetText();
            build_no.ResetText();
            floor_no.ResetText();
            flat_no.ResetText();
            mark.ResetText();
            address_note.ResetText();
            branchid.SelectedIndex = -1;
        }
        /// <summary>
        /// Opening the reservation panel presets date and time to now; closing it also unticks the
        /// table reservation, which only applies inside a reservation.
        /// </summary>
        private void reserving_order_CheckedChanged(object sender, EventArgs e)
        {
            if (reserving_order.Checked)
            {
                reserving_panel.Visible = true;
                reserving_date.Value = DateTime.Now;
                reserving_time.Value = DateTime.Now;
            }
            else
            {
                reserving_panel.Visible = false;
                table_reservation.Checked = false;
            }
        }
        /// <summary>
        /// Validates the reservation time, which is required only when reserving. Past dates fail.
        /// For today, the time must be at least 58 minutes ahead: at 14:00 the minimum is 14:58, so
        /// 14:30 is rejected and 15:00 accepted. Later dates accept any time.
        /// </summary>
        bool CheckReserving()
        {
            if (!reserving_order.Checked)
                return true;
            if (reserving_date.Value.Date < DateTime.Now.Date)
            {
                MessageBox.Show("يرجى اختيار تاريخ صحيح");
                reserving_date.Focus();
                return false;
            }
            if (reserving_date.Value.Date == DateTime.Now.Date)
            {
                // After 23:02 this minimum falls on the next day, so the date test alone rejects
                // every time of day for today.
                DateTime MinimImDateTime = DateTime.Now.AddHours(1).AddMinutes(-2);
                if ((reserving_date.Value.Date < MinimImDateTime.Date) || (reserving_time.Value.TimeOfDay<MinimImDateTime.TimeOfDay))               
                {
                    MessageBox.Show("يرجى اختيار وقت صحيح");
                    reserving_date.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// On each timer tick, run_truning is called on a new CallCenterOrders.
        /// </summary>
        private void trunReserved_Tick(object sender, EventArgs e)
        {
            CallCenterOrders neworder = new CallCenterOrders();
                neworder.run_truning();
          }

        /// <summary>
        /// Shows only the customer's active orders, whereas showCustallorders_Click shows all of
        /// them; both need a loaded customer code.
        /// </summary>
        private void getCustorders_Click(object sender, EventArgs e)
        {
            int custID = 0;
            int.TryParse(code.Text.ToString(), out custID);
            if (custID == 0)
            {
                MessageBox.Show("يرجى اختيار عميل اولا"); return;
            }
            orders_GV.Visible = false;
            CallCenterOrders cco = new CallCenterOrders();
            orders_GV.DataSource = cco.GetCustActiveOrders(custID).Tables[0];
           
            orders_GV.Visible = true;
        }

        private void showCustallorders_Click(object sender, EventArgs e)
        {
            int custID = 0;
            int.TryParse(code.Text.ToString(), out custID);
            if (custID == 0)
            {
                MessageBox.Show("يرجى اختيار عميل اولا"); return;
            }
            orders_GV.Visible = false;
            CallCenterOrders cco = new CallCenterOrders();
            orders_GV.DataSource = cco.GetCustOrders(custID).Tables[0];
           
            orders_GV.Visible = true;
        }

        /// <summary>
        /// Clicks on headers report -1 and are ignored. Only the show and edit button columns act.
        /// </summary>
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (orders_GV.Columns[e.ColumnIndex].Name == "show_order_col")
            {
                // Shows the clicked order's lines and log, remembers it in od_showed, and records
                // its sequence id. The next button starts disabled, and the previous button is
                // enabled only past the first sequence.
                string orrderid = orders_GV.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                int orrderidint = 0;
                int.TryParse(orrderid, out orrderidint);
                if (orrderidint != 0)
                {
                    od_showed = orrderidint;
                    bindOrder(orrderidint);
                    showed_order.Text = orrderid.ToString();
                    orders orders = new orders();
                    order od = orders.GetOrder(orrderidint);
                    od_showed_sequeceID = od.sequenceid;
                    Showed_sequenceid.Text = od.sequenceid.ToString();
                    //arrange sequennce buttons
                    nextSequence.Enabled = false;
                    if (od.sequenceid > 1)
                        preSequence.Enabled = true;
                    else
                        preSequence.Enabled = false;
                }
                return;
            }
            // Picks the edit path by order state, tested in this order: waiting or reserved orders
            // open the editor directly; orders already under edit ask for confirmation first;
            // in-progress, done or waiting-for-customer orders go through EditTypeSelect; anything
            // else cannot be edited. An id that fails to parse is checked as 0.
            if (orders_GV.Columns[e.ColumnIndex].Name == "edit_order_col")
            {
                string orderID = orders_GV.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                int orden = 0;
                int.TryParse(orderID, out orden);
                CallCenterOrders cco = new CallCenterOrders();
                if (cco.IsWaiting(orden) || cco.IsReserved(orden))
                {
                    EditCallCenterOrder ed = new EditCallCenterOrder(orden);
                    ed.ShowDialog();
                }
                else if (cco.IsUnderEdit(orden))
                {
                    DialogResult ress = MessageBox.Show("هذا الاوردر تحت التعديل بالفعل \nهل تريد تعديل الاوردر بالتاكيد", "تاكيد تعديل اوردر", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (ress == DialogResult.Yes)
                    {
                        EditCallCenterOrder ed = new EditCallCenterOrder(orden);
                        ed.ShowDialog();
                    }
                }
                else if (cco.IsInprogressOrDone(orden) || cco.IsWaitingCustomer(orden))
                {
                    EditTypeSelect ed = new EditTypeSelect(orden);
                    ed.ShowDialog();
                }
                else
                {
                    MessageBox.Show("لا يمكن تعديل الاوردر");
                }


            }
        }
        /// <summary>
        /// Orders still waiting, reserved or under edit are shown from their request items; other
        /// orders come from GetOrdershow. The order's log is loaded in both cases.
        /// </summary>
        void bindOrder(int x)
        {
            CallCenterOrders cco = new CallCenterOrders();
            if (cco.IsWaiting(x) || cco.IsReserved(x) || cco.IsUnderEdit(x))
            {
                dataGridView1.DataSource = cco.GetResquestItems(x).Tables[0];
            }
            else
            {
                dataGridView1.DataSource = cco.GetOrdershow(x).Tables[0];
            }
            sales_shifts ss = new sales_shifts();
            log_times.DataSource = ss.GetLog(x).Tables[0];
        }

        /// <summary>
        /// The suggestion, complaint, note, section and table combos each come in a name/id pair
        /// filled at the same indices, and each handler copies the index to its partner.
        /// </summary>
        private void suggest_SelectedIndexChanged(object sender, EventArgs e)
        {
            suggestid.SelectedIndex = suggest.SelectedIndex;
        }

        private void suggestid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suggest.SelectedIndex = suggestid.SelectedIndex;
        }

        private void complaiment_SelectedIndexChanged(object sender, EventArgs e)
        {
            complaimentid.SelectedIndex = complaiment.SelectedIndex;
        }

        private void complaimentid_SelectedIndexChanged(object sender, EventArgs e)
        {
            complaiment.SelectedIndex = complaimentid.SelectedIndex;
        }

        private void noteitems_SelectedIndexChanged(object sender, EventArgs e)
        {
            noteitemid.SelectedIndex = noteitems.SelectedIndex;
        }

        private void noteitemid_SelectedIndexChanged(object sender, EventArgs e)
        {
            noteitems.SelectedIndex = noteitemid.SelectedIndex;
        }

        /// <summary>
        /// Saves a suggestion as a service record after requiring an item and non-blank content.
        /// The item id is read from the mirrored id combo. The customer id comes from code, or 0
        /// when no customer is loaded.
        /// </summary>
        private void SuggestSend_Click(object sender, EventArgs e)
        {
            if (suggest.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار بند اولا");
                suggest.Focus();
            }
            else
            {
                if (suggestContent.Text.Trim() == "")
                {
                    MessageBox.Show("يرجى ادخال المحتوى اولا");
                    suggestContent.Focus();
                }
                else
                {
                    ServiceRecord sr=new ServiceRecord();
                    sr.serviceitemid=int.Parse(suggestid.Text.ToString());
                    sr.ServiceContent=suggestContent.Text.ToString();
                    int.TryParse(code.Text.ToString(),out sr.csutid);
                    callcenterdatas cends = new callcenterdatas();
                    cends.SendService(sr);
                    // Clearing the id combo also clears the name combo through the mirror
                    // handlers.
                    suggestid.SelectedIndex = -1;
                    suggestContent.ResetText();
                    MessageBox.Show("تم الحفظ");
                }
               
            }
        }

        /// <summary>
        /// Same flow as SuggestSend_Click, for the complaint combo and text.
        /// </summary>
        private void sendComplaiment_Click(object sender, EventArgs e)
        {
            if (complaiment.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار بند اولا");
                complaiment.Focus();
            }
            else
            {
                if (complaintcontent.Text.Trim() == "")
                {
                    MessageBox.Show("يرجى ادخال المحتوى اولا");
                    complaintcontent.Focus();
                }
                else
                {
                    ServiceRecord sr = new ServiceRecord();
                    sr.serviceitemid = int.Parse(complaimentid.Text.ToString());
                    sr.ServiceContent = complaintcontent.Text.ToString();
                    int.TryParse(code.Text.ToString(), out sr.csutid);
                    callcenterdatas cends = new callcenterdatas();
                    cends.SendService(sr);
                    complaimentid.SelectedIndex = -1;
                    complaintcontent.ResetText();
                    MessageBox.Show("تم الحفظ");
                }

            }
        }

        /// <summary>
        /// Same flow again, for the note items.
        /// </summary>
        private void sendnote_Click(object sender, EventArgs e)
        {
            if (noteitems.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار بند اولا");
                noteitems.Focus();
            }
            else
            {
                if (note_content.Text.Trim() == "")
                {
                    MessageBox.Show("يرجى ادخال المحتوى اولا");
                    note_content.Focus();
                }
                else
                {
                    ServiceRecord sr = new ServiceRecord();
                    sr.serviceitemid = int.Parse(noteitemid.Text.ToString());
                    sr.ServiceContent = note_content.Text.ToString();
                    int.TryParse(code.Text.ToString(), out sr.csutid);
                    callcenterdatas cends = new callcenterdatas();
                    cends.SendService(sr);
                    noteitemid.SelectedIndex = -1;
                    note_content.ResetText();
                    MessageBox.Show("تم الحفظ");
                }

            }
        
        }

        private void sectionname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionid.SelectedIndex = sectionname.SelectedIndex;
        }

        /// <summary>
        /// A chosen section loads its tables; clearing it empties the table combos.
        /// </summary>
        private void sectionid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionname.SelectedIndex = sectionid.SelectedIndex;
            if (sectionid.SelectedIndex != -1)
            {
                fill_tables2(int.Parse(sectionid.Text.ToString()));
            }
            else
            {
                tables_id.Items.Clear();
                tables_name.Items.Clear();
            }

        }
        /// <summary>
        /// Refills the parallel table id and name combos with the tables of section i.
        /// </summary>
        void fill_tables2(int i)
        {

            tables ts = new tables();
            table[] tbb1 = ts.GetSectionTables(i);
            tables_id.Items.Clear();
            tables_name.Items.Clear();
            foreach (table tbb in tbb1)
            {
                tables_id.Items.Add(tbb.tableid);
                tables_name.Items.Add(tbb.tablename);
            }
        }

        private void tables_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            tables_id.SelectedIndex = tables_name.SelectedIndex;
        }

        private void tables_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            tables_name.SelectedIndex = tables_id.SelectedIndex;
        }

        /// <summary>
        /// A table reservation has no delivery, so the service cost is set to 0. Unticking clears
        /// the table and section choices. If an address is loaded, the delivery cost of that
        /// address's area is restored.
        /// </summary>
        private void table_reservation_CheckedChanged(object sender, EventArgs e)
        {
            if (table_reservation.Checked)
            {
                tables_reservation_panel.Visible = true;
                servicecost.Text = "0";
            }
            else
            {
                tables_reservation_panel.Visible = false;
                tables_name.SelectedIndex = -1;
                sectionname.SelectedIndex = -1;
                int addressID = 0;
                int.TryParse(address_code.Text.ToString(), out addressID);
                if (addressID != 0)
                {
                    Delivry_Customers dcs = new Delivry_Customers();
                    Delivery_Address dca = dcs.GetAddress(addressID);
                    deliveryareas da = new deliveryareas();
                    DeliveryArea deal = da.GetArea(dca.areacode);
                    servicecost.Text = deal.deliveryCost.ToString();
                }
            }
        }

        private void orders_GV_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void reserving_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
     

     
        #region IPCalls

        /// <summary>
        /// Reads the telephony server settings, connects the Asterisk manager and subscribes the
        /// caller-tracking handlers. Any failure while reading or parsing the settings, such as a
        /// non-numeric port, shows a message and returns before a connection is created.
        /// </summary>
        void Connect()
        {
            try
            {
                address = GeneralSetting.Settings.elastix_server_ip;
                port = int.Parse(GeneralSetting.Settings.server_port);
                this.user = GeneralSetting.Settings.server_user_name;
                password = GeneralSetting.Settings.server_passwd;
                ThisChanel = GeneralSetting.Settings.ElastixsAgent;
                agent_no.Text = ThisChanel;
                agent_no_act.Text = ThisChanel;
              }
            catch
            {
                MessageBox.Show("يرجى ضبط اعدادت سرفر الاتصالات");
                return;
            }
            manager = new ManagerConnection(address, port, this.user, password);
            manager.UnhandledEvent += new ManagerEventHandler(manager_Events);

            manager.NewCallerId += new NewCallerIdEventHandler(manager_NewCallerId);
            manager.Join += new JoinEventHandler(manager_Join);
            manager.Leave += new LeaveEventHandler(manager_Leave);
            // Both reconnect intervals are set to 0, and FireAllEvents is enabled.
            manager.ReconnectIntervalFast = 0;
            manager.ReconnectIntervalMax = 0;
            manager.FireAllEvents = true;
            try
            {
                manager.Login();
              }
            catch (Exception e)
            {
                // A failed login is reported with the library's message, and the connection is
                // logged off.
                MessageBox.Show("فشل فى الاتصال بسرفر الاتصالات\n"+e.Message);
                manager.Logoff();
            }
        }

        /// <summary>
        /// Keeps callsLog in step with the queue as callers leave. A count of 0 empties it.
        /// Otherwise the queue is rebuilt without the entry whose UniqueId matches, keeping the
        /// others in order, and an unknown id leaves it unchanged. Every entry is cast to
        /// CallerID_Agent.
        /// </summary>
        void manager_Leave(object sender, LeaveEvent e)
        {
            if (e.Count == 0)
            {
                callsLog = new Queue();
            }
            else
            {
                object[] calls = callsLog.ToArray();
                foreach (object i in calls)
                {
                    if (((CallerID_Agent)i).UniqueId == e.UniqueId)
                    {
                        callsLog = new Queue();
                        foreach (object j in calls)
                        {
                            if (((CallerID_Agent)j).UniqueId != e.UniqueId)
                                callsLog.Enqueue(j);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Pads callsLog with placeholder entries so that, after this caller is added, its length
        /// matches the queue count reported by the event. E.g. Count 3 with an empty log gives
        /// missing = 3, so two placeholders are added and AddTOlog makes it 3. When missing is 1 or
        /// less, no placeholder is added.
        /// </summary>
        void manager_Join(object sender, JoinEvent e)
        {
            if (e.Count > 1 || callsLog.Count == 0)
            {
                CallerID_Agent n = new CallerID_Agent();
                int missing = e.Count - callsLog.Count;
                for (int i = 0; i < missing - 1; i++)
                {
                    callsLog.Enqueue(n);
                }
            }
            // The event's CallerIdName is stored in the CallerIdNum field of the entry.
            AddTOlog(e.UniqueId, e.CallerIdName, e.Channel);
        }

        /// <summary>
        /// Safe to call repeatedly, because manager is set to null after logoff.
        /// </summary>
        void DisConnect()
        {
            if (manager != null)
            {
                manager.Logoff();
                manager = null;
            }
        }

        /// <summary>
        /// Appends one waiting caller to the end of callsLog.
        /// </summary>
        public void AddTOlog(string UniqueId, string CallerIdNum, string Channel)
        {
            CallerID_Agent item = new CallerID_Agent();
            item.CallerIdNum = CallerIdNum;
            item.UniqueId = UniqueId;
            item.Channel = Channel;
            callsLog.Enqueue(item);
        }

        //cause of double event calling
        void manager_NewCallerId(object sender, NewCallerIdEvent e)
        {
            // Only the first event per UniqueId is processed, and only agent channels take a
            // caller from the queue.
            if (e.UniqueId.ToString() != uniqueid)
            {
                uniqueid = e.UniqueId.ToString();
                if (e.Channel.ToString().StartsWith("Agent"))
                {
                    LogDequeue(e.Channel);
                }
            }
        }

        /// <summary>
        /// Every connected agent channel consumes the head of callsLog, so callers are matched to
        /// agents in queue order. The number is kept in pendingCallerId only when the channel is
        /// this screen's own agent.
        /// </summary>
        void LogDequeue(string Channel)
        {
            CallerID_Agent CallBackInfoConsume = new CallerID_Agent();
            // If the queue is empty, an empty CallerID_Agent is used, so pendingCallerId gets its default
            // CallerIdNum.
            if (callsLog.Count != 0)
            {
                CallBackInfoConsume = (CallerID_Agent)callsLog.Dequeue();
            }
            if (Channel == ThisChanel)
            {
                pendingCallerId = CallBackInfoConsume.CallerIdNum;
            }
        }

        /// <summary>
        /// Records a caller in last_calls, with the customer name kept in the Agent field. An entry
        /// is dropped from the front only once the count passes 5, so the queue holds at most six.
        /// </summary>
        void last_calls_log(string callerNo, string custname)
        {
            CallerID_Agent lastCalls = new CallerID_Agent();
            if (last_calls.Count > 5)
            {
                last_calls.Dequeue();
            }
            lastCalls.Agent = custname;
            lastCalls.CallerIdNum = callerNo;
            last_calls.Enqueue(lastCalls);
        }

        /// <summary>
        /// Routes an incoming caller number. If this screen already holds a customer, a new
        /// CallCenterScreen is opened for the caller instead. Otherwise a known number is looked up
        /// here, and an empty or "unkown" number shows a popup and then customer selection when
        /// connect is true. In that second case mndobid is set from the dealer id found for the
        /// number.
        /// </summary>
        void mange_call(string callerid)
        {
            int custid = 0;
            int.TryParse(code.Text.ToString(), out custid);
            if (custid != 0)
            {
                CallCenterScreen newScreen = new CallCenterScreen(false, new string[] { callerid });  
                last_calls_log(callerid, "");
                MainForm.ShowEditForm(newScreen);
            }
            else
            {
                if (callerid != null && callerid != "" && callerid != "unkown")
                {
                    Current_Callerid = callerid;
                    GetCustByCallerID(callerid);
                   

                }
                else
                {
                    Current_Callerid = "";
                    last_calls_log("", "");
                    Popup_Customer dc1 = new Popup_Customer("رقم غير معروف ..............يتصل\nرجاء البحث اولاُ قبل اضافة عميل جديد");
                    dc1.ShowDialog();
                    if (connect)
                        SelectCust();
                }
                //get dealer id by caller id
                DealersTels dt = new DealersTels();
                int deale = dt.GetDealerIDByTel(callerid);
                mndobid.Text = deale.ToString();
            }
        }

        #endregion 
    }
  
}
