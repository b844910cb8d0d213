/*
 * Lists kitchen orders for this station's branch, filtered by the "ready" and "in progress"
 * checkboxes, and shows the line items of the order picked from the list. A form timer (3000 ms,
 * enabled at start) calls databind on every tick, so the list, count, count label and window title
 * are re-queried and rewritten about every three seconds. Clicking a row's show button copies its
 * order id and customer name into the read-only boxes, and bindOrder then loads that order's items
 * and delivery codes by parsing the id back from order_no. The checkbox click handlers keep at
 * least one filter checked before rebinding.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
namespace Sales_Stocks.CallCenter
{
    public partial class InKitchenOrders : Form
    {
        public InKitchenOrders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invalidate repaints the whole gradient at the new size; the count controls are then
        /// placed relative to order_no, since they and order_no are anchored differently.
        /// </summary>
        private void ReceivingCallCenterOrders_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
            orders_Count.Left = order_no.Left + 20;
            orders_Count.Top = order_no.Top - 30;
            orders_Count_label.Left = order_no.Left + 80;
            orders_Count_label.Top = order_no.Top - 30;
        }

        private void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float startX = 0;
                float startY = 0;
                // The brush runs from the bottom edge up to the top, so the first blend colour
                // sits at the bottom; the two Red end colours are replaced by InterpolationColors.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height),
                    new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                blend.Positions = new float[] { 0, startX, 1 };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                startX += startY;
                if (startX > 1 || startX < 0)
                    startY = -startY;

            }
            catch
            {

            }
        }

        /// <summary>
        /// The form is maximized before binding, and the branch name is looked up from
        /// Stationdata.BranchID, the same id databind uses for its query.
        /// </summary>
        private void ReceivingCallCenterOrders_Load(object sender, EventArgs e)
        {

            WindowState = FormWindowState.Maximized;
            databind();
            barnchs bra = new barnchs();
            branch_name.Text = bra.GetBranch(Stationdata.BranchID).Branchtname;
            // This overrides the placement databind just set, until the next tick or resize puts
            // orders_Count back relative to order_no.
            orders_Count.Left = orders_Count_label.Left-50;
            orders_Count.Top = orders_Count_label.Top;
        }


        /// <summary>
        /// KeyPreview is on, so these keys arrive here even while a child control has focus.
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
            if (e.KeyCode == Keys.F4)
            {


            }
            else if (e.KeyCode == Keys.F8)
            {

                Close();
            }

            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                SendKeys.Send("{tab}");
                return;
            }







        }

        /// <summary>
        /// The caption follows the filters; since the click handlers never leave both boxes clear,
        /// one of the three cases always applies and the label is never left empty.
        /// </summary>
        private void databind()
        {
            kitchenscreen kit = new kitchenscreen();
            orders.DataSource = kit.GetKitchenOrders(Stationdata.BranchID, ready.Checked,inprogress.Checked).Tables[0];
            orders_Count.Text = orders.Rows.Count.ToString();
            string caption = "";
            if (ready.Checked && !inprogress.Checked)
                caption = " اوردر جاهزة للتوصيل ";
            if (!ready.Checked && inprogress.Checked)
                caption = " اوردر تحت التجهيز ";
            if (ready.Checked && inprogress.Checked)
                caption = " اوردر للتجهيز والتوصيل ";
            orders_Count_label.Text = caption;
            this.Text = caption+orders.Rows.Count.ToString();
            orders_Count.Left = order_no.Left + 20;
            orders_Count.Top = order_no.Top - 30;
            orders_Count_label.Left = order_no.Left + 80;
            orders_Count_label.Top = order_no.Top - 30;

        }
        private void refreshdata_Tick(object sender, EventArgs e)
        {
            databind();

        }

        /// <summary>
        /// A missing or non-numeric order_no parses to 0, and that 0 is passed to both queries. The
        /// customer name is not set here; it comes from the grid row.
        /// </summary>
        private void bindOrder()
        {
            int order = 0;
            int.TryParse(order_no.Text.ToString(), out order);
            sales_shifts s = new sales_shifts();
            Bill_Items_GV.DataSource = s.GetOrderItems(order).Tables[0];
            orders o = new orders();
            Sales_Stocks.order co = o.GetOrder(order);
            custcode.Text = co.DeliveryCustID.ToString();
            addresscode.Text = co.DeliveryAddressID.ToString();

        }
        private void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row or column index of -1 means a header was clicked, which has no row cell to
            // read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;


            if (orders.Columns[e.ColumnIndex].Name == "show_order_col")
            {
                string order = orders.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                cust.Text = orders.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                order_no.Text = order;
                bindOrder();

            }



        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            ApplyOrder();
        }

        private void ApplyOrder()
        {
            // Zero means no order is shown, either because order_no is empty or because it is not
            // a number.
            int order= 0;
            int.TryParse(order_no.Text.ToString(), out order);
            if (order == 0)
            {
                MessageBox.Show("يرجى عرض الاوردر اولاً");
                return;
            }
            
        }

        private void clear()
        {
            order_no.ResetText();
            custcode.ResetText();
            addresscode.ResetText();
            cust.ResetText();
            sales_shifts s = new sales_shifts();
            // The items grid is rebound through the same query with id -1 rather than having its
            // DataSource removed.
            Bill_Items_GV.DataSource = s.GetOrderItems(-1).Tables[0];
        }

        /// <summary>
        /// By the time Click fires, Checked already holds its new value. If ready is clear,
        /// inprogress is forced back on, so both filters can't be off at once.
        /// </summary>
        private void inprogress_Click(object sender, EventArgs e)
        {
            if (ready.Checked && inprogress.Checked)
            {
                inprogress.Checked = true;
            }
            else if (ready.Checked && !inprogress.Checked)
            {
                inprogress.Checked = false;
            }
            else
            {
                inprogress.Checked = true;
            }
            databind();
        }

        /// <summary>
        /// This mirrors inprogress_Click: with inprogress clear, ready is forced back on so at
        /// least one filter stays checked.
        /// </summary>
        private void ready_Click(object sender, EventArgs e)
        {
            if (inprogress.Checked && ready.Checked)
            {
                ready.Checked = true;
            }
            else if (inprogress.Checked && !ready.Checked)
            {
                ready.Checked = false;
            }
            else
            {
                ready.Checked = true;
            }
            databind();

        }

    }
}
