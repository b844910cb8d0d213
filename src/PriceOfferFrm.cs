/*
 * Builds and edits one price offer on a form. An item search fills the item list, picking an item
 * fills its units, picking a unit fills the price, and Add puts a priced line into the grid. Each
 * change to the grid goes through calc, which refreshes both totals; changes to the discount and
 * addition boxes do too when they are wired to accs_TextChanged. Save reads the grid back through
 * Lines and sends it with a CustProcess header to PriceOffers. OrderID and CurrentItem are the
 * shared state, and nomode returns every field to a fresh offer after save, delete or New.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Price offer (quotation) entry: the customer (or a cash customer by name), date, pay
    /// method, representative and notes, and the lines (item, unit, quantity, price, discount %).
    /// Save stores it through PriceOffers.Send_bill, a new offer or the loaded one, and prints it
    /// in the chosen form; an offer is loaded by its number to edit or delete it (grant
    /// priceoffers_edit). Opened with an offer number (from the offers log) it loads that offer.
    /// </summary>
    public partial class PriceOfferFrm : Form
    {
        /// <summary>
        /// Save sends this as the offer id. LoadOffer sets it and nomode resets it, and delete does
        /// nothing while it is 0.
        /// </summary>
        int OrderID = 0;     // 0: a new offer
        /// <summary>
        /// Set on each item pick. Indexes in unitname and the price lookup refer to this item's
        /// units array.
        /// </summary>
        item CurrentItem;

        public PriceOfferFrm(params int[] orderid)
        {
            InitializeComponent();
            // A row with custid 0 is put at index 0 as the cash customer.
            // custname_SelectedIndexChanged enables the free-text client name only at that index,
            // and save keeps that name only when Custid is 0.
            DataTable custs = new customers().GetAllcustomers().Tables[0];
            DataRow cash = custs.NewRow();
            cash["custid"] = 0; cash["custname"] = "عميل نقدى";
            custs.Rows.InsertAt(cash, 0);
            custname.DataSource = custs;
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = 0;

            mndob_label.Visible = mndobname.Visible = Versions.ProgramVersion.Mndobin;
            // Both lists get a first entry (blank name, id "0") so their indexes line up. The two
            // SelectedIndexChanged handlers keep them on the same row, and save reads the id from
            // mndobid.Text.
            mndobname.Items.Add(""); mndobid.Items.Add("0");
            foreach (Mndob m in new mndobins().Getmndobins()) { mndobname.Items.Add(m.mndobName); mndobid.Items.Add(m.mndobid); }
            mndobname.SelectedIndex = 0;

            print_mode.Items.AddRange(new object[] { "بدون طباعة", "A4", "A5", "ايصال", "طابعة الكاشير" });
            // The chosen index is passed as is to Send_bill, and index 1 is the default.
            print_mode.SelectedIndex = 1;
            cash_pay.Checked = true;

            // Employee 1 gets load and delete without the grant.
            bool canedit = users.EmpId == 1 || users.getGrant("priceoffers_edit");
            load_btn.Enabled = canedit; delete_btn.Enabled = canedit;
            // Only a positive number loads an offer; otherwise the box shows the next new number.
            if (orderid.Length > 0 && orderid[0] > 0)
            {
                offerno.Text = orderid[0].ToString();
                LoadOffer(orderid[0]);
            }
            else
                offerno.Text = new PriceOffers().NewBillNO().ToString();
        }

        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // The members first, so the selection change the new list raises reads an item code.
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.DataSource = new items().GetSearchedItemsDS(searchitems.Text).Tables[0];
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.Items.Clear();
            int code = 0;
            // Returns with the unit list left empty when nothing valid is selected, e.g. an empty
            // search result, so add_item then finds no unit.
            if (itemslist.SelectedIndex == -1 || itemslist.SelectedValue == null || !int.TryParse(itemslist.SelectedValue.ToString(), out code))
                return;
            CurrentItem = new items().GetItem(code);
            foreach (itemunit u in CurrentItem.units) unitname.Items.Add(u.unitname);
            // The item's default unit first.
            int d = Array.FindIndex(CurrentItem.units, u => u.unitid == CurrentItem.dunitid);
            // Falls back to the first unit when the default unit id is not in the array.
            if (unitname.Items.Count > 0) unitname.SelectedIndex = d >= 0 ? d : 0;
            if (quantity.Text.Trim() == "") quantity.Text = "1";
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (unitname.SelectedIndex == -1) return;
            // Units were added in array order, so the box index is also the array index.
            price.Text = CurrentItem.units[unitname.SelectedIndex].price.ToString();
        }

        private void add_item_Click(object sender, EventArgs e)
        {
            double q = 0, p = 0, d = 0;
            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار الصنف والوحدة");
                return;
            }
            // An empty discount skips parsing and leaves d at 0. Quantity must be above 0, price
            // not negative, and discount from 0 to 100.
            if (!double.TryParse(quantity.Text, out q) || q <= 0 || !double.TryParse(price.Text, out p) || p < 0 ||
                (discount.Text.Trim() != "" && !double.TryParse(discount.Text, out d)) || d < 0 || d > 100)
            {
                MessageBox.Show("قيمة غير صحيحة");
                return;
            }
            itemunit u = CurrentItem.units[unitname.SelectedIndex];
            // Example: price 50 with discount 10 gives 50 × 0.9 = 45 per unit, and quantity 3
            // gives a line total of 135.
            double net = Math.Round(p * (1 - d / 100), 3);
            // Values go in by position in the grid's column order, and Lines and calc later read
            // them back by column name.
            Bill_Items_GV.Rows.Add(CurrentItem.compoundid, CurrentItem.itemname, u.unitid, u.unitname, q, p, d, net, Math.Round(q * net, 2));
            quantity.ResetText(); discount.ResetText();
            calc();
            searchitems.Focus();
        }

        private void Bill_Items_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the delete column on a data row removes it; header clicks have
            // RowIndex -1.
            if (e.RowIndex >= 0 && Bill_Items_GV.Columns[e.ColumnIndex].Name == delete_col.Name)
            {
                Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                calc();
            }
        }

        private void accs_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        /// <summary>
        /// Lines total, less the discount, plus the addition.
        /// </summary>
        void calc()
        {
            // Discount and addition text that does not parse counts as 0 here. Example: lines of
            // 135 and 20, discount 5, addition 2 give a total of 155 and an offer sum of 152.
            double tot = 0, sub = 0, add = 0;
            foreach (DataGridViewRow r in Bill_Items_GV.Rows)
                tot += double.Parse(r.Cells[total_col.Name].Value.ToString());
            double.TryParse(substracted.Text, out sub);
            double.TryParse(added.Text, out add);
            items_total.Text = Math.Round(tot, 2).ToString();
            billsum.Text = Math.Round(tot - sub + add, 2).ToString();
        }

        SaleBill_Item[] Lines()
        {
            // One entry per grid row, in grid order. For every line, unitnetprice copies the net
            // price and expiring is false.
            SaleBill_Item[] lines = new SaleBill_Item[Bill_Items_GV.Rows.Count];
            for (int i = 0; i < lines.Length; i++)
            {
                DataGridViewRow r = Bill_Items_GV.Rows[i];
                lines[i].compoundid = int.Parse(r.Cells[compoundid_col.Name].Value.ToString());
                lines[i].item = r.Cells[itemname_col.Name].Value.ToString();
                lines[i].unitid = int.Parse(r.Cells[unitid_col.Name].Value.ToString());
                lines[i].unit = r.Cells[unit_col.Name].Value.ToString();
                lines[i].quantity = double.Parse(r.Cells[quantity_col.Name].Value.ToString());
                lines[i].price = double.Parse(r.Cells[price_col.Name].Value.ToString());
                lines[i].discountprcnt = double.Parse(r.Cells[discount_col.Name].Value.ToString());
                lines[i].netprice = double.Parse(r.Cells[netprice_col.Name].Value.ToString());
                lines[i].unitnetprice = lines[i].netprice;
                lines[i].expiring = false;
            }
            return lines;
        }

        private void save_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لا توجد اصناف");
                return;
            }
            double sub = 0, add = 0;
            // Empty boxes count as 0, while text that does not parse stops the save.
            if ((substracted.Text.Trim() != "" && !double.TryParse(substracted.Text, out sub)) || (added.Text.Trim() != "" && !double.TryParse(added.Text, out add)))
            {
                MessageBox.Show("قيمة غير صحيحة");
                return;
            }
            // Recomputes billsum so the value stored below matches the current grid and boxes.
            calc();
            CustProcess bill = new CustProcess();
            bill.orderid = OrderID;
            bill.edate = edate.Value;
            bill.Custid = int.Parse(custname.SelectedValue.ToString());
            bill.CustClitentName = bill.Custid == 0 ? clientname.Text : "";
            int m = 0; int.TryParse(mndobid.Text, out m);
            bill.MndobId = m;
            bill.notes = notes.Text;
            bill.substracted = sub;
            bill.added = add;
            bill.billsum = double.Parse(billsum.Text);
            bill.cash_sale_or_retrun = cash_pay.Checked;
            int saved = new PriceOffers().Send_bill(bill, Lines(), print_mode.SelectedIndex);
            // nomode clears last_saved, so the saved number is written after it.
            nomode();
            last_saved.Text = "تم حفظ عرض السعر رقم " + saved.ToString();
        }

        void LoadOffer(int id)
        {
            PriceOffers po = new PriceOffers();
            // An unknown number leaves the form as it was, apart from the number already typed.
            if (!po.CheckOrderID(id))
            {
                MessageBox.Show("رقم عرض غير موجود");
                return;
            }
            CustProcess bill;
            SaleBill_Item[] lines = po.GetBill(id, out bill);
            // Clears the grid and fields first. OrderID is set after this call because nomode
            // resets it to 0.
            nomode();
            OrderID = id;
            offerno.Text = id.ToString();
            // Selecting the customer by id also raises custname_SelectedIndexChanged, which
            // enables the client name only for the cash row.
            custname.SelectedValue = bill.Custid;
            clientname.Text = bill.CustClitentName;
            // Setting the text selects the matching id entry, and its handler moves the name list
            // to the same row.
            mndobid.Text = bill.MndobId.ToString();
            notes.Text = bill.notes;
            edate.Value = bill.edate;
            if (bill.cash_sale_or_retrun) cash_pay.Checked = true; else credit_pay.Checked = true;
            substracted.Text = bill.substracted.ToString();
            added.Text = bill.added.ToString();
            foreach (SaleBill_Item s in lines)
            {
                // With cost control the lines come back with the item code in compoundid.
                int compound = Versions.ProgramVersion.cost_control ? s.itemcompoundid : s.compoundid;
                Bill_Items_GV.Rows.Add(compound, s.item, s.unitid, s.unit, s.quantity, s.price, s.discountprcnt, s.netprice, Math.Round(s.quantity * s.netprice, 2));
            }
            // Totals are recalculated from the added lines and the loaded discount and addition.
            calc();
        }

        private void load_btn_Click(object sender, EventArgs e)
        {
            int id = 0;
            // Text that is not a number is ignored.
            if (int.TryParse(offerno.Text, out id)) LoadOffer(id);
        }

        private void delete_btn_Click(object sender, EventArgs e)
        {
            // 0 means no offer is loaded, so there is nothing to delete.
            if (OrderID == 0) return;
            if (MessageBox.Show("هل تريد حذف عرض السعر رقم " + OrderID.ToString(), "حذف", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            new PriceOffers().DelBill(OrderID);
            nomode();
        }

        private void new_btn_Click(object sender, EventArgs e)
        {
            nomode();
        }

        void nomode()
        {
            OrderID = 0;
            last_saved.ResetText();
            // A fresh number is fetched each time, so it follows offers saved since the form
            // opened.
            offerno.Text = new PriceOffers().NewBillNO().ToString();
            Bill_Items_GV.Rows.Clear();
            custname.SelectedIndex = 0;
            clientname.ResetText(); notes.ResetText();
            mndobname.SelectedIndex = 0;
            substracted.Text = "0"; added.Text = "0";
            edate.Value = DateTime.Now;
            cash_pay.Checked = true;
            // With the grid empty, this sets the items total to 0 and the sum to addition minus
            // discount, which is 0 here.
            calc();
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            clientname.Enabled = custname.SelectedIndex == 0;
        }

        /// <summary>
        /// Each handler copies the index to the other list, keeping each name beside its id.
        /// </summary>
        private void mndobname_SelectedIndexChanged(object sender, EventArgs e) { mndobid.SelectedIndex = mndobname.SelectedIndex; }
        private void mndobid_SelectedIndexChanged(object sender, EventArgs e) { mndobname.SelectedIndex = mndobid.SelectedIndex; }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PriceOfferFrm_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        private void PriceOfferFrm_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws from bottom to top, and the two Red colors are replaced by the blend set
                // below.
                LinearGradientBrush brush = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blend = new ColorBlend();
                blend.Colors = new Color[] { Sale_Stock.color1_reports, Sale_Stock.color2_reports, Sale_Stock.color3_reports };
                // Positions 0, 0 and 1 put the first two colors at the bottom edge. The fill then
                // runs from the second color at the bottom to the third at the top.
                blend.Positions = new float[] { 0f, 0f, 1f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, ClientRectangle);
                brush.Dispose();
            }
            catch { }
        }

        private void PriceOfferFrm_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form so the gradient is redrawn for the new client size.
            Invalidate();
        }
    }
}
