/*
 * Collects a cancellation reason for one order and saves it through CallCenterOrders. The form is
 * opened modally right after the order has been cancelled, and its save button closes it only once
 * a non-blank reason has been recorded. Resize, Load and Paint redraw the gradient background and
 * centre the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;


namespace Sales_Stocks
{ 
    public partial class EnterRejectReason : System.Windows.Forms.Form
    {
        /// <summary>
        /// Received from the caller and passed unchanged to RecordCancelReason.
        /// </summary>
        int OrderID = 0;
        public EnterRejectReason(int orderid)
        {
            InitializeComponent();
            OrderID=orderid;
           
        }
        private void EditTypeSelect_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
        }
        private void EditTypeSelect_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //Declare the starting percentage to be used for gradients
                float Perc = 0.0F;

                //Declare the icrement to be used for gradients
                float Incr = 0.0F;

                //Create the linear gradient to be used for the background
                LinearGradientBrush LGB = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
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
            // Trim rejects whitespace-only input as well as empty input; the text box accepts at
            // most 250 characters.
            if (reason.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("ادخل سبب الغاء الاوردر اولاً");
            }
            else
            {
                CallCenterOrders c = new CallCenterOrders();
                // The wait cursor shows while the reason is being saved, and the default cursor is
                // restored before the form closes.
                this.Cursor = Cursors.WaitCursor;
                c.RecordCancelReason(OrderID, reason.Text.ToString());
                this.Cursor = Cursors.Default;
                this.Close();
            }
        }
      
    }
}
