/*
 * Runs a touch-screen sales form that builds a bill in Bill_Items_GV and saves it through
 * Sales.Send_bill. Items reach the grid by three paths: department, group and item buttons, a
 * search overlay, and barcodes that are typed or read from a shared serial scanner. Each path
 * reads the keypad as a quantity or as money, prices the item through GetUnitPrice (which needs
 * Selected_item set), merges into a matching row or adds one, and raises the total box. The total
 * box's TextChanged runs calc, which applies the add and discount boxes to give the final cost and
 * change. Saving runs a fixed chain of checks, recomputes net prices, sends the header and rows,
 * then resets the form for the next bill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms; 
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace Sales_Stocks
{
    /// <summary>
    /// The bill exists only as grid cells and text boxes. Codes, prices and quantities are written
    /// into cells as text and parsed back with int.Parse or double.Parse wherever they are read, so
    /// any code that fills a cell must leave it parseable.
    /// </summary>
    public class cust_casheirform : System.Windows.Forms.Form
    {
        #region general
       
        /// <summary>
        /// Holds every item loaded once by filldeparts. GetGroupItems filters it for each group, so
        /// it must be filled before any group is shown.
        /// </summary>
        private item[] items_ = null;
        /// <summary>
        /// Holds the items of the group on screen, in button order. item_Click takes the number in
        /// a button's name as an index into this array, so the array must stay the one the buttons
        /// were built from.
        /// </summary>
        private item[] group_item = null;
        /// <summary>
        /// Holds the item currently being priced or added. GetUnitPrice reads this item's units, so
        /// every path sets it before asking for a price.
        /// </summary>
        private item Selected_item = default(item);
        private group[] groups_ = null;
        /// <summary>
        /// True for a cash sale with no customer. saves, checkBalance and Sets_prcnt each branch on
        /// it, and cash_change flips it.
        /// </summary>
        private bool cashsale = false;
        /// <summary>
        /// Context menu with minus, plus and delete entries, shown over a grid row. Its handlers
        /// act on the row stored in row.
        /// </summary>
        private ContextMenu cm = new ContextMenu();
        /// <summary>
        /// Index of the grid row last clicked. It is set before the menu opens, and mi_mince,
        /// mi_plus and mi_del all act on it.
        /// </summary>
        private int row = 0;
        #region system variables
        /// <summary>
        /// True means the keypad number is a quantity. False means it is an amount of money, which
        /// is divided by the unit price to get the quantity.
        /// </summary>
        bool saleeamount = true;
        /// <summary>
        /// Default stock id taken from Stationdata. It is stamped, with stockname, into every row
        /// the form adds.
        /// </summary>
        int stockid = 0;
        string stockname = "";
        /// <summary>
        /// Current price level. Values 0 to 3 select price, hprice, tprice or custprice in
        /// GetUnitPrice, and Changeprice moves between them.
        /// </summary>
        int Price_Mode = 0;
        /// <summary>
        /// Buffers text read from the scanner port until a CR LF closes a code.
        /// </summary>
        private string scan = String.Empty;
        private SerialPort scannerSerialPort = null;
        /// <summary>
        /// Selected customer id. 0 means no customer, and saves refuses that unless the sale is
        /// cash.
        /// </summary>
        private int custid = 0;
        /// <summary>
        /// Number of the stored bill being edited, 0 for a new bill. It is sent as Processno and
        /// used by the edit checks.
        /// </summary>
        private int BillNo = 0;
        #endregion
        /// <summary>
        /// When true, saves and its checks take the paths for changing a stored bill rather than
        /// writing a new one.
        /// </summary>
        private bool Edit = false;
        /// <summary>
        /// Toggled by button1 to switch between group browsing and search results.
        /// </summary>
        private bool searchmode = false;
        #endregion
        private System.Windows.Forms.GroupBox mainfarme;
        private System.Windows.Forms.FlowLayoutPanel groups;
        private System.Windows.Forms.FlowLayoutPanel items;
        private System.Windows.Forms.FlowLayoutPanel NumbersPanel;
        /// <summary>
        /// Keypad entry box. The designer sets MaxLength to 9, and the keypad buttons check that
        /// limit before appending.
        /// </summary>
        private System.Windows.Forms.TextBox amounttext;
        private System.Windows.Forms.Button one;
        private System.Windows.Forms.Button two;
        private System.Windows.Forms.Button three;
        private System.Windows.Forms.Button four;
        private System.Windows.Forms.Button five;
        private System.Windows.Forms.Button six;
        private System.Windows.Forms.Button seven;
        private System.Windows.Forms.Button eghit;
        private System.Windows.Forms.Button nine;
        private System.Windows.Forms.Button zero;
        private System.Windows.Forms.Button point;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button clr;
        /// <summary>
        /// Running sum of the bill. Each add path raises it, the menu handlers lower it, and its
        /// TextChanged calls calc.
        /// </summary>
        private System.Windows.Forms.TextBox total;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label add_label;
        /// <summary>
        /// addu and subu hold the added and discounted amounts; addep and subep hold the same
        /// values as percents of the total. Each amount box and its percent box are kept in step.
        /// </summary>
        private System.Windows.Forms.TextBox addu;
        private System.Windows.Forms.TextBox subu;
        private System.Windows.Forms.TextBox subep;
        private System.Windows.Forms.TextBox addep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox finalcost;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox paid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox change;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel accounts;
        private System.Windows.Forms.FlowLayoutPanel departss;
        private System.Windows.Forms.Button amount;
        private System.Windows.Forms.Button ecash;
        /// <summary>
        /// The bill itself. It is ReadOnly, so rows are only created and changed by this code;
        /// several hidden columns carry the codes that ps reads on save.
        /// </summary>
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.Label barcode_label;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label check_notes_label;
        private System.Windows.Forms.TextBox check_note;
        private System.Windows.Forms.FlowLayoutPanel item_units;
        private System.Windows.Forms.Label price_mode_label;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Panel_bill;
        private System.Windows.Forms.DateTimePicker woth_date;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Payment method list. Index 0 is handled as cash against a bank. Any other index is
        /// deferred to the worth date, and index 2 also opens CustCash after saving.
        /// </summary>
        private System.Windows.Forms.ComboBox pay_method;
        private System.Windows.Forms.Label pay_method_label;
        private System.Windows.Forms.ComboBox custname;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox billno_txt;
        private System.Windows.Forms.DateTimePicker bill_date;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label sale_label;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.Button ar;
        private System.Windows.Forms.FlowLayoutPanel searched_items;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemcode_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn price_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn discount_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockid_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn netprice;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiredate_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn expirecode_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn expiring_col;
        private System.Windows.Forms.DataGridViewCheckBoxColumn newly_added;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitnetprice;
        private System.Windows.Forms.DataGridViewButtonColumn edit_col;
        private System.Windows.Forms.DataGridViewButtonColumn del;
        /// <summary>
        /// sbank shows bank names and sbankid the matching ids, filled in the same order. The two
        /// SelectedIndexChanged handlers keep them on the same index.
        /// </summary>
        private ComboBox sbank;
            private ComboBox sbankid;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before editions, because editions reads, hides and fills
        /// the controls it creates.
        /// </summary>
        public cust_casheirform()
        {
            InitializeComponent();
            editions();
        }
        
        /// <summary>
        /// Sets the form up for the station. It builds the row menu, sets up barcode and price
        /// mode, and chooses cash or customer mode from the user's grant. It then fills banks,
        /// stock, the next bill number and customers, and finally loads departments, groups and
        /// items.
        /// </summary>
        private void editions()
        {
            if (!Sale_Stock.Expiring_Items)
            {
                // The expiry date column is hidden when expiring items are switched off. Its cells
                // are still filled, because ps and sum_bill read them.
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            // The three entries get padded labels. BarBreak on the second and third starts a new
            // column, so the entries lie side by side as wide targets.
            MenuItem mi = new MenuItem("       -       ");
            mi.Click += new EventHandler(mi_mince);
            cm.MenuItems.Add(mi);

            mi = new MenuItem("      +     ");
            mi.BarBreak = true;
            mi.Click += new EventHandler(mi_plus);
            cm.MenuItems.Add(mi);

            mi = new MenuItem("    حذف ");
            mi.BarBreak = true;
            mi.Click += new EventHandler(mi_del);
            cm.MenuItems.Add(mi);

            // The menu is laid out right to left to match the rest of the form.
            cm.RightToLeft = RightToLeft.Yes;

            // With no barcode box, the grid moves up into its space while its bottom edge stays
            // put. Example: with Top 70, Height grows by 30 and Top becomes 40.
            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                Bill_Items_GV.Height += Bill_Items_GV.Top - 40;
                Bill_Items_GV.Top = 40;
            }
            else
            {
                // SetupBarcode runs only when barcodes are on, so scannerSerialPort stays null
                // otherwise. Dispose checks for that null.
                SetupBarcode();
            }
            if (!Sale_Stock.Multi_Price)
            {
                // Without multiple price levels the mode label is hidden, and Changeprice keeps
                // the mode at 0.
                price_mode_label.Visible = false;
            }
            // 7 is one past the last mode. Changeprice raises it to 8, wraps it to 0 and stops
            // there, because mode 0 is never skipped. Without Multi_Price it is set to 0 directly.
            Price_Mode = 7;
            Changeprice();

            // A user with the cashSaleBill grant starts in cash mode, with customer, search and
            // payment controls hidden. Any other user starts in customer mode with deferred
            // payment.
            if (users.getGrant("cashSaleBill"))
            {
                button2.Visible = false;
                custname.Visible = false;
                pay_method.Visible = false;
                pay_method_label.Visible = false;
                woth_date.Visible = false;
                custname.SelectedIndex = -1;
                // Payment index 0 makes saves use the bank, as a cash sale needs.
                pay_method.SelectedIndex = 0;
                sale_label.Text = "مبيعات نقدية";
                cashsale = true;
            }
            else
            {
                button2.Visible = true;
                custname.Visible = true;
                // Customer mode starts on index 1, which pay_method_SelectedIndexChanged answers
                // by showing the worth date and hiding the bank list.
                pay_method.SelectedIndex = 1;
                pay_method.Visible = true;
                pay_method_label.Visible = true;
                sale_label.Text = "مبيعات عملاء";
                cashsale = false;
            }
            banks bs = new banks();
            // Names and ids are added in one loop, so the same index refers to the same bank in
            // both lists.
            foreach (Bank b in bs.GetAllBanks())
            {
                sbank.Items.Add(b.bankname);
                sbankid.Items.Add(b.bankid);
            }
            // Selects the station's default bank by its id in the hidden id list.
            // sbankid_SelectedIndexChanged then moves the visible name list to the same index.
            sbankid.Text=Stationdata.DBankID.ToString();

            stockid = Stationdata.DStokID;
            stocks s = new stocks();
            // The stock name is read once and kept in stockname, so every row added later shows
            // the same stock.
            stock_label.Text = s.Getstock(Stationdata.DStokID).stockname;
            stockname = stock_label.Text;
            Sales sales = new Sales();
            // Shows the next bill number from Sales. GnoMode fetches a fresh one after each save.
            billno_txt.Text = sales.NewBillNO().ToString();
            customers custs = new customers();
            DataSet ds = custs.GetAllcustomers();
            // Customers are bound with custid as the value. SelectedIndex -1 leaves none chosen,
            // so custid stays 0 until the user picks one.
            custname.DataSource = ds.Tables[0];
            custname.DisplayMember = "custname";
            custname.ValueMember = "custid";
            custname.SelectedIndex = -1;
            // Runs last, because it also loads groups_ and items_, which every item list needs.
            filldeparts();
        }
        /// <summary>
        /// Flips the sale mode, then checks the grant for the new mode: cashSaleBill for cash,
        /// salebill for customer. Without that grant the flag is flipped back, so cashsale and the
        /// controls stay as they were.
        /// </summary>
        private void cash_change()
        {
            cashsale = !cashsale;
            if (cashsale)
            {
                if (users.getGrant("cashSaleBill"))
                {
                    button2.Visible = false;
                    custname.Visible = false;
                    pay_method.Visible = false;
                    pay_method_label.Visible = false;
                    woth_date.Visible = false;
                    // Clearing the customer lets custname_SelectedIndexChanged reset custid, so a
                    // cash bill carries no customer.
                    custname.SelectedIndex = -1;
                    pay_method.SelectedIndex = 0;
                    sale_label.Text = "مبيعات نقدية";
                }
                else
                    cashsale = !cashsale;
            }
            else
            {
                if (users.getGrant("salebill"))
                {
                    button2.Visible = true;
                    custname.Visible = true;
                    // Entering customer mode always selects deferred payment.
                    pay_method.SelectedIndex = 1;
                    pay_method.Visible = true;
                    pay_method_label.Visible = true;
                    sale_label.Text = "مبيعات عملاء";
                }
                else cashsale = !cashsale;
            }
        }

        #region right click menu
        /// <summary>
        /// A quantity above 1 loses one unit. The sum is recomputed as quantity times price, and
        /// the total drops by one unit price. Example: 3 at 5 becomes 2, the sum becomes 10 and the
        /// total drops by 5. At 1 or below, the user is asked whether to remove the whole row
        /// instead.
        /// </summary>
        private void mi_mince(object sender, EventArgs e)
        {
            if (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) > 1)
            {
                Bill_Items_GV.Rows[row].Cells["quantity_col"].Value = double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) - 1;
                Bill_Items_GV.Rows[row].Cells["sum_col"].Value =
            (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) *
            double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
                total.Text = (double.Parse(total.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
            }
            else
            {
                DialogResult rs = MessageBox.Show("هل تريد حذف الصنف", "", MessageBoxButtons.YesNo);
                if (rs == DialogResult.Yes)
                {
                    // The line's sum is read and subtracted from the total before the row is
                    // removed, because the sum lives in that row.
                    total.Text = (double.Parse(total.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();
                    Bill_Items_GV.Rows.RemoveAt(row);
                }
            }
        }

        /// <summary>
        /// Adds one unit to the clicked row, recomputes its sum and raises the total by one unit
        /// price. Example: 2 at 5 becomes 3, the sum becomes 15 and the total rises by 5.
        /// </summary>
        private void mi_plus(object sender, EventArgs e)
        {
                Bill_Items_GV.Rows[row].Cells["quantity_col"].Value = double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) + 1;
                Bill_Items_GV.Rows[row].Cells["sum_col"].Value =
            (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) *
            double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
                total.Text = (double.Parse(total.Text.ToString()) + double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
            
        }

        private void mi_del(object sender, EventArgs e)
        {
            // Asks for confirmation, then subtracts the row's whole sum from the total and removes
            // the row.
            DialogResult rs = MessageBox.Show("هل تريد حذف الصنف", "", MessageBoxButtons.YesNo);
            if (rs == DialogResult.Yes)
            {
                total.Text = (double.Parse(total.Text.ToString()) -
                    double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();
                Bill_Items_GV.Rows.RemoveAt(row);
            }
        }

        /// <summary>
        /// The designer also wires this handler to CellMouseClick, so a single click opens the menu
        /// as well. Clicks on the header row (index -1) or on an empty grid are ignored, and the
        /// row is stored before the menu is shown.
        /// </summary>
        private void Bill_Items_GV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Bill_Items_GV.Rows.Count != 0)
            {
                if (e.RowIndex != -1)
                {
                    row = e.RowIndex;
                    Point location;
                    // The menu position is the pointer position raised by 40 pixels.
                    location = new Point(Control.MousePosition.X, Control.MousePosition.Y - 40);
                    cm.Show(Bill_Items_GV, location, LeftRightAlignment.Left);
                }
            }
        }
        #endregion

        /// <summary>
        /// Owner-draw handler for a combo list. Each item gets a box inset 3 pixels, filled red on
        /// even indexes and burlywood on odd ones, with the text centred in bold Tahoma. A leading
        /// newline pushes the text down one line, and index -1 (no item) draws nothing.
        /// </summary>
        private void COMBO_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                Rectangle bounds_rect = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), bounds_rect);
                string text_to_draw = "\n";
                text_to_draw += ((ComboBox)sender).Items[e.Index].ToString();
                if (e.Index % 2 == 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.Red), bounds_rect);
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.BurlyWood), bounds_rect);
                }
                e.Graphics.DrawString(text_to_draw, new Font("Tahoma", 9, FontStyle.Bold), new SolidBrush(Color.Black), bounds_rect, format);
            }
        }

        /// <summary>
        /// Makes keypad numbers count as quantities and highlights this button in lime.
        /// </summary>
        private void amount_Click(object sender, EventArgs e)
        {
            saleeamount = true;
            amount.BackColor = Color.Lime;
            ecash.BackColor = Color.White;
           }

        /// <summary>
        /// Makes keypad numbers count as money, so the add paths divide by the unit price. Example:
        /// 30 at a unit price of 12 adds 2.5 units.
        /// </summary>
        private void ecash_Click(object sender, EventArgs e)
        {
            amount.BackColor = Color.White;
            ecash.BackColor = Color.Lime;
                saleeamount = false;
       
        }

        /// <summary>
        /// The window is maximised before resize, so the panels are laid out for the final size.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            resize();
        }

        #region groups and items
        /// <summary>
        /// Gives the item panel five sixths of the frame width and the group column the rest.
        /// Example: frame width 790 gives items 790/6*5 = 655 in integer steps, and groups 790-663
        /// = 127 wide at left 660.
        /// </summary>
        private void resize()
        {
            items.Left = 5;
            items.Top = 7;
            items.Height = mainfarme.Size.Height - 7;
            items.Width = (mainfarme.Size.Width / 6) * 5;

            groups.Height = mainfarme.Size.Height;
            groups.Width = mainfarme.Size.Width - (items.Width + 8);
            groups.Left = items.Width + 5;
            groups.Top = 5;
            
            // Buttons are resized after the panels, because their sizes derive from the panel
            // sizes.
            resizegroups();
            resizedeparts();
        }

        /// <summary>
        /// Stacks group buttons at full column width. Each gets a share of the height as if there
        /// were one more button, less 3. Example: 4 buttons in a 444-high column are each 444/5-3 =
        /// 85 high.
        /// </summary>
        private void resizegroups()
        {
            if (groups.Controls.Count != 0)
            {
                int r = groups.Controls.Count + 1;
                Font f = new Font("thoma", 16, FontStyle.Regular);
                foreach (Control c in groups.Controls)
                {
                    c.Width = groups.Width - 4;
                    c.Left = 2;
                    c.Height = groups.Height / r - 3;
                    c.Font = f;
                }
            }
        }

        /// <summary>
        /// Any change in form size lays out the panels and buttons again.
        /// </summary>
        private void main_SizeChanged(object sender, System.EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// Returns the group's items whose i flag is false, whose sales flag is set and which have
        /// at least one unit. It returns an empty array when none match, and needs items_ loaded.
        /// </summary>
        public item[] GetGroupItems(int groupcode)
        {
            item[] t = new item[0];
            foreach (item i in items_)
            {
                if (i.groupcode == groupcode)
                {
                    if (!i.i)
                    {
                        if (i.sales)
                        {
                            if (i.units.Length != 0)
                            {
                                int r = t.Length;
                                // The array grows by one for each match, keeping the order of
                                // items_.
                                Array.Resize<item>(ref t, r + 1);
                                t[r] = i;
                            }
                        }
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Rebuilds the item button panel for one group. The panel is hidden while buttons are
        /// added and shown again at the end.
        /// </summary>
        private void fillitems(int i)
        {
            items.Visible = false;
            items.Controls.Clear();
            // group_item is replaced here. Any button still on screen from the previous group
            // would then index into the new array.
            group_item = GetGroupItems(i);

            // Button colour comes from GetGroup's butoncolor. An unknown group code gives the
            // colour of a default group.
            Color bcolor = Color.FromArgb(GetGroup(i).butoncolor);
            Font f;
            int rowcount = 0,colcount = 0;

            cashier hh = new cashier();
            // getcolrow returns rows, columns and font for this item count. Sizes divide by
            // colcount-1 and rowcount-1. Example: items width 655 and colcount 4 give 655/3-6 =
            // 212.
            hh.getcolrow(group_item.Length, out rowcount, out colcount, out f);

            int item_width = items.Width / (colcount-1) - 6;
            int item_height = (items.Height - 5) / (rowcount-1) - 6;
            // Selected_item is saved here because the loop sets it to each item for GetUnitPrice.
            // It is restored after the loop, so the user's current item is not lost.
            item picked_item = Selected_item;
            // The thread runs at highest priority while buttons are built and returns to normal at
            // the end.
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
            for (int x = 0; x < group_item.Length; x++)
            {
                Button b = new Button();
                b.Click += new EventHandler(item_Click);
                b.Width = item_width;
                b.Height = item_height;
                b.Font = f;
                b.BackColor = bcolor;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.MouseDownBackColor = Color.Lime;
                b.FlatAppearance.MouseOverBackColor = Color.Red;
                b.FlatAppearance.BorderColor = Color.White;
                b.FlatAppearance.BorderSize = 2;
                // The name carries the index into group_item, which item_Click reads back after
                // "button_".
                b.Name = "button_" + x;
                // Items with unitstype 0 or a single unit show name_price, priced from the first
                // unit at the current mode. Others show the name only, and their prices appear
                // later on the unit buttons.
                if (group_item[x].unitstype == 0 || group_item[x].units.Length == 1)
                {
                    Selected_item = group_item[x];
                    b.Text = group_item[x].itemname + "_" + GetUnitPrice(group_item[x].units[0].unitid);
                }
                else
                {
                    b.Text = group_item[x].itemname;
                }
                items.Controls.Add(b);

                // Without cost control, compoundid is set to itemcode on the group_item entry.
                // That is the code stored in itemcode_col and compared when rows are merged.
                if (Sale_Stock.CostControlSystem == false)
                { group_item[x].compoundid = group_item[x].itemcode; }
            }
            Selected_item = picked_item;
            items.Visible = true;
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
        }

        /// <summary>
        /// Adds a single-unit item straight to the bill, or shows one button per unit for items
        /// with several. The index comes from the button name, so group_item must be the array that
        /// built the buttons.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            string ss = ((Control)sender).Name;
            // Removes the seven characters of "button_" to leave the index.
            ss = ss.Remove(0, 7);
            int s = int.Parse(ss);
            Selected_item = group_item[s];
            item_units.Controls.Clear();
            if (Selected_item.units.Length == 1)
            {
                int expirecode = 0;
                string expiredate = "";
                // Expiring items open Expiredate_Select, and its choice is read from static
                // members. A code of -1 means the choice was cancelled, and the method returns
                // before anything changes.
                if (Selected_item.expiring)
                {
                    Expiredate_Select ex = new Expiredate_Select(Selected_item.itemcode);
                    ex.ShowDialog();
                    expirecode = Expiredate_Select.expirecode;
                    expiredate = Expiredate_Select.expiredate;
                    if (expirecode == -1) return;
                }
                double intquantity = 0;
                // A keypad entry that is empty or not a number parses as 0.
                double.TryParse(amounttext.Text.ToString(), out intquantity);
                double unitprice = GetUnitPrice(Selected_item.units[0].unitid);
                // In money mode the amount is divided by the first unit's base price field and
                // rounded to 3 places. Example: 30 / 12 gives 2.5.
                if (saleeamount == false && intquantity != 0)
                {
                    intquantity = Math.Round(intquantity / Selected_item.units[0].price, 3);
                }
                // A zero quantity becomes 1, so an empty keypad adds one unit.
                if (intquantity == 0) intquantity = 1;
                double lasttot = 0;
                double.TryParse(total.Text.ToString(), out lasttot);
                // The total rises only by this addition; a merged row's earlier quantity is
                // already in it. Example: total 40 plus 2 at 7.5 gives 55.
                total.Text = Math.Round(lasttot + (unitprice * intquantity), 2).ToString();
                amounttext.ResetText();

                bool ToBeAdd = true;
                // r starts at the row count, which is the index the new row will have after
                // Rows.Add. A merge replaces r with the existing row's index and adds that row's
                // old quantity to intquantity.
                int r = Bill_Items_GV.Rows.Count;
                
                for (int i = 0; i < r; i++)
                {
                    // Rows match on stored code. For expiring items the expiry code must also
                    // match, so batches stay on separate rows. Both sides go through ToString, so
                    // codes stored as text or as numbers compare alike.
                    if (Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                    {
                        if (Selected_item.expiring)
                        {
                            if (expirecode.ToString() == Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value.ToString())
                            {
                                intquantity += double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                ToBeAdd = false;
                                r = i;
                                break;
                            }
                        }
                        else
                        {
                            intquantity += double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                            ToBeAdd = false;
                            r = i;
                            break;
                        }
                    }
                }
                if (ToBeAdd)
                {
                    Bill_Items_GV.Rows.Add();
                }
                Bill_Items_GV.Rows[r].Cells["itemcode_col"].Value
                    = Selected_item.compoundid.ToString();
                Bill_Items_GV.Rows[r].Cells["unitid_col"].Value
                    = Selected_item.units[0].unitid.ToString();
                Bill_Items_GV.Rows[r].Cells["item_col"].Value
                    = Selected_item.itemname.ToString();
                Bill_Items_GV.Rows[r].Cells["unit_col"].Value
                    = Selected_item.units[0].unitname.ToString();
                Bill_Items_GV.Rows[r].Cells["quantity_col"].Value
                    = intquantity.ToString();
                Bill_Items_GV.Rows[r].Cells["price_col"].Value
                    = unitprice.ToString();
                Bill_Items_GV.Rows[r].Cells["discount_col"].Value = "0";
                // The sum is unit price times the combined quantity, rounded to 2 places. Example:
                // 1 added to an existing 2 at 7.5 gives 22.5.
                Bill_Items_GV.Rows[r].Cells["sum_col"].Value = Math.Round((unitprice * intquantity), 2).ToString();
                Bill_Items_GV.Rows[r].Cells["stock_col"].Value
                    = stockname.ToString();
                Bill_Items_GV.Rows[r].Cells["stockid_col"].Value
                    = stockid.ToString();
                // netprice starts as the unit price. recalc_netprice overwrites it with the
                // bill-level adjustment when saving.
                Bill_Items_GV.Rows[r].Cells["netprice"].Value
                    = Math.Round((unitprice), 2).ToString();
                Bill_Items_GV.Rows[r].Cells["expiredate_col"].Value
                    = expiredate.ToString();
                Bill_Items_GV.Rows[r].Cells["expirecode_col"].Value
                    = expirecode.ToString();
                // Only a positive expiry code marks the row as expiring, and ps and sum_bill
                // branch on this flag.
                Bill_Items_GV.Rows[r].Cells["expiring_col"].Value
                    = expirecode > 0;
                items its = new items();
                // The net price is looked up for the station's branch.
                Bill_Items_GV.Rows[r].Cells["unitnetprice"].Value
                    = its.GetItemNetprice(Selected_item.compoundid, Stationdata.BranchID);
                // Every row this form writes is marked newly added, and ps copies the mark into
                // Edited.
                Bill_Items_GV.Rows[r].Cells["newly_added"].Value
                    = true;
                Bill_Items_GV.Rows[r].Selected = true;
                // The changed row is selected and scrolled into view.
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = r;
            }
            else
            {
                // For several units, one yellow button per unit is made, named unit_ plus the unit
                // id and labelled with that unit's price at the current mode.
                item_units.BackColor = System.Drawing.Color.SteelBlue;
                for (int i = 0; i < Selected_item.units.Length; i++)
                {
                    Button b = new Button();
                    b.Click += new EventHandler(unit_Click);
                    b.Name = "unit_" + Selected_item.units[i].unitid;
                    b.Text = Selected_item.units[i].unitname + "_" + GetUnitPrice(Selected_item.units[i].unitid).ToString();
                    b.BackColor = System.Drawing.Color.Yellow;
                    b.FlatStyle = FlatStyle.Flat;
                    b.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
                    b.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
                    b.FlatAppearance.BorderColor = System.Drawing.Color.White;
                    b.FlatAppearance.BorderSize = 2;
                    item_units.Controls.Add(b);
                }
                resizeunits();
            }
        }
        #endregion



        private void resizeunits()
        {
            // Sets every unit button to an equal share of the panel width, less 10. Example: a
            // 790-wide panel with 3 units gives 253 each.
            if (item_units.Controls.Count != 0)
            {
                int r = item_units.Controls.Count;
                Font f = new Font("thoma", 12, FontStyle.Bold);
                int unitwidth = item_units.Width / r - 10;
                foreach (Control c in item_units.Controls)
                {
                    c.Width = unitwidth;
                    c.Left = 2;
                    c.Height = item_units.Height - 10;
                    c.Font = f;
                }
            }
        }

        /// <summary>
        /// Adds the chosen unit of Selected_item to the bill. The unit id comes from the name after
        /// "unit_". The matching unit index is the last one with that id, or 0 if none matches.
        /// </summary>
        private void unit_Click(object sender, EventArgs e)
        {
            string ss = ((Control)sender).Name;
            ss = ss.Remove(0, 5);
            int s = int.Parse(ss);
            int index = 0;
            for (int i = 0; i < Selected_item.units.Length; i++)
            {
                if (Selected_item.units[i].unitid == s) index = i;
            }
            unavaliableitems ua = new unavaliableitems();
            // Items not available in the station's branch are refused before any dialog or total
            // change.
            bool c = ua.IsAvaliable(Selected_item.itemcode, Stationdata.BranchID);
            if (c == false)
            {
                MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع");
                return;
            }
            int expirecode = 0;
            string expiredate = "";
            if (Selected_item.expiring)
            {
                Expiredate_Select ex = new Expiredate_Select(Selected_item.itemcode);
                ex.ShowDialog();
                expirecode = Expiredate_Select.expirecode;
                expiredate = Expiredate_Select.expiredate;
                if (expirecode == -1) return;
            }
            double unitprice = GetUnitPrice(Selected_item.units[index].unitid);
            double intquantity = 0;
            double.TryParse(amounttext.Text.ToString(), out intquantity);
            // Here money mode divides by the unit's price at the current mode. Example: 50 at 20
            // per unit gives 2.5.
            if (saleeamount == false && intquantity != 0)
            {
                intquantity = Math.Round(intquantity / unitprice, 3);
            }
            if (intquantity == 0) intquantity = 1;
            double lasttot = 0;
            double.TryParse(total.Text.ToString(), out lasttot);
            total.Text = Math.Round(lasttot + (unitprice * intquantity), 2).ToString();
            amounttext.ResetText();

            bool ToBeAdd = true;
            int r = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < r; i++)
            {
                // A row merges only when code, unit id and, for expiring items, expiry code all
                // match, so each unit keeps its own row.
                if (Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                {
                    if (Bill_Items_GV.Rows[i].Cells["unitid_col"].Value
                        .ToString() == Selected_item.units[index].unitid.ToString())
                    {
                        if (Selected_item.expiring)
                        {
                            if (expirecode.ToString() == Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value.ToString())
                            {
                                intquantity += double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                ToBeAdd = false;
                                r = i;
                                break;
                            }
                        }
                        else
                        {
                            intquantity += double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                            ToBeAdd = false;
                            r = i;
                            break;
                        }
                    }
                }
            }
            if (ToBeAdd)
            {
                Bill_Items_GV.Rows.Add();
            }
            Bill_Items_GV.Rows[r].Cells["itemcode_col"].Value
                = Selected_item.compoundid.ToString();
            Bill_Items_GV.Rows[r].Cells["unitid_col"].Value
                = Selected_item.units[index].unitid.ToString();
            Bill_Items_GV.Rows[r].Cells["item_col"].Value
                = Selected_item.itemname.ToString();
            Bill_Items_GV.Rows[r].Cells["unit_col"].Value
                = Selected_item.units[index].unitname.ToString();
            Bill_Items_GV.Rows[r].Cells["quantity_col"].Value
                = intquantity.ToString();
            Bill_Items_GV.Rows[r].Cells["price_col"].Value
                = unitprice.ToString();
            Bill_Items_GV.Rows[r].Cells["discount_col"].Value = "0";
            Bill_Items_GV.Rows[r].Cells["sum_col"].Value = Math.Round((unitprice * intquantity), 2).ToString();
            Bill_Items_GV.Rows[r].Cells["stock_col"].Value
                = stockname.ToString();
            Bill_Items_GV.Rows[r].Cells["stockid_col"].Value
                = stockid.ToString();
            Bill_Items_GV.Rows[r].Cells["netprice"].Value
                = Math.Round((unitprice), 2).ToString();
            Bill_Items_GV.Rows[r].Cells["expiredate_col"].Value
                = expiredate;
            // The expiry code is stored here as a number, while other paths store text.
            // Comparisons go through ToString, so both forms match.
            Bill_Items_GV.Rows[r].Cells["expirecode_col"].Value
                = expirecode;
            Bill_Items_GV.Rows[r].Cells["expiring_col"].Value
                = expirecode > 0;
            items its = new items();
            stocks st = new stocks();
            Bill_Items_GV.Rows[r].Cells["unitnetprice"].Value
                = its.GetItemNetprice(Selected_item.compoundid, st.GetstockBranchID(stockid));
            Bill_Items_GV.Rows[r].Cells["newly_added"].Value
                = true;
            Bill_Items_GV.Rows[r].Selected = true;
            Bill_Items_GV.FirstDisplayedScrollingRowIndex = r;
        }

        #region prices
        /// <summary>
        /// Steps Price_Mode to the next enabled level. Levels 1 to 3 are skipped when their setting
        /// is off, and 4 to 6 are always skipped, by calling itself again. Example: with only
        /// Total_Price on, 0 goes to 1, skips to 2; the next click goes 3, 4, 5, 6 and wraps to 0.
        /// </summary>
        private void Changeprice()
        {

            if (Sale_Stock.Multi_Price)
            {
                Price_Mode++;
                // Wraps at 7, so the recursion always ends at or before mode 0.
                if (Price_Mode >= 7) Price_Mode = 0;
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
            // The label shows the text for the mode. Item buttons already on screen keep their old
            // prices until they are rebuilt.
            price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
        }

        /// <summary>
        /// Returns the price of one unit of Selected_item at the current mode. The unit is found by
        /// id, and the last match wins; an id not found falls back to the first unit. Modes other
        /// than 0 to 3 return 0.
        /// </summary>
        private double GetUnitPrice(int unitid)
        {
            double p = 0;
            int index = 0;
            for (int i = 0; i < Selected_item.units.Length; i++)
            {
                if (Selected_item.units[i].unitid == unitid) index = i;
            }
            if (Price_Mode == 0)
            {
                p = Selected_item.units[index].price;
            }
            else if (Price_Mode == 1)
            {
                p = Selected_item.units[index].hprice;
            }
            else if (Price_Mode == 2)
            {
                p = Selected_item.units[index].tprice;
            }
            else if (Price_Mode == 3)
            {
                p = Selected_item.units[index].custprice;
            }
            return p;
        }
        #endregion

        #region departs
        /// <summary>
        /// Makes one yellow button per department, named depart_ plus its id, then loads all groups
        /// and items into groups_ and items_.
        /// </summary>
        private void filldeparts()
        {
            departs d = new departs();
            Department[] a = d.GetDeparts();
            foreach (Department x in a)
            {
                Button b = new Button();
                b.Click += new EventHandler(depart_Click);
                b.Name = "depart_" + x.departid;
                b.Text = x.departname;
                b.BackColor = System.Drawing.Color.Yellow;
                departss.Controls.Add(b);
            }
            groups gs = new groups();
            this.groups_ = gs.GetGroups();
            items d1 = new items();
            items_ = d1.GetAllItemsData();
            resizedeparts();
        }

        private void resizedeparts()
        {
            // Gives each department button a share of the row as if there were one more button,
            // less 1. Example: width 790 and 5 departments give 790/6-1 = 130.
            if (departss.Controls.Count != 0)
            {
                int r = departss.Controls.Count + 1;
                Font f = new Font("thoma", 10, FontStyle.Regular);
                foreach (Control c in departss.Controls)
                {
                    c.Width = departss.Width / r - 1;
                    c.Height = departss.Height - 2;
                    c.Font = f;
                }
            }
        }
        
        // get groups that are departed in specific depart

        public group[] GetDepartGroups(int x)
        {
            // Collects the groups of one department in the order of groups_, and returns an empty
            // array if there are none.
            group[] product = new group[0];
            foreach (group p in groups_)
            {
                if (p.departid == x)
                {
                    int r = product.Length;
                    Array.Resize<group>(ref product, r + 1);
                    product[r] = p;
                }
            }

            return product;
        }

        public group GetGroup(int x)
        {
            // Returns the last group with this code. If none matches it returns a new default
            // group, so callers read its colour fields instead of failing.
            group t = new group();
            foreach (group p in groups_)
            {
                if (p.groupcode == x)
                {
                    t = p;
                }
            }
            return t;
        }


        //create the groups of depart

        private void fillgroups(int d)
        {
            // Old group buttons are removed first, so only this department's groups remain.
            this.groups.Controls.Clear();
            group[] a = GetDepartGroups(d);
            // With exactly one group, the group column is hidden, the item panel takes the full
            // width, and that group's items are shown straight away.
            if (a.Length == 1)
            {
                groups.Visible = false;
                items.Width = mainfarme.Size.Width - 5;
                fillitems(a[0].groupcode);
                item_units.Controls.Clear();
            }
            else
            {
                // Otherwise one button per group is made, named group_ plus its code and tinted in
                // its colour, and the first is clicked. With no groups no button is made and no
                // items appear.
                for (int x = 0; x < a.Length; x++)
                {
                    Button b = new Button();
                    b.Click += new EventHandler(group_Click);
                    b.Name = "group_" + a[x].groupcode;
                    b.Text = a[x].groupname;
                    b.BackColor = System.Drawing.Color.FromArgb(a[x].groupcolor);
                    groups.Controls.Add(b);
                }
                groups.Visible = true;
                items.Width = mainfarme.Size.Width - (groups.Width + 5);
                resizegroups();
                item_units.Controls.Clear();
                if (groups.Controls.Count > 0)
                {
                    Group_click(groups.Controls[0].Name);
                }
            }
        }

        //function of pressing a group

        private void group_Click(object sender, EventArgs e)
        {
            // Hands the pressed button's name to Group_click.
            string ss = ((Control)sender).Name;
            Group_click(ss);
        }

        private void Group_click(string s)
        {
            // The pressed group is disabled and steel blue. Every other group is enabled again
            // with its own colour, found from the code after the six characters of "group_".
            foreach (Control c in groups.Controls)
            {
                if (c.Name == s)
                {
                    c.Enabled = false;
                    c.BackColor = System.Drawing.Color.SteelBlue;
                }
                else
                {
                    string ss = c.Name;
                    ss = ss.Remove(0, 6);
                    int ii = int.Parse(ss);
                    c.Enabled = true;
                    c.BackColor = System.Drawing.Color.FromArgb(GetGroup(ii).groupcolor);
                }
            }
            // The same six characters are removed from the chosen name to get the group code for
            // fillitems.
            s = s.Remove(0, 6);
            int i = int.Parse(s);
            fillitems(i);
        }

        //function of pressing department
        private void depart_Click(object sender, EventArgs e)
        {
            // The pressed department is disabled and steel blue, and the others return to yellow
            // and enabled. The id comes after the seven characters of "depart_".
            string ss = ((Control)sender).Name;

            foreach (Control c in departss.Controls)
            {
                if (c.Name == ss)
                {
                    c.Enabled = false;
                    c.BackColor = System.Drawing.Color.SteelBlue;
                }
                else
                {
                    c.Enabled = true;
                    c.BackColor = System.Drawing.Color.Yellow;
                }
            }

            ss = ss.Remove(0, 7);
            int i = int.Parse(ss);
            // Items are cleared before the groups are filled, so a department with no groups shows
            // no stale items.
            items.Controls.Clear();
            fillgroups(i);
        }

        private void departss_Resize(object sender, EventArgs e)
        {
            resizedeparts();
        }
        #endregion

        #region numbers

        //click numbers
        private void one_Click(object sender, System.EventArgs e)
        {
            // Each digit button appends only while the text is shorter than MaxLength. Example:
            // with 9 characters present, nothing is added.
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "1";
        }

        private void two_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "2";
        }

        private void three_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "3";
        }

        private void four_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "4";
        }

        private void five_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "5";
        }

        private void six_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "6";
        }

        private void seven_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "7";
        }

        private void eghit_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "8";
        }

        private void nine_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "9";
        }

        private void zero_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "0";
        }

        private void point_Click(object sender, System.EventArgs e)
        {
            // The point is appended only when the text has none yet, so the entry keeps at most
            // one decimal point.
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool hope = false;
                foreach (char c in amounttext.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        hope = true;
                        break;
                    }
                }
                if (hope == false)
                    amounttext.Text += ".";
            }
        }

        /// <summary>
        /// Appends .125 only when there is no point yet. Example: "2" becomes "2.125", while "2.5"
        /// is left unchanged. The length check applies to the text before the append.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool hope = false;
                foreach (char c in amounttext.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        hope = true;
                        break;
                    }
                }
                if (hope == false)
                    amounttext.Text += ".125";
            }
        }

        /// <summary>
        /// Same rule as button13_Click, but appends .250.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool hope = false;
                foreach (char c in amounttext.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        hope = true;
                        break;
                    }
                }
                if (hope == false)
                    amounttext.Text += ".250";
            }
        }

        /// <summary>
        /// Same rule, but appends .500.
        /// </summary>
        private void button15_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool hope = false;
                foreach (char c in amounttext.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        hope = true;
                        break;
                    }
                }
                if (hope == false)
                    amounttext.Text += ".500";
            }
        }

        /// <summary>
        /// Same rule, but appends .750.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool hope = false;
                foreach (char c in amounttext.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        hope = true;
                        break;
                    }
                }
                if (hope == false)
                    amounttext.Text += ".750";
            }
        }

        /// <summary>
        /// Accepts digits and backspace (8). A point is accepted only when the box has none, and
        /// every other key is dropped.
        /// </summary>
        private void amounttext_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in amounttext.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
                
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region accounts

        private void clr_Click(object sender, EventArgs e)
        {
            // Empties the keypad entry, so the next addition falls back to one unit.
            amounttext.ResetText();
        }

        /// <summary>
        /// Same key filter as amounttext_KeyPress, for the add percent box.
        /// </summary>
        private void addep_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in addep.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, for the discount percent box.
        /// </summary>
        private void subep_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in subep.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, for the add amount box.
        /// </summary>
        private void addu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in addu.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, for the discount amount box.
        /// </summary>
        private void subu_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in subu.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Acts only while the box has focus. addu_TextChanged writes into this box, and the check
        /// stops that write from recomputing addu in turn. Values over 100 are set to 100, which
        /// fires the handler again. Example: total 250 and 10 percent give addu 25.
        /// </summary>
        private void addep_TextChanged(object sender, EventArgs e)
        {
            if (addep.Focused)
                if (addep.Text.ToString() != "" && addep.Text.ToString() != ".")
                {
                    if (double.Parse(addep.Text.ToString()) > 100) addep.Text = "100";
                    double total = double.Parse(this.total.Text.ToString());
                    double addtots = Math.Round((total / 100 * double.Parse(addep.Text.ToString())),2);
                    addu.Text = addtots.ToString();
                    calc();
                }
        }

        /// <summary>
        /// Same as addep_TextChanged, for the discount. Example: total 200 and 15 percent give subu
        /// 30.
        /// </summary>
        private void subep_TextChanged(object sender, EventArgs e)
        {
            if (subep.Focused)
                if (subep.Text.ToString() != "" && subep.Text.ToString() != ".")
                {
                    if (double.Parse(subep.Text.ToString()) > 100) subep.Text = "100";
                    double total = double.Parse(this.total.Text.ToString());
                    double substots = Math.Round((total / 100 * double.Parse(subep.Text.ToString())),2);
                    subu.Text = substots.ToString();
                    calc();
                }
        }

        /// <summary>
        /// Derives the percent from the typed amount, but only while focused, so the write into
        /// addep does not come back. Example: total 200 and 30 added give 15 percent.
        /// </summary>
        private void addu_TextChanged(object sender, EventArgs e)
        {
            if (addu.Focused)
                if (addu.Text.ToString() != "" && addu.Text.ToString() != ".")
                {
                    double total = double.Parse(this.total.Text.ToString());
                    double addpercent = Math.Round((double.Parse(addu.Text.ToString())/ total*100),2);
                    addep.Text = addpercent.ToString();
                    calc();
                }
        }

        /// <summary>
        /// Derives the discount percent from the typed amount. Example: total 400 and 20 off give 5
        /// percent.
        /// </summary>
        private void subu_TextChanged(object sender, EventArgs e)
        {
            if (subu.Focused)
                if (subu.Text.ToString() != "" && subu.Text.ToString() != ".")
                {
                    double total = double.Parse(this.total.Text.ToString());
                    double subpercent = Math.Round((double.Parse(subu.Text.ToString()) / total*100),2);
                    subep.Text = subpercent.ToString();
                    calc();
                }
        }

        /// <summary>
        /// Every change to the running total recomputes the final cost.
        /// </summary>
        private void total_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        /// <summary>
        /// Same key filter as the other number boxes, for the paid amount.
        /// </summary>
        private void paid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char c in paid.Text.ToCharArray())
                {
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void paid_TextChanged(object sender, EventArgs e)
        {
            // Change is paid less final cost, rounded to 2 places. An empty or unparsable box
            // counts as 0. Example: paid 100 and final cost 95 give 5.
            double pd = 0,fd=0;
            double.TryParse(paid.Text.ToString(), out pd);
            double.TryParse(finalcost.Text.ToString(), out fd);
            change.Text = Math.Round((pd - fd), 2).ToString();
        }

        private void calc()
        {
            // Reads the total and both amount boxes with double.Parse, so each must hold a number.
            // The Leave handlers put back "0" when a box is left empty.
            double to = double.Parse(total.Text.ToString());
            double s = double.Parse(subu.Text.ToString());
            double a = double.Parse(addu.Text.ToString());
            // Final cost is total plus added amount less discount. Example: 100 + 5 - 10 = 95.
            finalcost.Text = Math.Round((to + a - s),2).ToString();
            // A zero total, as after clearing the bill, resets all four adjustment boxes. Their
            // own handlers react only to focused boxes.
            if (to == 0)
            {
                subu.Text = "0";
                addu.Text = "0";
                subep.Text = "0";
                addep.Text = "0";
            }
        }

        private void finalcost_TextChanged(object sender, System.EventArgs e)
        {
            if (paid.Text.ToString() != "" && paid.Text.ToString() != ".") change.Text = Math.Round((double.Parse(paid.Text.ToString()) - double.Parse(finalcost.Text.ToString())), 2).ToString();
        }

        /// <summary>
        /// An empty or lone "." becomes "0" when focus leaves, so later reads of this box find a
        /// number.
        /// </summary>
        private void addep_Leave(object sender, EventArgs e)
        {
            if (addep.Text.ToString() == "" || addep.Text.ToString() == ".")
            {
                addep.Text = "0";
            }
        }

        /// <summary>
        /// Same reset for the discount percent box.
        /// </summary>
        private void subep_Leave(object sender, EventArgs e)
        {
            if (subep.Text.ToString() == "" || subep.Text.ToString() == ".")
            {
                subep.Text = "0";
            }
        }

        /// <summary>
        /// Same reset for the add amount box, which calc reads with double.Parse.
        /// </summary>
        private void addu_Leave(object sender, EventArgs e)
        {
            if (addu.Text.ToString() == "" || addu.Text.ToString() == ".")
            {
                addu.Text = "0";
            }
        }

        /// <summary>
        /// Same reset for the discount amount box, which calc also reads with double.Parse.
        /// </summary>
        private void subu_Leave(object sender, EventArgs e)
        {
            if (subu.Text.ToString() == "" || subu.Text.ToString() == ".")
            {
                subu.Text = "0";
            }
        }

        /// <summary>
        /// Spreads the bill-level discount and addition over the rows as one factor on each unit
        /// price. The result is stored in the netprice column, which ps then sends.
        /// </summary>
        private void recalc_netprice()
        {
            double subu = 0;
            double.TryParse(this.subu.Text.ToString(), out subu);

            double addu = 0;
            double.TryParse(this.addu.Text.ToString(), out addu);

            double Total = 0;
            double.TryParse(this.total.Text.ToString(), out Total);

            // Factor = 1 - (discount - addition) / total, rounded to 3 places. Example: total 200,
            // discount 20 and no addition give 0.9.
            double extraval = Math.Round(
                (1 - ((subu - addu) / Total)),
                3);

            int r = Bill_Items_GV.RowCount;
            
            for (int i = 0; i < r; i++)
            {
                double quantity = Double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double unitprice = Double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double itemdiscount = Double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                double itemsum = Double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());
                // Net price is the unit price less the row's discount percent, times the factor,
                // rounded to 3 places. The add paths set the discount to 0. Example: 12 * 0.9 =
                // 10.8.
                Bill_Items_GV.Rows[i].Cells["netprice"].Value
                    = Math.Round((unitprice / 100 * (100 - itemdiscount) * extraval), 3).ToString();
            }
        }


        
        #endregion

        #region save the bill in file
        /// <summary>
        /// Turns each grid row, in order, into a SaleBill_Item for Send_bill and noMustSaled. The
        /// checkbox cells are cast to bool, and every add path sets them. The expiry date is
        /// blanked for rows not marked expiring.
        /// </summary>
        private SaleBill_Item[] ps()
        {
            int r = Bill_Items_GV.RowCount;
            SaleBill_Item[] p = new SaleBill_Item[r];
            for (int i = 0; i < r; i++)
            {
                p[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                p[i].item = (Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString());
                p[i].unit = (Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString());
                p[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                p[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                p[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                p[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                p[i].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                p[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                p[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                if (p[i].expiring)
                {
                    p[i].expiredate = (Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString());
                }
                else
                {
                    p[i].expiredate = "";
                }
                p[i].unitnetprice = double.Parse(Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());
                p[i].Edited = (bool)Bill_Items_GV.Rows[i].Cells["newly_added"].Value;
            }
            return p;
        }
        #endregion
        
        #region barcode
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A + after a nonzero number below 1,000,000 adds 1,000,000 and swallows the +.
            // Example: 1234 becomes 1001234. Any other text lets the + through as typed.
            if (e.KeyChar.ToString() == "+")
            {
                int s = 0;
                int.TryParse(barcode.Text.ToString(), out s);
                if (s != 0 && s < 1000000)
                {
                    barcode.Text = (s + 1000000).ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == (char)Keys.Return)
            {
                // Enter with a non-empty box hands the text to bar.
                if (barcode.Text.ToString() != "")
                {
                    bar(barcode.Text.ToString());
                }
            }
        }

        /// <summary>
        /// Adds the item behind a barcode. GetBarcodeItemCode returns the item code (above 0 when
        /// found) and rewrites bc, which the rest of the method uses as the unit id. The expiry
        /// comes from the barcode lookup, so no dialog is shown.
        /// </summary>
        private void bar(string b)
        {
            items items = new items();

            string bc = b.ToString();
            int expirecode = 0;
            string expiredate = "";
            int r = 0;
            r = items.GetBarcodeItemCode(ref bc, out expirecode, out expiredate);
            if (r > 0)
            {
                item i = items.GetItem(r);
                int index = 0;
                for (int ss = 0; ss < i.units.Length; ss++)
                {
                    if (i.units[ss].unitid.ToString() == bc) index = ss;
                }
                // Selected_item is set before GetUnitPrice, which reads it.
                Selected_item = i;


                // The current mode's price is written into the unit's price field, so the money
                // division, price cell, sum and netprice below all use that price.
                i.units[index].price = GetUnitPrice(i.units[index].unitid);


                double intquantity = 0;
                double.TryParse(amounttext.Text.ToString(), out intquantity);
                if (saleeamount == false && intquantity != 0)
                {
                    // Money mode divides by that mode price. Example: 45 at 15 gives 3.
                    intquantity = Math.Round(intquantity / i.units[index].price,3);
                }
                if (intquantity == 0) intquantity = 1;


                double lasttot = 0;
                double.TryParse(total.Text.ToString(), out lasttot);
                total.Text = Math.Round((lasttot + (i.units[index].price * intquantity)),2).ToString();
                amounttext.ResetText();

                bool ToBeAdd = true;
                int check = Bill_Items_GV.Rows.Count;
                // Rows merge on code and unit id alone, so the expiry code does not split rows on
                // this path.
                for (int j = 0; j < check; j++)
                {
                    if (Bill_Items_GV.Rows[j].Cells["itemcode_col"].Value.ToString() == i.compoundid.ToString())
                    {
                        if (Bill_Items_GV.Rows[j].Cells["unitid_col"].Value
                            .ToString() == bc)
                        {
                            intquantity += double.Parse(Bill_Items_GV.Rows[j].Cells["quantity_col"].Value.ToString());
                            ToBeAdd = false;
                            check = j;
                            break;
                        }
                    }
                }
                if (ToBeAdd)
                {
                    Bill_Items_GV.Rows.Add();
                }
                // Without cost control the item code replaces compoundid. This happens after the
                // merge search, which compared the compoundid returned by GetItem.
                if (Sale_Stock.CostControlSystem == false)
                { i.compoundid = i.itemcode; }
                Bill_Items_GV.Rows[check].Cells["itemcode_col"].Value = i.compoundid.ToString();
                Bill_Items_GV.Rows[check].Cells["item_col"].Value
                    = i.itemname.ToString();
                units u = new units();
                Bill_Items_GV.Rows[check].Cells["unitid_col"].Value
                    = bc;
                // The unit name is looked up from the unit id held in bc.
                Bill_Items_GV.Rows[check].Cells["unit_col"].Value
                    = u.getunit(int.Parse(bc)).unitname;
                Bill_Items_GV.Rows[check].Cells["quantity_col"].Value
                    = intquantity.ToString();
                Bill_Items_GV.Rows[check].Cells["price_col"].Value
                    = i.units[index].price.ToString();
                Bill_Items_GV.Rows[check].Cells["discount_col"].Value = "0";
                Bill_Items_GV.Rows[check].Cells["sum_col"].Value = Math.Round((i.units[index].price * intquantity), 2).ToString();
                Bill_Items_GV.Rows[check].Cells["stock_col"].Value
                    = stockname.ToString();
                Bill_Items_GV.Rows[check].Cells["stockid_col"].Value
                    = stockid.ToString();
                Bill_Items_GV.Rows[check].Cells["netprice"].Value
                    = Math.Round((i.units[index].price), 2).ToString();
                Bill_Items_GV.Rows[check].Cells["expiredate_col"].Value
                    = expiredate.ToString();
                Bill_Items_GV.Rows[check].Cells["expirecode_col"].Value
                    = expirecode.ToString();
                // Any nonzero expiry code marks the row as expiring.
                Bill_Items_GV.Rows[check].Cells["expiring_col"].Value
                    = (expirecode != 0);
                stocks st = new stocks();
                Bill_Items_GV.Rows[check].Cells["unitnetprice"].Value
                    = items.GetItemNetprice(i.compoundid, st.GetstockBranchID(stockid));
                Bill_Items_GV.Rows[check].Cells["newly_added"].Value
                    = true;
                // Beeps and clears the box after adding. Unlike the button paths, this path does
                // not select or scroll to the row.
                System.Console.Beep();
                barcode.ResetText();
            }
            else
            {
                // An unknown barcode clears the box, returns focus to it and shows a message; the
                // bill is not touched.
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }
        }
        /// <summary>
        /// SetupBarcode uses the shared port from Sale_Stock. Each form attaches its handler and
        /// detaches it when closed; the port is opened only with Fast_Barcode_Reading.
        /// </summary>
        private void SetupBarcode()
        {
            // The handler is attached whether or not the port ends up open. Dispose detaches it
            // again.
            scannerSerialPort = Sale_Stock.scannerSerialPort;
            if (!scannerSerialPort.IsOpen)
            {
                if (Sale_Stock.Fast_Barcode_Reading)
                    scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived +=
                new SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
        }

        private void scannerSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // System.IO.Ports raises DataReceived on a pool thread. Text is collected until it
            // ends in CR LF; the code without CR LF is then handed to bar through BeginInvoke,
            // because bar touches controls that belong to the UI thread.
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n"))
            {
                string code = scan.Substring(0, scan.Length - 2);
                scan = "";
                BeginInvoke(new MethodInvoker(delegate { bar(code); }));
            }
        }
        #endregion

        public static void OpenCashDraw()
        {
            // Copies five fixed bytes into COM task memory, sends them raw to the default cashier
            // printer through RawPrinterHelper, then frees the memory. It is static and uses no
            // form state.
            byte[] lst = new byte[5] { 27, 112, 48, 55, 121 };
            IntPtr pUnmanagedBytes = new System.IntPtr(0);
            pUnmanagedBytes = Marshal.AllocCoTaskMem(5);
            Marshal.Copy(lst, 0, pUnmanagedBytes, 5);
            RawPrinterHelper.SendBytesToPrinter(Sale_Stock.default_Cashier_bill_printer, pUnmanagedBytes, 5);
            Marshal.FreeCoTaskMem(pUnmanagedBytes);
        }

        #region useful functions
        private void ar_casheirform_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region buttons
        private void accounts_Paint(object sender, PaintEventArgs e)
        {

        }

        private void price_mode_label_Click(object sender, EventArgs e)
        {
            Changeprice();
        }

        private void finish_delivery_Click(object sender, EventArgs e)
        {

        }

        private void areacode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void followdelivery_Click(object sender, EventArgs e)
        {
        }

        private void SelectCustomer_Click(object sender, EventArgs e)
        {
        }

        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
        }

        private void custname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, and calling ToString on it throws,
            // which the catch turns into custid 0. Text that is not a number also gives 0, through
            // TryParse.
            try
            {
                int.TryParse(custname.SelectedValue.ToString(), out custid);
            }
            catch
            {
                custid = 0;
            }
        }

        private void pay_method_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deferred payment (index 1) shows the worth date and hides the bank list. Cash and
            // the third method show the bank list instead.
            if (pay_method.SelectedIndex == 1)
            {
                woth_date.Visible = true;
                sbank.Visible = false;
            }
            else
            {
                woth_date.Visible = false;
                sbank.Visible = true;
            }
        }

        private void sale_label_Click(object sender, EventArgs e)
        {
            // Clicking the sale label switches between cash and customer mode, subject to the
            // grants.
            cash_change();
        }

        private void Bdelivery_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Panel_bill_Paint(object sender, PaintEventArgs e)
        {

        }

        private void save_Click(object sender, EventArgs e)
        {
            // The save button only starts saves, which holds the checks and the sending.
            saves();

        }

        /// <summary>
        /// Runs checks in a fixed order, and any failure shows a message and returns before
        /// anything is sent. Only after every check passes is the header built and the bill sent.
        /// </summary>
        private void saves()
        {
            // An empty bill is refused.
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
                return;
            }
            // A customer sale needs a selected customer.
            if (!cashsale && custid == 0)
            {
                MessageBox.Show("يرجى اختيار عميل اولا");
                custname.Focus();
                return;
            }
            // A cash sale needs a bank. The index is -1 when the station's default bank id matched
            // no entry.
            if (cashsale && sbankid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار خزينة اولا");
                sbank.Focus();
                return;
            }
            Sales sales = new Sales();
            // A stored bill that already has returns may not change its customer. That covers a
            // customer sale with a different customer, or a cash sale when the stored bill had a
            // customer. Example: stored customer 15 and a switch to cash is refused.
            if (Edit && sales.retrunedfrom_billno(BillNo)
                && (!(cashsale || custid == sales.getCustidbybillno(BillNo))
                    || (cashsale && "0" != sales.getCustidbybillno(BillNo).ToString())))
            {
                customers custs = new customers();
                MessageBox.Show("لا يمكن تعديل العميل لهذه الفاتورة\nلقد تم ارتجاع من هذه الفاتورة سابقا للعميل \n"
                    + custs.GetcustomerName(sales.getCustidbybillno(BillNo)));
                return;
            }
            // The discount percent must be within the configured maximum for this kind of sale.
            if (!Sets_prcnt())
            {
                MessageBox.Show("ان نسبة الخصم على الفاتورة تتعدى الحد الاقصى المسموح به");
                return;
            }
            // Quantities already returned from a stored bill must still be covered by its rows.
            if (!noMustSaled()) return;
            // Net prices are recomputed before the stock and balance checks and before ps runs
            // inside Send_bill, so the rows sent carry the current bill-level adjustment.
            recalc_netprice();
            if (!checkstock()) return;
            if (!checkBalance()) return;

            CustProcess cp = new CustProcess();
            // The header takes the bill date, the add and discount percents, the final cost and
            // the notes. A box that does not parse gives 0.
            cp.edate = bill_date.Value;
            double subpercent = 0;
            double.TryParse(subep.Text.ToString(), out subpercent);
            double addpercent = 0;
            double.TryParse(addep.Text.ToString(), out addpercent);
            double cost = 0;
            double.TryParse(finalcost.Text.ToString(), out cost);
            cp.added = addpercent;
            cp.substracted = subpercent;
            cp.billsum = cost;
            cp.notes = check_note.Text.ToString();
            cp.cash_sale_or_retrun = cashsale;
            // Cash sale: no customer, the selected bank, today's date and process id 6.
            if (cashsale)
            {
                cp.Custid = 0;
                cp.bankid = int.Parse(sbankid.Text);
                cp.worth_date = DateTime.Now.Date;
                cp.processid = 6;
            }
            else
            {
                cp.Custid = custid;
                // A customer paying cash is saved like a cash sale, with the bank, today's date,
                // the cash flag and process id 6, but the customer is kept.
                if (pay_method.SelectedIndex == 0)
                {
                    cp.bankid = int.Parse(sbankid.Text);
                    cp.worth_date = DateTime.Now.Date;
                    cp.cash_sale_or_retrun = true;
                    cp.processid = 6;
                }
                else
                {
                    // Deferred payment: the chosen worth date, the cash flag cleared and process
                    // id 3.
                    cp.worth_date = woth_date.Value.Date;
                    cp.cash_sale_or_retrun = false;
                    cp.processid = 3;
                }
            }
            if (checkDemo())
            {
                // Processno is BillNo, which is 0 for a new bill.
                cp.Processno = BillNo;
                sales.Send_bill(cp, ps(), 4);
                // The third payment method opens CustCash for the customer after the bill is sent.
                if (pay_method.SelectedIndex == 2)
                {
                    CustCash cc = new CustCash(cp.Custid, true);
                    cc.ShowDialog();
                }
                // The form is reset for the next bill. When editing, it then closes.
                GnoMode();
                if (Edit)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Clears the bill and customer and gets a new bill number. The customer is checked before
        /// it is cleared: if one was chosen, payment returns to deferred, and a cash sale then
        /// forces payment back to cash.
        /// </summary>
        private void GnoMode()
        {
            save.Focus();
            // Clearing the grid first leaves no rows while clear_accs sets the total to 0, which
            // runs calc.
            Bill_Items_GV.Rows.Clear();
            if (custname.SelectedIndex != -1)
                pay_method.SelectedIndex = 1;
            custname.SelectedIndex = -1;
            custid = 0;
            if (cashsale)
                pay_method.SelectedIndex = 0;
            clear_accs();
            woth_date.Value = DateTime.Now.Date;
            Sales sales = new Sales();
            billno_txt.Text = sales.NewBillNO().ToString();
            // BillNo returns to 0, so the next save is a new bill.
            BillNo = 0;

        }
        private void clear_accs()
        {
            // Setting the total to "0" runs calc, which clears the four adjustment boxes. The rest
            // are then set to "0" directly and the notes are emptied.
            total.Text = "0";
            addu.Text = "0";
            addep.Text = "0";
            subep.Text = "0";
            subu.Text = "0";
            finalcost.Text = "0";
            paid.Text = "0";
            change.Text = "0";
            check_note.ResetText();
        }

        /// <summary>
        /// Reports how much cash must be collected or paid out. When editing, it refuses changes
        /// that would make the bank balance negative. The balance is requested with the station's
        /// branch id.
        /// </summary>
        private bool checkBalance()
        {
            banks bank = new banks();
            double bankbalance = bank.GetBankBalance(Stationdata.BranchID);
            double cost = 0;
            double.TryParse(finalcost.Text.ToString(), out cost);

            // A new bill always passes; a cash sale only shows the amount to collect.
            if (Edit == false)
            {
                if (cashsale)
                {
                    MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n"
                + Math.Round((cost), 2).ToString());
                }
                return true;
            }
            else
            {
                Sales ss = new Sales();
                CustProcess cp;
                // Editing compares the stored bill's cash flag and sum with the new ones.
                ss.GetBill(BillNo, out cp);
                // Cash to cash with the same sum passes. Otherwise the difference is collected or
                // paid. Example: balance 50, old 100 and new 30 give 50 - 100 + 30 = -20, so the
                // change is refused.
                if (cp.cash_sale_or_retrun && cashsale)
                {
                    if (cp.billsum == cost)
                    {
                        return true;
                    }
                    else
                    {
                        if (cp.billsum < cost)
                        {
                            MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n"
                                + Math.Round((cost - cp.billsum), 2).ToString());
                        }
                        else
                        {
                            MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n"
                                + Math.Round((cp.billsum - cost), 2).ToString());
                        }
                        if (bankbalance - cp.billsum + cost < 0)
                        {
                            MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                            return false;
                        }
                        else return true;
                    }
                }
                else if (cp.cash_sale_or_retrun && cashsale == false)
                {
                    // Cash to customer pays back the whole old sum, refused if the balance is
                    // below it.
                    MessageBox.Show("يرجى العلم انه يجب دفع مبلغ للعميل قدره\n"
                                + Math.Round(cp.billsum, 2).ToString());
                    if (bankbalance - cp.billsum < 0)
                    {
                        MessageBox.Show("لا يمكن تنفيذ هذه العملية ، حتى لا يكون رصيد الخزينة بالسالب");
                        return false;
                    }
                }
                else if (cp.cash_sale_or_retrun == false && cashsale)
                {
                    // Customer to cash collects the new sum. Customer to customer passes with no
                    // message.
                    MessageBox.Show("يرجى العلم انه يجب قبض مبلغ من العميل قدره\n"
                + Math.Round((cost), 2).ToString());
                }
                return true;

            }
        }

        private bool checkDemo()
        {
            // Non-demo builds always pass. A demo build refuses once Sales reports 50 or more
            // moves.
            if (Versions.ProgramVersion.demo == false) return true;
            else
            {
                bool done = true;
                Sales sales = new Sales();
                if (sales.movesCount() >= 50)
                {
                    done = false;
                    MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
                }
                return done;
            }
        }
        /// <summary>
        /// Checks the discount percent against the maximum for cash or customer bills. Equal to the
        /// maximum passes. Example: with a maximum of 10, 10 passes and 10.5 fails.
        /// </summary>
        private bool Sets_prcnt()
        {
            double subu_percent = 0;
            double.TryParse(subep.Text.ToString(), out subu_percent);
            if (cashsale)
            {
                if (subu_percent > GeneralSetting.Settings.DiscountOnCashBill_MaxPercent)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (subu_percent > GeneralSetting.Settings.DiscountOnCustBill_MaxPercent)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private bool NoMustSaled()
        {
            // Delegates to noMustSaled.
            return noMustSaled();
        }
        /// <summary>
        /// For a stored bill with returns, each returned item must still appear in the grid with
        /// enough quantity. Quantities are compared in base units: grid quantity times the unit's
        /// quantity factor.
        /// </summary>
        private bool noMustSaled()
        {
            if (Edit == false) return true;
            else
            {
                Sales sales = new Sales();
                if (sales.retrunedfrom_billno(BillNo) == false) return true;
                else
                {
                    // GetMustSaled gives the returned quantity of each item on this bill, which
                    // the loop below reduces row by row.
                    SaleBill_Item[] mustsaled = sales.GetMustSaled(BillNo);
                    items ii = new items();
                    int missing = 0;
                    string expiredatemodified = "";
                    units us = new units();
                    for (int i = 0; i < mustsaled.Length; i++)
                    {
                        // missing is 0 when no row has the item, 2 when the last row seen had a
                        // different expiry date, 3 when the rows did not cover the return, and 4
                        // once they do.
                        missing = 0;
                        foreach (SaleBill_Item ssbi in ps())
                        {
                            if (ssbi.compoundid == mustsaled[i].compoundid)
                            {
                                missing = 2;
                                if (mustsaled[i].expiring)
                                {
                                    if (mustsaled[i].expiredate != ssbi.expiredate)
                                    {
                                        expiredatemodified = mustsaled[i].expiredate;
                                    }
                                    else
                                    {
                                        missing = 3;
                                        unit itemUnit = us.getunit(ssbi.unitid);
                                        // A row smaller than what remains is subtracted and the
                                        // search goes on. One equal or larger sets 4 and stops.
                                        // Example: 10 remaining and 2 boxes of 4 leave 2, with
                                        // missing 3; 3 boxes would give 12 and missing 4.
                                        if (mustsaled[i].quantity > ssbi.quantity * itemUnit.quantity)
                                        {
                                            mustsaled[i].quantity -= ssbi.quantity * itemUnit.quantity;
                                        }
                                        else
                                        {
                                            missing = 4;
                                            break;
                                        }
                                    }

                                }
                                else
                                {
                                    missing = 3;
                                    unit itemUnit = us.getunit(ssbi.unitid);
                                    if (mustsaled[i].quantity > ssbi.quantity * itemUnit.quantity)
                                    {
                                        mustsaled[i].quantity -= ssbi.quantity * itemUnit.quantity;
                                    }
                                    else
                                    {
                                        missing = 4;
                                        break;
                                    }
                                }
                            }
                        }
                        // No row has the item: shows the returned quantity in the item's default
                        // unit and refuses.
                        if (missing == 0)
                        {
                            item returnedItem = ii.GetItem(mustsaled[i].compoundid);
                            unit itemUnit = us.getunit(returnedItem.dunitid);
                            MessageBox.Show("لقد تم ارتجاع هذه الكمية من الصنف من هذه الفاتورة \n"
                                + itemUnit.unitname + "\t"
                                + (mustsaled[i].quantity / itemUnit.quantity).ToString() + "\t"
                            + returnedItem.itemname + "\nوهذا الصنف غير موجود بهذه الفاتورة الان");
                            return false;
                        }
                        // An expiring item found only with a different expiry date is refused, and
                        // the returned batch's date is named.
                        if (missing == 2)
                        {
                            item returnedItem = ii.GetItem(mustsaled[i].compoundid);
                            MessageBox.Show("تم ارتجاع هذا الصنف ب" + Sale_Stock.Control_string
                                + " اخر بفاتورة الارتجاع\n\t"
                                + returnedItem.itemname + "\t"
                                + expiredatemodified);
                            return false;
                        }
                        // The rows fall short: shows the remaining shortfall in the default unit
                        // and refuses.
                        if (missing == 3)
                        {
                            item returnedItem = ii.GetItem(mustsaled[i].compoundid);
                            unit itemUnit = us.getunit(returnedItem.dunitid);
                            MessageBox.Show("لقد تم ارتجاع هذا الصنف من هذه الفاتورة \n"
                                + returnedItem.itemname + "\n"
                                + " الكمية الموجودة فى الفاتورة اقل من الكمية المرتجعة بـ\n"
                                + itemUnit.unitname + "\t"
                                + (mustsaled[i].quantity / itemUnit.quantity).ToString());
                            return false;
                        }
                    }
                    return true;
                }
            }
        }

        private bool checkstock()
        {
            // When negative stock is allowed, no check runs. Otherwise edits and new bills use
            // different checks.
            if (GeneralSetting.Settings.MinceStockALlowed)
                return true;
            else if (Edit)
            {
                return checkstockedit();
            }
            else
            {
                return checkstock_newbill();
            }
        }

        /// <summary>
        /// Sums the bill per item, stock and expiry, then compares each sum with that stock's
        /// balance for the matching expiry code.
        /// </summary>
        private bool checkstock_newbill()
        {
            SaleBill_Item[] sums = sum_bill();
            items ii = new items();
            foreach (SaleBill_Item s in sums)
            {
                // The expiry code is looked up from the date. Rows that do not expire carry an
                // empty date.
                int expcode = ii.GetExpireCode(s.compoundid, s.expiredate);
                double balance2 = ii.GetItem_Stock_Expires_onestock(s.compoundid, s.stockid, expcode);
                if (balance2 < s.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف \n"
                    + s.item
                    + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Merges grid rows into base-unit totals per item, stock and expiry date. Rows merge when
        /// neither side expires or the dates match. Example: 2 boxes with a factor of 12 plus 5
        /// pieces with a factor of 1 of one item in one stock give 29.
        /// </summary>
        private SaleBill_Item[] sum_bill()
        {
            int r = Bill_Items_GV.RowCount;
            SaleBill_Item[] sums = new SaleBill_Item[0];
            units u = new units();
            for (int i = 0; i < r; i++)
            {
                int siz = sums.Length;
                bool tb = true;
                for (int j = 0; j < siz; j++)
                {
                    if (sums[j].compoundid == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                    {
                        if (sums[j].stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                        {
                            if (!(sums[j].expiring || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value) ||
                                sums[j].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                            {
                                sums[j].quantity = sums[j].quantity +
                                    u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                    * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                tb = false;
                            }
                        }
                    }
                }
                if (tb)
                {
                    // A row with no match starts a new entry, converted to base units in the same
                    // way.
                    Array.Resize<SaleBill_Item>(ref sums, siz + 1);
                    sums[siz].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                    sums[siz].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                    sums[siz].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                    sums[siz].quantity = u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                        * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                    sums[siz].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                    sums[siz].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (sums[siz].expiring)
                    {
                        sums[siz].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                    }
                    else
                    {
                        sums[siz].expiredate = "";
                    }
                }
            }
            return sums;
        }

        /// <summary>
        /// For each stored line: balance + stored quantity - new grid quantity must not go
        /// negative, but only while the grid still sells some of it. Example: balance 3, stored 5
        /// and grid 9 give -1, so the edit is refused.
        /// </summary>
        private bool checkstockedit()
        {
            Sales sales = new Sales();
            SaleBill_Item[] sbs = sales.Sumedbill(BillNo);
            items ii = new items();
            foreach (SaleBill_Item s in sbs)
            {
                double balance = ii.GetItem_Stock_Expires_onestock(s.compoundid, s.stockid, s.expirecode);
                double sola = bst(s.compoundid, s.stockid, s.expirecode, s.expiredate);
                double rakia = balance + s.quantity - sola;
                if (rakia < 0 && sola > 0)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف \n"
                    + s.item
                    + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            // Lines in the grid that the stored bill did not have are checked as on a new bill.
            foreach (SaleBill_Item n in sum_bill())
            {
                bool stored = false;
                foreach (SaleBill_Item s in sbs)
                {
                    // A grid entry counts as stored when item and stock match, and either neither
                    // side expires or the expiry dates are equal.
                    if (s.compoundid == n.compoundid && s.stockid == n.stockid
                        && (!(s.expirecode != 0 || n.expiring) || s.expiredate == n.expiredate))
                        stored = true;
                }
                if (stored) continue;
                int expcode = ii.GetExpireCode(n.compoundid, n.expiredate);
                double balance2 = ii.GetItem_Stock_Expires_onestock(n.compoundid, n.stockid, expcode);
                if (balance2 < n.quantity)
                {
                    MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بــبيع تلك الكمية من الصنف \n"
                    + n.item
                    + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Adds up the base-unit quantity in the grid for one item and stock, with the same expiry
        /// rule as sum_bill.
        /// </summary>
        private double bst(int itemcode, int stockid, int expirecode, string expiredate)
        {
            int r = Bill_Items_GV.RowCount;
            double sum = 0;
            units u = new units();
            for (int i = 0; i < r; i++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (!(expirecode != 0 || (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value) ||
                            expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                        {
                            sum += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                                * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                        }
                    }
                }
            }
            return sum;
        }
        #endregion

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void custname_DrawItem(object sender, DrawItemEventArgs e)
        {

        }


        /// <summary>
        /// search of item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>



        private void ar_Click(object sender, EventArgs e)
        {
            // Clears unit buttons, then opens the on-screen keyboard. Its text is read from a
            // static member, and null means nothing was entered.
            item_units.Controls.Clear();
            Arabic_Keypoard ak = new Arabic_Keypoard();
            ak.ShowDialog();
            if (Arabic_Keypoard.InputString != null) fillitems(Arabic_Keypoard.InputString);

        }

        /// <summary>
        /// Fills the search overlay with a button per item matching the text. Unlike the group
        /// path, the buttons carry item codes instead of array indexes.
        /// </summary>
        private void fillitems(string textinput)
        {
            searched_items.Visible = false;
            searched_items.Controls.Clear();
            item_units.Controls.Clear();
            items its = new items();
            item[] g_its = its.GetSearchedItems(textinput);
            Color bcolor = Color.Yellow;
            Font f;
            int rowcount = 0, colcount = 0;

            cashier hh = new cashier();
            // getcolrow is called with 42 for the font. Button sizes come from a fixed 3 by 6
            // grid. Example: width 793 gives (793-12)/3-10 = 250, and height 608 gives 603/6-6 =
            // 94.
            hh.getcolrow(42, out rowcount, out colcount, out f);

            int item_width = (searched_items.Width - 12) / 3 - 10;
            int item_height = (searched_items.Height - 5) / 6 - 6;
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
            for (int x = 0; x < g_its.Length; x++)
            {
                Button b = new Button();
                b.Click += new EventHandler(item2_Click);
                b.Width = item_width;
                b.Height = item_height;
                b.Font = f;
                b.BackColor = bcolor;
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.MouseDownBackColor = Color.Lime;
                b.FlatAppearance.MouseOverBackColor = Color.Red;
                b.FlatAppearance.BorderColor = Color.White;
                b.FlatAppearance.BorderSize = 2;
                b.FlatAppearance.CheckedBackColor = Color.Green;
                // The name holds the item code, which item2_Click reads back after "button_".
                b.Name = "button_" + g_its[x].itemcode;

                // Each result is loaded in full and made Selected_item so GetUnitPrice can price
                // it. Selected_item is left on the last result.
                item k = its.GetItem(g_its[x].itemcode);
                Selected_item = k;
                if (k.unitstype == 0 || k.units.Length == 1)
                {
                    b.Text = (k).itemname + "_" + GetUnitPrice((k).units[0].unitid);


                }
                else
                {
                    b.Text = k.itemname;
                }
                // Results whose i flag is set get no button.
                if (!g_its[x].i)
                    searched_items.Controls.Add(b);

            }
            searched_items.Visible = true;
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;

        }

        /// <summary>
        /// Adds a searched item the same way item_Click does, but loads it by code through GetItem
        /// rather than from group_item.
        /// </summary>
        private void item2_Click(object sender, EventArgs e)
        {
            string ss = ((Control)sender).Name;
            ss = ss.Remove(0, 7);
            int s = int.Parse(ss);
            items its = new items();
            item clickedItem = its.GetItem(s);
            Selected_item = clickedItem;
            // Search results do not pass through fillitems, so the compoundid fallback to itemcode
            // is applied here.
            if (Sale_Stock.CostControlSystem == false)
            { Selected_item.compoundid = Selected_item.itemcode; }
            item_units.Controls.Clear();
            if (Selected_item.units.Length == 1)
            {
                int expirecode = 0;
                string expiredate = "";
                if (Selected_item.expiring)
                {
                    Expiredate_Select ex = new Expiredate_Select(Selected_item.itemcode);
                    ex.ShowDialog();
                    expirecode = Expiredate_Select.expirecode;
                    expiredate = Expiredate_Select.expiredate;
                    if (expirecode == -1) return;
                }
                double intquantity = 0;
                double.TryParse(amounttext.Text.ToString(), out intquantity);
                double unitprice = GetUnitPrice(Selected_item.units[0].unitid);
                if (saleeamount == false && intquantity != 0)
                {
                    // Money mode divides by the first unit's base price field, not the mode price.
                    // Example: 20 at a base price of 8 gives 2.5.
                    intquantity = Math.Round(intquantity / Selected_item.units[0].price, 3);
                }
                if (intquantity == 0) intquantity = 1;
                double lasttot = 0;
                double.TryParse(total.Text.ToString(), out lasttot);
                total.Text = Math.Round(lasttot + (unitprice * intquantity), 2).ToString();
                amounttext.ResetText();

                bool ToBeAdd = true;
                int r = Bill_Items_GV.Rows.Count;
                for (int i = 0; i < r; i++)
                {
                    if (Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                    {
                        if (Selected_item.expiring)
                        {
                            if (expirecode.ToString() == Bill_Items_GV.Rows[i].Cells["expirecode_col"].Value.ToString())
                            {
                                intquantity += double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                ToBeAdd = false;
                                r = i;
                                break;
                            }
                        }
                        else
                        {
                            intquantity += double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                            ToBeAdd = false;
                            r = i;
                            break;
                        }
                    }
                }
                if (ToBeAdd)
                {
                    Bill_Items_GV.Rows.Add();
                }
                Bill_Items_GV.Rows[r].Cells["itemcode_col"].Value
                    = Selected_item.compoundid.ToString();
                Bill_Items_GV.Rows[r].Cells["unitid_col"].Value
                    = Selected_item.units[0].unitid.ToString();
                Bill_Items_GV.Rows[r].Cells["item_col"].Value
                    = Selected_item.itemname.ToString();
                Bill_Items_GV.Rows[r].Cells["unit_col"].Value
                    = Selected_item.units[0].unitname.ToString();
                Bill_Items_GV.Rows[r].Cells["quantity_col"].Value
                    = intquantity.ToString();
                Bill_Items_GV.Rows[r].Cells["price_col"].Value
                    = unitprice.ToString();
                Bill_Items_GV.Rows[r].Cells["discount_col"].Value = "0";
                Bill_Items_GV.Rows[r].Cells["sum_col"].Value = Math.Round((unitprice * intquantity), 2).ToString();
                Bill_Items_GV.Rows[r].Cells["stock_col"].Value
                    = stockname.ToString();
                Bill_Items_GV.Rows[r].Cells["stockid_col"].Value
                    = stockid.ToString();
                Bill_Items_GV.Rows[r].Cells["netprice"].Value
                        = Math.Round((unitprice), 2).ToString();
                Bill_Items_GV.Rows[r].Cells["expiredate_col"].Value = expiredate.ToString();
                Bill_Items_GV.Rows[r].Cells["expirecode_col"].Value = expirecode.ToString();
                Bill_Items_GV.Rows[r].Cells["expiring_col"].Value = expirecode > 0;
                items its2 = new items();
                stocks st = new stocks();
                // The net price uses the branch of the row's stock, as unit_Click does.
                Bill_Items_GV.Rows[r].Cells["unitnetprice"].Value
                    = its2.GetItemNetprice(Selected_item.compoundid, st.GetstockBranchID(stockid));
                Bill_Items_GV.Rows[r].Cells["newly_added"].Value
                    = true;
                Bill_Items_GV.Rows[r].Selected = true;
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = r;
            }
            else
            {
                item_units.BackColor = System.Drawing.Color.SteelBlue;
                for (int i = 0; i < Selected_item.units.Length; i++)
                {
                    Button b = new Button();
                    // Unit buttons from search reuse unit_Click, which reads Selected_item as set
                    // above.
                    b.Click += new EventHandler(unit_Click);
                    b.Name = "unit_" + Selected_item.units[i].unitid;
                    b.Text = Selected_item.units[i].unitname + "_" + GetUnitPrice(Selected_item.units[i].unitid).ToString();
                    b.BackColor = System.Drawing.Color.Yellow;
                    b.FlatStyle = FlatStyle.Flat;
                    b.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
                    b.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
                    b.FlatAppearance.BorderColor = System.Drawing.Color.White;
                    b.FlatAppearance.BorderSize = 2;
                    item_units.Controls.Add(b);
                }
                resizeunits();
            }

        }
        private void button1_Click(object sender, EventArgs e)
        {
            item_units.Controls.Clear();
            // Search mode enables the search button and shows the empty overlay over the group
            // panels. Leaving it hides the overlay again; both directions clear the unit buttons.
            searchmode = !searchmode;
            if (searchmode)
            {
                button1.Text = "نظام البحث";
                ar.Enabled = true;
                searched_items.Visible = true;
                searched_items.Controls.Clear();
            }
            else
            {
                button1.Text = "نظام الاقسام";
                ar.Enabled = false;
                searched_items.Visible = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Searches customers by the typed text and rebinds the list with the same display and
            // value columns. An empty result clears the shown text.
            Arabic_Keypoard ak = new Arabic_Keypoard();
            ak.ShowDialog();
            if (Arabic_Keypoard.InputString != null)
            {
                customers c1 = new customers();
                DataSet ds = c1.Searchcustomers(Arabic_Keypoard.InputString,true);
                custname.DataSource = ds.Tables[0];
                custname.DisplayMember = "custname";
                custname.ValueMember = "custid";
                if (custname.Items.Count == 0)
                    custname.ResetText();
            }
        }

        private void Bill_Items_GV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void sbankid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves the name list to the same index, since both lists were filled in one loop.
            sbank.SelectedIndex = sbankid.SelectedIndex;
        }

        private void sbank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves the id list to the same index, so saves reads the matching bank id from
            // sbankid.Text.
            sbankid.SelectedIndex = sbank.SelectedIndex;
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Detaches this form's handler from the shared scanner port, so later scans do not
            // call into a disposed form.
            if (disposing && scannerSerialPort != null)
                scannerSerialPort.DataReceived -= new SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainfarme = new System.Windows.Forms.GroupBox();
            this.groups = new System.Windows.Forms.FlowLayoutPanel();
            this.items = new System.Windows.Forms.FlowLayoutPanel();
            this.NumbersPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.amounttext = new System.Windows.Forms.TextBox();
            this.nine = new System.Windows.Forms.Button();
            this.eghit = new System.Windows.Forms.Button();
            this.seven = new System.Windows.Forms.Button();
            this.six = new System.Windows.Forms.Button();
            this.five = new System.Windows.Forms.Button();
            this.four = new System.Windows.Forms.Button();
            this.three = new System.Windows.Forms.Button();
            this.two = new System.Windows.Forms.Button();
            this.one = new System.Windows.Forms.Button();
            this.zero = new System.Windows.Forms.Button();
            this.point = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.clr = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.amount = new System.Windows.Forms.Button();
            this.ecash = new System.Windows.Forms.Button();
            this.total = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.add_label = new System.Windows.Forms.Label();
            this.addu = new System.Windows.Forms.TextBox();
            this.subu = new System.Windows.Forms.TextBox();
            this.subep = new System.Windows.Forms.TextBox();
            this.addep = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.finalcost = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.paid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.change = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.accounts = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.departss = new System.Windows.Forms.FlowLayoutPanel();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discount_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.newly_added = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.unitnetprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.barcode_label = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.check_notes_label = new System.Windows.Forms.Label();
            this.check_note = new System.Windows.Forms.TextBox();
            this.item_units = new System.Windows.Forms.FlowLayoutPanel();
            this.price_mode_label = new System.Windows.Forms.Label();
            this.Panel_bill = new System.Windows.Forms.Panel();
            this.woth_date = new System.Windows.Forms.DateTimePicker();
            this.sbankid = new System.Windows.Forms.ComboBox();
            this.sbank = new System.Windows.Forms.ComboBox();
            this.custname = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.save = new System.Windows.Forms.Button();
            this.sale_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pay_method = new System.Windows.Forms.ComboBox();
            this.pay_method_label = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.billno_txt = new System.Windows.Forms.TextBox();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.ar = new System.Windows.Forms.Button();
            this.searched_items = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.mainfarme.SuspendLayout();
            this.NumbersPanel.SuspendLayout();
            this.accounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.Panel_bill.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainfarme
            // 
            this.mainfarme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainfarme.BackColor = System.Drawing.Color.Transparent;
            this.mainfarme.Controls.Add(this.groups);
            this.mainfarme.Controls.Add(this.items);
            this.mainfarme.Location = new System.Drawing.Point(283, 77);
            this.mainfarme.Margin = new System.Windows.Forms.Padding(0);
            this.mainfarme.Name = "mainfarme";
            this.mainfarme.Padding = new System.Windows.Forms.Padding(0);
            this.mainfarme.Size = new System.Drawing.Size(790, 530);
            this.mainfarme.TabIndex = 17;
            this.mainfarme.TabStop = false;
            // 
            // groups
            // 
            this.groups.Location = new System.Drawing.Point(557, 23);
            this.groups.Name = "groups";
            this.groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groups.Size = new System.Drawing.Size(99, 444);
            this.groups.TabIndex = 0;
            // 
            // items
            // 
            this.items.Location = new System.Drawing.Point(133, 26);
            this.items.Name = "items";
            this.items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.items.Size = new System.Drawing.Size(265, 438);
            this.items.TabIndex = 1;
            // 
            // NumbersPanel
            // 
            this.NumbersPanel.AllowDrop = true;
            this.NumbersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NumbersPanel.BackColor = System.Drawing.Color.Transparent;
            this.NumbersPanel.Controls.Add(this.amounttext);
            this.NumbersPanel.Controls.Add(this.nine);
            this.NumbersPanel.Controls.Add(this.eghit);
            this.NumbersPanel.Controls.Add(this.seven);
            this.NumbersPanel.Controls.Add(this.six);
            this.NumbersPanel.Controls.Add(this.five);
            this.NumbersPanel.Controls.Add(this.four);
            this.NumbersPanel.Controls.Add(this.three);
            this.NumbersPanel.Controls.Add(this.two);
            this.NumbersPanel.Controls.Add(this.one);
            this.NumbersPanel.Controls.Add(this.zero);
            this.NumbersPanel.Controls.Add(this.point);
            this.NumbersPanel.Controls.Add(this.button13);
            this.NumbersPanel.Controls.Add(this.clr);
            this.NumbersPanel.Controls.Add(this.button14);
            this.NumbersPanel.Controls.Add(this.button12);
            this.NumbersPanel.Controls.Add(this.amount);
            this.NumbersPanel.Controls.Add(this.ecash);
            this.NumbersPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.NumbersPanel.Location = new System.Drawing.Point(1079, 49);
            this.NumbersPanel.Name = "NumbersPanel";
            this.NumbersPanel.Size = new System.Drawing.Size(150, 283);
            this.NumbersPanel.TabIndex = 0;
            // 
            // amounttext
            // 
            this.amounttext.Font = new System.Drawing.Font("Tahoma", 20F);
            this.amounttext.Location = new System.Drawing.Point(3, 3);
            this.amounttext.MaxLength = 9;
            this.amounttext.Name = "amounttext";
            this.amounttext.Size = new System.Drawing.Size(144, 40);
            this.amounttext.TabIndex = 0;
            this.amounttext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amounttext_KeyPress);
            // 
            // nine
            // 
            this.nine.BackColor = System.Drawing.Color.Snow;
            this.nine.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.nine.FlatAppearance.BorderSize = 2;
            this.nine.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.nine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.nine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.nine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nine.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.nine.Location = new System.Drawing.Point(103, 49);
            this.nine.Name = "nine";
            this.nine.Size = new System.Drawing.Size(44, 41);
            this.nine.TabIndex = 8;
            this.nine.Text = "9";
            this.nine.UseVisualStyleBackColor = false;
            this.nine.Click += new System.EventHandler(this.nine_Click);
            // 
            // eghit
            // 
            this.eghit.BackColor = System.Drawing.Color.Snow;
            this.eghit.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.eghit.FlatAppearance.BorderSize = 2;
            this.eghit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.eghit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.eghit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.eghit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eghit.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.eghit.Location = new System.Drawing.Point(53, 49);
            this.eghit.Name = "eghit";
            this.eghit.Size = new System.Drawing.Size(44, 41);
            this.eghit.TabIndex = 7;
            this.eghit.Text = "8";
            this.eghit.UseVisualStyleBackColor = false;
            this.eghit.Click += new System.EventHandler(this.eghit_Click);
            // 
            // seven
            // 
            this.seven.BackColor = System.Drawing.Color.Snow;
            this.seven.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.seven.FlatAppearance.BorderSize = 2;
            this.seven.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.seven.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.seven.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.seven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seven.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.seven.Location = new System.Drawing.Point(3, 49);
            this.seven.Name = "seven";
            this.seven.Size = new System.Drawing.Size(44, 41);
            this.seven.TabIndex = 6;
            this.seven.Text = "7";
            this.seven.UseVisualStyleBackColor = false;
            this.seven.Click += new System.EventHandler(this.seven_Click);
            // 
            // six
            // 
            this.six.BackColor = System.Drawing.Color.Snow;
            this.six.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.six.FlatAppearance.BorderSize = 2;
            this.six.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.six.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.six.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.six.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.six.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.six.Location = new System.Drawing.Point(103, 96);
            this.six.Name = "six";
            this.six.Size = new System.Drawing.Size(44, 41);
            this.six.TabIndex = 5;
            this.six.Text = "6";
            this.six.UseVisualStyleBackColor = false;
            this.six.Click += new System.EventHandler(this.six_Click);
            // 
            // five
            // 
            this.five.BackColor = System.Drawing.Color.Snow;
            this.five.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.five.FlatAppearance.BorderSize = 2;
            this.five.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.five.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.five.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.five.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.five.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.five.Location = new System.Drawing.Point(53, 96);
            this.five.Name = "five";
            this.five.Size = new System.Drawing.Size(44, 41);
            this.five.TabIndex = 4;
            this.five.Text = "5";
            this.five.UseVisualStyleBackColor = false;
            this.five.Click += new System.EventHandler(this.five_Click);
            // 
            // four
            // 
            this.four.BackColor = System.Drawing.Color.Snow;
            this.four.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.four.FlatAppearance.BorderSize = 2;
            this.four.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.four.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.four.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.four.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.four.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.four.Location = new System.Drawing.Point(3, 96);
            this.four.Name = "four";
            this.four.Size = new System.Drawing.Size(44, 41);
            this.four.TabIndex = 3;
            this.four.Text = "4";
            this.four.UseVisualStyleBackColor = false;
            this.four.Click += new System.EventHandler(this.four_Click);
            // 
            // three
            // 
            this.three.BackColor = System.Drawing.Color.Snow;
            this.three.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.three.FlatAppearance.BorderSize = 2;
            this.three.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.three.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.three.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.three.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.three.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.three.Location = new System.Drawing.Point(103, 143);
            this.three.Name = "three";
            this.three.Size = new System.Drawing.Size(44, 41);
            this.three.TabIndex = 2;
            this.three.Text = "3";
            this.three.UseVisualStyleBackColor = false;
            this.three.Click += new System.EventHandler(this.three_Click);
            // 
            // two
            // 
            this.two.BackColor = System.Drawing.Color.Snow;
            this.two.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.two.FlatAppearance.BorderSize = 2;
            this.two.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.two.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.two.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.two.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.two.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.two.Location = new System.Drawing.Point(53, 143);
            this.two.Name = "two";
            this.two.Size = new System.Drawing.Size(44, 41);
            this.two.TabIndex = 1;
            this.two.Text = "2";
            this.two.UseVisualStyleBackColor = false;
            this.two.Click += new System.EventHandler(this.two_Click);
            // 
            // one
            // 
            this.one.BackColor = System.Drawing.Color.Snow;
            this.one.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.one.FlatAppearance.BorderSize = 2;
            this.one.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.one.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.one.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.one.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.one.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.one.Location = new System.Drawing.Point(3, 143);
            this.one.Name = "one";
            this.one.Size = new System.Drawing.Size(44, 41);
            this.one.TabIndex = 0;
            this.one.Text = "1";
            this.one.UseVisualStyleBackColor = false;
            this.one.Click += new System.EventHandler(this.one_Click);
            // 
            // zero
            // 
            this.zero.BackColor = System.Drawing.Color.Snow;
            this.zero.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.zero.FlatAppearance.BorderSize = 2;
            this.zero.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.zero.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.zero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.zero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zero.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.zero.Location = new System.Drawing.Point(103, 190);
            this.zero.Name = "zero";
            this.zero.Size = new System.Drawing.Size(44, 41);
            this.zero.TabIndex = 9;
            this.zero.Text = "0";
            this.zero.UseVisualStyleBackColor = false;
            this.zero.Click += new System.EventHandler(this.zero_Click);
            // 
            // point
            // 
            this.point.BackColor = System.Drawing.Color.Snow;
            this.point.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.point.FlatAppearance.BorderSize = 2;
            this.point.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.point.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.point.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.point.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.point.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.point.Location = new System.Drawing.Point(53, 190);
            this.point.Name = "point";
            this.point.Size = new System.Drawing.Size(44, 41);
            this.point.TabIndex = 10;
            this.point.Text = ".";
            this.point.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.point.UseVisualStyleBackColor = false;
            this.point.Click += new System.EventHandler(this.point_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Snow;
            this.button13.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button13.FlatAppearance.BorderSize = 2;
            this.button13.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.button13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.Location = new System.Drawing.Point(3, 190);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(44, 41);
            this.button13.TabIndex = 12;
            this.button13.Text = ".125";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // clr
            // 
            this.clr.BackColor = System.Drawing.SystemColors.Control;
            this.clr.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.clr.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
            this.clr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.clr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
            this.clr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.clr.Location = new System.Drawing.Point(103, 237);
            this.clr.Name = "clr";
            this.clr.Size = new System.Drawing.Size(44, 41);
            this.clr.TabIndex = 21;
            this.clr.Text = "C";
            this.clr.UseVisualStyleBackColor = false;
            this.clr.Click += new System.EventHandler(this.clr_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Snow;
            this.button14.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button14.FlatAppearance.BorderSize = 2;
            this.button14.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.button14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.Location = new System.Drawing.Point(53, 237);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(44, 41);
            this.button14.TabIndex = 13;
            this.button14.Text = ".250";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Snow;
            this.button12.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button12.FlatAppearance.BorderSize = 2;
            this.button12.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.button12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.Location = new System.Drawing.Point(3, 237);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(44, 41);
            this.button12.TabIndex = 11;
            this.button12.Text = ".750";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // amount
            // 
            this.amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.amount.BackColor = System.Drawing.Color.Lime;
            this.amount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.amount.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amount.Location = new System.Drawing.Point(78, 284);
            this.amount.Name = "amount";
            this.amount.Size = new System.Drawing.Size(69, 26);
            this.amount.TabIndex = 56;
            this.amount.Text = "كـمـيـة";
            this.amount.UseVisualStyleBackColor = false;
            this.amount.Visible = false;
            this.amount.Click += new System.EventHandler(this.amount_Click);
            // 
            // ecash
            // 
            this.ecash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ecash.BackColor = System.Drawing.Color.White;
            this.ecash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ecash.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ecash.Location = new System.Drawing.Point(3, 284);
            this.ecash.Name = "ecash";
            this.ecash.Size = new System.Drawing.Size(69, 26);
            this.ecash.TabIndex = 57;
            this.ecash.Text = "نـقـديـة";
            this.ecash.UseVisualStyleBackColor = false;
            this.ecash.Visible = false;
            this.ecash.Click += new System.EventHandler(this.ecash_Click);
            // 
            // total
            // 
            this.total.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.total.Location = new System.Drawing.Point(7, 3);
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.Size = new System.Drawing.Size(169, 24);
            this.total.TabIndex = 0;
            this.total.Text = "0";
            this.total.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.total.TextChanged += new System.EventHandler(this.total_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(181, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "الاجمالى";
            // 
            // add_label
            // 
            this.add_label.AutoSize = true;
            this.add_label.Font = new System.Drawing.Font("Tahoma", 10F);
            this.add_label.Location = new System.Drawing.Point(188, 35);
            this.add_label.Name = "add_label";
            this.add_label.Size = new System.Drawing.Size(40, 17);
            this.add_label.TabIndex = 24;
            this.add_label.Text = "اضافة";
            // 
            // addu
            // 
            this.addu.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.addu.Location = new System.Drawing.Point(79, 30);
            this.addu.Name = "addu";
            this.addu.Size = new System.Drawing.Size(97, 24);
            this.addu.TabIndex = 23;
            this.addu.Text = "0";
            this.addu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addu.TextChanged += new System.EventHandler(this.addu_TextChanged);
            this.addu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addu_KeyPress);
            this.addu.Leave += new System.EventHandler(this.addu_Leave);
            // 
            // subu
            // 
            this.subu.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.subu.Location = new System.Drawing.Point(79, 61);
            this.subu.Name = "subu";
            this.subu.Size = new System.Drawing.Size(97, 24);
            this.subu.TabIndex = 25;
            this.subu.Text = "0";
            this.subu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.subu.TextChanged += new System.EventHandler(this.subu_TextChanged);
            this.subu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subu_KeyPress);
            this.subu.Leave += new System.EventHandler(this.subu_Leave);
            // 
            // subep
            // 
            this.subep.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.subep.Location = new System.Drawing.Point(36, 61);
            this.subep.MaxLength = 5;
            this.subep.Name = "subep";
            this.subep.Size = new System.Drawing.Size(41, 24);
            this.subep.TabIndex = 29;
            this.subep.Text = "0";
            this.subep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.subep.TextChanged += new System.EventHandler(this.subep_TextChanged);
            this.subep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.subep_KeyPress);
            this.subep.Leave += new System.EventHandler(this.subep_Leave);
            // 
            // addep
            // 
            this.addep.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.addep.Location = new System.Drawing.Point(36, 31);
            this.addep.MaxLength = 5;
            this.addep.Name = "addep";
            this.addep.Size = new System.Drawing.Size(40, 24);
            this.addep.TabIndex = 27;
            this.addep.Text = "0";
            this.addep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addep.TextChanged += new System.EventHandler(this.addep_TextChanged);
            this.addep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addep_KeyPress);
            this.addep.Leave += new System.EventHandler(this.addep_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label6.Location = new System.Drawing.Point(185, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 32;
            this.label6.Text = "المطلوب";
            // 
            // finalcost
            // 
            this.finalcost.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.finalcost.Location = new System.Drawing.Point(12, 91);
            this.finalcost.Name = "finalcost";
            this.finalcost.ReadOnly = true;
            this.finalcost.Size = new System.Drawing.Size(164, 24);
            this.finalcost.TabIndex = 31;
            this.finalcost.Text = "0";
            this.finalcost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.finalcost.TextChanged += new System.EventHandler(this.finalcost_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label7.Location = new System.Drawing.Point(11, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 17);
            this.label7.TabIndex = 34;
            this.label7.Text = "%";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label8.Location = new System.Drawing.Point(10, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 17);
            this.label8.TabIndex = 33;
            this.label8.Text = "%";
            // 
            // paid
            // 
            this.paid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.paid.Location = new System.Drawing.Point(131, 138);
            this.paid.Name = "paid";
            this.paid.Size = new System.Drawing.Size(81, 24);
            this.paid.TabIndex = 42;
            this.paid.Text = "0";
            this.paid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.paid.TextChanged += new System.EventHandler(this.paid_TextChanged);
            this.paid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.paid_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(218, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 43;
            this.label4.Text = "مدفوع";
            // 
            // change
            // 
            this.change.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.change.Location = new System.Drawing.Point(7, 138);
            this.change.Name = "change";
            this.change.ReadOnly = true;
            this.change.Size = new System.Drawing.Size(82, 24);
            this.change.TabIndex = 44;
            this.change.Text = "0";
            this.change.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label5.Location = new System.Drawing.Point(91, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 17);
            this.label5.TabIndex = 45;
            this.label5.Text = "باقى";
            // 
            // accounts
            // 
            this.accounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.accounts.BackColor = System.Drawing.Color.Transparent;
            this.accounts.Controls.Add(this.label3);
            this.accounts.Controls.Add(this.subu);
            this.accounts.Controls.Add(this.addu);
            this.accounts.Controls.Add(this.label6);
            this.accounts.Controls.Add(this.change);
            this.accounts.Controls.Add(this.label1);
            this.accounts.Controls.Add(this.add_label);
            this.accounts.Controls.Add(this.total);
            this.accounts.Controls.Add(this.label4);
            this.accounts.Controls.Add(this.paid);
            this.accounts.Controls.Add(this.finalcost);
            this.accounts.Controls.Add(this.label5);
            this.accounts.Controls.Add(this.addep);
            this.accounts.Controls.Add(this.label7);
            this.accounts.Controls.Add(this.subep);
            this.accounts.Controls.Add(this.label8);
            this.accounts.Location = new System.Drawing.Point(23, 453);
            this.accounts.Name = "accounts";
            this.accounts.Size = new System.Drawing.Size(250, 118);
            this.accounts.TabIndex = 50;
            this.accounts.Paint += new System.Windows.Forms.PaintEventHandler(this.accounts_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(188, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 54;
            this.label3.Text = "خصم";
            // 
            // departss
            // 
            this.departss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.departss.BackColor = System.Drawing.Color.Transparent;
            this.departss.Location = new System.Drawing.Point(283, 6);
            this.departss.Name = "departss";
            this.departss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.departss.Size = new System.Drawing.Size(790, 72);
            this.departss.TabIndex = 51;
            this.departss.Resize += new System.EventHandler(this.departss_Resize);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.discount_col,
            this.sum_col,
            this.stock_col,
            this.stockid_col,
            this.netprice,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.newly_added,
            this.unitnetprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(23, 70);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.RowTemplate.Height = 50;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(254, 364);
            this.Bill_Items_GV.TabIndex = 2;
            this.Bill_Items_GV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Bill_Items_GV_CellContentClick);
            this.Bill_Items_GV.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Bill_Items_GV_CellMouseDoubleClick);
            this.Bill_Items_GV.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Bill_Items_GV_CellMouseDoubleClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "itemcode";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // 
            // unitid_col
            // 
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 105;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.quantity_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.quantity_col.HeaderText = "كمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            this.quantity_col.Width = 40;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.unit_col.DefaultCellStyle = dataGridViewCellStyle2;
            this.unit_col.HeaderText = "وحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            this.unit_col.Width = 43;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.price_col.DefaultCellStyle = dataGridViewCellStyle3;
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            this.price_col.Visible = false;
            this.price_col.Width = 45;
            // 
            // discount_col
            // 
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            this.discount_col.Visible = false;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "itemtot";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sum_col.DefaultCellStyle = dataGridViewCellStyle4;
            this.sum_col.HeaderText = "اجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            this.sum_col.Width = 43;
            // 
            // stock_col
            // 
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            this.stock_col.Visible = false;
            // 
            // stockid_col
            // 
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // expiredate_col
            // 
            dataGridViewCellStyle5.Format = "D";
            dataGridViewCellStyle5.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle5;
            this.expiredate_col.HeaderText = "ت الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            this.expiredate_col.Visible = false;
            this.expiredate_col.Width = 80;
            // 
            // expirecode_col
            // 
            this.expirecode_col.HeaderText = "expirecode_col";
            this.expirecode_col.Name = "expirecode_col";
            this.expirecode_col.ReadOnly = true;
            this.expirecode_col.Visible = false;
            // 
            // expiring_col
            // 
            this.expiring_col.HeaderText = "expiring_col";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // 
            // newly_added
            // 
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // 
            // unitnetprice
            // 
            this.unitnetprice.HeaderText = "unitnetprice";
            this.unitnetprice.Name = "unitnetprice";
            this.unitnetprice.ReadOnly = true;
            this.unitnetprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Visible = false;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حـذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Visible = false;
            this.del.Width = 40;
            // 
            // barcode_label
            // 
            this.barcode_label.AutoSize = true;
            this.barcode_label.BackColor = System.Drawing.Color.Transparent;
            this.barcode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode_label.Location = new System.Drawing.Point(229, 45);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new System.Drawing.Size(32, 13);
            this.barcode_label.TabIndex = 97;
            this.barcode_label.Text = "باركود";
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(24, 42);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(201, 20);
            this.barcode.TabIndex = 96;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.TextChanged += new System.EventHandler(this.barcode_TextChanged);
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // stock_label
            // 
            this.stock_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(26, 436);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(45, 13);
            this.stock_label.TabIndex = 114;
            this.stock_label.Text = "المخزن";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(202, 436);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 116;
            this.label16.Text = "مخزن";
            // 
            // check_notes_label
            // 
            this.check_notes_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.check_notes_label.AutoSize = true;
            this.check_notes_label.BackColor = System.Drawing.Color.Transparent;
            this.check_notes_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.check_notes_label.Location = new System.Drawing.Point(223, 572);
            this.check_notes_label.Name = "check_notes_label";
            this.check_notes_label.Size = new System.Drawing.Size(48, 13);
            this.check_notes_label.TabIndex = 122;
            this.check_notes_label.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.check_note.Location = new System.Drawing.Point(24, 587);
            this.check_note.MaxLength = 255;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.check_note.Size = new System.Drawing.Size(247, 37);
            this.check_note.TabIndex = 121;
            this.check_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // item_units
            // 
            this.item_units.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.item_units.BackColor = System.Drawing.Color.SteelBlue;
            this.item_units.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.item_units.Location = new System.Drawing.Point(283, 611);
            this.item_units.Name = "item_units";
            this.item_units.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_units.Size = new System.Drawing.Size(790, 59);
            this.item_units.TabIndex = 123;
            // 
            // price_mode_label
            // 
            this.price_mode_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.price_mode_label.BackColor = System.Drawing.Color.Transparent;
            this.price_mode_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.price_mode_label.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.price_mode_label.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.price_mode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.price_mode_label.Location = new System.Drawing.Point(1082, 11);
            this.price_mode_label.Name = "price_mode_label";
            this.price_mode_label.Size = new System.Drawing.Size(146, 32);
            this.price_mode_label.TabIndex = 128;
            this.price_mode_label.Text = "نمط السعر";
            this.price_mode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.price_mode_label.Click += new System.EventHandler(this.price_mode_label_Click);
            // 
            // Panel_bill
            // 
            this.Panel_bill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_bill.BackColor = System.Drawing.Color.Transparent;
            this.Panel_bill.Controls.Add(this.woth_date);
            this.Panel_bill.Controls.Add(this.sbankid);
            this.Panel_bill.Controls.Add(this.sbank);
            this.Panel_bill.Controls.Add(this.custname);
            this.Panel_bill.Controls.Add(this.button2);
            this.Panel_bill.Controls.Add(this.save);
            this.Panel_bill.Controls.Add(this.sale_label);
            this.Panel_bill.Controls.Add(this.label2);
            this.Panel_bill.Controls.Add(this.pay_method);
            this.Panel_bill.Controls.Add(this.pay_method_label);
            this.Panel_bill.Controls.Add(this.label37);
            this.Panel_bill.Controls.Add(this.label11);
            this.Panel_bill.Location = new System.Drawing.Point(1076, 338);
            this.Panel_bill.Name = "Panel_bill";
            this.Panel_bill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Panel_bill.Size = new System.Drawing.Size(153, 259);
            this.Panel_bill.TabIndex = 55;
            this.Panel_bill.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_bill_Paint);
            // 
            // woth_date
            // 
            this.woth_date.Font = new System.Drawing.Font("Tahoma", 10F);
            this.woth_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.woth_date.Location = new System.Drawing.Point(9, 215);
            this.woth_date.Name = "woth_date";
            this.woth_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.woth_date.RightToLeftLayout = true;
            this.woth_date.Size = new System.Drawing.Size(136, 24);
            this.woth_date.TabIndex = 151;
            // 
            // sbankid
            // 
            this.sbankid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbankid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbankid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbankid.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbankid.FormattingEnabled = true;
            this.sbankid.Location = new System.Drawing.Point(14, 224);
            this.sbankid.Name = "sbankid";
            this.sbankid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbankid.Size = new System.Drawing.Size(18, 24);
            this.sbankid.TabIndex = 159;
            this.sbankid.Visible = false;
            this.sbankid.SelectedIndexChanged += new System.EventHandler(this.sbankid_SelectedIndexChanged);
            // 
            // sbank
            // 
            this.sbank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sbank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbank.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbank.FormattingEnabled = true;
            this.sbank.Location = new System.Drawing.Point(9, 229);
            this.sbank.Name = "sbank";
            this.sbank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbank.Size = new System.Drawing.Size(136, 24);
            this.sbank.TabIndex = 158;
            this.sbank.SelectedIndexChanged += new System.EventHandler(this.sbank_SelectedIndexChanged);
            // 
            // custname
            // 
            this.custname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custname.Font = new System.Drawing.Font("Tahoma", 16.5F, System.Drawing.FontStyle.Bold);
            this.custname.FormattingEnabled = true;
            this.custname.ItemHeight = 27;
            this.custname.Location = new System.Drawing.Point(10, 93);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(136, 35);
            this.custname.TabIndex = 141;
            this.custname.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.custname_DrawItem);
            this.custname.SelectedIndexChanged += new System.EventHandler(this.custname_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(9, 39);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(138, 31);
            this.button2.TabIndex = 157;
            this.button2.Text = "بحث";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // save
            // 
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(9, 139);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(137, 35);
            this.save.TabIndex = 155;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // sale_label
            // 
            this.sale_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sale_label.BackColor = System.Drawing.Color.Transparent;
            this.sale_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sale_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sale_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sale_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sale_label.Location = new System.Drawing.Point(12, 4);
            this.sale_label.Name = "sale_label";
            this.sale_label.Size = new System.Drawing.Size(133, 26);
            this.sale_label.TabIndex = 154;
            this.sale_label.Text = "مبيعات نقدية";
            this.sale_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sale_label.Click += new System.EventHandler(this.sale_label_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(97, 214);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 152;
            this.label2.Text = "الخزينة";
            // 
            // pay_method
            // 
            this.pay_method.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pay_method.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pay_method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pay_method.Font = new System.Drawing.Font("Tahoma", 10F);
            this.pay_method.FormattingEnabled = true;
            this.pay_method.Items.AddRange(new object[] {
            "نـقـدى",
            "آجــــل",
            "ايصال"});
            this.pay_method.Location = new System.Drawing.Point(11, 183);
            this.pay_method.Name = "pay_method";
            this.pay_method.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pay_method.Size = new System.Drawing.Size(64, 24);
            this.pay_method.TabIndex = 149;
            this.pay_method.SelectedIndexChanged += new System.EventHandler(this.pay_method_SelectedIndexChanged);
            // 
            // pay_method_label
            // 
            this.pay_method_label.AutoSize = true;
            this.pay_method_label.BackColor = System.Drawing.Color.Transparent;
            this.pay_method_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pay_method_label.Location = new System.Drawing.Point(82, 189);
            this.pay_method_label.Name = "pay_method_label";
            this.pay_method_label.Size = new System.Drawing.Size(60, 13);
            this.pay_method_label.TabIndex = 150;
            this.pay_method_label.Text = "طريقة الدفع";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(14, 98);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(96, 13);
            this.label37.TabIndex = 146;
            this.label37.Text = "مـبـيـعات نـقــديــة";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(97, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 142;
            this.label11.Text = "العميل";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(217, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 145;
            this.label10.Text = "كود الفاتورة";
            // 
            // billno_txt
            // 
            this.billno_txt.Font = new System.Drawing.Font("Tahoma", 10F);
            this.billno_txt.Location = new System.Drawing.Point(146, 9);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new System.Drawing.Size(71, 24);
            this.billno_txt.TabIndex = 144;
            this.billno_txt.TabStop = false;
            this.billno_txt.Text = "Auto...";
            this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bill_date
            // 
            this.bill_date.CustomFormat = "";
            this.bill_date.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bill_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bill_date.Location = new System.Drawing.Point(23, 8);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Size = new System.Drawing.Size(118, 24);
            this.bill_date.TabIndex = 138;
            // 
            // ar
            // 
            this.ar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ar.Enabled = false;
            this.ar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ar.Location = new System.Drawing.Point(170, 627);
            this.ar.Name = "ar";
            this.ar.Size = new System.Drawing.Size(93, 36);
            this.ar.TabIndex = 156;
            this.ar.Text = "بحث";
            this.ar.UseVisualStyleBackColor = true;
            this.ar.Click += new System.EventHandler(this.ar_Click);
            // 
            // searched_items
            // 
            this.searched_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searched_items.AutoScroll = true;
            this.searched_items.Location = new System.Drawing.Point(280, 0);
            this.searched_items.Name = "searched_items";
            this.searched_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searched_items.Size = new System.Drawing.Size(793, 608);
            this.searched_items.TabIndex = 2;
            this.searched_items.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(23, 628);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 36);
            this.button1.TabIndex = 157;
            this.button1.Text = "نظام الاقسام";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cust_casheirform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1233, 672);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.searched_items);
            this.Controls.Add(this.ar);
            this.Controls.Add(this.Panel_bill);
            this.Controls.Add(this.price_mode_label);
            this.Controls.Add(this.item_units);
            this.Controls.Add(this.check_notes_label);
            this.Controls.Add(this.accounts);
            this.Controls.Add(this.NumbersPanel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.barcode_label);
            this.Controls.Add(this.billno_txt);
            this.Controls.Add(this.bill_date);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.barcode);
            this.Controls.Add(this.departss);
            this.Controls.Add(this.mainfarme);
            this.Controls.Add(this.check_note);
            this.Controls.Add(this.Bill_Items_GV);
            this.KeyPreview = true;
            this.Name = "cust_casheirform";
            this.Text = "شاشة الكاشير";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.main_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ar_casheirform_KeyDown);
            this.mainfarme.ResumeLayout(false);
            this.NumbersPanel.ResumeLayout(false);
            this.NumbersPanel.PerformLayout();
            this.accounts.ResumeLayout(false);
            this.accounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.Panel_bill.ResumeLayout(false);
            this.Panel_bill.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
