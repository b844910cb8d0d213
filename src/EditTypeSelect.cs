/*
 * Lets the user pick one of three edits for a single order: change the customer's delivery
 * address, edit the order items, or cancel the order. The constructor loads the order once to
 * decide whether the address option is offered. Each button hands off to another class or modal
 * form and then closes this one, so the dialog handles exactly one action. Resize, Load and Paint
 * only redraw the gradient background and keep the title centred.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;


namespace Sales_Stocks
{
    public partial class EditTypeSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set once in the constructor and read by every button handler.
        /// </summary>
        int OrderID = 0;
        public EditTypeSelect(int orderid)
        {
            InitializeComponent();
            OrderID=orderid;
            orders functions = new orders();
            // Orders whose OrderType is 3 get the address button disabled, leaving only item edits
            // and cancellation.
            if(functions.GetOrder(OrderID).OrderType==3)
            {
                //النوع سفري
                Edit_address_Data.Enabled=false;
            }
        }
        private void EditTypeSelect_Resize(object sender, EventArgs e)
        {
            // Invalidate forces a repaint so the gradient is redrawn at the new size.
            this.Invalidate();
            // Centres the title using the outer form width, e.g. Width 500 and title width 214
            // give Left 143.
            title.Left = (this.Width - title.Width) / 2;
        }

        private void EditTypeSelect_Paint(object sender, PaintEventArgs e)
        {
            // Any drawing exception is swallowed, so a failed paint leaves the plain white
            // BackColor.
            try
            {
                //Declare the starting percentage to be used for gradients
                float Perc = 0.0F;

                //Declare the icrement to be used for gradients
                float Incr = 0.0F;

                //Create the linear gradient to be used for the background
                LinearGradientBrush LGB = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                // The blend runs from the bottom edge (position 0) to the top (position 1), with
                // the middle colour placed at Perc; at 0.0 it sits on the bottom edge with the
                // first colour.
                ColorBlend Cblend = new ColorBlend();
                Cblend.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                Cblend.Positions = new float[] { 0.0f, Perc, 1.0f };
                LGB.InterpolationColors = Cblend;

                //Fill the background
                e.Graphics.FillRectangle(LGB, this.ClientRectangle);
                LGB.Dispose();

                //Increase the percentage by the increment
                Perc += Incr;

                //If the percentage gets to high or low, swap the gradients
                if ((Perc > 1.0f) || (Perc < 0.0f))
                    Incr = -Incr;
            }
            catch
            {
            }
        }
        private void EditTypeSelect_Load(object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
        }

        private void CaneclOrder_Click(object sender, EventArgs e)
        {
            DialogResult r =   System.Windows.Forms.MessageBox.Show("هل تريد الغاء الاوردر بالتاكيد ",
                                                                                        "الغاء اوردر", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                CallCenterOrders inprogressorders = new CallCenterOrders();
                // The status is checked again after confirmation, because it may have changed
                // since this dialog opened; otherwise the user is told it can no longer be
                // cancelled.
                if (inprogressorders.IsInprogressOrDone(OrderID) || inprogressorders.IsWaitingCustomer(OrderID))
                {
                    // The cancellation is applied before the reason is asked for, so the order is
                    // already cancelled while the reason form is open.
                    inprogressorders.CancelInprogressOrder(OrderID);
                    // Hidden rather than closed so the modal reason form runs first; this form
                    // closes only after that form returns.
                    this.Visible=false;
                    EnterRejectReason r1 = new EnterRejectReason(OrderID);
                    r1.ShowDialog();
                      
                    this.Close();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لقد تم تغير حالة الاوردر\nلا يمكن الغاء الاوردر");
                }
            }
        }
        private void Edit_contactData_Click(object sender, EventArgs e)
        { 
            CallCenterOrders inprogressorders = new CallCenterOrders();
            // The edit notification is sent before the address picker opens, so it is sent even if
            // no address is then chosen.
            inprogressorders.NotifyEditInprogressOrderAddress(OrderID);

            orders function = new orders();
            order ord = function.GetRecalcedOrder(OrderID);
            
            Delivery_Address_Select AddressSelect = new Delivery_Address_Select(ord.DeliveryCustID);
            AddressSelect.ShowDialog();
            // The chosen address comes back through a static field on the picker class; a value of
            // 0 or less means nothing was picked.
            int addressid = Delivery_Address_Select.addresscode;
            if (addressid > 0)
            {
                Delivry_Customers customer = new Delivry_Customers();
                Delivery_Address address = customer.GetAddress(addressid);

                deliveryareas area = new deliveryareas();
                DeliveryArea dela = area.GetArea(address.areacode);

                // The new address's area must belong to the order's current branch; otherwise the
                // edit is refused so the order is not moved to another branch.
                if (ord.Branchid == dela.branchid)
                {
                    // The new address and its area's delivery cost are saved together.
                    inprogressorders.EditInprogressOrderAddress(OrderID, address.addresscode, dela.deliveryCost);
                    this.Close();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("هذا سـيـسـبب تغير الفرع الموجه له الطلب\nلا يمكن التنفيذ");
                }
            }
            else 
            {
                System.Windows.Forms.MessageBox.Show("لم يتم اختيار عنوان");
            }
           
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EditOrderItems_Click(object sender, EventArgs e)
        {//تعديل كائنات الاوردر
            // Hidden while the modal item editor is open, then closed when it returns.
            this.Visible=false;
            Sales_Stocks.CallCenter.EditOrderItems editItems = new Sales_Stocks.CallCenter.EditOrderItems(OrderID);
            editItems.ShowDialog();
            this.Close();
        }
    }
}
