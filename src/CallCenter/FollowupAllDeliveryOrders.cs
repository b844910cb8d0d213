/*
 * Lists delivery orders for one branch and status, and shows the items and totals of a chosen
 * order. On load, the branch and status lists are filled and databind loads the order list from
 * deliveryfollowup.GetOrdersDelivery into ordersGV. Clicking a row's show button, or searching by
 * order id, copies that row's ids into the read-only boxes, and bindOrder then loads the items and
 * money fields. The hidden branchid and orderStatusIDSelect combos hold ids at the same index as
 * the visible name combos, and the code reads each id from their Text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing;
using static Sales_Stocks.Versions;

namespace Sales_Stocks.CallCenter
{
    public partial class FollowupAllDeliveryOrders : Form
    {
        

        /// <summary>
        /// The title is re-centred and the order count is moved relative to order_no. Invalidate
        /// repaints the gradient, because Paint fills the whole client area at its new size.
        /// </summary>
        void ReceivingCallCenterOrders_Resize (object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
            orders_Count.Left = order_no.Left + 20; orders_Count.Top = order_no.Top - 30;
            orders_Count_label.Left =order_no.Left + 80; orders_Count_label.Top = order_no.Top - 30;
            
        }
         /// <summary>
         /// Fills the client area with a vertical three-colour gradient from bottom to top, using
         /// the cashier colours. Any exception while painting is caught and ignored.
         /// </summary>
         void ReceivingCallCenterOrders_Paint(object sender, PaintEventArgs e)
        {
            try{
 float angle = 0;
            float step = 0F;
            LinearGradientBrush br =
            new LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0),
                Color.Red, Color.Red);
            ColorBlend cb = new ColorBlend();
            cb.Colors = new Color[]{Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier};
            cb.Positions = new float[] { 0.0f, angle, 1.0f };
            br.InterpolationColors = cb;
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            br.Dispose();
            angle += step;
            if ((angle > 1) || (angle < 0))
                step = -step;
            }
            catch{}
           
        }
        
        public FollowupAllDeliveryOrders()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// Branches are added to both combos in the same order, so an index in branch matches the
        /// same index in branchid.
        /// </summary>
        void ReceivingCallCenterOrders_Load (object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            barnchs bs = new barnchs();
            Branch[] allbranchs = bs.GetAllBranchs();
            foreach (Branch b  in allbranchs)
            {
                branch.Items.Add(b.Branchtname);
                branchid.Items.Add(b.Branchid);
            }
            // Setting the hidden combo's text to the station's branch selects the matching item
            // when one exists, and its handler then selects the same index in branch.
            branchid.Text = Stationdata.BranchID.ToString();
            // Employee 1 can always change branch; everyone else needs the
            // Followup_allBranchs_delivery grant.
            if (users.EmpId != 1)
                this.branch.Enabled = users.getGrant("Followup_allBranchs_delivery");
                
            // Status names and ids are added in pairs so both lists stay index-aligned. Index 0 is
            // "all" with id 0, and the other statuses depend on the ProgramVersion flags.
            orderstatusSelect.Items.Add("كل الاوردرات");
            orderStatusIDSelect.Items.Add(0);
            orderstatusSelect.Items.Add(orders.Order_Status[2]);
            orderStatusIDSelect.Items.Add(2);
            orderstatusSelect.Items.Add(orders.Order_Status[3]);
            orderStatusIDSelect.Items.Add(3);
            orderstatusSelect.Items.Add(orders.Order_Status[8]);
            orderStatusIDSelect.Items.Add(8);
            orderstatusSelect.Items.Add(orders.Order_Status[6]);
            orderStatusIDSelect.Items.Add(6);
                    if(ProgramVersion.callCenter){
                        orderstatusSelect.Items.Add(orders.Order_Status[1]);
                        orderStatusIDSelect.Items.Add(1);
              orderstatusSelect.Items.Add(orders.Order_Status[7]);
              orderStatusIDSelect.Items.Add(7);      
            }
            if (ProgramVersion.restuerant_tables_count > 0)
            {
                orderstatusSelect.Items.Add(orders.Order_Status[9]);
                orderStatusIDSelect.Items.Add(9);
            }
            if (ProgramVersion.delivery)
            {
            orderstatusSelect.Items.Add(orders.Order_Status[4]);
            orderStatusIDSelect.Items.Add(4);
              orderstatusSelect.Items.Add(orders.Order_Status[5]);
               orderStatusIDSelect.Items.Add(5);
                orderstatusSelect.Items.Add(orders.Order_Status[10]);
               orderStatusIDSelect.Items.Add(10);}
            // Selecting index 0 runs orderstatusSelect_SelectedIndexChanged, which shows the date
            // panel because id 0 uses dates.
            orderstatusSelect.SelectedIndex = 0;
            
                    branchid.Text = Stationdata.BranchID.ToString();
             databind();
             orders_Count.Left = orders_Count_label.Left - 50; 
                orders_Count.Top = orders_Count_label.Top;
            
        }
        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls. F8 closes the form, Enter is
        /// turned into Tab to move focus, and the F1–F4 branches do nothing.
        /// </summary>
        void ReceivingCallCenterOrders_KeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {}
            else if (e.KeyCode == Keys.F2) {}
            if (e.KeyCode == Keys.F3) {}
            else if (e.KeyCode == Keys.F4)  return;
            if (e.KeyCode == Keys.F8)  { Close();}
            else if (e.KeyData.ToString() == Keys.Return.ToString())SendKeys.Send("{tab}"); 
        }
        
        /// <summary>
        /// Reloads ordersGV for the branch id and status id held in the hidden combos. Either id
        /// falls back to 0 if its text does not parse.
        /// </summary>
        void databind()
        {
            int branch_index = 0;
            int.TryParse (branchid.Text.ToString(),out branch_index);
            deliveryfollowup fw = new deliveryfollowup();
            // Swaps the pickers if the range is reversed, then widens it to whole days and writes
            // it back to the pickers. For example, 5 Mar 14:30 to 7 Mar 09:00 becomes 5 Mar 00:00
            // to 7 Mar 23:59:59.
            if(d2.Value < d1.Value)
            {
                DateTime d = d2.Value;
                d2.Value = d1.Value;
                d1.Value = d;
            }
            d1.Value=d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            int select = 0;
            int.TryParse(orderStatusIDSelect.Text , out select);
            // The date range applies to the same statuses that show panel2 (see orderstatusSelect_SelectedIndexChanged).
            bool useDates = select == 0 || select == 6 || select == 10 || select == 5;
            ordersGV.DataSource = fw.GetOrdersDelivery(branch_index, select, useDates, d1.Value, d2.Value).Tables[0]; 
            // New rows are disabled, so the row count equals the number of orders returned.
            orders_Count.Text = ordersGV.Rows.Count.ToString();
            orders_Count.Left = order_no.Left +20; orders_Count.Top = order_no.Top - 30;
                
            orders_Count_label.Left =order_no.Left + 80; orders_Count_label.Top = order_no.Top - 30;
        }
        /// <summary>
        /// Reads the order id from order_no, so callers must fill order_no first; empty or
        /// non-numeric text gives 0.
        /// </summary>
        void bindOrder()
        {
            int order_id = 0;
            int.TryParse(order_no.Text.ToString(), out order_id);
            sales_shifts be = new sales_shifts();
            Bill_Items_GV.DataSource = be.GetOrderItems(order_id).Tables[0];
            orders o = new orders();
            order io = o.GetOrder(order_id);
            // end_sum shows billsum. bill_sum removes the additions and adds back the discount,
            // and first_total also removes the service cost. For example, billsum 120, added 10,
            // servicecost 15 and substracted 5 give bill_sum 115 and first_total 100.
            first_total.Text = Math.Round( (io.billsum - (io.added + io.servicecost)) + io.substracted,2).ToString();
            servicecost.Text = io.servicecost.ToString();
            bill_sum.Text = Math.Round((io.billsum - io.added) + io.substracted, 2).ToString();
            adds.Text = io.added.ToString();
            substracted.Text = io.substracted.ToString();
            end_sum.Text = io.billsum.ToString();
            custcode.Text = io.DeliveryCustID.ToString();
            addresscode.Text = io.DeliveryAddressID.ToString();
            check_note.Text = io.check_notes;
        }
        
        
        void orders_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored. Only the show-order button column
            // loads an order.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { return; }
            if (ordersGV.Columns[e.ColumnIndex].Name == "show_order_col")
            {
                string order_no_str =ordersGV.Rows[e.RowIndex].Cells["orderid_col"].Value.ToString();
                
                cust.Text = ordersGV.Rows[e.RowIndex].Cells["custname_col"].Value.ToString();
                bill_no.Text = ordersGV.Rows[e.RowIndex].Cells["billno_col"].Value.ToString();
                order_no.Text = order_no_str;
                bindOrder();
            }
        }
        /// <summary>
        /// Empties the order detail boxes and reloads the item grid for order id -1.
        /// </summary>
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
             sales_shifts be = new sales_shifts();
             Bill_Items_GV.DataSource = be.GetOrderItems(-1).Tables[0];
        }
        
        /// <summary>
        /// The two branch handlers mirror each other's index. The loop stops because setting
        /// SelectedIndex to its current value raises no event.
        /// </summary>
        void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }
        
        void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
        }
        
        void show_status_Click(object sender, EventArgs e)
        {
            databind();
        }
        
        /// <summary>
        /// Statuses 0, 5, 6 and 10 show the date panel, which has its own button, and hide
        /// show_status. databind passes useDates for the same set.
        /// </summary>
        void orderstatusSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            orderStatusIDSelect.SelectedIndex = orderstatusSelect.SelectedIndex;
            int orderstatus = 0;
            int.TryParse(orderStatusIDSelect.Text.ToString(), out orderstatus);
            if(orderstatus == 0 ||orderstatus == 6 || orderstatus == 10 ||orderstatus == 5)
            {
                show_status.Visible = false;
                panel2.Visible = true;
            }
            else
            {show_status.Visible = true;
                panel2.Visible = false;}
        }
        void show_peroid_Click(object sender, EventArgs e)
        {
            databind();
        }
        
        /// <summary>
        /// Filters the current table's view to one order id, with non-numeric input giving 0. The
        /// filter stays in place until databind binds a new table, and the first matching row fills
        /// the detail boxes.
        /// </summary>
        void find_order_Click(object sender, EventArgs e)
        {
            int order_id = 0;
            int.TryParse(order_no_txt.Text, out order_id);
            (ordersGV.DataSource as DataTable).DefaultView.RowFilter = "orderid =" + order_id;
            if(ordersGV.RowCount >0)
            {
                cust.Text = ordersGV.Rows[0].Cells["custname_col"].Value.ToString();
                order_no.Text = order_no.Text =  ordersGV.Rows[0].Cells["orderid_col"].Value.ToString();
                bill_no.Text = ordersGV.Rows[0].Cells["billno_col"].Value.ToString();
               bindOrder();
            }
        }
        
        /// <summary>
        /// Only digits and backspace (char 8) are let through.
        /// </summary>
        void order_no_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
             if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
