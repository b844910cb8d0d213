/*
 * Lists the orders that are out for delivery at this station's branch and lets the operator open
 * one, see its items and totals, and then mark it delivered and paid, cancel its dispatch, record
 * a return, or change its courier. databind reloads the list. orders_CellClick and
 * find_order_Click write order_no and then call bindOrder, which fills the detail fields and
 * captures the paid flag and sequenceid that ApplyOrder checks later. Two timers share the act
 * flag: refreshdata reloads the list, deferring while the form is inactive or the grid has focus,
 * and Consumed_Timer updates each row's elapsed time. The action handlers refuse to run until
 * order_no parses to a nonzero id, and they re-check the order's state before changing it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Sales_Stocks.CallCenter
{
    public partial class FinishDeliveryOrders : Form
    {
        public FinishDeliveryOrders()
        {
            InitializeComponent();
        }

        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            // Invalidate forces a full repaint, so the gradient is redrawn over the new client
            // size rather than only the newly exposed strip.
            this.Invalidate();
          
            // Centres the title horizontally. For example, a form 1020 wide and a title 297 wide
            // give Left = (1020 - 297) / 2 = 361.
            title.Left = (this.Width - title.Width) / 2;

            // Keeps the count 50 pixels left of its caption on the same line. The caption is
            // anchored bottom-right, so it moves on resize.
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;  
        }

        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float blendPosition = 0.0f;
                float step = 0.0f;
                // The gradient runs from the bottom edge (ClientSize.Height) up to the top. The
                // two Red endpoints are replaced by the InterpolationColors set below.
                LinearGradientBrush backcolor = new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier};
                // Positions must match Colors one to one, and must start at 0 and end at 1, or
                // assigning InterpolationColors throws.
                blend.Positions = new float[] { 0.0f, blendPosition, 1.0f };
                backcolor.InterpolationColors = blend;
                //Draw Rectangle
                e.Graphics.FillRectangle(backcolor, this.ClientRectangle);
                // The brush is created on every paint, so it is disposed each time to release its
                // GDI+ handle.
                backcolor.Dispose();
                
                blendPosition += step;
                if (blendPosition > 1f || blendPosition < 0)
                    step = -step;
            }
            catch { }
        }

        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            // Employee 1 keeps both buttons at their designer default of enabled. Every other user
            // gets them only if granted.
            if (users.EmpId != 1)
            {
                refuse_order.Enabled = users.getGrant("refuse_order");
                change_deliveryman.Enabled = users.getGrant("change_deliveryman");
            }
            databind();

            barnchs ab = new barnchs();
            branch_name.Text = ab.GetBranch(Stationdata.BranchID).Branchtname;
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the focused control sees
        /// them.
        /// </summary>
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
            else if (e.KeyCode == Keys.F4)
            {
            }
            else if(e.KeyCode==Keys.F8)
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Turns Enter into Tab, so the operator moves to the next control.
                SendKeys.Send("{tab}");
            }
        }

        #region Handel Datgridview 

        private void databind()
        {
            deliveryfollowup m=new deliveryfollowup();
            // Only the first table of the returned set is bound. The grid columns pick their
            // fields through DataPropertyName.
            orders.DataSource = m.GetForDeliveryOrders(Stationdata.BranchID).Tables[0];
            orders_Count.Text = orders.Rows.Count.ToString();
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
            this.Text = " اوردر تحت التوصيل " + orders.Rows.Count.ToString();
            // Every reload, whether from the timer, the button or an action, restarts the deferral
            // count that refreshdata_Tick keeps.
            cancelled_refersh = 0;
        }

        /// <summary>
        /// Counts the refresh ticks skipped since the last reload.
        /// </summary>
        int cancelled_refersh = 0;
        /// <summary>
        /// refreshdata fires every 60 s. While the form is inactive, ticks 1 to 4 only raise the
        /// counter to 4, and the fifth reloads, so the list reloads every five minutes. While
        /// active with the grid unfocused, every tick reloads. With the grid focused, four ticks
        /// are deferred and the fifth reloads, since the counter then exceeds 3.
        /// </summary>
        private void refreshdata_Tick(object sender, EventArgs e)
        {
            if (!act && cancelled_refersh < 4)
            {
                cancelled_refersh++;
            }
            else if (!orders.Focused || cancelled_refersh > 3)
            {
                databind();
            }
            else
            {
                cancelled_refersh++;
            }
        }

        private void bindOrder()
        {
            int ordernum = 0;
            // Text that is empty or not a number leaves ordernum at 0.
            int.TryParse(order_no.Text.ToString(), out ordernum);
            sales_shifts f = new sales_shifts();

            Bill_Items_GV.DataSource = f.GetOrderItems(ordernum).Tables[0];

            orders ord = new orders();
            order or = ord.GetOrder(ordernum);

            // billsum already includes the addition and delivery fee, net of the discount. With
            // billsum 120, added 5, servicecost 10 and substracted 15, first_total = 120 - 15 + 15
            // = 120 and bill_sum = 120 - 5 + 15 = 130, so first_total is always bill_sum minus
            // servicecost.
            first_total.Text = Math.Round(or.billsum - (or.added + or.servicecost) + or.substracted, 2).ToString();//الصافى قبل (الاضافة+خدمة ديلفرى) بعد الخصم
            servicecost.Text = or.servicecost.ToString();
            bill_sum.Text = Math.Round((or.billsum - or.added) + or.substracted,2).ToString();//الاجمالى بعد الخصم
            adds.Text = or.added.ToString();//اضافة
            substracted.Text = or.substracted.ToString();//خصم
            end_sum.Text = or.billsum.ToString();//صافى الفاتورة
            custcode.Text = or.DeliveryCustID.ToString();
            addresscode.Text = or.DeliveryAddressID.ToString();
            // The hidden sequenceid and the paid flag are kept for ApplyOrder. It uses them to
            // detect edits made since this load and to decide whether a shift is needed.
            sequenceid.Text = or.sequenceid.ToString();
            paid = or.paid;
            check_note.Text = or.check_notes;
        }

        /// <summary>
        /// Set by bindOrder and reset by clear. When true, finishing the order needs no open shift.
        /// </summary>
        bool paid = false;
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row or the row-header column; clicks there are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                 if (orders.Columns[e.ColumnIndex].Name == "show_order_col")
                 {
                     string ordernum = orders.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                     cust.Text = orders.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                     bill_no.Text = orders.Rows[e.RowIndex].Cells["billno_col"].Value.ToString();
                     // order_no must be set before bindOrder, because bindOrder reads the order id
                     // from it. bindOrder does not fill cust or bill_no, so they are set here.
                     order_no.Text = ordernum;
                     bindOrder();
                 }
            }
        }

        #endregion

        #region Hnadel SaveFinishDelivery

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            if (paid)
                ApplyOrder();
            else
            {
                logs li = new logs();
                // An unpaid order can be finished only when this station has an open shift, and
                // that shift's serial must equal logs.ShiftSN. A shift closed and reopened
                // elsewhere therefore blocks it.
                if (li.AopenShift())
                {
                    if(li.OpenedShiftSerial()==logs.ShiftSN)
                        ApplyOrder();
                    else
                        MessageBox.Show("لقد تم اغلاق هذا الشفت\nلا يمكن تنفيذ اوردر");
                }
                else
                    MessageBox.Show(" لا يوجد شفت فعال لهذا الجهاز\nلا يمكن تنفيذ اوردر");
            }
        }

        private void ApplyOrder()
        {
            int ordernum = 0;
            int.TryParse(order_no.Text.ToString(), out ordernum);
            if (ordernum == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
            }
            else
            {
               
                orders o= new orders();
                // The order's version as it was when displayed. If the stored one differs, the
                // order is reloaded so the operator reviews it before finishing.
                int sequenceid_edited = int.Parse(sequenceid.Text.ToString());
                if (o.OrderSequenceChanged(ordernum, sequenceid_edited))
                {
                    MessageBox.Show("تم تعديل هذا الاوردر \nرجاء إعادة التاكد من الاوردر");
                    order_no.Text = ordernum.ToString();
                    bindOrder();
                }
                else
                {
                    deliveryfollowup ch = new deliveryfollowup();
                    // Re-checks that the order is still in the delivery list, since another
                    // station may have changed it since the list was loaded.
                    if (ch.IsIndelivery(ordernum))
                    {
                       
                        DeliveryChooseBankPaymentFrm db = new DeliveryChooseBankPaymentFrm();
                        db.ShowDialog();
                        // BankID is read from the dialog's static field after it closes. -1 ends
                        // the action with nothing saved.
                        if (DeliveryChooseBankPaymentFrm.BankID == -1)
                            return;
                        this.Cursor = Cursors.WaitCursor;
                        ch.FinishDelivery(ordernum, DeliveryChooseBankPaymentFrm.BankID, paid);
                        this.Cursor = Cursors.Default;
                        
                        databind();
                        clear();
                        // The cash drawer opens only after the order is saved and the screen has
                        // been reset.
                        cashier_print.OpenCashDraw();
                        MessageBox.Show("تم تسجيل التوصيل والتسديد");
                    }
                    else
                    {
                        MessageBox.Show("هذا الاوردر لم يُعد فى قائمة تحت التوصيل");
                        databind();
                        clear();
                    }
                }
            }
        }

        private void clear()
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
            // paid is reset together with the fields, so the next finish asks for a shift check
            // until another order is loaded.
            paid = false;
            sales_shifts f = new sales_shifts();

            // Rebinding to the items of order -1 replaces the previous order's rows while keeping
            // the grid's columns bound.
            Bill_Items_GV.DataSource = f.GetOrderItems(-1).Tables[0];
        }
        
        #endregion

        #region Hnadel Buttons

        private void show_d_Click(object sender, EventArgs e)
        {
            databind();
        }

        private void canel_ForDelivery_Click(object sender, EventArgs e)
        {
            int ordernum = 0;
            int.TryParse(order_no.Text.ToString(), out ordernum);
            if (ordernum == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
            }
            else
            {
                deliveryfollowup ch = new deliveryfollowup();
                DialogResult Diyalog = MessageBox.Show("هل تريد الغاء خروج الاوردر للتوصيل بالتاكيد ", "الغاء خروج اوردر للتوصيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Diyalog == DialogResult.Yes)
                {
                    Passes p = new Passes();
                    p.getpassdialog();
                    // An empty entry is taken as the operator backing out, and the method returns
                    // without a message.
                    if (p.PassString == "")
                        return;
                    if (p.PassString != GeneralSetting.Settings.PassForCancelOrderForDelivery)
                    {
                        MessageBox.Show("باسور خاطئ");
                        return;
                    }  
                    CallCenterOrders ccr = new CallCenterOrders();
                    // The order's state is checked again only after the confirmation and the
                    // password, just before cancelling, so a change made meanwhile is caught.
                    if (ccr.IsForDelivery(ordernum))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        ccr.Cancel_ForDelivery_Order(ordernum);
                        this.Cursor = Cursors.Default;
                        databind();
                        clear();
                    }
                    else
                    {
                        MessageBox.Show("لقد تم تغير حالة الاوردر\nلا يمكن الغاء خروج اوردر للتوصيل");
                    }
                }
            }
        }

        private void refuse_order_Click(object sender, EventArgs e)
        {
            int ordernum = 0;
            int.TryParse(order_no.Text.ToString(), out ordernum);
            if (ordernum == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
            }
            else
            {
                DialogResult Diyalog = MessageBox.Show("هل تم ارتجاع الاوردر بالتاكيد ", "ارتجاع اوردر", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Diyalog == DialogResult.Yes)
                {
                    CallCenterOrders ccr = new CallCenterOrders();
                    if (ccr.IsForDelivery(ordernum))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The list is not reloaded here. It updates on the next timer reload or
                        // Refresh click.
                        ccr.RefuseForDeliveryOrder(ordernum);
                        this.Cursor = Cursors.Default;

                       // The reason dialog opens after the order is already marked as refused.
                       EnterRejectReason er= new EnterRejectReason(ordernum);
                        er.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("لقد تم تغير حالة الاوردر\nلا يمكن ارتجاع الاوردر");
                    }
                }
            }
        }

        #endregion

        #region Find order

        private void find_order_Click(object sender, EventArgs e)
        {
            long billno;
            // Input that is not numeric is ignored.
            if (!long.TryParse(order_no_txt.Text.Trim(), out billno))
                return;
            (orders.DataSource as DataTable).DefaultView.RowFilter = "billno =" + billno.ToString();
            if (orders.RowCount > 0)
            {
                // When more than one row shares the bill number, the first visible one is loaded.
                cust.Text = orders.Rows[0].Cells["custname_col"].Value.ToString();
                order_no.Text = orders.Rows[0].Cells["orderid_col"].Value.ToString();
                bill_no.Text = orders.Rows[0].Cells["billno_col"].Value.ToString();
                bindOrder();
            }
        }

        private void order_no_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace (char 8) reach the box. Setting Handled on every other key
            // drops it.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8) { e.Handled = false; }
            else { e.Handled = true; }

        }

        #endregion

        private void change_deliveryman_Click(object sender, EventArgs e)
        {
            int ordernum = 0;
            int.TryParse(order_no.Text.ToString(), out ordernum);
            if (ordernum == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
            }
            else
            {
                deliveryfollowup ch = new deliveryfollowup();
                DialogResult Diyalog = MessageBox.Show("هل تريد تغير رجل التوصيل بالتاكيد ", "تغير رجل التوصيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Diyalog == DialogResult.Yes)
                {

                    CallCenterOrders ccr = new CallCenterOrders();
                    if (ccr.IsForDelivery(ordernum))
                    {
                        // The list reloads and the details clear after the dialog closes, whatever
                        // was chosen in it.
                        ChangeDeliveryMan f = new ChangeDeliveryMan(ordernum);
                        f.ShowDialog();
                        databind();
                        clear();
                    }
                    else
                    {
                        MessageBox.Show("لقد تم تغير حالة الاوردر\nلا يمكن تغير رجل التوصيل");
                    }
                }
            }
        }

        /// <summary>
        /// Set on Activated and cleared on Leave. It stops the elapsed-time updates and slows list
        /// reloads while the form is not in use.
        /// </summary>
        bool act = false;

        private void FinishDeliveryOrders_Activated(object sender, EventArgs e)
        {
            act = true;
        }

        private void Consumed_Timer_Tick(object sender, EventArgs e)
        {
            if (act)
            {
                for (int i = 0; i < orders.Rows.Count; i++)
                {
                    try
                    {
                        // Value holds the bound DateTime, so the "t" display format does not
                        // affect parsing. Empty or unparsable cells throw and are skipped for that
                        // row only.
                        TimeSpan time1 = DateTime.Now - DateTime.Parse(orders.Rows[i].Cells["time_Col"].Value.ToString());
                        // Parts are not zero-padded and days are dropped. 1 h 5 min 9 s shows as
                        // "1:5:9", and 26 hours shows as "2:...".
                        orders.Rows[i].Cells["ConsumedTime"].Value = time1.Hours + ":" + time1.Minutes + ":" + time1.Seconds;
                    }
                    catch { }

                }
            }
        }

        private void FinishDeliveryOrders_Leave(object sender, EventArgs e)
        {
            act = false;
        }
    }
}
