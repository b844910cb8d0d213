using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Saved cashier orders: the orders of a shift (the current one by default) or one order by
    /// its number, with its items and its log. Reprint (grant print_Check) prints the customer
    /// receipt of the order's type again and logs the reprint; Edit (grant View_Check) opens
    /// Cashier_EditTypeSelect (cancel, change address, edit items, back to preparing) for an order
    /// in progress, ready or out for delivery. Both need the order's shift to be open. Opened with
    /// an order id (from edited_orders) it shows that order.
    /// </summary>
    public partial class viewingshakes : Form
    {
        int ShownOrder = 0;

        public viewingshakes(params int[] id)
        {
            InitializeComponent();
            shiftno.Text = logs.ShiftSN.ToString();
            reprint.Enabled = users.EmpId == 1 || users.getGrant("print_Check");
            edit.Enabled = users.EmpId == 1 || users.getGrant("View_Check");
            if (id.Length > 0)
            {
                orderno.Text = id[0].ToString();
                showOrder(id[0]);
            }
        }

        private void showshift_Click(object sender, EventArgs e)
        {
            int sh = 0;
            int.TryParse(shiftno.Text, out sh);
            sales_shifts ss = new sales_shifts();
            orders_GV.DataSource = ss.GetShiftOrders(sh).Tables[0];
            clearOrder();
        }

        private void search_Click(object sender, EventArgs e)
        {
            int id = 0;
            int.TryParse(orderno.Text, out id);
            showOrder(id);
        }

        private void orders_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            int id = 0;
            int.TryParse(orders_GV.Rows[e.RowIndex].Cells[orderid_col.Name].Value.ToString(), out id);
            showOrder(id);
        }

        void clearOrder()
        {
            ShownOrder = 0;
            order_info.ResetText();
            items_GV.DataSource = null;
            log_GV.DataSource = null;
        }

        void showOrder(int id)
        {
            orders o = new orders();
            if (id <= 0 || !o.A_orderid(id))
            {
                clearOrder();
                MessageBox.Show("رقم اوردر غير موجود");
                return;
            }
            order od = o.GetOrder(id);
            ShownOrder = id;
            order_info.Text = "اوردر رقم " + id.ToString() + "   فاتورة رقم " + od.Processno.ToString() +
                "   " + ((OrderType)od.OrderType).ToString() + "   الاجمالى : " + od.billsum.ToString();
            sales_shifts ss = new sales_shifts();
            items_GV.DataSource = ss.GetOrderItems(id).Tables[0];
            log_GV.DataSource = ss.GetLog(id).Tables[0];
        }

        private void reprint_Click(object sender, EventArgs e)
        {
            if (ShownOrder == 0) return;
            orders o = new orders();
            if (!o.available_orderForEdit_Print(ShownOrder))
            {
                MessageBox.Show("شفت هذا الاوردر مغلق");
                return;
            }
            order od = o.GetOrder(ShownOrder);
            SaleBill_Item[] items = o.GetOrderItems(ShownOrder);
            // The customer receipt of the order's type, without kitchen slips, in the modes the
            // cashier prints them: take-away 1 (which opens the cash drawer too), tables 6,
            // hosting 5, delivery 7.
            int mode = 7;
            if (od.OrderType == 1) mode = 1;
            else if (od.OrderType == 3) mode = 6;
            else if (od.OrderType == 4) mode = 5;
            cashier_print p = new cashier_print();
            if (p.print(mode, false, od, items))
            {
                o.record_reprint(ShownOrder);
                log_GV.DataSource = new sales_shifts().GetLog(ShownOrder).Tables[0];
            }
        }

        private void edit_Click(object sender, EventArgs e)
        {
            if (ShownOrder == 0) return;
            orders o = new orders();
            int type;
            CallCenterOrders cc = new CallCenterOrders();
            // The dialog's choices work on orders being prepared: cancel and edit on one in
            // progress or ready, back to preparing on one out for delivery.
            if (!o.available_orderForEdit_Print(ShownOrder) || !o.availableorderForEdit(ShownOrder, out type)
                || !(cc.IsInprogressOrDone(ShownOrder) || cc.IsForDelivery(ShownOrder)))
            {
                MessageBox.Show("لا يمكن تعديل هذا الاوردر");
                return;
            }
            Cashier_EditTypeSelect ed = new Cashier_EditTypeSelect(ShownOrder, o.GetOrder(ShownOrder).OrderStatus);
            ed.ShowDialog();
            showOrder(ShownOrder);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void viewingshakes_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void viewingshakes_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                blend.Positions = new float[] { 0f, 0f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                brush.Dispose();
            }
            catch { }
        }

        private void viewingshakes_Resize(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
