/*
 * Runs a branch screen that lists call-center orders waiting for this station's branch, shows one
 * order's items and totals, and receives it into a bill, by hand or on a timer. Several designer
 * timers drive it: one reloads the grid, one updates elapsed times, two poll notifications to
 * print or pop up, and one receives orders automatically. The flag act, the skip counter
 * cancelled_refersh, the last fetched notification n and the ignore list are shared between these
 * handlers. Receiving works only after bindOrder has filled the detail controls, because
 * ApplyOrder and ODs read the order back from them, including its sequence number.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Management;
using Sales_Stocks;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
namespace Sales_Stocks.CallCenter
{
    public partial class ReceivingCallCenterOrders : Form
    {
        #region initial
        /// <summary>
        /// Holds the notification being printed: PrintNotifications stores it here because the
        /// PrintPage handler has no other way to reach it.
        /// </summary>
        notification n = new notification();
        /// <summary>
        /// Counts refresh ticks that were skipped; databind resets it to 0, and refreshdata_Tick
        /// forces a reload once it passes 3.
        /// </summary>
        private int cancelled_refersh = 0;
        /// <summary>
        /// True while the form is active, set by Activated and cleared by Leave; it gates the
        /// elapsed-time column and changes how often the grid reloads.
        /// </summary>
        bool act = false;
        #endregion
        #region general form things
        public ReceivingCallCenterOrders()
        {
            InitializeComponent();
        }
        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            // Centres the title horizontally and keeps the count label 50 pixels to the left of
            // its caption on the same row.
            title.Left = (this.Width - title.Width) / 2;
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
        }
        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting is swallowed, so a failed gradient leaves the
            // background unpainted instead of breaking the form.
            try 
            {
                //from where start
                float pos = 0f;
                // how much it steps
                float dif = 0f;
                // The gradient runs from the bottom edge (position 0) to the top (position 1), so
                // color1 sits at the bottom and the blend ends in color3 at the top.
                LinearGradientBrush brush = new LinearGradientBrush(new System.Drawing.Point(0, ClientSize.Height), new System.Drawing.Point(0, 0),
                    Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };

                // With pos at 0, the first two colours share position 0 and the fade to the third
                // spans the whole height.
                cb.Positions = new[] { 0f, pos, 1 };
                brush.InterpolationColors = cb;
                // make the prush
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                
                pos += dif;
                if (pos > 1f || pos < 0f) dif = -dif;
            }
            catch 
            {
            
            }
        }
        /// <summary>
        /// Maximizes the form, loads the waiting orders and the branch name, then fills the section
        /// combos for the station's branch.
        /// </summary>
        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            databind();
            barnchs b = new barnchs();
            branch_name.Text = b.GetBranch(Stationdata.BranchID).Branchtname;

            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;

            sections s = new sections();
            section[] sections_list = s.GetBranchSections(Stationdata.BranchID);
            sectionid.Items.Clear();
            sectionname.Items.Clear();
            // Names and ids are added in the same order so that one index refers to the same
            // section in both combos; the index-sync handlers below depend on this.
            foreach (section x in sections_list)
            {
                sectionname.Items.Add(x.sectionname);
                sectionid.Items.Add(x.sectionid);
            }

            // Automatic receiving runs only when the general setting enables it; otherwise its
            // timer stays off for the life of the form.
            autoRecieveOrders.Enabled = GeneralSetting.Settings.autoRecieveCallCenterOrder;
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys first: F8 closes the form and Enter moves focus
        /// as Tab would, while F1 to F4 do nothing.
        /// </summary>
        private void ReceivingCallCenterOrders_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) { }
            else if (e.KeyCode == Keys.F2) { }
            if (e.KeyCode == Keys.F3) {  }
            else if (e.KeyCode == Keys.F4) {  }
            else if (e.KeyCode == Keys.F8){   this.Close();   }
            else if (e.KeyData.ToString() == Keys.Enter.ToString()) { SendKeys.Send("{tab}"); }
        }
        #endregion
        #region Bind Forms
        /// <summary>
        /// Reloads the waiting orders for the branch, shows their count in the label and the window
        /// title, and resets the skip counter, so any reload restarts the refresh cycle.
        /// </summary>
        private void databind()
        {
            CallCenterOrders e = new CallCenterOrders();
            this.orders.DataSource = e.GetWaitingResquests(Stationdata.BranchID).Tables[0];
            orders_Count.Text = orders.Rows.Count.ToString();
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
            this.Text = " اوردر فى الانتظار " + orders.Rows.Count.ToString();
            cancelled_refersh = 0;
        }
        /// <summary>
        /// Decides each refreshdata tick whether to reload. While inactive, four ticks are skipped
        /// (counter 0 to 4) and the fifth reloads. While active, the grid reloads unless it has
        /// focus; with focus, the counter climbs and the fifth tick reloads anyway. With the 5000
        /// ms interval, that is a reload at most every 25 s.
        /// </summary>
        private void refreshdata_Tick(object sender, EventArgs e)
        {
            if ((act == false) && cancelled_refersh < 4) { cancelled_refersh++; }
            else if (!(this.orders.Focused) || cancelled_refersh>3)
            { this.databind(); }
            else
            {
                cancelled_refersh++;
            }
        }
        /// <summary>
        /// Loads the detail area for the id in order_no; a non-numeric id becomes 0. It fills the
        /// item grid, the totals, the note, the customer and address codes and the sequence number
        /// that ApplyOrder later compares.
        /// </summary>
        private void bindOrder()
        {
            int id = 0;
            int.TryParse(order_no.Text.ToString(), out id);
            CallCenterOrders ca = new CallCenterOrders();
            Bill_Items_GV.DataSource = ca.GetResquestItems(id).Tables[0];

            //  مجموع الفاتورة
            order o = ca.GetOrder(id);
            // Backs the base value out of the stored total. Example: billsum 120, added 5,
            // servicecost 10, substracted 15 gives first_total 120 − 15 + 15 = 120 and bill_sum
            // 120 − 5 + 15 = 130, while end_sum shows 120.
            first_total.Text = Math.Round((o.billsum - (o.added + o.servicecost )+ o.substracted), 2).ToString();
            servicecost.Text = o.servicecost.ToString();
            bill_sum.Text = (Math.Round((o.billsum) - o.added + o.substracted, 2)).ToString();
            adds.Text = o.added.ToString();
            
            substracted.Text = o.substracted.ToString();
            end_sum.Text = (o.billsum).ToString();
            check_note.Text = o.check_notes;
            custcode.Text = o.DeliveryCustID.ToString();
            addresscode.Text = o.DeliveryAddressID.ToString();
            sequenceid.Text = o.sequenceid.ToString();
           // Order type 2 hides the table panel; any other type shows it and needs a table before
           // the order can be received.
           if (o.OrderType == 2)
            {
                tables_reservation_panel.Visible = false;
            }
            else
            {
                tables_reservation_panel.Visible = true;
                // Sections must be selected before tables: setting the hidden id combo's Text
                // picks the matching section, and its change handler fills the table combos that
                // tables_id.Text then matches.
                if (o.tableno != 0)
                {
                    tables t = new tables();
                    sectionid.Text = t.GetTable(o.tableno).sectionid.ToString();
                    tables_id.Text = (o.tableno).ToString();
                }
            }
        }
        #endregion
        #region Events of the orders Grid
        /// <summary>
        /// Only clicks on the show-order button column count; header cells (index -1) are ignored.
        /// </summary>
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (orders.Columns[e.ColumnIndex].Name == "show_order_col")
            {
                // Copies the row's id, customer and bill number into the detail boxes before
                // bindOrder, because bindOrder and ApplyOrder read them from there.
                string id = orders.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                cust.Text = orders.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                billno_txt.Text = orders.Rows[e.RowIndex].Cells["billno"].Value.ToString();
                order_no.Text = id;
                bindOrder();
            }
          }
        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            ApplyOrder();
        }
        /// <summary>
        /// Receives the order now shown in the detail area, checking in order: an order has been
        /// shown, the shift is still open, a table is chosen and free, the order is unchanged since
        /// it was shown, and it is still waiting.
        /// </summary>
        private void ApplyOrder()
        {
            int id = 0;
            int.TryParse(order_no.Text.ToString(),out id);
            if (id == 0)
            {
                MessageBox.Show("يرجى عرض الطلب اولاً");
                return;
            }
            // With separate shift counting on, the order is refused when an open shift's serial
            // differs from this station's ShiftSN.
            if (GeneralSetting.Settings.Separted_count_Shift)
            { 
                logs lo = new logs();
                if (lo.AopenShift())
                {
                    if (lo.OpenedShiftSerial() != logs.ShiftSN)
                    {
                        MessageBox.Show("لقد تم اغلاق هذا الشفت\nلا يمكن استقبال اوردر");
                        return;
                    }
                }
            }
            CallCenterOrders c = new CallCenterOrders();
            // The panel is visible only for non-delivery orders, so a table must be picked before
            // anything is saved.
            if (tables_reservation_panel.Visible && tables_name.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار طاولة اولا");
                tables_name.Focus();
            }
            else
            {
                orders o = new orders();
                int tableid = 0;
                int.TryParse(tables_id.Text.ToString(), out tableid);
                if (tables_reservation_panel.Visible && o.checkabusytable(tableid))
                {
                    MessageBox.Show("الطاولة مشغولة لا يمكن تنفيذ الحجز عليها");
                    return;
                }
                int billno = 0;
                int.TryParse(billno_txt.Text.ToString(),out billno);
                SaleBill_Item[] saleItems = ODs();
                int ordertype = 0;
                // A table order is saved as type 3 with its table; anything else becomes type 2
                // with the table id forced to 0.
                if (tables_reservation_panel.Visible)
                {
                    ordertype = 3;
                }
                else
                {
                    ordertype = 2;
                    tableid = 0;
                }
                // sequenceid holds the value loaded by bindOrder, so a mismatch means the order
                // was edited after it was shown; the form reloads it and asks for another receive.
                int seq = int.Parse(sequenceid.Text.ToString());
                if (c.OrderSequenceChanged(id, seq))
                {
                    MessageBox.Show("تم تعديل هذا الاوردر \nرجاء إعادة الاستقبال");
                    order_no.Text = id.ToString();
                    bindOrder();
                    return;
                }
                // Checks that the order is still waiting, so a request already taken elsewhere is
                // not received twice; otherwise the user is told and the list is refreshed.
                if (c.IsWaiting(id))
                {
                    this.Cursor = Cursors.WaitCursor;
                    c.ReceiveRequest(id, billno, tableid, ordertype, saleItems);
                    this.Cursor = Cursors.Default;

                    // Print layout 2 is used for delivery and layout 4 for table orders; printing
                    // uses the order as re-read after receiving.
                    int file = 2;
                    if (tables_reservation_panel.Visible) file = 4;
                    cashier_print xx = new cashier_print();
                    xx.print(file, true, o.GetOrder(id), saleItems);
                    databind();
                    clear();
                    MessageBox.Show("تم استقبال الطلب");
                }
                else
                {
                    MessageBox.Show("هذا الاورد لم يُعد فى قائمة الانتظار");
                    databind();
                    clear();
                }
            }
        }
        /// <summary>
        /// Builds the sale items from every row of the item grid in row order; an empty grid gives
        /// an empty array. Cells that are null or non-numeric make the parse calls throw.
        /// </summary>
        private SaleBill_Item[] ODs()
        {
            int raw_number = Bill_Items_GV.RowCount;
            SaleBill_Item[] listsales = new SaleBill_Item[raw_number];
            items i = new items();
            for (int m = 0; m < raw_number; m++)
            {
                listsales[m].compoundid = int.Parse(Bill_Items_GV.Rows[m].Cells["compoundid_col"].Value.ToString());
                listsales[m].item = Bill_Items_GV.Rows[m].Cells["item_col"].Value.ToString();
                listsales[m].unitid = int.Parse(Bill_Items_GV.Rows[m].Cells["unitid_col"].Value.ToString());
                listsales[m].unit = Bill_Items_GV.Rows[m].Cells["unit_col"].Value.ToString();
                listsales[m].quantity = double.Parse(Bill_Items_GV.Rows[m].Cells["quantity_col"].Value.ToString());
                listsales[m].price = double.Parse(Bill_Items_GV.Rows[m].Cells["price_col"].Value.ToString());
                // The discount is fixed at 0, the stock is the station's default stock, and the
                // unit cost is looked up for the branch rather than taken from the grid.
                listsales[m].discountprcnt = 0;
                listsales[m].stockid = Stationdata.DStokID;
                listsales[m].netprice = double.Parse(Bill_Items_GV.Rows[m].Cells["netprice"].Value.ToString());
                listsales[m].expiring = false;
                listsales[m].unitnetprice = i.GetcompoundUnitCost(listsales[m].compoundid, Stationdata.BranchID);
                listsales[m].Edited = true;
            }
            return listsales;
        }
        #endregion
        #region form. components
        /// <summary>
        /// Empties the detail area after a receive so a stale order cannot be received again;
        /// order_no goes blank, so a later ApplyOrder stops at the "show order first" check.
        /// </summary>
        private void clear()
        {
            order_no.ResetText();
            billno_txt.ResetText(); 
            custcode.ResetText();
            addresscode.ResetText();
            cust.ResetText();

            first_total.ResetText();
            servicecost.ResetText();
            bill_sum.ResetText();
            adds.ResetText();
            substracted.ResetText();
            end_sum.ResetText();
            check_note.ResetText();

            // Clearing tables_id also clears tables_name through the index-sync handler.
            tables_id.SelectedIndex = -1;
            tables_reservation_panel.Visible = false;

            CallCenterOrders c = new CallCenterOrders();
            // Rebinds the item grid to the result for id -1 rather than null, which keeps it bound
            // to a table of the same shape.
            Bill_Items_GV.DataSource = c.GetResquestItems(-1).Tables[0];
        }
        /// <summary>
        /// The name and id combos mirror each other's index; setting an index to its current value
        /// raises no new change event, so the pair does not loop.
        /// </summary>
        private void sectionname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionid.SelectedIndex = sectionname.SelectedIndex;
        }
        private void sectionid_SelectedIndexChanged(object sender, EventArgs e)
        {
            sectionname.SelectedIndex = sectionid.SelectedIndex;
            // A selected section reloads its tables; no selection empties both table combos.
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
        /// Refills both table combos from the section's tables in the same order, so that a single
        /// index names the same table in each.
        /// </summary>
        private void fill_tables2(int i)
        {
            tables t = new tables();
            table[] tables1 = t.GetSectionTables(i);
            tables_id.Items.Clear();
            tables_name.Items.Clear();
            foreach (table tab in tables1)
            {
                tables_id.Items.Add(tab.tableid);
                tables_name.Items.Add(tab.tablename);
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
        private void Bill_Items_GV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Handles at most one pending print notification per tick because of the return inside the
        /// loop. It is marked printed before printing, so a print failure is swallowed and never
        /// retried. An empty printer name falls back to the default cashier printer.
        /// </summary>
        private void PrintNotifications()
        {
            CallCenterOrders c = new CallCenterOrders();
            notification[] nots = c.GetNotificationsPrinting(Stationdata.BranchID);
            foreach (notification no in nots)
            {
                n = no;
                c.SetPrinted(n.notifyid);
                if (no.printername == "")
                    printnotification.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
                else
                    printnotification.PrinterSettings.PrinterName = no.printername;
                try { printnotification.Print(); }
                catch { };
                return;
            }
        }
        /// <summary>
        /// Lays out the notification as a right-to-left slip: a header, a dashed rule, the wrapped
        /// note, a second rule, the order id and the print time, with h tracking the vertical
        /// position.
        /// </summary>
        private void printnotification_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat drawformat = new StringFormat(0, 1);
            drawformat.Alignment = StringAlignment.Near;
            drawformat.LineAlignment = StringAlignment.Near;
            drawformat.SetDigitSubstitution(1, StringDigitSubstitute.National);
            drawformat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

            // Set print font sizes
            Font smallFont = new Font("Tahoma", 3, FontStyle.Regular, GraphicsUnit.Millimeter);
            Font kFont = new Font("Tahoma", 4, FontStyle.Bold, GraphicsUnit.Millimeter);
            Font biggerFont = new Font("Tahoma", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            int h = 5;
           e.Graphics.DrawString("هــام جــداً", biggerFont, Brushes.Black, 200, h, drawformat);
           h += 26;
           e.Graphics.DrawString("--------------------------------------------", kFont, Brushes.Black, 285, h, drawformat);
            h += 12;

            drawformat.Alignment = StringAlignment.Center;
            drawformat.LineAlignment = StringAlignment.Center;
            // Sizes the note box from its length and line count. Example: a 60-character note with
            // one newline gives 60/25 = 2 in integer division, plus 2 lines, so 4 × 20 = 80 units
            // high; the minimum is 20.
            float length = n.note.Length / 25;
            length += (n.note.Split('\n')).Length;
            if (length < 1) length = 1;
            length = length * 20;
            RectangleF r = new RectangleF(0, h, 285, length);
            e.Graphics.DrawString(n.note, kFont, Brushes.Black, r, drawformat);
            h += (int)length;
            drawformat.Alignment = StringAlignment.Near;
            drawformat.LineAlignment = StringAlignment.Near;
            e.Graphics.DrawString("--------------------------------------------", kFont, Brushes.Black, 285, h, drawformat);
            h += 18;
            e.Graphics.DrawString(" مسلسل الاوردر", smallFont, Brushes.Black, 280, h, drawformat);
            e.Graphics.DrawString(" : ", smallFont, Brushes.Black, 200, h, drawformat);
            e.Graphics.DrawString(n.orderid.ToString(), smallFont, Brushes.Black, 180, h, drawformat);
            h += 18;
            e.Graphics.DrawString(DateTime.Now.ToString(), smallFont, Brushes.Black, 280, h, drawformat);
        }

        private void show_d_Click(object sender, EventArgs e)
        {
            databind();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            PrintNotifications();
        }

        /// <summary>
        /// Handles one pending notification per tick and marks it notified first. A new-order
        /// notice with auto-receive on only reloads the list, because the auto-receive timer will
        /// take the order; any other note opens a modal popup.
        /// </summary>
        private void Popup_Notifications()
        {
           CallCenterOrders c = new CallCenterOrders();
           notification[] nots = c.GetNotifications(Stationdata.BranchID);
           foreach (notification no in nots)
           {
               c.SetNotified(no.notifyid);
               if (no.note == c.newOrderString && GeneralSetting.Settings.autoRecieveCallCenterOrder) 
               {
                   databind();
               }
               else 
               {
                   Popup_Notifications pp = new Popup_Notifications("اوردر : " + no.note,false);
                   pp.ShowDialog();
               }
               return;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
           this.Popup_Notifications();
        }
        #region AutoRecieve
        /// <summary>
        /// Reloads on activation so the list is current when the user returns, and turns on the
        /// elapsed-time updates.
        /// </summary>
        private void ReceivingCallCenterOrders_Activated(object sender, EventArgs e)
        {
            databind();
            act = true;
        }

        /// <summary>
        /// Refreshes each row's waiting time as H:M:S without zero padding, e.g. 0:5:7.
        /// TimeSpan.Hours drops whole days, and rows whose time cell fails to parse are skipped.
        /// </summary>
        private void Consumed_Timer_Tick(object sender, EventArgs e)
        {
            if (!act) return;
            for (int i = 0; i < orders.Rows.Count; i++)
            {
                try
                {
                    TimeSpan cons = DateTime.Now - DateTime.Parse(orders.Rows[i].Cells["time_Col"].Value.ToString());
                    orders.Rows[i].Cells["ConsumedTime"].Value =
                        cons.Hours.ToString() + ":" +
                        cons.Minutes.ToString() + ":" +
                        cons.Seconds.ToString();
                }
                catch { }
            }
        }
        /// <summary>
        /// Ids that auto-receive could not take (no table or busy table); they are skipped until
        /// clearIgnoredOrderids empties the list every 12 seconds.
        /// </summary>
        int[] Ignored_orderIDs_list = new int[0];
        /// <summary>
        /// Tries to receive the first waiting order not in the ignore list, binding it as a click
        /// would. It follows the same checks as ApplyOrder but reports through popups and moves on
        /// to the next order instead of stopping.
        /// </summary>
        private void AutoReieveOrder()
        {
            if (orders.Rows.Count > 0)
            {
                int id = 0;
                for (int i = 0; i < orders.Rows.Count; i++)
                {
                    string idx = orders.Rows[i].Cells["orderid_col"].Value.ToString();
                    int.TryParse(idx, out id);
                    if (Ignored_orderIDs_list.Contains(id)) { id = 0; continue; }
                    else
                    {
                        cust.Text = orders.Rows[i].Cells["custname_col"].Value.ToString();
                        billno_txt.Text = orders.Rows[i].Cells["billno"].Value.ToString();
                        order_no.Text = idx;
                        bindOrder();
                        break;
                    }
                }
                // id stays 0 when every row was ignored, so nothing is bound or received.
                if (id == 0) return;
                if (GeneralSetting.Settings.Separted_count_Shift)
                {
                    logs lo = new logs();
                    if (lo.AopenShift())
                    {
                        if (lo.OpenedShiftSerial() != logs.ShiftSN)
                        {
                            Popup_Notifications pp = new Popup_Notifications("لقد تم اغلاق هذا الشفت\nلا يمكن استقبال اوردر",true);
                            // The timer is stopped while the modal warning is open so ticks do not
                            // pile up, then restarted.
                            autoRecieveOrders.Stop();
                            pp.ShowDialog();
                            autoRecieveOrders.Start();
                            return;
                        }
                    }
                } 
                CallCenterOrders c = new CallCenterOrders();
                if (tables_reservation_panel.Visible && tables_name.SelectedIndex == -1)
                {
                    // The order is added to the ignore list before the recursive call, so the next
                    // call binds a different row; the recursion ends when no unignored row
                    // remains.
                    Array.Resize(ref Ignored_orderIDs_list, Ignored_orderIDs_list.Length + 1);
                    Ignored_orderIDs_list[Ignored_orderIDs_list.Length - 1] = id;
                    Popup_Notifications pp = new Popup_Notifications("رجاء تحديد طاولة واستقبال الاوردر عليها\nلا يمكن استقبال اوردر طاولة", true);
                    pp.Show();
                    AutoReieveOrder();
                }
                else
                {
                    orders o = new orders();
                    int tableid = 0;
                    int.TryParse(tables_id.Text.ToString(), out tableid);
                    if (tables_reservation_panel.Visible && o.checkabusytable(tableid))
                    {
                        Array.Resize(ref Ignored_orderIDs_list, Ignored_orderIDs_list.Length + 1);
                        Ignored_orderIDs_list[Ignored_orderIDs_list.Length - 1] = id;
                        Popup_Notifications pp = new Popup_Notifications("رجاء تحديد طاولة واستقبال الحجز عليها\nلا يمكن استقبال اوردر على طاولة مشغولة", true);
                        pp.Show();
                        AutoReieveOrder();
                    }
                    else
                    {
                      
                        int billno = 0;
                        int.TryParse(billno_txt.Text.ToString(), out billno);
                        SaleBill_Item[] saleItems = ODs();
                        int ordertype = 0;
                        if (tables_reservation_panel.Visible)
                        {
                            ordertype = 3;
                        }
                        else
                        {
                            ordertype = 2;
                            tableid = 0;
                        }
                        int seq = int.Parse(sequenceid.Text.ToString());
                      
                        // An edited order is cleared and the search restarts; the list is not
                        // changed here, so the edited order can be picked again and bound with its
                        // new sequence.
                        if (c.OrderSequenceChanged(id, seq))
                        {
                            clear();
                            AutoReieveOrder();
                            return;
                        }
                        if (c.IsWaiting(id))
                        {
                            c.ReceiveRequest(id, billno, tableid, ordertype, saleItems);

                            int file = 2;
                            if (tables_reservation_panel.Visible) file = 4;
                            cashier_print xx = new cashier_print();
                            xx.print(file, true, o.GetOrder(id), saleItems);

                            // After a receive, the list is reloaded and the detail area cleared;
                            // the popup is modeless so the timer keeps running.
                            databind();
                            clear();
                   
                            Popup_Notifications pp = new Popup_Notifications("تــم اســتـقـبال أوردر جديد",true);
                            pp.Show();
                        }
                        else
                        {
                            databind();
                            clear();
                        }
                    }
                }
            }
        }
        private void autoRecieveOrders_Tick(object sender, EventArgs e)
        {
            AutoReieveOrder();
        }

        /// <summary>
        /// Emptying the ignore list lets skipped table orders be tried again, for example once a
        /// table has been chosen or has become free.
        /// </summary>
        private void clearIgnoredOrderids_Tick(object sender, EventArgs e)
        {
            Ignored_orderIDs_list = new int[0];
        }
        #endregion
        #region Effect
        /// <summary>
        /// Turning act off pauses the elapsed-time column and moves refreshdata to its slower
        /// inactive cycle.
        /// </summary>
        private void ReceivingCallCenterOrders_Leave(object sender, EventArgs e)
        {
            act = false;
        }
        #endregion
    }
}
