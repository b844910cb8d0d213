/*
 * Runs a touch cashier screen that builds a sale bill in a grid from department, group, item and
 * unit buttons. It saves the bill as a takeaway, delivery or hosting order, or re-saves an
 * existing order in edit mode. filldeparts loads departments, groups and items once. Clicks then
 * narrow through fillgroups and fillitems, and item_Click or unit_Click merge a line into
 * Bill_Items_GV and add to bill_sum, whose TextChanged chain recomputes total and Total_Label.
 * Saving goes through checkorders (shift and stock), the payment form, ODs (net prices),
 * orders.Saveorder and cashier_print. Selected_item must be set before GetUnitPrice, row is the
 * line the +, - and delete buttons act on, and editordernumber switches the stock checks and save
 * path.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class totuchMarketCashScreen : Form
    {
        ContextMenu cm = new ContextMenu();

        /// <summary>
        /// Zero on a new bill; the second constructor sets it to the order being edited, and
        /// checkstock takes the edit path whenever it is above zero.
        /// </summary>
        int editordernumber = 0;
        /// <summary>
        /// All items, loaded once by filldeparts; GetGroupItems filters this array in memory on
        /// each group click.
        /// </summary>
        item[] items_;
        /// <summary>
        /// Items of the current group in button order, so the number after "button_" in an item
        /// button's name is an index into this array.
        /// </summary>
        item[] group_item;
        group[] groups_;
        /// <summary>
        /// Item whose units GetUnitPrice reads; it must be set before any price lookup, which is
        /// why fillitems assigns it inside its loop.
        /// </summary>
        item Selected_item;
        /// <summary>
        /// Price kind used by GetUnitPrice: 0 price, 1 hprice, 2 tprice, 3 custprice. Changeprice
        /// cycles it, and it also indexes Sale_Stock.pricemodetxt for the label text.
        /// </summary>
        int Price_Mode = 0;
        /// <summary>
        /// Order loaded by datafill in edit mode; saveedited_Click and saveeditedorder fill in its
        /// customer, address, service cost and payment and save it.
        /// </summary>
        order editorder;

        /// <summary>
        /// Grid line chosen by the last cell click or the last item added; -1 means none, and the
        /// +, - and delete buttons do nothing while it is negative.
        /// </summary>
        int row = -1;

        #region Design

        /// <summary>
        /// Builds the screen for a new bill: editions hides switched-off features, fills the stock
        /// and area lists and loads the department, group and item data.
        /// </summary>
        public totuchMarketCashScreen()
        {
            InitializeComponent();
            editions();

        }
        /// <summary>
        /// Returns the saleable items of one group in items_ order: an item is kept when its
        /// groupcode matches, its i flag is false, sales is true and it has at least one unit, so
        /// fillitems can always read units[0]. The result grows by one slot per match; an unknown
        /// group gives an empty array.
        /// </summary>
        public item[] GetGroupItems(int groupcode)
        {
            item[] alldata = new item[0];
            foreach (item i in items_)
            {
                if (i.groupcode == groupcode)
                {
                    if (i.i == false)
                        if (i.sales)
                            if (i.units.Length > 0)
                            {
                                int j = alldata.Length;
                                Array.Resize(ref alldata, j + 1);
                                alldata[j] = i;
                            }
                }
            }
            return alldata;
        }
        private void fillitems(int i)
        {
            // The panel is hidden while its buttons are rebuilt and shown again at the end of the
            // method.
            this.items.Visible = false;
            this.items.Controls.Clear();
            group_item = GetGroupItems(i);

            // Every item button takes the group's butoncolor; GetGroup returns a new default group
            // when the code is not in groups_.
            Color color = Color.FromArgb(GetGroup(i).butoncolor);
            Font f;
            int row, col;
            cashier cc = new cashier();
            // cashier.getcolrow returns the grid rows, columns and font for the item count; each
            // button's width and height divide the panel by one less than the column or row count,
            // minus 6 pixels of spacing.
            cc.getcolrow(group_item.Length, out row, out col, out f);

            int w = (items.Width / (col - 1)) - 6;
            int h = ((items.Height - 5) / (row - 1)) - 6;

            // Thread priority is raised only while the buttons are built and set back to Normal
            // after the panel is shown.
            Thread.CurrentThread.Priority = ThreadPriority.Highest;

            for (int itm = 0; itm < group_item.Length; itm++)
            {
                Button b = new Button();
                b.Click += new EventHandler(item_Click);
                b.Width = w;
                b.Height = h;
                b.Font = f;
                b.BackColor = color;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.MouseDownBackColor = Color.Lime;
                b.FlatAppearance.MouseOverBackColor = Color.Red;
                b.FlatAppearance.BorderColor = Color.White;
                b.FlatAppearance.BorderSize = 2;

                // The loop index is written into the name so item_Click can find the item again in
                // group_item.
                b.Name = "button_" + itm;
                // An item sold by a single unit shows its name and price joined by an underscore;
                // GetUnitPrice reads Selected_item, so that is set to this item first. Items with
                // several units show only the name and get their prices on the unit buttons
                // item_Click builds.
                if (group_item[itm].unitstype == 0 ||  group_item[itm].units.Length == 1)
                {
                    Selected_item = group_item[itm];
                    b.Text = group_item[itm].itemname + "_" + GetUnitPrice(group_item[itm].units[0].unitid);
                }
                else
                {
                    b.Text = group_item[itm].itemname;
                }
                items.Controls.Add(b);

                // Without the cost control system, compoundid is made equal to itemcode, because
                // the grid's itemcode_col and every stock check key lines by compoundid.
                if (!Sale_Stock.CostControlSystem)
                {
                    group_item[itm].compoundid = group_item[itm].itemcode;
                }
            }
            this.items.Visible = true;
            Thread.CurrentThread.Priority = ThreadPriority.Normal;
        }
        void item_Click(object sender, EventArgs e)
        {
            // Strips the 7-character "button_" prefix: a button named button_4 selects
            // group_item[4].
            string s = ((Control)sender).Name;
            s = s.Remove(0, 7);
            int x = int.Parse(s);
            Selected_item = group_item[x];

            // Old unit buttons are cleared on every item tap, so only the tapped item's units are
            // offered.
            item_units.Controls.Clear();

            // A single-unit item is added to the bill at once; an item with several units only
            // gets one button per unit, and unit_Click adds the line.
            if (Selected_item.units.Length == 1)
            {
                // The branch availability check runs before the expiry prompt and before any total
                // changes, so a refused item leaves the bill untouched.
                unavaliableitems ua = new unavaliableitems();
                if (!ua.IsAvaliable(Selected_item.itemcode, Stationdata.BranchID))
                {
                    MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع");
                    return;
                }

                int expirecode = 0;
                string expiredate = "";

                // For items with expiry dates, the selection form returns its choice in static
                // fields; an expirecode of -1 means no date was chosen, and the item is not added.
                if (Selected_item.expiring)
                {
                    Expiredate_Select e1 = new Expiredate_Select(Selected_item.itemcode);
                    e1.ShowDialog();
                    expirecode = Expiredate_Select.expirecode;
                    expiredate = Expiredate_Select.expiredate;

                    if (expirecode == -1)
                        return;
                }

                double itempirce = GetUnitPrice(Selected_item.units[0].unitid);
                double itemquantity = 1;
                double totalsum = 0;
                double.TryParse(bill_sum.Text.ToString(), out totalsum);
                // bill_sum (and with it total) grows by one unit's price per click. The row's sum
                // below is recomputed from the full merged quantity.
                bill_sum.Text = Math.Round(totalsum + (itempirce * itemquantity), 2).ToString();
                // Looks for a line with the same compoundid, and for expiring items also the same
                // expiry code. The first match has its quantity folded into itemquantity and its
                // VAT kept in oldvatval, and nrw becomes its index. With no match, nrw stays at
                // the row count, which is the index of the row added next.
                bool newrow = true;
                int nrw = Bill_Items_GV.Rows.Count;
                double oldvatval = 0;
                for (int j = 0; j < nrw; j++)
                {
                    if (Bill_Items_GV.Rows[j].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                    {
                        if (Selected_item.expiring)
                        {
                            if (expirecode.ToString() == Bill_Items_GV.Rows[j].Cells["expirecode_col"].Value.ToString())
                            {
                                itemquantity += double.Parse(Bill_Items_GV.Rows[j].Cells["quantity_col"].Value.ToString());
                                oldvatval = double.Parse(Bill_Items_GV.Rows[j].Cells[VAT_Value_Col.Name].Value.ToString());
                                newrow = false;
                                nrw = j;
                                break;
                            }
                        }
                        else
                        {
                            itemquantity += double.Parse(Bill_Items_GV.Rows[j].Cells["quantity_col"].Value.ToString());
                            oldvatval = double.Parse(Bill_Items_GV.Rows[j].Cells[VAT_Value_Col.Name].Value.ToString());
                            newrow = false;
                            nrw = j;
                            break;
                        }
                    }
                }
                if (newrow)
                {
                    Bill_Items_GV.Rows.Add();
                }
                // The line's VAT is recomputed on the whole merged quantity, and Total_VAT moves
                // only by the difference from the line's old VAT. With price 10, merged quantity 3
                // and VAT_Value 15, newvatval is 10*3/100*15 = 4.5; if the line held 3.0 before,
                // Total_VAT grows by 1.5.
                if (Selected_item.VAT == true)
                {
                    double newvatval = Math.Round((itempirce * itemquantity / 100) * Selected_item.VAT_Value, 2);
                    Bill_Items_GV.Rows[nrw].Cells[VAT_Col.Name].Value = Selected_item.VAT_Value.ToString();
                    Bill_Items_GV.Rows[nrw].Cells[VAT_Value_Col.Name].Value = newvatval.ToString();
                    double.TryParse(total.Text.ToString(), out totalsum);
                    double totalvatsum = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out totalvatsum);
                    Total_VAT.Text = Math.Round((newvatval + totalvatsum) - oldvatval, 2).ToString();

                }
                else
                {
                    // An item without VAT stores 0 and takes any VAT the matched line held off
                    // Total_VAT; for a new line oldvatval is 0, so Total_VAT stays as it was.
                    Bill_Items_GV.Rows[nrw].Cells[VAT_Col.Name].Value = "0";
                    Bill_Items_GV.Rows[nrw].Cells[VAT_Value_Col.Name].Value = "0";
                    double.TryParse(total.Text.ToString(), out totalsum);
                    double totalvatsum = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out totalvatsum);
                    Total_VAT.Text = Math.Round((totalvatsum) - oldvatval, 2).ToString();
                }

                // Every cell is rewritten on new and merged lines alike; netprice starts as the
                // rounded unit price until ODs recomputes it at save time.
                Bill_Items_GV.Rows[nrw].Cells["itemcode_col"].Value = Selected_item.compoundid.ToString();
                Bill_Items_GV.Rows[nrw].Cells["unitid_col"].Value = Selected_item.units[0].unitid.ToString();
                Bill_Items_GV.Rows[nrw].Cells["item_col"].Value = Selected_item.itemname.ToString();
                Bill_Items_GV.Rows[nrw].Cells["unit_col"].Value = Selected_item.units[0].unitname.ToString();
                Bill_Items_GV.Rows[nrw].Cells["quantity_col"].Value = itemquantity.ToString();
                Bill_Items_GV.Rows[nrw].Cells["price_col"].Value = itempirce.ToString();
                Bill_Items_GV.Rows[nrw].Cells["discount_col"].Value = "0";
                Bill_Items_GV.Rows[nrw].Cells["sum_col"].Value = Math.Round(itempirce * itemquantity, 2).ToString();
                // The line takes the stock currently selected in the two synchronised stock lists;
                // sum_bill and the stock checks later group lines by this stockid.
                Bill_Items_GV.Rows[nrw].Cells["stock_col"].Value = stock.Text.ToString();
                Bill_Items_GV.Rows[nrw].Cells["stockid_col"].Value = stockid.Text.ToString();
                Bill_Items_GV.Rows[nrw].Cells["netprice"].Value = Math.Round(itempirce, 2).ToString();
                Bill_Items_GV.Rows[nrw].Cells["expiredate_col"].Value = expiredate.ToString();
                Bill_Items_GV.Rows[nrw].Cells["expirecode_col"].Value = expirecode.ToString();
                // expiring_col is true only when an expiry code above 0 was chosen.
                Bill_Items_GV.Rows[nrw].Cells["expiring_col"].Value = (expirecode > 0) ? true : false;

                // unitnetprice comes from the items lookup for the station's branch; unit_Click
                // uses the branch of the selected stock instead.
                items i = new items();
                Bill_Items_GV.Rows[nrw].Cells["unitnetprice"].Value = 
                    i.GetItemNetprice(Selected_item.compoundid,Stationdata.BranchID);

                // The line is flagged as newly added and selected, so it is highlighted in the
                // grid.
                Bill_Items_GV.Rows[nrw].Cells["newly_added"].Value = true;
                Bill_Items_GV.Rows[nrw].Selected = true;

                // Scrolls the grid so the touched line is the first visible row.
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = nrw;

                // The touched line becomes the target of the +, - and delete buttons.
                row = nrw;
            }
            else
            {
                // Each unit button is named "unit_" plus the unit id, not its position, and shows
                // the unit name and its price in the current price mode.
                item_units.BackColor = Color.SteelBlue;
                for (int i = 0; i < Selected_item.units.Length; i++)
                {
                    Button b = new Button();
                    b.Click += new EventHandler(unit_Click);
                    
                    b.Name = "unit_" + Selected_item.units[i].unitid;
                  
                        b.Text = Selected_item.units[i].unitname + "_" + GetUnitPrice(Selected_item.units[i].unitid);
                        b.BackColor = Color.Yellow;
                  
                    b.FlatStyle = FlatStyle.Flat;
                    b.FlatAppearance.MouseDownBackColor = Color.Lime;
                    b.FlatAppearance.MouseOverBackColor = Color.Red;
                    b.FlatAppearance.BorderColor = Color.White;
                    b.FlatAppearance.BorderSize = 2;
                    item_units.Controls.Add(b);
                }
                resizeunits();
            }
        }

        /// <summary>
        /// Spreads the unit buttons across the strip: each gets the strip width divided by the
        /// button count minus 10, and the strip height minus 10. With a 575-pixel strip and 3
        /// units, each button is 575/3 - 10 = 181 pixels wide.
        /// </summary>
        void resizeunits()
        {
            if (item_units.Controls.Count != 0)
            {
                Font f;
                int count = item_units.Controls.Count;
                
                    f = new Font("thoma", 12, FontStyle.Bold);
                int w = (item_units.Width / count)-10;
                
                foreach (Control c in item_units.Controls)
                {
                    c.Width = w;
                    c.Left = 2;
                    c.Height = item_units.Height-10;
                    c.Font = f;
                }
            }
        }
        /// <summary>
        /// Adds one of the selected item's units to the bill. The 5-character "unit_" prefix is
        /// stripped to get the unit id, which is mapped back to its position in
        /// Selected_item.units; an id that is not found falls back to position 0.
        /// </summary>
        void unit_Click(object sender, EventArgs e)
        {
            string s = ((Control)sender).Name;
            s = s.Remove(0, 5);
            int x = int.Parse(s);

            int unitindx = 0;
            for (int i = 0; i < Selected_item.units.Length; i++)
            {
                if (Selected_item.units[i].unitid == x)
                    unitindx = i;
            }

            // Availability is checked per item, not per unit.
            unavaliableitems ua = new unavaliableitems();
            if (!ua.IsAvaliable(Selected_item.itemcode, Stationdata.BranchID))
            {
                MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع");
                return;
            }

            int expirecode = 0;
            string expiredate = "";
            if (Selected_item.expiring)
            {
                Expiredate_Select e1 = new Expiredate_Select(Selected_item.itemcode);
                e1.ShowDialog();
                expirecode = Expiredate_Select.expirecode;
                expiredate = Expiredate_Select.expiredate;

                if (expirecode == -1)
                    return;
            }
            double itempirce = GetUnitPrice(Selected_item.units[unitindx].unitid);
            double itemquantity = 1;
            double totalsum = 0;
            double.TryParse(bill_sum.Text.ToString(), out totalsum);
            bill_sum.Text = Math.Round(totalsum + (itempirce * itemquantity), 2).ToString();
            bool newrow = true;
            int nrw = Bill_Items_GV.Rows.Count;

            double oldvatval = 0;
            // Unlike the single-unit path, a line merges only when the unit id also matches, so
            // two units of one item stay as separate lines.
            for (int j = 0; j < nrw; j++)
            {
                if (Bill_Items_GV.Rows[j].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                {
                    if (Bill_Items_GV.Rows[j].Cells["unitid_col"].Value.ToString() == Selected_item.units[unitindx].unitid.ToString())
                    {
                        if (Selected_item.expiring)
                        {
                            if (expirecode.ToString() == Bill_Items_GV.Rows[j].Cells["expirecode_col"].Value.ToString())
                            {
                                itemquantity += double.Parse(Bill_Items_GV.Rows[j].Cells["quantity_col"].Value.ToString());
                                oldvatval = double.Parse(Bill_Items_GV.Rows[j].Cells[VAT_Value_Col.Name].Value.ToString());
                                newrow = false;
                                nrw = j;
                                break;
                            }
                        }
                        else
                        {
                            itemquantity += double.Parse(Bill_Items_GV.Rows[j].Cells["quantity_col"].Value.ToString());
                            oldvatval = double.Parse(Bill_Items_GV.Rows[j].Cells[VAT_Value_Col.Name].Value.ToString());
                            newrow = false;
                            nrw = j;
                            break;
                        }
                    }
                }
            }
            if (newrow)
            {
                Bill_Items_GV.Rows.Add();
            }

            // VAT follows the same rule as in item_Click: the line's VAT is recomputed on the
            // merged quantity and only the change is applied to Total_VAT.
            if (Selected_item.VAT == true)
            {
                double newvatval = Math.Round((itempirce * itemquantity / 100) * Selected_item.VAT_Value, 2);
                Bill_Items_GV.Rows[nrw].Cells[VAT_Col.Name].Value = Selected_item.VAT_Value.ToString();
                Bill_Items_GV.Rows[nrw].Cells[VAT_Value_Col.Name].Value = newvatval.ToString();
                double.TryParse(total.Text.ToString(), out totalsum);
                double totalvatsum = 0;
                double.TryParse(Total_VAT.Text.ToString(), out totalvatsum);
                Total_VAT.Text = Math.Round((newvatval + totalvatsum) - oldvatval, 2).ToString();

            }
            else
            {
                Bill_Items_GV.Rows[nrw].Cells[VAT_Col.Name].Value = "0";
                Bill_Items_GV.Rows[nrw].Cells[VAT_Value_Col.Name].Value = "0";
                double.TryParse(total.Text.ToString(), out totalsum);
                double totalvatsum = 0;
                double.TryParse(Total_VAT.Text.ToString(), out totalvatsum);
                Total_VAT.Text = Math.Round((totalvatsum) - oldvatval, 2).ToString();
            }
            Bill_Items_GV.Rows[nrw].Cells["itemcode_col"].Value = Selected_item.compoundid.ToString();
            Bill_Items_GV.Rows[nrw].Cells["unitid_col"].Value = Selected_item.units[unitindx].unitid.ToString();
            Bill_Items_GV.Rows[nrw].Cells["item_col"].Value = Selected_item.itemname.ToString();
            Bill_Items_GV.Rows[nrw].Cells["unit_col"].Value = Selected_item.units[unitindx].unitname.ToString();
            Bill_Items_GV.Rows[nrw].Cells["quantity_col"].Value = itemquantity.ToString();
            Bill_Items_GV.Rows[nrw].Cells["price_col"].Value = itempirce.ToString();
            Bill_Items_GV.Rows[nrw].Cells["discount_col"].Value = "0";
            Bill_Items_GV.Rows[nrw].Cells["sum_col"].Value = Math.Round(itempirce * itemquantity, 2).ToString();
            Bill_Items_GV.Rows[nrw].Cells["stock_col"].Value = stock.Text.ToString();
            Bill_Items_GV.Rows[nrw].Cells["stockid_col"].Value = stockid.Text.ToString();
            Bill_Items_GV.Rows[nrw].Cells["netprice"].Value = Math.Round(itempirce, 2).ToString();
            // The expiry cells take the raw string and int here, while item_Click stores their
            // string forms; the readers of these cells call ToString on them, so both forms work.
            Bill_Items_GV.Rows[nrw].Cells["expiredate_col"].Value = expiredate;
            Bill_Items_GV.Rows[nrw].Cells["expirecode_col"].Value = expirecode;
            Bill_Items_GV.Rows[nrw].Cells["expiring_col"].Value = (expirecode > 0) ? true : false;

            // The net price lookup uses the branch that owns the selected stock, whose id is
            // parsed from stockid's text, so a stock must be selected.
            items it = new items();
            stocks st = new stocks();
            Bill_Items_GV.Rows[nrw].Cells["unitnetprice"].Value =
                it.GetItemNetprice(Selected_item.compoundid, st.GetstockBranchID(int.Parse(stockid.Text)));

            Bill_Items_GV.Rows[nrw].Cells["newly_added"].Value = true;
            Bill_Items_GV.Rows[nrw].Selected = true;

            Bill_Items_GV.FirstDisplayedScrollingRowIndex = nrw;

            row = nrw;
        }

        /// <summary>
        /// Returns the price of one of Selected_item's units in the current Price_Mode. The unit is
        /// found by id, the last match winning and position 0 used when none matches; modes outside
        /// 0 to 3 return 0.
        /// </summary>
        double GetUnitPrice(int unitid)
        {
            double unpr = 0;

            int unitindx = 0;
            for (int i = 0; i < Selected_item.units.Length; i++)
            {
                if (Selected_item.units[i].unitid == unitid)
                    unitindx = i;
            }
            if (Price_Mode == 0)
            {
                unpr = Selected_item.units[unitindx].price;
            }
            else if (Price_Mode == 1)
            {

                unpr = Selected_item.units[unitindx].hprice;
            }

            else if (Price_Mode == 2)
            {
                unpr = Selected_item.units[unitindx].tprice;
            }
            else if (Price_Mode == 3)
            {
                unpr = Selected_item.units[unitindx].custprice;
            }
            return unpr;
        }
        /// <summary>
        /// Builds one button per department, named "depart_" plus its id, then loads all groups and
        /// all items into groups_ and items_, so later clicks only filter these in-memory arrays.
        /// </summary>
        void filldeparts()
        {
            // filling departs
            departs dp = new departs();
            Department[] de = dp.GetDeparts();

            foreach (Department d in de)
            {
                Button b = new Button();
                b.Click += new EventHandler(depart_Click);
                b.Name = "depart_" + d.departid;
                b.Text = d.departname;
                b.BackColor = Color.Yellow;
                departss.Controls.Add(b);
            }
            //filling groups
            groups gr = new groups();
            groups_ = gr.GetGroups();
            //filling items
            items i = new items();
            items_ = i.GetAllItemsData();

            resizedeparts();
        }
        /// <summary>
        /// Divides the strip width by the button count plus one, so the buttons leave about one
        /// button's width free. With a 574-pixel strip and 4 departments, each is 574/5 - 1 = 113
        /// pixels wide and the strip height minus 2 tall.
        /// </summary>
        void resizedeparts()
        {
            if (departss.Controls.Count != 0)
            {
                Font f;
                int count = departss.Controls.Count + 1;

                f = new Font("thoma", 10, FontStyle.Regular);

                foreach (Control c in departss.Controls)
                {
                    c.Width = (departss.Width / count) - 1;
                    c.Height = departss.Height - 2;
                    c.Font = f;
                }
            }
        }
        /// <summary>
        /// Returns the groups of one department in groups_ order; an unknown department gives an
        /// empty array.
        /// </summary>
        public group[] GetDepartGroups(int x)
        {
            group[] st = new group[0];
            foreach (group s in groups_)
            {
                if (s.departid == x)
                {
                    int ss = st.Length;
                    Array.Resize(ref st, ss + 1);
                    st[ss] = s;
                }
            }
            return st;
        }

        /// <summary>
        /// Looks a group up by code; with duplicates the last one wins, and with none a new default
        /// group is returned, so callers always get a value.
        /// </summary>
        public group GetGroup(int x)
        {
            group st = new group();
            foreach (group s in groups_)
            {
                if (s.groupcode == x)
                {
                    st = s;
                }

            }
            return st;
        }
        /// <summary>
        /// Shows the groups of a department. A department with exactly one group hides the group
        /// column, gives the item panel the frame width and fills its items at once; otherwise one
        /// button per group is built, named "group_" plus its code. With no groups the panel stays
        /// empty.
        /// </summary>
        void fillgroups(int d)
        {
            this.groups.Controls.Clear();
            group[] gr = GetDepartGroups(d);
            if (gr.Length == 1)
            {
                this.groups.Visible = false;
                this.items.Width = this.itemsGroupFrame.Size.Width - 5;
                fillitems(gr[0].groupcode);

                item_units.Controls.Clear();
            }
            else
            {
                for (int i = 0; i < gr.Length; i++)
                {
                    Button b = new Button();
                    b.Click += new EventHandler(group_Click);
                    b.Name = "group_" + gr[i].groupcode;
                    b.Text = gr[i].groupname;
                    b.BackColor = Color.FromArgb(gr[i].groupcolor);
                    this.groups.Controls.Add(b);
                }
                this.groups.Visible = true;
                this.items.Width = this.itemsGroupFrame.Size.Width - (this.groups.Width + 5);
                resizegroups();

                item_units.Controls.Clear();

                if (groups.Controls.Count > 0)
                {
                    // The first group is selected automatically, so a department tap that has
                    // groups fills the item panel too.
                    Group_click(groups.Controls[0].Name);
                }
            }
        }
        void group_Click(object sender, EventArgs e)
        {
            string s = ((Control)sender).Name;
            Group_click(s);
        }
        /// <summary>
        /// Takes a button name rather than a sender so fillgroups can select a group by name. The
        /// chosen button is disabled and painted SteelBlue; every other one is re-enabled with its
        /// own groupcolor, found from the code after the 6-character "group_" prefix.
        /// </summary>
        void Group_click(string s)
        {
            foreach (Control c in this.groups.Controls)
            {
                if (c.Name == s)
                {
                    c.Enabled = false;
                    c.BackColor = Color.SteelBlue;
                }
                else
                {
                    string s1 = c.Name;
                    s1 = s1.Remove(0, 6);
                    int q = int.Parse(s1);

                    c.Enabled = true;
                    c.BackColor = Color.FromArgb(GetGroup(q).groupcolor);

                }
            }

            // group_12 gives group code 12, whose items replace the item panel.
            s = s.Remove(0, 6);
            int x = int.Parse(s);
            item_units.Controls.Clear();
            fillitems(x);
        }
        /// <summary>
        /// Marks the tapped department the way Group_click marks groups, with yellow for the
        /// others, then strips the 7-character "depart_" prefix to get the id and refills the
        /// groups.
        /// </summary>
        void depart_Click(object sender, EventArgs e)
        {
            string s = ((Control)sender).Name;

            foreach (Control c in departss.Controls)
            {
                if (c.Name == s)
                {
                    c.Enabled = false;
                    c.BackColor = Color.SteelBlue;
                }
                else
                {
                    c.Enabled = true;
                    c.BackColor = Color.Yellow;
                }
            }

            s = s.Remove(0, 7);
            int x = int.Parse(s);

            this.items.Controls.Clear();
            fillgroups(x);

        }
        void departss_Resize(object sender, EventArgs e)
        {
            resizedeparts();
        }
        /// <summary>
        /// Lays out the item and group panels inside their frame: items take five sixths of the
        /// frame width and the group column the rest minus 8 pixels, placed right of the items.
        /// With a 576-pixel frame, items get 480 and groups 88.
        /// </summary>
        void resize()
        {
            this.items.Left = 5;
            this.items.Top = 7;
            this.items.Height = itemsGroupFrame.Size.Height - 7;
            this.items.Width = (itemsGroupFrame.Size.Width / 6) * 5;

            this.groups.Height = itemsGroupFrame.Size.Height ;
            this.groups.Width = itemsGroupFrame.Size.Width - (this.items.Width+8);
            this.groups.Left = this.items.Width + 5;
            this.groups.Top = 5;

            resizegroups();
            resizedeparts();
        }
        /// <summary>
        /// Stacks the group buttons: each is the column width minus 4 wide and the column height
        /// divided by the count plus one, minus 3, tall, so the stack leaves about one button's
        /// height free.
        /// </summary>
        void resizegroups()
        {
            // resizing the groups panel
            if (this.groups.Controls.Count != 0)
            {
                Font f;
                int count = this.groups.Controls.Count + 1;

                f = new Font("thoma", 16, FontStyle.Regular);
                foreach (Control c in this.groups.Controls)
                {
                    c.Width = this.groups.Width-4;
                    c.Left = 2;
                    c.Height = (this.groups.Height / count) - 3;
                    c.Font = f;
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the screen in edit mode for an existing order: after the normal setup, foredit
        /// switches the buttons and loads the order into the grid.
        /// </summary>
        public totuchMarketCashScreen(int ordernumberx)
        {
            InitializeComponent();
            editions();
            this.editordernumber = ordernumberx;
            foredit();


        }

        /// <summary>
        /// Fits the screen to the enabled features and fills its lookup lists; it runs from both
        /// constructors before any edit data is loaded.
        /// </summary>
        void editions()
        {
            if (!Sale_Stock.TakeAway)
            {

                Btakeway.Visible = false;

            }

            if (!Versions.ProgramVersion.hosting)
                BHostingOrder.Visible = false;


            if (!Sale_Stock.DeliverySystem)
            {
                Bdelivery.Visible = false;
                followdelivery.Visible = false;
                finish_delivery.Visible = false;

                label23.Visible = false;
                label24.Visible = false;

                bill_sum.Visible = false;
                servicecost.Visible = false;

                // Without delivery the left column is empty, so the main frame moves left and
                // widens to the form width minus 35.
                mainfarme.Left = 10;
                mainfarme.Width = this.Width - 35;
            }

            // stock and stockid are parallel lists filled in the same order, so one index names
            // the same stock in both; their SelectedIndexChanged handlers keep them in step.
            stocks s = new stocks();
            foreach (stock st in s.GetAllstocks())
            {
                stock.Items.Add(st.stockname);
                stockid.Items.Add(st.stockid);
            }
            // Setting the id list's text to the station's default stock selects the matching
            // entry, and the sync handler selects its name.
            stockid.Text = Stationdata.DStokID.ToString();

        

            // areaname and areacode are filled the same way, as parallel lists kept in step by
            // their handlers.
            deliveryareas ar = new deliveryareas();
            DeliveryArea[] er = ar.GetAllAreas();

            foreach (DeliveryArea d in er)
            {
                areaname.Items.Add(d.areaname);
                areacode.Items.Add(d.Areacode);
            }

            // The delivery follow-up and collection buttons are enabled only for users holding the
            // matching grants.
            followdelivery.Enabled = users.getGrant("PerpearingOrders");
            finish_delivery.Enabled = users.getGrant("DeliveryFollowup");

          
            // The takeaway button shows the name orders.Order_Type gives type 1, the type
            // saveTakeAway saves.
            Btakeway.Text = orders.Order_Type[1];

            // filling departs
            filldeparts();
        }

        private void Bill_Items_GV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Owner-draws a combo entry in a box inset from its bounds, red for even and BurlyWood for
        /// odd indexes, with the text centred after a leading line break; index -1 draws nothing.
        /// </summary>
        private void COMBO_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                Rectangle bounds = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3,
                                                                 e.Bounds.Width - 10, e.Bounds.Height - 8);

                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;

                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), bounds);

                string ss = "\n";
                ss += ((ComboBox)sender).Items[e.Index].ToString();

                if (e.Index % 2 == 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.Red), bounds);
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.BurlyWood), bounds);
                }

                e.Graphics.DrawString(ss, new Font("Tahoma", 9, FontStyle.Bold), new SolidBrush(Color.Black), bounds, sf);
            }
        }
        /// <summary>
        /// The form always opens maximised; full-screen mode of the main window is switched on
        /// first when the setting asks for it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (GeneralSetting.Settings.FullScreenModeInSaleBill) MainForm.Change_FullScreenMode(true);
            this.WindowState = FormWindowState.Maximized;
        }

        private void main_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Last link of the totals chain: a bill_sum or servicecost change recomputes total, and
        /// total is copied to the large Total_Label.
        /// </summary>
        private void total_TextChanged(object sender, EventArgs e)
        {
            Total_Label.Text = total.Text;
        }

        /// <summary>
        /// /////////////////////////////////////////////////// orders functions
        /// </summary>
        bool checkorders()
        {
            // Gatekeeper for new orders: a demo build stops at 50 stored moves, a shift must be
            // open on this device and be the one this session logged into, the grid needs at least
            // one line, and checkstock has the last word. Each refusal shows its message and
            // returns false.
            Sales s = new Sales();
            if (Versions.ProgramVersion.demo && s.movesCount() >= 50)
            {
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
                return false;

            }
           
            bool success = false;

            logs l = new logs();

            if (l.AopenShift())
            {
                // A shift closed and reopened since login has a different serial, so orders are
                // refused until the session matches.
                if (l.OpenedShiftSerial() != logs.ShiftSN)
                {
                    MessageBox.Show("لقد تم اغلاق هذا الشفت\nلا يمكن تنفيذ اوردر");
                    return success;
                }
                else
                {
                    if (Bill_Items_GV.Rows.Count > 0)
                    {
                        success = true;
                    }
                    else
                    {
                        MessageBox.Show("يرجى ادخال الاصناف المطلوبة اولا");
                        return success;
                    }
                }
            }
            else
            {
                MessageBox.Show("لا يوجد شفت فعال لهذا الجهاز \nلا يمكن تنفيذ اوردر");
                return success;
            }

            // The earlier true is provisional; the stock check's result is what is returned.
            if (checkstock())
                success = true;
            else
                success = false;

            return success;
        }
        /// <summary>
        /// Gatekeeper for saving an edited order: an empty grid is allowed once the user confirms
        /// removing every item, and the stock check then runs. No shift check is made here.
        /// </summary>
        bool checkorders2()
        {
            bool success = false;
            if (Bill_Items_GV.Rows.Count > 0)
            {
                success = true;
            }
            else
            {
                DialogResult dr = MessageBox.Show("هل تريد حذف كل الاصناف من الاوردر", "تاكيد حذف كل الاصناف", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    success = true;
                else
                {
                    success = false;
                    return success;
                }
            }

            if (checkstock())
                success = true;
            else
            {
                success = false; ;
                return success;
            }
            return success;

        }
        /// <summary>
        /// Stock checks are skipped when negative stock is allowed in the settings; otherwise an
        /// order being edited is checked against its saved quantities and a new bill against
        /// current stock.
        /// </summary>
        bool checkstock()
        {
            if (GeneralSetting.Settings.MinceStockALlowed) return true;
            if (editordernumber > 0)
                return checkstockedit();
            else
                return checkstock_newbill();
        }
        /// <summary>
        /// Compares each merged entry from sum_bill, already in base-unit quantities, with the
        /// stock on hand for its item, stock and expiry code, also per unit when units are
        /// separated. The first shortfall shows the item name and stops the save.
        /// </summary>
        bool checkstock_newbill()
        {
            SaleBill_Item[] bill = sum_bill();

            items it = new items();

            foreach (SaleBill_Item B in bill)
            {
                // With Saudia_Allaria_units_compoundsBill, compound items are not stock-checked.
                if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill && it.GetItem(B.compoundid).compound) continue;

                // The line's expiry date string is turned back into an expiry code for the stock
                // lookup; non-expiring entries carry an empty date.
                int expirecode = it.GetExpireCode(B.compoundid, B.expiredate);

                double itemq = 0;
                if(!Versions.ProgramVersion.units_separated)
                    itemq = it.GetItem_Stock_Expires_onestock(B.compoundid, B.stockid, expirecode);
                else  itemq = it.GetItem_Stock_Expires_onestocks_separtedUnits(B.compoundid, B.stockid, expirecode,B.unitid);
                if (itemq < B.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف \n" + B.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;

                }
            }
            return true;
        }
        /// <summary>
        /// Merges grid lines into one entry per item and stock, per unit when units are separated,
        /// and per expiry date when either side is expiring. Quantities are scaled by the unit
        /// factor GetUnitQ returns: 2 of a factor-12 unit plus 5 of a factor-1 unit give one entry
        /// of 29. The first line of a key fixes the entry's unit, name and expiry data.
        /// </summary>
        SaleBill_Item[] sum_bill()
        {
            int rw = Bill_Items_GV.RowCount;
            SaleBill_Item[] bill = new SaleBill_Item[0];
            units u = new units();
            for (int i = 0; i < rw; i++)
            {
                int size = bill.Length;
                bool x = true;
                for (int j = 0; j < size; j++)
                {

                    // Two lines count as the same batch when neither is expiring, or when their
                    // expiry date strings are equal.
                    if (bill[j].compoundid == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                        if (bill[j].stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                            if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && bill[j].unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                if (!(bill[j].expiring || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value) ||
                                    bill[j].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                {
                                    bill[j].quantity += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                        * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                    x = false;
                                }
                }
                // No entry matched, so a new one is appended; non-expiring entries get an empty
                // date.
                if (x)
                {
                    Array.Resize(ref bill, size + 1);
                    bill[size].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                    bill[size].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                    bill[size].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                    bill[size].quantity = u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                    bill[size].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                    bill[size].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (bill[size].expiring)
                    {
                        bill[size].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                    }
                    else bill[size].expiredate = "";
                }
            }
            return bill;
        }
        /// <summary>
        /// Checks an edited order against stock that already reflects its saved version. Each saved
        /// entry's grid quantity (bst) is compared with stock plus the saved quantity: stock 5,
        /// saved 3 and grid 10 give 5 + 3 - 10 = -2, so the save stops. An entry whose quantity did
        /// not grow is never refused, because billq must exceed the saved quantity.
        /// </summary>
        bool checkstockedit()
        {
            Sales sl = new Sales();
            // Sumedbill of the order's bill number gives the saved lines merged by key, with their
            // expiry codes.
            SaleBill_Item[] bill = sl.Sumedbill(sl.billNo(editordernumber));

            items it = new items();

            foreach (SaleBill_Item B in bill)
            {
                if (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill && it.GetItem(B.compoundid).compound) continue;
                double itemq = 0;
                if (!Versions.ProgramVersion.units_separated)
                    itemq = it.GetItem_Stock_Expires_onestock(B.compoundid, B.stockid, B.expirecode);
                else itemq = it.GetItem_Stock_Expires_onestocks_separtedUnits(B.compoundid, B.stockid, B.expirecode, B.unitid);
                int compoundid = B.compoundid;
                int stockid = B.stockid;
                int expirecode = B.expirecode;
                string expiredate = B.expiredate;
                int unitid = B.unitid;
                double billq = bst(compoundid, stockid, expirecode, expiredate,unitid.ToString());
                double availableq = itemq + B.quantity - billq;
                if (availableq < 0 && billq > B.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف \n" + B.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;

                }
            }
            // Lines in the grid that the saved order did not have are checked as on a new bill.
            foreach (SaleBill_Item N in sum_bill())
            {
                bool stored = false;
                foreach (SaleBill_Item B in bill)
                    if (B.compoundid == N.compoundid && B.stockid == N.stockid
                        && (!Versions.ProgramVersion.units_separated || B.unitid == N.unitid)
                        && (B.expirecode == 0 && !N.expiring || B.expiredate == N.expiredate))
                        stored = true;
                if (stored || (Versions.ProgramVersion.Saudia_Allaria_units_compoundsBill && it.GetItem(N.compoundid).compound)) continue;
                int expirecode = it.GetExpireCode(N.compoundid, N.expiredate);
                double itemq = 0;
                if (!Versions.ProgramVersion.units_separated)
                    itemq = it.GetItem_Stock_Expires_onestock(N.compoundid, N.stockid, expirecode);
                else itemq = it.GetItem_Stock_Expires_onestocks_separtedUnits(N.compoundid, N.stockid, expirecode, N.unitid);
                if (itemq < N.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف \n" + N.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// Adds up, in base units, the grid quantity of lines matching one saved key: same item and
        /// stock, same unit when units are separated, and the same expiry date unless the saved
        /// code is 0 and the grid line is not expiring.
        /// </summary>
        double bst(int itemcode, int stockid, int expirecode, string expiredate,string unitid)
        {
            int rw = Bill_Items_GV.RowCount;
            double sum = 0;
            units u = new units();
            for (int i = 0; i < rw; i++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                    if (stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                        if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && unitid == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                            if (!(expirecode != 0 || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value) ||
                                expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                sum += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))* double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
            }
            return sum;
        }
        /// <summary>
        /// Clears the figures the delivery switch must reset while keeping the item sum, VAT and
        /// note. clear_accs also zeroes servicecost and total; writing bill_sum back makes its
        /// handler rebuild total from the kept sum and the zero service cost.
        /// </summary>
        void earsePreAccs()
        {
            string sum = this.bill_sum.Text;

            string note = this.check_note.Text;
            string vat = this.Total_VAT.Text;
            clear_accs();
            this.bill_sum.Text = sum.ToString();
            this.Total_VAT.Text = vat;
         
            this.check_note.Text = note;

        }
        private void Btakeaway_Click(object sender, EventArgs e)
        {
            saveTakeAway(true);

        }
        /// <summary>
        /// Saves a paid takeaway order of type 1. Unchecking Bdelivery first hides the delivery
        /// panel and zeroes the service cost through its handler, so total is the item sum. The
        /// payment form reports through static fields: paid_units of -1 means cancelled, and
        /// PayingOrder is the paid order, which replaces the local one.
        /// </summary>
        void saveTakeAway(bool print)
        {
            this.Bdelivery.Checked = false;
            if (checkorders())
            {
                order or = new order();
                or.OrderType = 1;
                double billsum = double.Parse(total.Text.ToString());
                or.billsum = billsum;
                CashierPaymentFrm c = new CashierPaymentFrm(or);
                c.ShowDialog();
                if (CashierPaymentFrm.paid_units == -1)
                {
                    return;
                }
                or = CashierPaymentFrm.PayingOrder;
                or.paid = true;
                or.Branchid = Stationdata.BranchID;
                or.ShiftSn = logs.ShiftSN;
                or.check_notes = this.check_note.Text.ToString();

                orders o = new orders();
                // ODs runs after payment because it spreads the paid order's subtracted and added
                // amounts into each line's net price.
                SaleBill_Item[] bill = ODs(or.substracted, or.added);

                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The order is saved before printing, so the grid and totals are cleared even when
                // printing throws.
                int x = o.Saveorder(out or.Processno,or, bill);

                Cursor = System.Windows.Forms.Cursors.Default;

                or.orderid = x;
                

                // With print false (F3) the change is always shown; with print true it is shown
                // only when printing succeeds and the setting asks for it.
                if (print)
                {
                    try
                    {
                        cashier_print cm = new cashier_print();
                        if (cm.print(1, true, or, bill))
                        {
                            if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                                MessageBox.Show("باقى الحساب : " + or.change_print.ToString());
                        }
                    }
                    finally
                    {
                        this.last_checkNo.Text = x.ToString();
                        Bill_Items_GV.Rows.Clear();
                        clear_accs();
                    }
                }
                else
                {
                    this.last_checkNo.Text = x.ToString();
                    MessageBox.Show("باقى الحساب : " + or.change_print.ToString());
                    Bill_Items_GV.Rows.Clear();
                    clear_accs();
                }
            }

        }
        /// <summary>
        /// Switches between delivery and counter mode. Checking keeps the item figures, enables the
        /// service cost, fills it from the selected area, places the customer panel under the
        /// checkbox over most of the form height and hides the takeaway and hosting buttons.
        /// Unchecking restores those buttons from their feature flags and drops the service cost to
        /// 0, which lowers total through servicecost_TextChanged.
        /// </summary>
        private void Bdelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (Bdelivery.Checked)
            {
                earsePreAccs();

                servicecost.Enabled = true;
                deliveryCost();
                Panel_delivery.Top = Bdelivery.Top + Bdelivery.Height + 10;
                Panel_delivery.Left = Bdelivery.Left;
                Panel_delivery.Height = this.Height - (Bdelivery.Top + Bdelivery.Height + 40);
                Panel_delivery.Visible = true;
                Panel_delivery.BringToFront();
                Btakeway.Visible = false;
                BHostingOrder.Visible = false;
            }
            else
            {
                Panel_delivery.Visible = false;
                Btakeway.Visible = Sale_Stock.TakeAway;
                BHostingOrder.Visible = Versions.ProgramVersion.hosting;
                servicecost.Text = "0";
                servicecost.Enabled = false;
            }
        }

        private void SelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCust();
        }
        /// <summary>
        /// Resets the customer, address and paid checkbox once a delivery order is saved.
        /// </summary>
        void CLRcust()
        {
            delivery_paid.Checked = false;
            clearCust();
            clearAddress();
        }
        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            savedelivery();
        }
        /// <summary>
        /// Saves a delivery order of type 2 and status 2 after checkorders. A customer and an
        /// address must be chosen, and the area in areacode must belong to this branch. Payment is
        /// taken now only when the order is marked paid; otherwise the order is saved unpaid.
        /// </summary>
        void savedelivery()
        {
            if (checkorders())
            {
                int custid = 0;
                int.TryParse(custcode.Text.ToString(), out custid);

                if (custid == 0)
                {
                    MessageBox.Show("يرجى اختيار عميل اولا");
                }
                else
                {
                    int addresscode = 0;
                    int.TryParse(address_code.Text.ToString(), out addresscode);
                    if (addresscode == 0)
                    {
                        MessageBox.Show("يرجى اختيار عنوان اولا");
                    }
                    else
                    {
                        int area_code = 0;
                        int.TryParse(areacode.Text.ToString(), out area_code);

                        deliveryareas da = new deliveryareas();
                        DeliveryArea a = da.GetArea(area_code);

                        if (!(a.branchid == Stationdata.BranchID))
                        {
                            MessageBox.Show("لا يمكن ارسال الاودر على هذا العنوان\nحيث ان المنطقة غير تابعه لهذا الفرع");
                            return;
                        }

                        double servicecost1 = 0;
                        double.TryParse(servicecost.Text.ToString(), out servicecost1);
                        // A service cost of 0 is refused only when the area's cost is not 0: area
                        // cost 15 with the box at 0 is refused, area cost 0 with the box at 0
                        // passes.
                        if (servicecost1 == 0 && a.deliveryCost != servicecost1)
                        {
                            MessageBox.Show("يرجى ادخال قيمة خدمة التوصيل فى خانة خدمة الديلفرى");
                            servicecost.Focus();
                            return;
                        }

                        order or = new order();
                        or.OrderType = 2;
                        or.OrderStatus = 2;
                        or.Branchid = Stationdata.BranchID;

                        or.DeliveryCustID = custid;
                        or.DeliveryAddressID = addresscode;
                        or.servicecost = servicecost1;

                        or.check_notes = this.check_note.Text.ToString();
                        // total already includes the service cost, so billsum does too.
                        double totsum = double.Parse(this.total.Text.ToString());
                        or.billsum = totsum;
                        or.EmpID = users.EmpId;
                        or.paid = this.delivery_paid.Checked;

                        if (or.paid)
                        {
                            CashierPaymentFrm c = new CashierPaymentFrm(or);
                            c.ShowDialog();
                            if (CashierPaymentFrm.paid_units == -1)
                            {
                                return;
                            }
                            or = CashierPaymentFrm.PayingOrder;
                            or.paid = true;
                            or.ShiftSn = logs.ShiftSN;
                        }


                        orders ods = new orders();
                        SaleBill_Item[] bill = ODs(or.substracted, or.added);

                        Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        int x = ods.Saveorder(out or.Processno,or, bill);

                        or.orderid = x;

                        // With automatic dispatch, the delivery-man form opens for the new order
                        // id and the bill is cleared without printing; otherwise the bill and
                        // customer are cleared only when printing succeeds, so a failed print
                        // keeps them on screen.
                        if (GeneralSetting.Settings.autoDirectDeliveryToOut)
                        {
                            //load the direction form 
                            Sales_Stocks.CallCenter.ChangeDeliveryMan cdm = new Sales_Stocks.CallCenter.ChangeDeliveryMan(x, new bool[] { true });
                            cdm.ShowDialog();

                             if (or.paid)
                                if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                                    MessageBox.Show("باقى الحساب : " + or.change_print.ToString());
                            Bill_Items_GV.Rows.Clear();
                            clear_accs();

                            CLRcust();

                        }
                        else
                        {
                            cashier_print cm = new cashier_print();
                            if (cm.print(2, true, or, bill))
                            {
                                this.last_checkNo.Text = x.ToString();
                                if (or.paid)
                                    MessageBox.Show("باقى الحساب : " + or.change_print.ToString());
                                Bill_Items_GV.Rows.Clear();
                                clear_accs();

                                CLRcust();
                            }
                        }

                        // The cursor is reset only here; every early return above happens before
                        // it is set to wait.
                        Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the delivery follow-up list inside the main window.
        /// </summary>
        private void followdelivery_Click(object sender, EventArgs e)
        {

            Sales_Stocks.CallCenter.FollowupDeliveryOrders f = new Sales_Stocks.CallCenter.FollowupDeliveryOrders();
            MainForm.ShowEditForm(f);

        }
        /// <summary>
        /// Spreads order-level adjustments over the lines before saving. Bsum is the subtracted
        /// amount and Bservm the added amount plus the service cost; their difference as a share of
        /// bill_sum gives a factor, rounded to 3 places, applied to each discounted unit price.
        /// Subtracted 10, added 0, service 5 and bill_sum 100 give 1 - 5/100 = 0.95, so a line
        /// priced 20 with no discount gets net price 19. Results of 0 or below are stored as 0.
        /// </summary>
        void recalc_netprice(double Bsum, double Bservm)
        {
            double service_cost = 0;
            double.TryParse(this.servicecost.Text.ToString(), out service_cost);
            Bservm += service_cost;
            double sum = 0;
            double.TryParse(this.bill_sum.Text.ToString(), out sum);
            var itmr = Math.Round((1 - ((Bsum - Bservm) / sum)), 3);
            int rw = this.Bill_Items_GV.RowCount;
            for (int i = 0; i < rw; i++)
            {
                double q = double.Parse(this.Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double p = double.Parse(this.Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double d = double.Parse(this.Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                double s = double.Parse(this.Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());


                if (((p / 100) * (100 - d) * (itmr)) > 0)
                    this.Bill_Items_GV.Rows[i].Cells["netprice"].Value = Math.Round(((p / 100) * (100 - d) * (itmr)), 3).ToString();
                else
                    this.Bill_Items_GV.Rows[i].Cells["netprice"].Value = "0";
            }
        }
        /// <summary>
        /// Turns the grid into the SaleBill_Item lines that orders saves and cashier_print prints,
        /// after recomputing net prices. Quantities stay in each line's own unit, every line is
        /// marked Edited, and expiring is set to false on all of them.
        /// </summary>
        SaleBill_Item[] ODs(double Bsum, double Bservm)
        {
            recalc_netprice(Bsum, Bservm);
            int rw = this.Bill_Items_GV.RowCount;

            SaleBill_Item[] b = new SaleBill_Item[rw];
            for (int i = 0; i < rw; i++)
            {

                b[i].compoundid = int.Parse(this.Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                b[i].item = this.Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                b[i].unit = this.Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                b[i].unitid = int.Parse(this.Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                b[i].quantity = double.Parse(this.Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                b[i].price = double.Parse(this.Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                b[i].discountprcnt = double.Parse(this.Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                b[i].stockid = int.Parse(this.Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                b[i].netprice = double.Parse(this.Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                b[i].expiring = false;
                b[i].unitnetprice = double.Parse(this.Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());
                b[i].Edited = true;
            }
            return b;
        }
        /// <summary>
        /// Saves an edited order after checkorders2. If OrderSequenceChanged reports a change since
        /// the order was loaded, the user must confirm to go on. A delivery order still needs a
        /// customer and address, and the area taken from the stored address record must belong to
        /// this branch.
        /// </summary>
        private void saveedited_Click(object sender, EventArgs e)
        {
            if (checkorders2())
            {
                orders o = new orders();
                if (o.OrderSequenceChanged(editorder.orderid, editorder.sequenceid))
                {
                    DialogResult c2 = MessageBox.Show("تم تعديل هذا الاوردر \nهل تريد الاستمرار فى العملية", "تاكيد الاستمرار", MessageBoxButtons.YesNo);
                    if (c2 == DialogResult.No)
                        return;
                }
                if (editorder.OrderType == 2)
                {
                    int custid = 0;
                    int.TryParse(custcode.Text.ToString(), out custid);

                    if (custid == 0)
                    {
                        MessageBox.Show("يرجى اختيار عميل اولا");
                    }
                    else
                    {
                        editorder.DeliveryCustID = custid;
                        int addresscode = 0;
                        int.TryParse(address_code.Text.ToString(), out addresscode);
                        if (addresscode == 0)
                        {
                            MessageBox.Show("يرجى اختيار عنوان اولا");
                        }
                        else
                        {
                            editorder.DeliveryAddressID = addresscode;
                            double servicecost1 = 0;
                            double.TryParse(servicecost.Text.ToString(), out servicecost1);

                            Delivry_Customers dc = new Delivry_Customers();
                            deliveryareas da = new deliveryareas();
                            DeliveryArea a = da.GetArea(dc.GetAddress(editorder.DeliveryAddressID).areacode);
                            if (!(a.branchid == Stationdata.BranchID))
                            {
                                MessageBox.Show("لا يمكن ارسال الاودر على هذا العنوان\nحيث ان المنطقة غير تابعه لهذا الفرع");
                                return;
                            }

                            if (servicecost1 == 0 && a.deliveryCost != servicecost1)
                            {
                                MessageBox.Show("يرجى ادخال قيمة خدمة التوصيل فى خانة خدمة الديلفرى");
                                servicecost.Focus();
                                return;
                            }
                            TopMost = false;

                           
                                editorder.servicecost = servicecost1;
                                saveeditedorder();
                           


                        }
                    }

                }
                else
                {
                    saveeditedorder();
                }
            }
        }

        ////////// orders functions
        //////////////////////////////////////////////////////////////////////////////////////// Edit Functions
        void foredit()
        {
            // Edit mode shows only the save button, hides the new-order buttons and the delivery
            // toggle, and puts the order number in the window title before loading the order.
            this.saveedited.Visible = true;
            this.Btakeway.Visible = false;
            BHostingOrder.Visible = false;
            this.Bdelivery.Visible = false;
            this.servicecost.Enabled = false;
            this.Text = "تعديل شيك الاوردر رقم :" + editordernumber.ToString();
            datafill();
            this.saveedited.BringToFront();
        }
        void datafill()
        {
            orders o = new orders();
            editorder = o.GetRecalcedOrder(this.editordernumber);
            // The item subtotal is rebuilt by undoing the other parts of the saved total: billsum
            // 120, subtracted 5, added 0, service 10 and VAT 15 give 120 + 5 - 0 - 10 - 15 = 100.
            bill_sum.Text = ((editorder.billsum + editorder.substracted - editorder.added - editorder.servicecost -editorder.Total_VAT)).ToString();
            servicecost.Text = editorder.servicecost.ToString();
            check_note.Text = editorder.check_notes;

            if (editorder.OrderType == 2)
            {
                // Checking Bdelivery runs its handler, and binding the address can refill the
                // service cost from the area, so the saved service cost is written again after
                // them.
                Bdelivery.Checked = true;
                Delivry_Customers dc = new Delivry_Customers();
                Delivry_Customer c = dc.GetCustomer(editorder.DeliveryCustID);
                c.address = dc.GetAddress(editorder.DeliveryAddressID);
                BindCust(c);
                servicecost.Enabled = true;
                servicecost.Text = editorder.servicecost.ToString();
                followdelivery.Visible = false;
                finish_delivery.Visible = false;
                BsaveDelivery.Visible = false;
            }

            // Lines are rebuilt from GetOrderItems with their saved prices, net prices and
            // discounts; for a hosting order (type 4) the discount shows as 0, so each line sum is
            // the full price.
            Bill_Items_GV.Rows.Clear();
            SaleBill_Item[] data = o.GetOrderItems(this.editordernumber);

            foreach (SaleBill_Item d in data)
            {
                int i = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();

                Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value = d.compoundid.ToString();
                Bill_Items_GV.Rows[i].Cells["unitid_col"].Value = d.unitid.ToString();
                Bill_Items_GV.Rows[i].Cells["item_col"].Value = d.item.ToString();
                Bill_Items_GV.Rows[i].Cells["unit_col"].Value = d.unit.ToString();
                Bill_Items_GV.Rows[i].Cells["quantity_col"].Value = d.quantity.ToString();
                Bill_Items_GV.Rows[i].Cells["price_col"].Value = d.price.ToString();
                double disc = d.discountprcnt;
                if (editorder.OrderType == 4)
                    disc = 0;
                Bill_Items_GV.Rows[i].Cells["discount_col"].Value = disc.ToString();
                // Price 20, discount 10 and quantity 3 give a line sum of 20 * 0.9 * 3 = 54.
                Bill_Items_GV.Rows[i].Cells["sum_col"].Value = Math.Round(d.price * (1 - (disc / 100)) * d.quantity, 2).ToString();
                Bill_Items_GV.Rows[i].Cells["stock_col"].Value = d.stock.ToString();
                Bill_Items_GV.Rows[i].Cells["stockid_col"].Value = d.stockid.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = d.netprice.ToString();
                Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value = d.unitnetprice.ToString();
                Bill_Items_GV.Rows[i].Cells["expiring_col"].Value = d.expiring;
                if (d.expiring)
                    Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value = d.expiredate.ToString();
                Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value = d.expirecode.ToString();
                Bill_Items_GV.Rows[i].Cells["newly_added"].Value = d.Edited;

            }

        }
        /// <summary>
        /// Takes payment again on the new total, then saves the edited order and reprints it; the
        /// print type is 2 for delivery, 1 for takeaway and 0 otherwise. Cancelling payment returns
        /// before anything is saved, and the screen closes only when printing succeeds.
        /// </summary>
        void saveeditedorder()
        {

            double billsum = double.Parse(total.Text.ToString());
            editorder.billsum = billsum;


            CashierPaymentFrm c = new CashierPaymentFrm(editorder);
            c.ShowDialog();
            if (CashierPaymentFrm.paid_units == -1)
            {
                return;
            }
            editorder = CashierPaymentFrm.PayingOrder;
            editorder.paid = true;
            editorder.servicecost = double.Parse(servicecost.Text.ToString());
            editorder.check_notes = this.check_note.Text.ToString();

            orders o = new orders();


            int type = 0;
            SaleBill_Item[] bill = ODs(editorder.substracted, editorder.added);
            if (editorder.OrderType == 2) //delivery
            {
                type = 2;
            }
            else if (editorder.OrderType == 1)
            {
                type = 1;
            }

            o.Saveeditorderorder(editorder, bill);
            cashier_print cm = new cashier_print();
            if (cm.print(type, false, editorder, bill))
            {
                MessageBox.Show("تم الحفظ");   
                this.Close();
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////// Edit Functions

        void clear_accs()
        {
            // Zeroes the running figures and the note; each write fires the totals handlers, and
            // total is written last so it ends at 0.
            this.bill_sum.Text = "0";
            this.servicecost.Text = "0";
            this.total.Text = "0";
            this.Total_VAT.Text = "0";
            this.check_note.ResetText();
        }

        /// <summary>
        /// The area lists are parallel: picking a name selects the code at the same index, whose
        /// handler then updates the service cost.
        /// </summary>
        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.areacode.SelectedIndex = this.areaname.SelectedIndex;
        }
        private void areacode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.areaname.SelectedIndex = this.areacode.SelectedIndex;
            deliveryCost();
        }
        /// <summary>
        /// Sets the service cost to the selected area's delivery cost, or 0 with no area; the new
        /// text recomputes total.
        /// </summary>
        void deliveryCost()
        {
            if (this.areacode.SelectedIndex != -1)
            {
                deliveryareas da = new deliveryareas();
                DeliveryArea a = da.GetArea(int.Parse(areacode.Text.ToString()));
                servicecost.Text = a.deliveryCost.ToString(); ;
            }
            else
                servicecost.Text = "0";
        }
        /// <summary>
        /// Gets keys before the focused control because KeyPreview is on. F3 saves without printing
        /// and F4 with printing, or both save the delivery order in delivery mode; these compare
        /// the full KeyData, so a held modifier stops them. F8, F9 and F11 compare KeyCode and work
        /// only with the delivery system: select a customer, add a new one, or edit the current
        /// one.
        /// </summary>
        private void ar_casheirform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                if (Bdelivery.Checked)
                    savedelivery();
                else
                    saveTakeAway(false);
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                if (Bdelivery.Checked)
                    savedelivery();
                else
                    saveTakeAway(true);
            }


            if ((e.KeyCode == Keys.F8) && Sale_Stock.DeliverySystem)
            {
                SelectCust();
            }
            else if ((e.KeyCode == Keys.F9) && Sale_Stock.DeliverySystem)
            {
                // The data form opened with no customer ids adds a new customer and reports the
                // saved id in a static field; a positive id is loaded.
                Delivery_Customer_Data d = new Delivery_Customer_Data(new int[] { });
                d.ShowDialog();
                int custid = Delivery_Customer_Data.custid;
                if (custid > 0)
                {
                    GetCust(custid);
                }
            }
            else if ((e.KeyCode == Keys.F11) && Sale_Stock.DeliverySystem)
            {
                int custid = 0;
                int.TryParse(this.custcode.Text.ToString(), out custid);
                if (custid != 0)
                {
                    // With the current customer's id the data form edits it, and the customer is
                    // reloaded afterwards whatever the result.
                    Delivery_Customer_Data d = new Delivery_Customer_Data(new int[] { custid });
                    d.ShowDialog();
                    GetCust(custid);
                }
            }
            else if ((e.KeyData.ToString() == Keys.F12.ToString()))
            {
            }
        }

        /// <summary>
        /// The selection form reports the chosen customer in a static field; 0 means nothing was
        /// picked and the screen stays as it is.
        /// </summary>
        void SelectCust()
        {
            Delivery_Customer_Select c = new Delivery_Customer_Select();
            c.ShowDialog();
            int custid = Delivery_Customer_Select.custid;
            if (custid == 0) { } else
            GetCust(custid); 
                
        }
        /// <summary>
        /// Loads a customer and one address. With no address, the id is written first so
        /// Add_Address can ask for one; with several, the user picks one and its code is matched in
        /// ALL_address; with exactly one it is used directly. Binding ends by checking Bdelivery,
        /// which switches the screen to delivery mode.
        /// </summary>
        void GetCust(int custid)
        {
            Delivry_Customers d = new Delivry_Customers();
            Delivry_Customer c = d.GetCustomer(custid);
            if (c.ALL_address.Length == 0)
            {
                this.custcode.Text = custid.ToString();
                AddingAddress();
            }
            else if (c.ALL_address.Length > 1)
            {
                Delivery_Address_Select ds = new Delivery_Address_Select(custid);
                ds.ShowDialog();
                int xx = Delivery_Address_Select.addresscode;
                foreach (Delivery_Address d1 in c.ALL_address)
                {
                    if (d1.addresscode == xx)
                    {
                        c.address = d1;
                    }
                }

            }
            else
            {
                c.address = c.ALL_address[0];
            }
            BindCust(c);
            this.Bdelivery.Checked = true;

        }
        /// <summary>
        /// Copies the customer fields and then the chosen address into the read-only delivery
        /// panel.
        /// </summary>
        void BindCust(Delivry_Customer x)
        {
            this.custcode.Text = x.custid.ToString();
            this.custname.Text = x.custname.ToString();
            this.tel1.Text = x.tel1.ToString();
            this.tel2.Text = x.tel2.ToString();
            this.tel3.Text = x.tel3.ToString();
            this.cust_notes.Text = x.notes.ToString();
            bindAddress(x.address);
        }
        /// <summary>
        /// An address with code 0 is ignored and leaves the current fields as they are. Setting
        /// areacode's text selects the area and, through its handler, the service cost.
        /// </summary>
        void bindAddress(Delivery_Address xx)
        {
            if (xx.addresscode != 0)
            {
                this.address_code.Text = xx.addresscode.ToString();
                this.areacode.Text = xx.areacode.ToString();

                this.address_.Text = xx.address.ToString();
                this.build_no.Text = xx.build_no.ToString();
                this.floor_no.Text = xx.floor.ToString();
                this.flat_no.Text = xx.flatno.ToString();
                this.mark.Text = xx.mark.ToString();
            }

        }
        /// <summary>
        /// Asks for an address only when a customer id is already in custcode.
        /// </summary>
        void AddingAddress()
        {
            int custid = 0;
            int.TryParse(custcode.Text.ToString(), out custid);
            if (custid != 0)
            {
                Add_Address(custid);
            }
        }
        /// <summary>
        /// The data form opened in address mode returns the new address id in the same static field
        /// it uses for customer ids; only a positive id is loaded and bound.
        /// </summary>
        void Add_Address(int custid)
        {
            Delivery_Customer_Data d = new Delivery_Customer_Data(custid, true, new int[] { });
            d.ShowDialog();
            int addid = Delivery_Customer_Data.custid;
            if (addid > 0)
            {
                Delivry_Customers dc = new Delivry_Customers();
                Delivery_Address da = dc.GetAddress(addid);
                bindAddress(da);
            }
        }
        void clearCust()
        {
            custcode.ResetText();
            custname.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_notes.ResetText();
        }
        void clearAddress()
        {
            // Clearing areaname's selection clears areacode's through the sync handler, and
            // deliveryCost then sets the service cost to 0.
            address_code.ResetText();
            this.areaname.SelectedIndex = -1;
            address_.ResetText();
            build_no.ResetText();
            floor_no.ResetText();
            flat_no.ResetText();
            mark.ResetText();
        }

        /// <summary>
        /// total is bill_sum plus servicecost rounded to 2 places, unreadable text counting as 0: a
        /// bill of 45.5 with service 10 gives 55.5.
        /// </summary>
        private void first_total_TextChanged(object sender, EventArgs e)
        {
            double firsttotal = 0;
            double.TryParse(this.bill_sum.Text.ToString(), out firsttotal);
            double exter = 0;
            double.TryParse(this.servicecost.Text.ToString(), out exter);
            this.total.Text = Math.Round(firsttotal + exter, 2).ToString();
        }

        /// <summary>
        /// Same sum as first_total_TextChanged, so a change to either box keeps total current.
        /// </summary>
        private void servicecost_TextChanged(object sender, EventArgs e)
        {
            double firsttotal = 0;
            double.TryParse(this.bill_sum.Text.ToString(), out firsttotal);
            double exter = 0;
            double.TryParse(this.servicecost.Text.ToString(), out exter);
            this.total.Text = Math.Round(firsttotal + exter, 2).ToString();
        }

        private void accounts_Paint(object sender, PaintEventArgs e)
        {

        }

        private void restruant_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the delivery collection list inside the main window.
        /// </summary>
        private void finish_delivery_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FinishDeliveryOrders f = new Sales_Stocks.CallCenter.FinishDeliveryOrders();
            MainForm.ShowEditForm(f);
        }

        private void tablename2_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void price_mode_label_Click(object sender, EventArgs e)
        {
            Changeprice();
        }
        /// <summary>
        /// Moves to the next allowed price mode and shows its name. Modes 1, 2 and 3 are skipped
        /// when their price kind is switched off, and 4 to 6 are always skipped, the recursion
        /// stepping on; after 6 it wraps to 0, which is always allowed. From 0 with only
        /// Total_Price on, 1 is skipped and 2 chosen. Without multi-price the mode stays 0.
        /// </summary>
        void Changeprice()
        {
            if (Sale_Stock.Multi_Price)
            {
                Price_Mode++;
                if (Price_Mode > 6)
                    Price_Mode = 0;

                if (Price_Mode == 1 && !Sale_Stock.Half_total_Price)
                {
                    Changeprice();
                }

                else if (Price_Mode == 2 && !Sale_Stock.Total_Price)
                {
                    Changeprice();
                }
                else if (Price_Mode == 3 && !Sale_Stock.CustPrice)
                {
                    Changeprice();
                }
                else if (Price_Mode == 4)
                {
                   Changeprice();
                    
                }
                else if (Price_Mode == 5)
                {
                    Changeprice();
                    
                }
                else if (Price_Mode == 6)
                {
                   Changeprice();
                    
                }
            }
            else Price_Mode = 0;
            this.price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
        }

        private void mark_TextChanged(object sender, EventArgs e)
        {

        }

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through digits, backspace (char 8) and one decimal point; a second point and every
        /// other key are swallowed.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar.ToString() == ".")
            {
                string s2 = ((TextBox)sender).Text.ToString();
                string s1 = s2;
                for (int i = 0; i < s1.Length; i++)
                    if (s1[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Works like Numbers_txt_KeyPress but also caps decimals at two: once the last point is
        /// third from the end, every key but backspace is blocked. In "12.50" the point is at index
        /// 2 = 5 - 3, so typing stops there.
        /// </summary>
        private void price_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s2 = ((TextBox)sender).Text.ToString();
            int last = s2.LastIndexOf('.');
            if (last == s2.Length - 3 && s2.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {

                if (e.KeyChar.ToString() == ".")
                {
                    string s1 = s2;
                    for (int i = 0; i < s1.Length; i++)
                        if (s1[i].ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                }
                else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void mainfarme_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the customer and address fields without touching the bill.
        /// </summary>
        private void label58_Click(object sender, EventArgs e)
        {
            clearCust();
            clearAddress();
        }

        private void itempaneloutexpire_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows the help text for the '.' and '..' save entries.
        /// </summary>
        private void barcode_label_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" نفذ '.' لحفظ الفاتورة مباشرة\nنفذ  '..' لحفظ الفاتورة النقدية فقط بدون طباعة ", "تعليمات");
        }

        /// <summary>
        /// Saves a hosting order after checkorders. When checkapass4host says a password is needed,
        /// checkhostopass must accept it; an empty PassString counts as cancelled and returns
        /// silently, and any other failure shows a wrong-password message.
        /// </summary>
        private void BHostingOrder_Click(object sender, EventArgs e)
        {
            if (checkorders())
            {
                Passes p = new Passes();
                if (p.checkapass4host())
                {
                    if (p.checkhostopass())
                    {
                        //save hosting
                        hostorder();

                    }
                    else
                    {
                        if (p.PassString == "")
                            return;
                        else
                            MessageBox.Show("باسورد خاطئ");
                    }
                }
                else
                {//save hosting
                    hostorder();
                }
            }
        }

        /// <summary>
        /// Saves a free order of type 4. Service cost and total are zeroed before ODs, so the net
        /// price factor is exactly 1; then every line gets a 100% discount and net price 0. The
        /// grid and totals clear only when the type 5 print succeeds.
        /// </summary>
        void hostorder()
        {
            order or = new order();
            or.OrderType = 4;

            or.EmpID = users.EmpId;
            this.servicecost.Text = "0";
            this.total.Text = "0";
            or.paid = false;
            or.added = 0;
            or.substracted = 0;
            or.billsum = 0;
            or.Bankid = 0;
            or.ShiftSn = logs.ShiftSN;
            or.Branchid = Stationdata.BranchID;
            or.check_notes = this.check_note.Text.ToString();
            SaleBill_Item[] bill = ODs(0, 0);

            for (int x = 0; x < bill.Length; x++)
            {
                bill[x].discountprcnt = 100;
                bill[x].netprice = 0;
            }

            orders o = new orders();

            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            int orderid = o.Saveorder(out or.Processno,or, bill);

            Cursor = System.Windows.Forms.Cursors.Default;

            or.orderid = orderid;

            cashier_print cm = new cashier_print();
            if (cm.print(5, true, or, bill))
            {
                this.last_checkNo.Text = orderid.ToString();
                Bill_Items_GV.Rows.Clear();
                clear_accs();
            }
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-lays out the group and item panels on every resize of the form.
        /// </summary>
        private void totuchMarketCashScreen_Resize(object sender, EventArgs e)
        {
            resize();
        }
        /// <summary>
        /// mi_mince, mi_plus and mi_del lead to the same actions as the -, + and delete buttons.
        /// </summary>
        void mi_mince(object sender, EventArgs e)
        {
            substractFromItem();
        }
        void substractFromItem()
        {
            // A quantity above 1 drops by one. At 1, the row is removed only after confirmation.
            // bill_sum changes by one unit price, and the row sum is recomputed without rounding.
            if (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) > 1)
            {
                Bill_Items_GV.Rows[row].Cells["quantity_col"].Value = double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) - 1;
                Bill_Items_GV.Rows[row].Cells["sum_col"].Value = (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) * double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
                bill_sum.Text = (double.Parse(bill_sum.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
            }
            else
            {

                DialogResult dr = MessageBox.Show("هل تريد حذف الصنف", "", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {

                    bill_sum.Text = (double.Parse(bill_sum.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();
                    Total_VAT.Text = (double.Parse(Total_VAT.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString())).ToString();
                    Bill_Items_GV.Rows.RemoveAt(row);
                    row = -1;
                }
            }
        }
        void mi_plus(object sender, EventArgs e)
        {
            addtoItem();
        }
        /// <summary>
        /// Adds one to the selected line: the line sum becomes quantity times unit price, and
        /// bill_sum grows by one unit price, which updates total through its handler.
        /// </summary>
        private void addtoItem()
        {
            Bill_Items_GV.Rows[row].Cells["quantity_col"].Value = double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) + 1;
            Bill_Items_GV.Rows[row].Cells["sum_col"].Value = (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) * double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
            bill_sum.Text = (double.Parse(bill_sum.Text.ToString()) + double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
        }
        void mi_del(object sender, EventArgs e)
        {
            deleteItem();
        }
        /// <summary>
        /// After confirmation, removes the selected line and takes its sum off bill_sum; row is
        /// reset to -1, so the buttons stop acting until another line is chosen.
        /// </summary>
        private void deleteItem()
        {
            DialogResult dr = MessageBox.Show("هل تريد حذف الصنف", "", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {

                bill_sum.Text = (double.Parse(bill_sum.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();
                // Removes the row's VAT from Total_VAT as well as its sum from bill_sum.
                Total_VAT.Text = (double.Parse(Total_VAT.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString())).ToString();
                Bill_Items_GV.Rows.RemoveAt(row);
                row = -1;
            }
        }

        /// <summary>
        /// Only data rows are taken; a header click has row index -1 and leaves the selection as it
        /// was.
        /// </summary>
        private void Bill_Items_GV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Bill_Items_GV.Rows.Count != 0)
                if (e.RowIndex != -1)
                {
                    row = e.RowIndex;
                }
        }

        /// <summary>
        /// The +, - and delete buttons act only while the grid has lines and a line is selected.
        /// </summary>
        private void add_btn_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0 && row >= 0)
                addtoItem();
        }

        private void mince_btn_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0 && row >= 0)
                substractFromItem();
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0 && row >= 0)
                deleteItem();
        }

        /// <summary>
        /// Each stock list handler copies its selected index to the other list, so the hidden id
        /// follows the visible name.
        /// </summary>
        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = stock.SelectedIndex;
        }

        private void stockid_s_SelectedIndexChanged(object sender, EventArgs e)
        {
            stock.SelectedIndex = this.stockid.SelectedIndex;
        }
    }
}
