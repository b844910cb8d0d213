/*
 * Shows the branch's delivery orders that are in preparation, ready for delivery, or both, and
 * lets the user send a chosen order to a courier. The two filter checkboxes drive databind, which
 * reloads the grid. Clicking a row's show button or searching by bill number puts the order id in
 * order_no, and bindOrder then loads the order's items and totals into od. ApplyOrder uses od and
 * the sequence captured by bindOrder, so an order must be shown before it can be sent. A
 * one-minute timer reloads the list, and a one-second timer marks rows that have waited too long.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using Sales_Stocks;

namespace Sales_Stocks.CallCenter
{
    public partial class FollowupDeliveryOrders : Form
    {
        /// <summary>
        /// Counts one-minute ticks that passed without a reload. databind resets it to 0. Once it
        /// exceeds 3, the list reloads even while the grid has focus.
        /// </summary>
        int cancelled_refersh = 0;
        /// <summary>
        /// The order loaded by bindOrder. ApplyOrder changes its status and courier and passes it
        /// to printing, so it must match the id currently in order_no.
        /// </summary>
        private order od;
        /// <summary>
        /// Set on Activated and cleared on Leave. Both timers read it to tell whether the user is
        /// working in the form.
        /// </summary>
        bool act = false;
        public FollowupDeliveryOrders()
        {
            InitializeComponent();
        }

        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            // Centres the title. With width 1020 and title width 384, Left becomes 318.
            title.Left = (this.Width - title.Width) / 2;

            // order_no is anchored bottom-right, so placing the count label and value relative to
            // it makes them follow resizes. databind uses the same offsets.
            orders_Count.Left = order_no.Left + 20;
            orders_Count.Top = order_no.Top - 30;

            orders_Count_label.Left = order_no.Left + 80;
            orders_Count_label.Top = order_no.Top - 30;
        }
        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            // Any painting failure is swallowed so the form still draws.
            try
            {
                float x = 0.0F, y = 0.0F;
                // The red start and end colours are replaced by InterpolationColors below. The
                // gradient runs from the bottom edge (position 0) to the top (position 1).
                System.Drawing.Drawing2D.LinearGradientBrush gp = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height), new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);

                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();

                cb.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                // x is 0 here, so the middle stop shares position 0 with the first. The visible
                // blend therefore goes from color2 at the bottom to color3 at the top.
                cb.Positions = new float[] { 0F, x, 1F };
                gp.InterpolationColors = cb;

                e.Graphics.FillRectangle(gp, this.ClientRectangle);
                gp.Dispose();

                x += y;
                if (x > 1.0F || x < 0.0F) y = -y;
            }
            catch
            {

            }
        }
        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Employee id 1 keeps the button as the designer left it (enabled). Every other user
            // gets it only with the change_deliverycost grant.
            if (!users.EmpId.Equals(1))
                edit_serviceCost.Enabled = users.getGrant("change_deliverycost");
            

            databind();



            Sales_Stocks.barnchs barnchs = new Sales_Stocks.barnchs();
            branch_name.Text = barnchs.GetBranch(Stationdata.BranchID).Branchtname;


            // Overrides the placement databind just made, until the next databind or resize.
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;

            filldeliviers();
        }
        private void ReceivingCallCenterOrders_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F1)
            {
            }
            else if (e.KeyCode == Keys.F2)
            {

            }
            if (e.KeyCode == Keys.F3)
            {
            }
            if (e.KeyCode == Keys.F4)
            {

            }
            


            else if (e.KeyCode == Keys.F8)
            {
                // The F8 and Enter tests hang off the F4 test, so they are reached only for keys
                // other than F4.
                this.Close();
            }

            else if (e.KeyData.ToString() == Keys.Enter.ToString())
            {
                // Comparing KeyData text matches only a plain Enter with no modifiers. It is
                // turned into Tab to move focus.
                System.Windows.Forms.SendKeys.Send("{tab}");
            }

        }

        void databind()
        {
            deliveryfollowup de = new deliveryfollowup();
            // Both checkbox states go to the query, and the first table is bound. Its row count
            // feeds the count label and the window title.
            orders.DataSource = de.GetPreparingOrders(Stationdata.BranchID, ready.Checked, inprogress.Checked).Tables[0];

            orders_Count.Text = orders.Rows.Count.ToString();
            string s = "";
            // The checkbox click handlers keep at least one box checked, so one of the three
            // captions always applies.
            if (ready.Checked && !inprogress.Checked)
                s = " اوردر جاهزة للتوصيل ";
            if (!ready.Checked && inprogress.Checked)
                s = " اوردر تحت التجهيز ";
            if (ready.Checked && inprogress.Checked)
                s = " اوردر للتجهيز والتوصيل ";
            orders_Count_label.Text = s;
            this.Text = s + orders.Rows.Count.ToString();
            orders_Count.Left = order_no.Left + 20;
            orders_Count.Top = order_no.Top - 30;

            orders_Count_label.Left = order_no.Left + 80;
            orders_Count_label.Top = order_no.Top - 30;

            // Any reload restarts the skip count used by refreshdata_Tick.
            cancelled_refersh = 0;
        }
        private void refreshdata_Tick(object sender, EventArgs e)
        {

            // Inactive form: ticks 1 to 4 only raise the counter to 4, and tick 5 reloads because
            // it is above 3. Active form with the grid focused: the counter climbs 1 to 4 and tick
            // 5 reloads. Active form with the grid unfocused: reloads every tick.
            if (!act && cancelled_refersh < 4) // every  minuts  refresh if user leave it 
            {
                this.cancelled_refersh += 1;
            }
            else
            {
                if (!orders.Focused || cancelled_refersh > 3)// user not looked in the tobs 3 times  refresh.
                {

                    databind();
                }
                else
                    this.cancelled_refersh += 1;// user take acation
            }

        }

        void bindOrder()
        {
            int orderid = 0;
            // An empty or non-numeric order_no gives orderid 0.
            int.TryParse(order_no.Text.ToString(), out orderid);

            sales_shifts a = new sales_shifts();
            Bill_Items_GV.DataSource = a.GetOrderItems(orderid).Tables[0];

            orders od_s = new orders();
            od = od_s.GetOrder(orderid);

            // first_total = billsum − added − servicecost + substracted. For example, billsum 120,
            // added 5, servicecost 10, substracted 15 gives 120. bill_sum leaves the service cost
            // in, giving 130, and end_sum shows billsum unchanged.
            first_total.Text = Math.Round(od.billsum - (od.added + od.servicecost) + od.substracted, 2).ToString();
            servicecost.Text = od.servicecost.ToString();
            bill_sum.Text = Math.Round(od.billsum - od.added + od.substracted, 2).ToString();
            adds.Text = od.added.ToString();
            substracted.Text = od.substracted.ToString();
            end_sum.Text = od.billsum.ToString();

            custcode.Text = od.DeliveryCustID.ToString();
            addresscode.Text = od.DeliveryAddressID.ToString();

            // Kept in a hidden label. ApplyOrder compares it with the stored order to detect edits
            // made since the order was displayed.
            sequenceid.Text = od.sequenceid.ToString();
            check_note.Text = od.check_notes;
        }
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index −1) are ignored, and only the button column loads an order.
            if (e.RowIndex != -1 && e.ColumnIndex != -1) //Header
            {
                if (orders.Columns[e.ColumnIndex].Name == "show_order_col")
                {
                    // The id comes from the hidden orderid column, not from the visible bill
                    // number.
                    string orderid_s = this.orders.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                    cust.Text = this.orders.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                    bill_no.Text = this.orders.Rows[e.RowIndex].Cells["billno_col"].Value.ToString();
                    order_no.Text = orderid_s;
                    bindOrder();
                }

            }
        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            ApplyOrder();
        }
        private void ApplyOrder()
        {
            int orderid = 0; int.TryParse(order_no.Text.ToString(), out orderid);
            if (orderid == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
                return;
            }
            // The hidden deliveryid combo holds employee ids at the same indexes as deliveryName,
            // so its Text is the selected courier's id. Nothing selected gives 0.
            int deliveryid_s = 0; int.TryParse(deliveryid.Text.ToString(), out deliveryid_s);
            if (deliveryid_s == 0)
            {
                MessageBox.Show("يرجى اختيار طيار توصيل اولاً");
                return;
            }
            // check if order modified or not 

            orders o = new orders();
            // The sequence captured by the last bindOrder call. The label's default "00" parses to
            // 0.
            int paseq = int.Parse(sequenceid.Text.ToString());
            // If the order changed after it was shown, the form reloads it and stops, so the user
            // reviews it before sending.
            if (o.OrderSequenceChanged(orderid, paseq))
            {
                MessageBox.Show("تم تعديل هذا الاوردر \nرجاء إعادة التاكد من الاوردر قبل التوصيل");
                order_no.Text = orderid.ToString();
                bindOrder();

                return;
            }

            deliveryfollowup df = new deliveryfollowup();

            // Re-checks on the server, because the grid may be up to five minutes old.
            if (df.IsForDelivery(orderid))
            {
                this.Cursor = Cursors.WaitCursor;
                df.SendForDelivery(orderid, deliveryid_s, deliveryName.Text);
                this.Cursor = Cursors.Default;
                // Updates the in-memory order so the printouts carry the new status and courier.
                od.OrderStatus = (int)OrderStatus.For_Delivery;
                od.DeliverierID = deliveryid_s;

                cashier_print cash_p = new cashier_print();
                if (GeneralSetting.Settings.delivery_order_out_PrintSheek)
                {
                    // Print lines are rebuilt from the items grid, not taken from the order
                    // object.
                    SaleBill_Item[] Is = ODs();
                    if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                        cash_p.print((int)CashierPrintMode.deliveryFinal, false, od, Is);
                    else cash_p.print((int)CashierPrintMode.deliveryFinal, false, od, Is);
                }

                if (GeneralSetting.Settings.printDeliveryTicketForDeliveryMan)
                {
                    if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                        cash_p.print_DeliveryEsal(od);
                    else
                        cash_p.print_DeliveryEsal(od);
                }
                // Reload the list first, then empty the detail fields, so the sent order
                // disappears and can't be resent by mistake.
                databind();
                clear();
                MessageBox.Show("تم تحويل الاوردر للتوصيل");

            }
            else
            {
                MessageBox.Show("هذا الاوردر لم يُعد فى قائمة  جاهز للتوصيل");
                databind();
                clear();
            }

        }
        SaleBill_Item[] ODs()
        {
            // RowCount has no placeholder row because AllowUserToAddRows is false, so x equals the
            // number of items.
            int x = Bill_Items_GV.RowCount;
            SaleBill_Item[] I = new SaleBill_Item[x];
            Sales_Stocks.items itemss = new Sales_Stocks.items();
            for (int i = 0; i < x; i++)
            {
                I[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                I[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                I[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                I[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                I[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                I[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                // Discount is fixed at 0 and every line uses the station's default stock, not the
                // stockid column.
                I[i].discountprcnt = 0;
                I[i].stockid = Stationdata.DStokID;
                I[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                I[i].expiring = false;
                I[i].Edited = true;
            }
            return I;
        }

        void clear()
        {
            order_no.ResetText();
            bill_no.ResetText();
            custcode.ResetText();
            addresscode.ResetText();
            cust.ResetText();
            first_total.ResetText();
            servicecost.ResetText();
            bill_sum.ResetText();
            adds.ResetText();
            substracted.ResetText();
            end_sum.ResetText();
            // Because the combos mirror each other, this also clears deliveryName through its
            // SelectedIndexChanged handler.
            deliveryid.SelectedIndex = -1;
            sales_shifts a = new sales_shifts();
            // Rebinds the items grid using order id −1 in place of a real order.
            Bill_Items_GV.DataSource = a.GetOrderItems(-1).Tables[0];

        }

        private void deliveryName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the two combos at the same index. Setting an equal index raises no further
            // change event, so the two handlers don't call each other forever.
            deliveryid.SelectedIndex = deliveryName.SelectedIndex;
        }
        private void deliveryid_SelectedIndexChanged(object sender, EventArgs e)
        {
            deliveryName.SelectedIndex = deliveryid.SelectedIndex;
        }
        void filldeliviers()
        {
            deliveryName.Items.Clear();
            deliveryid.Items.Clear();
            Sales_Stocks.employees em = new Sales_Stocks.employees();
            // Courier employees of this branch are added to both combos in the same order, so each
            // index pairs a name with its id.
            Sales_Stocks.employee[] F = em.getempsByType(Stationdata.BranchID, (int)jobs.delivery);
            foreach (Sales_Stocks.employee e in F)
            {
                Boolean ok = true;
                if (ok)
                {
                    deliveryName.Items.Add(e.empname);
                    deliveryid.Items.Add(e.empid);
                }
            }
        }
        private void inprogress_Click(object sender, EventArgs e)
        {
            // Runs after the click has already toggled the box. If ready is unchecked, inprogress
            // is forced back on, so the filter never ends up empty.
            if (ready.Checked && inprogress.Checked)
                inprogress.Checked = true;
            else if (ready.Checked && !inprogress.Checked)
                inprogress.Checked = false;
            else
                inprogress.Checked = true;

            databind();
        }
        private void ready_Click(object sender, EventArgs e)
        {
            // Mirror of inprogress_Click: with inprogress unchecked, ready stays checked.
            if (inprogress.Checked && ready.Checked)
                ready.Checked = true;
            else if (inprogress.Checked && !ready.Checked)
                ready.Checked = false;
            else
                ready.Checked = true;

            databind();
        }
        private void show_d_Click(object sender, EventArgs e)
        {
            databind();
        }

        private void edit_serviceCost_Click(object sender, EventArgs e)
        {
            int orderid = 0; int.TryParse(order_no.Text.ToString(), out orderid);
            if (orderid == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
                return;
            }

            DialogResult rs1 = MessageBox.Show("هل تريد تغير قيمة الديلفرى فى الاوردر بالتاكيد ", "تغير قيمة الديلفرى", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs1 == DialogResult.Yes)
            {
                // The prompt starts with the current service cost. Cancelling returns an empty
                // string, which is rejected below.
                string value = Microsoft.VisualBasic.Interaction.InputBox("ادخل قيمة الديلفرى", "قيمة الديلفرى", servicecost.Text, -1, -1);
                if (value != "")
                {
                    Double d; Double.TryParse(value, out d);
                    // Accepts the exact text "0" or a value that parses above zero. "abc" and "-5"
                    // are rejected, and so is "0.0", because it parses to 0 and isn't "0".
                    if (value == "0" || d > 0.00)
                    {
                        Sales_Stocks.CallCenterOrders a = new Sales_Stocks.CallCenterOrders();
                        // The order's state is checked on the server before the cost is changed.
                        // If it fails, the list is reloaded and the form cleared.
                        if (a.IsInprogressOrDone(orderid))
                        {
                            this.Cursor = Cursors.WaitCursor;

                            a.EditInprogressOrderServicecost(orderid, d);
                            this.Cursor = Cursors.Default;
                            bindOrder();
                            MessageBox.Show("تم .... تغير قيمة الديلفرى");
                        }
                        else
                        {
                            MessageBox.Show("هذا الاوردر لم يُعد فى قائمة  جاهز للتوصيل");
                            databind();
                            clear();
                        }
                    }
                    else MessageBox.Show("خطأ .... قيمة خاطئة");
                }
                else MessageBox.Show("خطأ .... لا يمكن ترك الخانة فارغة");
            }

        }
        private void order_no_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and backspace (char 8).
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void find_order_Click(object sender, EventArgs e)
        {
            long billno;
            // Non-numeric input does nothing. Otherwise the grid's view is filtered to that bill
            // number, and the filter stays until databind binds a new table.
            if (!long.TryParse(order_no_txt.Text, out billno))
                return;
            (orders.DataSource as DataTable).DefaultView.RowFilter = "billno =" + billno.ToString();
            // The first matching row is loaded as though its show button had been clicked.
            if (orders.RowCount > 0)
            {
                cust.Text = this.orders.Rows[0].Cells["custname_col"].Value.ToString();
                order_no.Text = order_no.Text = this.orders.Rows[0].Cells["orderid_col"].Value.ToString();
                bill_no.Text = this.orders.Rows[0].Cells["billno_col"].Value.ToString();
                bindOrder();
            }
        }

        private void FollowupDeliveryOrders_Activated(object sender, EventArgs e)
        {

            act = true;
        }

        private void Consumed_Timer_Tick(object sender, EventArgs e)
        {
            // Elapsed times are updated only while the form is active.
            if (!act)
                return;

            for (int i = 0; i < orders.Rows.Count; i++)
            {
                try
                {
                    // Time since the order was received. Rows whose time can't be parsed are
                    // skipped by the empty catch.
                    TimeSpan s = DateTime.Now - DateTime.Parse(this.orders.Rows[i].Cells["time_Col"].Value.ToString());

                    // Hours exclude whole days and parts aren't padded, so 1 h 5 min 3 s shows as
                    // "1:5:3".
                    this.orders.Rows[i].Cells["ConsumedTime"].Value = s.Hours.ToString() + ":" + s.Minutes.ToString() + ":" + s.Seconds.ToString();
                    // Orders older than delivery_prepare_time minutes are flagged late and shown
                    // in red.
                    if (s.TotalMinutes > GeneralSetting.Settings.delivery_prepare_time)
                    {
                        this.orders.Rows[i].Cells["lated"].Value = true;
                        this.orders.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }

                }
                catch { }

            }

            this.orders.Refresh();
        }

        private void FollowupDeliveryOrders_Leave(object sender, EventArgs e)
        {
            act = false;
        }
    }
}
