/*
 * Shows one order's line items and totals and lets the user pick a delivery employee. In direct
 * mode it sends the order out; otherwise it reassigns the deliverer of an order already in
 * delivery. Either way it then prints the order and closes. Load runs bindOrder, which fills the
 * grid, the totals and two parallel combo boxes (visible names, hidden ids). The two
 * SelectedIndexChanged handlers keep those combos on the same index, and ApplyOrder reads the
 * chosen id from the hidden one. ApplyOrder also updates the order loaded on Load before printing
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks.CallCenter
{
    public partial class ChangeDeliveryMan : Form
    {
        /// <summary>
        /// Set by bindOrder during Load; ApplyOrder changes its status and deliverer and prints it,
        /// so it must run after Load.
        /// </summary>
        order od;
        /// <summary>
        /// True only when the first DirectOut argument is true; it selects SendForDelivery over
        /// ReSendForDelivery and skips the in-delivery check.
        /// </summary>
        bool directOut = false;

        /// <summary>
        /// The id goes into the read-only order_no box, which bindOrder and ApplyOrder parse back.
        /// Only DirectOut[0] is read; an empty array keeps reassign mode.
        /// </summary>
        public ChangeDeliveryMan(int orderid, params bool[] DirectOut)//لو مبعوثه مباشرة يمكن تحديدها
            : base()
        {
            InitializeComponent();
            order_no.Text = orderid.ToString();

            if (DirectOut.Length > 0)
            {
                if (DirectOut[0])
                {
                    directOut = true;
                    this.title.Text = "اختيار رجل التوصيل";
                    // In direct mode the cancel button is hidden, and ControlBox is off, which
                    // leaves F8 in KeyDown as the way to close without sending.
                    this.button1.Visible = false;
                }
            }
        }

        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            this.Invalidate();

            // Centres the title, e.g. width 895 and title 235 give Left = 330.
            this.title.Left = (this.Width - this.title.Width) / 2;
        }

        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                float f = 0.0f;
                float df = 0;

                // The gradient runs from the bottom of the client area to the top, with colors
                // taken from Sale_Stock. Any exception is swallowed, leaving the default
                // background.
                System.Drawing.Drawing2D.LinearGradientBrush br =
                new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height),
                new Point(0, 0), Color.Red, Color.Red);

                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();

                cb.Colors = new Color[3] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };


                cb.Positions = new float[3] { 0.0f, f, 1.0f };

                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, this.ClientRectangle);

                br.Dispose();
                f += df;
                if (f > 1.0f || f < 0.0f) df = -df;
            }
            catch { }
        }

        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {
            bindOrder();
        }

        private void ReceivingCallCenterOrders_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F8)
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter is turned into a Tab so focus moves to the next control.
                SendKeys.Send("{tab}");
                return;
            }
        }

        void bindOrder()
        {
            int orderid = 0;
            int.TryParse(order_no.Text.ToString(), out orderid);

            sales_shifts vms = new sales_shifts();
            this.Bill_Items_GV.DataSource = vms.GetOrderItems(orderid).Tables[0];

            orders vms1 = new orders();
            od = vms1.GetOrder(orderid);
            // Example: billsum 120, added 5, servicecost 10, substracted 3 gives first_total 108,
            // bill_sum 118 and end_sum 120.
            first_total.Text = Math.Round((od.billsum - (od.added + od.servicecost) + od.substracted), 2).ToString();
            servicecost.Text = od.servicecost.ToString();
            bill_sum.Text = Math.Round((od.billsum - od.added + od.substracted), 2).ToString();
            this.adds.Text = od.added.ToString();
            substracted.Text = od.substracted.ToString();
            end_sum.Text = od.billsum.ToString();
            custcode.Text = od.DeliveryCustID.ToString();
            addresscode.Text = od.DeliveryAddressID.ToString();

            // Both lists are cleared and filled in the same loop step, so index i names the
            // employee whose id is at index i. The current deliverer is left out so the same
            // person cannot be picked again.
            deliveryName.Items.Clear();
            deliveryid.Items.Clear();
            employees vms2 = new employees();
            employee[] es = vms2.getempsByType(Stationdata.BranchID, 1);
            foreach (employee e in es)
            {
                if (e.empid != ((od.DeliverierID)))
                {
                    deliveryName.Items.Add(e.empname);
                    deliveryid.Items.Add(e.empid);
                }
            }
        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            ApplyOrder();
        }

        void ApplyOrder()
        {
            int orderid = 0;
            int.TryParse(this.order_no.Text.ToString(), out orderid);
            if (orderid == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
                return;
            }

            int deliveryid1 = 0;
            // Reads the id shown by the hidden combo, set through deliveryName's handler; with
            // nothing picked it parses to 0.
            int.TryParse(deliveryid.Text.ToString(), out deliveryid1);
            if (deliveryid1 == 0)
            {
                MessageBox.Show("يرجى اختيار طيار توصيل اولاً");
                return;
            }

            deliveryfollowup vms1 = new deliveryfollowup();
            // Outside direct mode the order must still be in delivery.
            if (directOut || vms1.IsIndelivery(orderid))
            {
                this.Cursor = Cursors.WaitCursor;
                if (directOut)
                {
                    vms1.SendForDelivery(orderid, deliveryid1, deliveryName.Text);
                }
                else
                {
                    vms1.ReSendForDelivery(orderid, deliveryid1, deliveryName.Text);
                }
                this.Cursor = Cursors.Default;
                this.Visible = false;

                // Set on the local order so the printout carries status 4 and the new deliverer.
                od.OrderStatus = 4;
                od.DeliverierID = deliveryid1;

                orders vms2 = new orders();
                SaleBill_Item[] Order_Items = vms2.GetOrderItems(orderid);
                if (Versions.ProgramVersion.MarketCashInsteadOfCashier)
                {
                    cashier_print vms5 = new cashier_print();
                    vms5.print(7, false, od, Order_Items);
                }
                else
                {
                    cashier_print vms5 = new cashier_print();
                    vms5.print(7, false, od, Order_Items);
                }

                if (!directOut)
                    MessageBox.Show("تم تغير رجل التوصيل");
                this.Close();
            }
            else
            {
                // The order has left delivery, so nothing is sent and the form closes.
                MessageBox.Show("هذا الاوردر لم يُعد فى قائمة  تحت التوصيل");
                this.Close();
            }
        }

        private void deliveryName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting an index to its current value raises no event, so the two handlers do not
            // loop.
            this.deliveryid.SelectedIndex = deliveryName.SelectedIndex;
        }

        private void deliveryid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.deliveryName.SelectedIndex = this.deliveryid.SelectedIndex;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
