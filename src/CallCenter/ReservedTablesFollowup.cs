/*
 * Lists the current branch's orders that are waiting for a customer with a reserved table, shows
 * one order's items and totals, and lets the user confirm the customer's arrival or cancel the
 * reservation. databind reloads the order grid and resets the refresh counter. The designer's
 * 45-second timer calls refreshdata_Tick, which uses act and cancelled_refersh to decide whether
 * to reload. Clicking a row's show button copies that row's values into read-only boxes and calls
 * bindOrder. ApplyOrder and the cancel handler read the order number back from order_no, so an
 * order must be shown before either action can run.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion

namespace Sales_Stocks.CallCenter
{
    public partial class ReservedTablesFollowup : Form
    {
        /// <summary>
        /// Counts the timer ticks skipped since the last reload. databind sets it back to 0, and
        /// once it passes 3 the next tick reloads even while the grid has focus.
        /// </summary>
        private int cancelled_refersh;
        /// <summary>
        /// Set to true in Activated and to false in Leave. Only while it is false does the tick
        /// handler skip ticks regardless of grid focus.
        /// </summary>
        private bool act = false;

        public ReservedTablesFollowup()
        {
            InitializeComponent();
        }

        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            // Forces a repaint so the gradient background fills the new client size.
            Invalidate();

            title.Left = (Width - title.Width)/2;
            // Keeps the count 50 px left of its caption, as Load and databind also do.
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
        }

        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float k = 0;
                float s = 0;

                // Starts at the bottom edge and ends at the top; the two Red end colors are
                // replaced by InterpolationColors below.
                LinearGradientBrush linGrBrush = new LinearGradientBrush(
                    new Point(0, ClientSize.Height),
                    new Point(0, 0),
                    Color.Red,
                    Color.Red
                    );
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[]{
                Sale_Stock.color1_cashier,
                Sale_Stock.color2_cashier,
                Sale_Stock.color3_cashier};
                // k is 0 here, so the positions are 0, 0, 1 and the visible blend runs from the
                // second color at the bottom to the third at the top.
                blnd.Positions = new float[] { 0f, k, 1f };
                linGrBrush.InterpolationColors = blnd;
                e.Graphics.FillRectangle(linGrBrush,
                    this.ClientRectangle);

                linGrBrush.Dispose();
                k += s;
                if (k > 1 || k < 0)
                    s = -s;
            }
            catch
            {
            }
        }

        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            databind();
            barnchs barn = new barnchs();
            branch_name.Text = barn.GetBranch(Stationdata.BranchID).Branchtname;
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
        }

        private void ReceivingCallCenterOrders_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F8 and Enter do anything. KeyPreview lets the form see keys first, and Enter is
            // turned into Tab so focus moves to the next control.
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
            else if (e.KeyCode == Keys.F8)
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
                SendKeys.Send("{tab}");
        }

        private void databind()
        {
            deliveryfollowup del_follow = new deliveryfollowup();
            // Binds the first returned table; the grid columns pick their fields through
            // DataPropertyName. The user cannot add rows, so the row count equals the number of
            // waiting orders.
            orders.DataSource = del_follow.GetWaitingReservedTablesOrders(Stationdata.BranchID).Tables[0];
            orders_Count.Text = orders.Rows.Count.ToString();
            orders_Count.Left = orders_Count_label.Left - 50;
            orders_Count.Top = orders_Count_label.Top;
            cancelled_refersh = 0;
        }

        private void refreshdata_Tick(object sender, EventArgs e)
        {
            // Example: with the form active and the grid focused, the counter goes 1, 2, 3, 4 over
            // four ticks and the fifth tick reloads. With the form inactive, the first branch
            // counts up to 4 and the fifth tick likewise reloads.
            if(!act && cancelled_refersh<4)
                cancelled_refersh += 1;

            else if (!orders.Focused || cancelled_refersh > 3)
            {
                databind();
            }
            else
            {
                cancelled_refersh += 1;
            }
        }

        private void bindOrder()
        {
            int or = 0;
            // If parsing fails, or stays 0.
            Int32.TryParse(order_no.Text.ToString(), out or);

            sales_shifts shifts = new sales_shifts();
            Bill_Items_GV.DataSource = shifts.GetOrderItems(or).Tables[0];
            orders tordrs = new orders();
            order ords = tordrs.GetOrder(or);

            // Example: billsum 120, added 10, servicecost 5, substracted 3 gives 120 − 15 + 3 =
            // 108.
            first_total.Text = Math.Round((ords.billsum - (ords.added + ords.servicecost)) + ords.substracted, 2).ToString();
            check_note.Text = ords.check_notes;
            custcode.Text = ords.DeliveryCustID.ToString();
        }

        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index −1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            if (orders.Columns[e.ColumnIndex].Name == "show_order_col")
            {
                // The customer name and bill number come only from the grid row; bindOrder fills
                // the other fields.
                string orderid = orders.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                cust.Text = orders.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                bill_no.Text = orders.Rows[e.RowIndex].Cells["billno_col"].Value.ToString();
                order_no.Text = orderid;
                bindOrder();
            }
        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            ApplyOrder();
        }

        private void ApplyOrder()
        {
            int or = 0;
            Int32.TryParse(order_no.Text.ToString(), out or);
              // 0 means no order is shown or the text did not parse.
              if (or == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
            }
            else
            {
                deliveryfollowup deliv = new deliveryfollowup();
                // Rechecks the order's status because the grid can be up to one refresh old. If
                // the order is no longer waiting, the list is reloaded and the detail fields are
                // cleared.
                if (!deliv.IsWatingCustomer(or))
                {
                    MessageBox.Show("هذا الاوردر لم يُعد فى انتظار العميل");
                    databind();
                    clear();
                    return;
                }
                orders ordrs = new orders();
                Delivry_Customers customers = new Delivry_Customers();

                DialogResult dlgr = MessageBox.Show("هل تم بالفعل استقبال العميل\n" + cust.Text
                    , "تفعيل الحجز", MessageBoxButtons.YesNo);
                if (dlgr == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    ordrs.ActiviteResturantReservation(or);
                    databind();
                    Cursor = Cursors.Default;
                    clear();
                }
                
            }

        }

        private void clear()
        {
            order_no.ResetText();
            bill_no.ResetText();
            custcode.ResetText();
            cust.ResetText();
            first_total.ResetText();
            sales_shifts shifts = new sales_shifts();
            // Rebinds the item grid with order id −1 in place of a shown order.
            Bill_Items_GV.DataSource = shifts.GetOrderItems(-1).Tables[0];
        }


        private void show_d_Click(object sender, EventArgs e)
        {
            databind();
        }

        private void canel_ForDelivery_Click(object sender, EventArgs e)
        {
            int or = 0;
            Int32.TryParse(order_no.Text.ToString(), out or);
            if (or == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
            }
            else
            {

                DialogResult dlgr = MessageBox.Show(
                    "هل تريد الغاء حجز العميل بالتاكيد ", "الغاء حجز العميل", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                // Here the user confirms first and the status is checked afterwards, the reverse
                // of ApplyOrder.
                if (dlgr == DialogResult.Yes)
                {
                    CallCenterOrders call_orders = new CallCenterOrders();
                    if (!call_orders.IsForDelivery(or))
                    {
                        MessageBox.Show("هذا الاوردر لم يُعد فى قائمة انتظار العميل" +
                                        "\nلا يمكن الغاء حجز العميل");
                        databind();
                        clear();
                        return;
                    }

                    Cursor = Cursors.WaitCursor;
                    call_orders.CancelInprogressOrder(or);
                    Cursor = Cursors.Default;
                    // The reject-reason dialog is modal, so the list reloads only after the dialog
                    // closes.
                    new EnterRejectReason(or).ShowDialog();
                    databind();
                    clear();
                }
            }
        }

        private void ReservedTablesFollowup_Activated(object sender, EventArgs e)
        {
            act = true;
        }

        private void ReservedTablesFollowup_Leave(object sender, EventArgs e)
        {
            act = false;
        }
    }
}
