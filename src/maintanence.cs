/*
 * Builds a maintenance invoice for one machine file. Load fills the item and stock pickers and
 * reads the file, which save later uses. Each added spare part becomes a SaleBill_Item in an
 * in-memory list. The grid and totals are rebuilt from that list after every change. Save packs
 * the totals into a Maintan_Process and passes it, with the lines, to Maintanences.Send_bill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// صيانة آلة (menu MachinesFilesRenting, opened from MachinesFilesForm): a maintenance invoice
    /// (process 31) for the machine of a file: the spare parts taken from the stores, the
    /// maintenance charge (added) and a discount. Maintanences.Send_bill saves it on the
    /// customer's account, links it to the file, ends the file's open maintenance request and
    /// prints the invoice (report maintenance). The open request's note and whether the rent
    /// includes maintenance are shown.
    /// </summary>
    public partial class maintanence : Form
    {
        int fileid;
        Machine_File file;
        /// <summary>
        /// Runs parallel to stockslist: combo index i maps to the stock id at stockIds[i]. Both are
        /// filled in the same Load loop, so they stay in step.
        /// </summary>
        int[] stockIds = new int[0];
        /// <summary>
        /// The list is the source of truth for items_GV. Grid row i is always lines[i], which
        /// delline_btn_Click relies on.
        /// </summary>
        List<SaleBill_Item> lines = new List<SaleBill_Item>();

        public maintanence(int fileid)
        {
            InitializeComponent();
            this.fileid = fileid;
        }

        private void maintanence_Load(object sender, EventArgs e)
        {
            itemslist.DataSource = new items().GetSearchedItemsDS("").Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.SelectedIndex = -1;
            foreach (stock s in new stocks().GetBranchStocks(Stationdata.BranchID))
            {
                stockslist.Items.Add(s.stockname);
                Array.Resize(ref stockIds, stockIds.Length + 1);
                stockIds[stockIds.Length - 1] = s.stockid;
            }
            if (stockslist.Items.Count > 0) stockslist.SelectedIndex = 0;

            machines m = new machines();
            // file is read only here and is used again by save_btn_Click for the customer id.
            file = m.getFile(fileid);
            custname.Text = new customers().GetcustomerName(file.CustID);
            filename.Text = file.fileName;
            // The label appears only when the file is a rental and the rent includes maintenance.
            includes_label.Visible = file.Renting && file.InculdingMaintence;
            if (file.MaintanenceRequested)
                request.Text = m.getMaintenceNote(file.CustID, fileid);
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.ResetText();
            // SelectedValue can be a DataRowView while the list is still binding, before
            // ValueMember applies, so only an int item code is looked up.
            if (itemslist.SelectedIndex == -1 || !(itemslist.SelectedValue is int)) return;
            int unitid = new items().GetItem_DunitID((int)itemslist.SelectedValue);
            if (unitid != 0) unitname.Text = new units().getunit(unitid).unitname;
        }

        private void add_btn_Click(object sender, EventArgs e)
        {
            if (itemslist.SelectedIndex == -1 || stockslist.SelectedIndex == -1)
            { MessageBox.Show("يرجى اختيار الصنف والمخزن"); return; }
            double q = 0, pr = 0;
            // Quantity must be positive, but price may be zero or negative. For example, quantity
            // "2" with price "0" is accepted.
            if (!double.TryParse(quantity.Text, out q) || q <= 0 || !double.TryParse(price.Text, out pr))
            { MessageBox.Show("يرجى كتابة الكمية والسعر"); return; }
            int itemcode = (int)itemslist.SelectedValue;
            items it = new items();
            SaleBill_Item line = new SaleBill_Item();
            // compoundid comes from the bound item row, so the item table must supply that column.
            line.compoundid = int.Parse(((DataRowView)itemslist.SelectedItem)["compoundid"].ToString());
            line.unitid = it.GetItem_DunitID(itemcode);
            line.stockid = stockIds[stockslist.SelectedIndex];
            line.quantity = q;
            line.price = pr;
            line.netprice = pr;
            // unitnetprice is the item's branch net price, kept apart from the price typed for the
            // customer.
            line.unitnetprice = it.GetItemNetprice(itemcode, Stationdata.BranchID);
            line.item = itemslist.Text;
            line.unit = unitname.Text;
            line.stock = stockslist.Text;
            lines.Add(line);
            quantity.Text = "1";
            price.Text = "0";
            showLines();
        }

        private void delline_btn_Click(object sender, EventArgs e)
        {
            if (items_GV.CurrentRow == null) return;
            // Removes by grid position. This is valid because showLines rebuilds the rows in list
            // order.
            lines.RemoveAt(items_GV.CurrentRow.Index);
            showLines();
        }

        void showLines()
        {
            items_GV.Rows.Clear();
            foreach (SaleBill_Item l in lines)
                items_GV.Rows.Add(l.item, l.unit, l.stock, l.quantity, l.price, Math.Round(l.quantity * l.price, 2));
            compute();
        }

        /// <summary>
        /// Invoice total: the parts plus the maintenance charge less the discount.
        /// </summary>
        double compute()
        {
            // Text that cannot be parsed counts as 0, because TryParse sets the out value to 0 on
            // failure. Example: parts 2×50 + 3×10 = 130, charge 40, discount 20 gives 150. Only
            // the final sums are rounded.
            double parts = 0, a = 0, s = 0;
            foreach (SaleBill_Item l in lines) parts += l.quantity * l.price;
            double.TryParse(added.Text, out a);
            double.TryParse(substracted.Text, out s);
            partstot.Text = Math.Round(parts, 2).ToString();
            double tot = Math.Round(parts + a - s, 2);
            billsum.Text = tot.ToString();
            return tot;
        }

        private void values_Changed(object sender, EventArgs e)
        {
            compute();
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            double a = 0, s = 0;
            double.TryParse(added.Text, out a);
            double.TryParse(substracted.Text, out s);
            // A discount on its own is rejected. There must be at least one part or a nonzero
            // charge.
            if (lines.Count == 0 && a == 0)
            { MessageBox.Show("يرجى إدخال قطع الغيار أو أجر الصيانة"); return; }
            Maintan_Process mp = new Maintan_Process();
            mp.Custid = file.CustID;
            mp.fileID = fileid;
            mp.edate = edate.Value.Date;
            mp.added = a;
            mp.substracted = s;
            // compute re-reads the boxes, so the saved total matches the one displayed.
            mp.billsum = compute();
            mp.notes = notes.Text;
            new Maintanences().Send_bill(mp, lines.ToArray(), 0);
            MessageBox.Show("تم حفظ الصيانة");
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void maintanence_Paint(object sender, PaintEventArgs e)
        {
            // A minimized window can have a client height of 0, which makes both brush points
            // equal. The brush constructor rejects that, and the empty catch then skips painting.
            try
            {
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // The gradient runs from the bottom (0) to the top (1). The first two colors share
                // position 0.
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }
    }
}
