/*
 * Lists price offers for the customer picked in a combo whose first row is a cash customer with id
 * 0 added in code. Clicking a row loads that offer's header text, item lines and log. Two fields
 * carry state between handlers. ShownOffer is 0 until a row is clicked, and Print, Edit and Delete
 * do nothing while it is 0. ShownCust is read only when Show is pressed. Every Show, including the
 * one run after a delete, clears the loaded offer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Price offers log: a customer's offers (or the cash customers' ones), for a period or all
    /// (priceoffersLog.GetCustAcc_Peroid); the chosen offer's header, lines and log. Print
    /// prints it (PriceOffers.printbill); Edit opens it in the offer screen and Delete removes
    /// it (grant priceoffers_edit).
    /// </summary>
    public partial class PriceOffersFrm : Form
    {
        /// <summary>
        /// ShownCust holds the customer of the last Show, not whatever the combo shows now.
        /// </summary>
        int ShownOffer = 0, ShownCust = 0;

        public PriceOffersFrm()
        {
            InitializeComponent();
            DataTable custs = new customers().GetAllcustomers().Tables[0];
            // The extra row with custid 0 is placed at index 0, so selecting index 0 makes Show
            // query customer 0.
            DataRow cash = custs.NewRow();
            cash["custid"] = 0; cash["custname"] = "عميل نقدى";
            custs.Rows.InsertAt(cash, 0);
            custname.DataSource = custs;
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = 0;
            print_mode.Items.AddRange(new object[] { "A4", "A5", "ايصال" });
            print_mode.SelectedIndex = 0;
            // Employee 1 can edit and delete without the grant.
            bool canedit = users.EmpId == 1 || users.getGrant("priceoffers_edit");
            edit_btn.Enabled = canedit; delete_btn.Enabled = canedit;
        }

        private void peroid_CheckedChanged(object sender, EventArgs e)
        {
            d1.Enabled = d2.Enabled = peroid.Checked;
        }

        private void show_Click(object sender, EventArgs e)
        {
            // Reversed dates are swapped, then the range is widened to whole days: picks of day 5
            // and day 3 become day 3 at 00:00:00 through day 5 at 23:59:59.
            if (d2.Value < d1.Value) { DateTime t = d2.Value; d2.Value = d1.Value; d1.Value = t; }
            d1.Value = d1.Value.Date;
            d2.Value = d2.Value.Date.AddDays(1).AddSeconds(-1);
            ShownCust = int.Parse(custname.SelectedValue.ToString());
            offers_GV.DataSource = new priceoffersLog().GetCustAcc_Peroid(ShownCust, d1.Value, d2.Value, peroid.Checked).Tables[0];
            // A new list voids the old selection, so the header, lines and log are emptied and
            // ShownOffer goes back to 0.
            clearOffer();
        }

        void clearOffer()
        {
            ShownOffer = 0;
            offer_info.ResetText();
            items_GV.DataSource = null;
            log_GV.DataSource = null;
        }

        private void offers_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row arrives with RowIndex -1.
            if (e.RowIndex == -1) return;
            showOffer(int.Parse(offers_GV.Rows[e.RowIndex].Cells[orderid_col.Name].Value.ToString()));
        }

        void showOffer(int id)
        {
            priceoffersLog pl = new priceoffersLog();
            CustProcess c = pl.GetAcc(id);
            ShownOffer = id;
            // The client name part is added only when it is not empty; the total shown is the
            // header's debit value.
            offer_info.Text = "عرض سعر رقم " + id.ToString() + "   " + c.edate.ToShortDateString() +
                (c.CustClitentName != "" ? "   " + c.CustClitentName : "") +
                "   خصم : " + c.substracted.ToString() + "   اضافة : " + c.added.ToString() + "   الاجمالى : " + c.debit.ToString();
            items_GV.DataSource = pl.GetItems(id).Tables[0];
            log_GV.DataSource = pl.GetLog(id).Tables[0];
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            if (ShownOffer == 0) return;
            // The combo's index 0, 1 or 2 (A4, A5, receipt) is passed as mode 1, 2 or 3.
            new PriceOffers().printbill(ShownOffer, ShownCust, print_mode.SelectedIndex + 1);
        }

        private void edit_btn_Click(object sender, EventArgs e)
        {
            if (ShownOffer == 0) return;
            PriceOfferFrm f = new PriceOfferFrm(ShownOffer);
            // Appending the id gives each offer's edit window its own Name.
            f.Name = f.Name + ShownOffer.ToString();
            MainForm.ShowEditForm(f);
        }

        private void delete_btn_Click(object sender, EventArgs e)
        {
            if (ShownOffer == 0) return;
            if (MessageBox.Show("هل تريد حذف عرض السعر رقم " + ShownOffer.ToString(), "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            new PriceOffers().DelBill(ShownOffer);
            // This reloads the list for the same period and customer, which also clears the offer
            // that was just deleted.
            show_Click(sender, e);
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PriceOffersFrm_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            peroid.Checked = true;
        }

        private void PriceOffersFrm_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush runs from the bottom edge to the top. With positions 0, 0 and 1, the
                // second colour sits at the bottom and fades into the third at the top, replacing
                // the two Red placeholders.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                blend.Positions = new float[] { 0f, 0f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                brush.Dispose();
            }
            catch { }
        }

        private void PriceOffersFrm_Resize(object sender, EventArgs e)
        {
            // Repainting on resize redraws the gradient across the new client area.
            Invalidate();
        }
    }
}
