/*
 * Lists VAT bills for a chosen date range by binding the rows that salevatbills returns to the
 * grid and showing their total; it can also print the same range. Both the show and print buttons
 * first reorder the two pickers so the start date never follows the end date. The form opens
 * maximized, recentres its title, date panel and totals panel on each resize, and paints a
 * gradient in the three Sale_Stock report colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Sales_Stocks
{
    public partial class custs_vatBills : Form
    {

        public custs_vatBills()
        {
            InitializeComponent();
        }
    

        
        void items_statics_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }
        void items_statics_Resize(object sender, EventArgs e)
        {
            // Centres horizontally: with a form 1088 wide and a title 271 wide, Left becomes 408.
            title.Left = (this.Width - title.Width) / 2;
            mii.Left = (this.Width - mii.Width) / 2;
            totals_panel.Left = (this.Width - totals_panel.Width) / 2;
            totals_panel.Top = this.Height - (totals_panel.Height + 50);
            
            // Forces a repaint so the gradient is redrawn to fill the new size.
            this.Invalidate();
        }
        void items_statics_Paint(object sender, PaintEventArgs e)
        {
            try
            {


                float gamma = 0;
                float increment = 0; 
                System.Drawing.Drawing2D.LinearGradientBrush mixedBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);

                System.Drawing.Drawing2D.ColorBlend cblend = new System.Drawing.Drawing2D.ColorBlend();
                cblend.Colors = new Color[3] {  Sale_Stock.color1_reports,  Sale_Stock.color2_reports,  Sale_Stock.color3_reports };
                // The brush runs from the bottom edge up, so positions 0, 0 and 1 put the first
                // two colours at the bottom and the third at the top.
                cblend.Positions = new float[3] { 0, gamma, 1f };
                mixedBrush.InterpolationColors = cblend;

                e.Graphics.FillRectangle(mixedBrush, this.ClientRectangle);
                mixedBrush.Dispose();

                gamma = gamma + increment;

                if (gamma > 1 || gamma < 0) increment = -increment;

            }
            catch
            {
            }

        }
        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void showaccs_Click(object sender, EventArgs e)
        {
            // Swaps a reversed range, so a start of the 10th and an end of the 5th becomes the 5th
            // to the 10th.
            if (strt_date.Value > end_date.Value)
            {
                DateTime temp_dt= end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = temp_dt;
            }
            salevatbills pb = new salevatbills();
            double tot = 0;
            // The grid columns bind by DataPropertyName, so the first table needs columns such as
            // agentname, orderid, debit, credit and vat; the total comes back through tot.
            this.Purchasing_Qs_GV.DataSource = pb.GetVatBills(strt_date.Value, end_date.Value,out tot).Tables[0];
            i_tot.Text = Math.Round(tot, 2).ToString();
        }

        private void d_cust_CheckedChanged_1(object sender, EventArgs e)
        {
          
        }

        private void Purchasing_Qs_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks give an index of -1, which would fail as a Columns index.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            return;
                        if (Purchasing_Qs_GV.Columns[e.ColumnIndex].Name.ToString() == "show_dd")
            {
            }
       
        }

        private void custs_bills_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void print_credits_Click(object sender, EventArgs e)
        {
            // Reorders the dates as the show button does, so the printout covers an ordered range.
            if (strt_date.Value > end_date.Value)
            {
                DateTime temp_dt = end_date.Value;
                end_date.Value = strt_date.Value;
                strt_date.Value = temp_dt;
            }
            salevatbills pb = new salevatbills();
            pb.Print(strt_date.Value, end_date.Value);
        }


    }
}
