/*
 * Runs the cashier screen. Department, group and item buttons, the barcode box and a scanner port
 * add rows to the Bill_Items_GV grid. The order buttons turn that grid into a take-away, delivery,
 * table, dine-in or hosting order, which orders saves and cashier_print prints. Money state lives
 * in text boxes chained by TextChanged handlers: first_total, the item sum, drives calcMain, which
 * writes total from additions, discounts and VAT, and total plus servicecost gives Total_Label.
 * Every save path runs checkorders or checkorders2, shows CashierPaymentFrm and reads its static
 * result, then calls ODs, which recomputes net prices and VAT before copying the rows. Tables are
 * bound through bind_tableid and bind_orderid, and a second serial port feeds caller numbers to a
 * timer that looks up delivery customers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public partial class casheirform : Form
    {
        /// <summary>
        /// row is the selected bill row, or -1 when none is selected. bind_orderid and bind_tableid
        /// hold the table order being shown, 0 when none. showedItems_OrderID is the order whose
        /// rows are displayed, 0 for new rows. pendingCallerId holds a caller number waiting for the timer,
        /// or "-1".
        /// </summary>
        ContextMenu cm = new ContextMenu();
        /// <summary>
        /// items_ holds every item loaded once by filldeparts. group_item holds the items of the
        /// group whose buttons are shown, sorted by name. A button's name ends in its index in
        /// group_item, so group_item must not change between drawing the buttons and handling their
        /// clicks.
        /// </summary>
        item[] items_, group_item;
        /// <summary>
        /// The item being added. GetUnitPrice reads its units, so this must be set before any price
        /// lookup. fillitems swaps it out for a moment and then puts it back.
        /// </summary>
        item Selected_item;
        group[] groups_;
        int row = -1;
        bool add_Mode = false;
        /// <summary>
        /// True when the number typed in amounttext is a quantity. False when it is an amount of
        /// money that item_Click, unit_Click and bar divide by the unit price to get a quantity.
        /// </summary>
        bool saleeamount = true;
        int stockid = 0;
        string stockname = "";
        /// <summary>
        /// Selects which unit price GetUnitPrice returns: 0 is price, 1 hprice, 2 tprice and 3
        /// custprice. editions sets it to 7 only so that the first Changeprice call wraps it to 0.
        /// </summary>
        int Price_Mode = 0;
        /// <summary>
        /// Loaded by datafill when the form is opened to edit an order, then filled from the screen
        /// and saved by saveeditedorder.
        /// </summary>
        order editorder;
        int editordernumber = 0;
        /// <summary>
        /// Taken from Sale_Stock.scannerSerialPort. SetupBarcode attaches this form's handler and
        /// casheirform_FormClosed detaches it.
        /// </summary>
        System.IO.Ports.SerialPort scannerSerialPort;
        /// <summary>
        /// Collects partial reads from the scanner port until a carriage return and line feed close
        /// one barcode.
        /// </summary>
        string scan = "";
        int showedItems_OrderID = 0;
        /// <summary>
        /// Tables of the current section, in the same order as the items of tableid2 and
        /// tablename2, so one selected index addresses all three.
        /// </summary>
        tableorderAccs[] stables;
        int bind_orderid = 0;
        int bind_tableid = 0;
        string pendingCallerId = "-1";
        /// <summary>
        /// Gathers raw text from the caller-ID port; extractNumber scans it and clears it once a
        /// number has been taken out.
        /// </summary>
        TextBox txtData = new TextBox();
        /// <summary>
        /// The discount ceiling for this bill. It is set by the tosub password check, by a chosen
        /// mndob's discount or by datafill, and it goes back to 0 when tosub is unchecked.
        /// </summary>
        double maxDiscountPercent = 0;

        /// <summary>
        /// Opens the cashier for a new bill, with the configuration applied by editions.
        /// </summary>
        public casheirform()
        {
            InitializeComponent();
            editions();
        }

        /// <summary>
        /// Opens the cashier to edit a stored order. editions must run first so the lists and
        /// buttons exist before foredit hides controls and datafill loads the order's rows and
        /// totals.
        /// </summary>
        public casheirform(int ordernumberx)
        {
            InitializeComponent();
            editions();
            editordernumber = ordernumberx;
            foredit();
        }

        /// <summary>
        /// The plus, minus and delete buttons act on the row stored in row. They do nothing until a
        /// row has been picked or just added.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0)
                if (row >= 0)
                    addtoItem();
        }

        private void mince_btn_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0)
                if (row >= 0)
                    substractFromItem();
        }

        private void del_btn_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count > 0)
                if (row >= 0)
                    deleteItem();
        }

        /// <summary>
        /// Configures the form once at construction. It builds the row context menu, shows or hides
        /// controls from the Sale_Stock, ProgramVersion and GeneralSetting flags, and fills the
        /// parallel name and id lists. It then loads departments, items and, for restaurants,
        /// sections and waiters.
        /// </summary>
        private void editions()
        {
            // The context menu offers minus, plus and delete for the selected row. BarBreak puts
            // each entry in its own column.
            MenuItem minc = new MenuItem("       -       ");
            minc.Click += new EventHandler(mi_mince);
            cm.MenuItems.Add(minc);
            MenuItem pols = new MenuItem("      +     ");
            pols.BarBreak = true;
            pols.Click += new EventHandler(mi_plus);
            cm.MenuItems.Add(pols);
            MenuItem del = new MenuItem(MainForm.TextString("Del_Cashier"));
            del.BarBreak = true;
            del.Click += new EventHandler(mi_del);
            cm.MenuItems.Add(del);
            // Any culture other than en-US lays the menu out right to left.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name != "en-US")
            {
                cm.RightToLeft = RightToLeft.Yes;
            }
            if (!Sale_Stock.TakeAway)
            {
                Btakeway.Visible = false;
            }
            if (!Sale_Stock.Restruant_Tables)
            {
                Brestaurant.Visible = false;
                Tables_followup.Visible = false;

                DineIn.Visible = false;
            }
            // The mndob pickers stay visible only when the program version and the cashier setting
            // both allow them; either flag alone hides them.
            if (!Versions.ProgramVersion.Mndobin)
            {
                mndob.Visible = false;
                mndob_label.Visible = false;
            }
            if (!GeneralSetting.Settings.mndobin_AddOrDisInCashier)
            {
                mndob.Visible = false;
                mndob_label.Visible = false;
            }
            // mndob and mndobid receive names and ids in the same order, so the same index refers
            // to one mndob in both. Their SelectedIndexChanged handlers keep the two lists in
            // step.
            mndobins mndobins1=new mndobins();
            foreach(Mndob x in mndobins1.Getmndobins ())
            {
                mndob.Items.Add(x.mndobName);
                mndobid.Items.Add(x.mndobid);
            }
            if(GeneralSetting.Settings.hide_discount_add_Cashier)
            {
                tosub.Visible = false;
                add_label.Visible = false;
                addep.Visible = false;
                addu.Visible = false;
                subu.Visible = false;
                subep.Visible = false;
                label2.Visible = false;
                label5.Visible = false;
            }
            if (!Sale_Stock.DeliverySystem)
            {
                Bdelivery.Visible = false;
                label23.Visible = false;
                label24.Visible = false;
                first_total.Visible = false;
                servicecost.Visible = false;
            }
            if (!Versions.ProgramVersion.hosting)
            {
                BHostingOrder.Visible = false;
            }
            // Without barcodes the grid moves up into the freed space while its bottom edge stays
            // put. For example, with Top 80 and add_btn.Height 30 the grid's new Top is 40 and its
            // Height grows by 40.
            if (Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                Bill_Items_GV.Height += Bill_Items_GV.Top - (add_btn.Height + 10);
                Bill_Items_GV.Top = add_btn.Height + 10;
                add_btn.Top = 5;
                mince_btn.Top = 5;
                del_btn.Top = 5;
            }
            else
            {
                SetupBarcode();
            }

            if (!Sale_Stock.Multi_Price)
            {
                price_mode_label.Visible = false;
            }
            // Changeprice adds one to 7 and wraps to 0, so the bill starts on the normal price and
            // the label shows that mode's text.
            Price_Mode = 7;
            Changeprice();
            stockid = Stationdata.DStokID;
            stocks stock1 = new stocks();
            stock_label.Text = stock1.Getstock(Stationdata.DStokID).stockname;
            stockname = stock_label.Text ;
            // Area names and codes are added in the same order so areaname and areacode can mirror
            // each other's index.
            deliveryareas deliveryareas1 = new deliveryareas();
            DeliveryArea[] areas1 = deliveryareas1.GetAllAreas();
            foreach (DeliveryArea area in areas1)
            {
                areaname.Items.Add(area.areaname);
                areacode.Items.Add(area.Areacode);
            }
            // filldeparts also loads groups_ and items_, which every later group and item lookup
            // depends on.
            filldeparts();
            if (Sale_Stock.Restruant_Tables)
            {
                fillsections();
                fill_miters();
            }
            // With tables but no sections, the section picker is hidden and the first section is
            // selected. That selection reaches section_id2 and loads its tables through
            // fill_tables2.
            if (Sale_Stock.Restruant_Tables && !Sale_Stock.restruant_tables_sections)
            {
                section2.Visible = false;
                tablename2.Top = 26;
                tablename2.Height = table_name2.Top - 10;
                section2.SelectedIndex = 0;
            }
            if (Versions.ProgramVersion.NoTextLanguageBillReports == 1)
            {
                orders ODers = new orders();
                Bdelivery.Text = orders.Order_Type[2];
                Brestaurant.Text = orders.Order_Type[3];
                Btakeway.Text = orders.Order_Type[1];
            }
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
                Btakeway.Text = "Take Away";
            // DineIn's final visibility comes from ProgramVersion.InResturant alone, whatever the
            // restaurant check above set.
            DineIn.Visible = Versions.ProgramVersion.InResturant;
            print_tables_follow.PrinterSettings.PrinterName = Sale_Stock.default_Cashier_bill_printer;
        }

        private void mi_mince(object sender, EventArgs e)
        {
            substractFromItem();
        }

        /// <summary>
        /// Takes one unit off the selected row. If the quantity is above 1, the row's sum is
        /// recomputed as quantity times price, first_total drops by one unit price, and one unit's
        /// VAT comes off the row and off Total_VAT. If the quantity is 1 or less, the whole row is
        /// removed after confirmation. For example, price 10 at 14% VAT lowers both VAT figures by
        /// 1.4. The caller must make sure row points at an existing row.
        /// </summary>
        private void substractFromItem()
        {
            if (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) > 1)
            {
                Bill_Items_GV.Rows[row].Cells["quantity_col"].Value =
                    double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) - 1;
                Bill_Items_GV.Rows[row].Cells["sum_col"].Value =
                    (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) *
                    double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
                // Writing first_total fires first_total_TextChanged, so calcMain recomputes total,
                // and then Total_Label, straight away.
                first_total.Text =
                    (double.Parse(first_total.Text.ToString()) -
                    double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();

                //VAT edits
                double p = double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Col.Name].Value.ToString());
                // Rows without VAT hold "0" in VAT_Col, so they skip the VAT adjustment.
                if (p > 0)
                {
                    double vat = double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString()) / 100 * p;
                    Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value = Math.Round(double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString()) - vat, 2).ToString();
                    Total_VAT.Text = Math.Round(double.Parse(Total_VAT.Text) - vat,2).ToString();
                }
            }
            else
            {

                DialogResult r = MessageBox.Show(MainForm.TextString("confirmDelItem"), "", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    // Deleting the last unit removes the row's whole sum and whole VAT, not one
                    // unit's share, and row is reset so the buttons stop acting until another row
                    // is picked.
                    first_total.Text =
                    (double.Parse(first_total.Text.ToString()) -
                    double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();

                    //VAT edits
                    Total_VAT.Text = (double.Parse(Total_VAT.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString())).ToString();
                    Bill_Items_GV.Rows.RemoveAt(row);
                    row = -1;
                }
            }
        }

        private void mi_plus(object sender, EventArgs e)
        {
            addtoItem();
        }

        /// <summary>
        /// The reverse of substractFromItem's first branch. It adds one unit, adds one unit price
        /// to first_total and one unit's VAT to the row and to Total_VAT, each rounded to 2 places.
        /// The row's sum is rebuilt as quantity times price, so any discount in discount_col is not
        /// applied to it.
        /// </summary>
        private void addtoItem()
        {
            Bill_Items_GV.Rows[row].Cells["quantity_col"].Value =
                    double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) + 1;
            Bill_Items_GV.Rows[row].Cells["sum_col"].Value =
                (double.Parse(Bill_Items_GV.Rows[row].Cells["quantity_col"].Value.ToString()) *
                double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();
            first_total.Text =
                (double.Parse(first_total.Text.ToString()) +
                double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString())).ToString();

            //VAT edits
            double p = double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Col.Name].Value.ToString());
            if (p > 0)
            {
                double vat = double.Parse(Bill_Items_GV.Rows[row].Cells["price_col"].Value.ToString()) / 100 * p;
                Total_VAT.Text = Math.Round(double.Parse(Total_VAT.Text) + vat,2).ToString(); 
                Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value = Math.Round(double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString()) + vat, 2).ToString();
            }
        }

        private void mi_del(object sender, EventArgs e)
        {
            deleteItem();
        }

        /// <summary>
        /// Removes the selected row after a Yes answer. It first takes the row's sum off
        /// first_total and its VAT value off Total_VAT so the totals match the remaining rows.
        /// </summary>
        private void deleteItem()
        {
            DialogResult r = MessageBox.Show(MainForm.TextString("confirmDelItem"), "", MessageBoxButtons.YesNo);
            if (r == DialogResult.Yes)
            {
                first_total.Text =
                (double.Parse(first_total.Text.ToString()) -
                double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();

                //VAT edits
                Total_VAT.Text = (double.Parse(Total_VAT.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString())).ToString();
                Bill_Items_GV.Rows.RemoveAt(row);
                row = -1;
            }
        }

        /// <summary>
        /// Double-clicking picks the row that plus, minus and delete act on. In restaurant view
        /// mode the grid shows a stored table order, so no row can be picked.
        /// </summary>
        private void Bill_Items_GV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Bill_Items_GV.Rows.Count == 0) return;
            if (e.RowIndex == -1) return;
            if (this.Brestaurant.Checked && !add_Mode) return;
            row = e.RowIndex;
        }

        /// <summary>
        /// Draws list entries as boxes with centred bold text, red for even indexes and burlywood
        /// for odd ones.
        /// </summary>
        private void COMBO_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
                return;

            Rectangle Bou = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
            StringFormat Sam = new StringFormat();
            Sam.Alignment = StringAlignment.Center;

            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), Bou);

            string text = "";
            text += ((ComboBox)sender).Items[e.Index].ToString();

            if (e.Index % 2 == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.Red), Bou);
            else
                e.Graphics.FillRectangle(new SolidBrush(Color.BurlyWood), Bou);

            e.Graphics.DrawString(text, new Font("Tahoma", 9, FontStyle.Bold), new SolidBrush(Color.Black), (RectangleF)Bou, Sam);
        }

        /// <summary>
        /// Switches the keypad to quantity mode and highlights the amount box.
        /// </summary>
        private void amount_Click(object sender, EventArgs e)
        {
            saleeamount = true;
            amount.BackColor = Color.Lime;
            ecash.BackColor = Color.White;
        }

        /// <summary>
        /// Switches to money mode: the next typed number is treated as a sum of money and divided
        /// by the unit price.
        /// </summary>
        private void ecash_Click(object sender, EventArgs e)
        {
            amount.BackColor = Color.White;
            ecash.BackColor = Color.Lime;
            saleeamount = false;
        }

        /// <summary>
        /// The tosub handler is attached here rather than in the designer. The caller-ID port is
        /// opened only when the program version enables RS232 call links.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            tosub.CheckedChanged += new EventHandler(tosub_CheckedChanged);
            this.WindowState = FormWindowState.Maximized;
            if (Versions.ProgramVersion.Call_link_throught_RS232)
                connect();
            TopMost = false;
        }

        /// <summary>
        /// Gives the items panel five sixths of mainfarme's width and the groups column the rest
        /// less 8 pixels; groups sit on the left for en-US and on the right otherwise. For example,
        /// a width of 601 gives items (601/6)*5 = 500 through integer division and groups 93.
        /// </summary>
        private void resizeItems()
        {
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
            {
                items.Top = 7;
                items.Height = mainfarme.Size.Height - 7;
                items.Width = (mainfarme.Size.Width / 6) * 5;
                groups.Height = mainfarme.Size.Height;
                groups.Width = mainfarme.Size.Width - (items.Width + 8);
                groups.Left = 5;
                groups.Top = 5;
                items.Left = groups.Width + 5;
            }
            else
            {
                items.Left = 5;
                items.Top = 7;
                items.Height = mainfarme.Size.Height - 7;
                items.Width = (mainfarme.Size.Width / 6) * 5;
                groups.Height = mainfarme.Size.Height;
                groups.Width = mainfarme.Size.Width - (items.Width + 8);
                groups.Left = items.Width + 5;
                groups.Top = 5;
            }
        }

        private void resize()
        {
            resizeItems();
            resizedeparts();
        }

        /// <summary>
        /// Sizes the group buttons to share the column height. Each button is the height divided by
        /// the button count plus one, less 3, but never under 50. If that many fit, scrolling is
        /// off; otherwise scrolling is on and 24 pixels are left for the scroll bar. For example, a
        /// height of 400 with 5 groups gives 63-pixel buttons with no scrolling. With 10 groups the
        /// size goes up to 50 and only 8 fit, so the column scrolls.
        /// </summary>
        private void resizegroups()
        {
            if (groups.Controls.Count == 0) return;
            groups.Top = 6;
            groups.Height = mainfarme.Size.Height - 8;
            System.Drawing.Font myFont;
            int i = groups.Controls.Count + 1;
            myFont = new Font("Times New Roman", 16, FontStyle.Regular);
            int x = (groups.Height / i) - 3;
            if (x < 50) x = 50;

            int width2 = 0;
            if ((groups.Height / x) > (i - 1))
            {
                groups.Width = mainfarme.Size.Width - (items.Width + 8);
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
                {
                    groups.Left = 5;
                }
                else
                {
                    groups.Left = items.Width + 5;
                }
                groups.AutoScroll = false;
                width2 = groups.Width - 4;
            }
            else
            {
                groups.Width = mainfarme.Size.Width - (items.Width + 7);
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
                {
                    groups.Left = 5;
                }
                else
                {
                    groups.Left = items.Width + 5;
                }
                groups.AutoScroll = true;
                width2 = groups.Width - 24;
            }
            foreach (Control B in groups.Controls)
            {
                B.Width = width2;
                B.Left = 2;
                B.Height = x;
                B.Font = myFont;
            }
        }

        private void casheirform_Resize(object sender, EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// Collects the items of one group that have their i flag false, have sales set and have at
        /// least one unit. Items without units are left out because a button for them would have no
        /// unit to sell. The array grows by one per match.
        /// </summary>
        public item[] GetGroupItems(int groupcode)
        {
            item[] itemaccs = new item[0];

            foreach (item ss in items_)
            {
                if (ss.groupcode == groupcode)
                {
                    if (ss.i == false && ss.sales)
                    {
                        if (ss.units.Length != 0)
                        {
                            int lenght = itemaccs.Length;
                            Array.Resize<item>(ref itemaccs, lenght + 1);
                            itemaccs[lenght] = ss;
                        }
                    }
                }
            }

            return itemaccs;
        }

        /// <summary>
        /// Rebuilds the item buttons for a group. The panel is hidden while the buttons are created
        /// and shown when done. Each button is named "button_" plus its index in the sorted
        /// group_item, and item_Click reads the item back through that index. Items skipped as
        /// unavailable keep their index, so names still match group_item.
        /// </summary>
        private void fillitems(int i)
        {
            items.Visible = false;
            items.Controls.Clear();
            group_item = GetGroupItems(i).OrderBy(o => o.itemname).ToArray();
            Color colour = Color.FromArgb(GetGroup(i).butoncolor);

            System.Drawing.Font myFont;
            int row = 0, columns = 0;

            cashier cs1 = new cashier();
            // getcolrow chooses the grid's rows, columns and font from the item count. Button size
            // divides the panel by one less than each count. For example, a width of 600 with 5
            // columns gives 150 - 6 = 144 pixels.
            cs1.getcolrow(group_item.Length, out row, out columns, out myFont);

            int width = items.Width / (columns - 1) - 6;
            int height = ((items.Height - 5) / (row - 1)) - 6;

            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
            for (int b = 0; b < group_item.Length; b++)
            {
                if (GeneralSetting.Settings .show_OnlyAvaliableItemsInCashier)
                {
                    if(!group_item[b].available)
                    {
                        continue;
                    }
                }
                Button bt = new Button();
                bt.Click += new EventHandler(item_Click);
                bt.Width = width;
                bt.Height = height;
                bt.Font = myFont;
                bt.BackColor = colour;
                bt.FlatAppearance.MouseDownBackColor = Color.Lime;
                bt.FlatAppearance.MouseOverBackColor = Color.Red;
                bt.FlatAppearance.BorderColor = Color.White;
                bt.FlatAppearance.BorderSize = 2;
                bt.Name = "button_" + b;
                if (GeneralSetting.Settings.showUnitPriceInCashier)
                {
                    if ((group_item[b].unitstype == 0) || group_item[b].units.Length == 1)
                    {
                        // GetUnitPrice prices from Selected_item, so the button's item is put
                        // there just for the lookup and the previous selection is restored.
                        item keepSelected = Selected_item;
                        Selected_item = group_item[b];
                        bt.Text = group_item[b].itemname + "_" + GetUnitPrice(group_item[b].units[0].unitid);
                        Selected_item = keepSelected;
                    }
                    else
                    {
                        bt.Text = group_item[b].itemname;
                    }
                }
                else
                {
                    bt.Text = group_item[b].itemname;
                }
                items.Controls.Add(bt);
                // Without cost control, the item code is used as the compound id that bill rows
                // and cost lookups are keyed on.
                if (!Sale_Stock.CostControlSystem)
                {
                    group_item[b].compoundid = group_item[b].itemcode;
                }
            }
            items.Visible = true;
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
        }

        /// <summary>
        /// Adds the clicked item. Restaurant mode first needs a table and add mode. A one-unit item
        /// goes straight to the grid. An item with several units instead fills item_units with one
        /// button per unit, and unit_Click then adds the row.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            if (this.Brestaurant.Checked && tablename2.SelectedIndex == -1)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }

            if (this.Brestaurant.Checked && !add_Mode)
            {
                MessageBox.Show(MainForm.TextString("SelectAddMode"));
                return;
            }

            string s = ((Control)sender).Name;
            // Removing the 7 characters of "button_" leaves the index into group_item.
            s = s.Remove(0, 7);
            int i = int.Parse(s);
            Selected_item = group_item[i];
            item_units.Controls.Clear();
            unavaliableitems una = new unavaliableitems();
            // Availability is checked per branch when the item is clicked, so the button list can
            // still show items that have become unavailable.
            if (!una.IsAvaliable(Selected_item.itemcode, Stationdata.BranchID))
            {
                MessageBox.Show(MainForm.TextString("itemUnavaliableNow"));
                return;
            }
            if (Selected_item.units.Length == 1)
            {
                double amountitem = 0;
                double.TryParse(amounttext.Text.ToString(), out amountitem);

                // In money mode the typed value is money, not a count. It is divided by the unit's
                // charged price to get a quantity, rounded to 3 places. For example, 25 typed
                // against a price of 10 gives a quantity of 2.5. An empty or zero entry means one
                // unit.
                double unitprice = GetUnitPrice(Selected_item.units[0].unitid);
                // In money mode the typed value is money, not a count. It is divided by the unit's
                // charged price to get a quantity.
                if ((!saleeamount) && (amountitem != 0))
                {
                    amountitem = Math.Round(amountitem / unitprice, 3);
                }
                if (amountitem == 0) amountitem = 1;

                double t = 0;

                double.TryParse(first_total.Text.ToString(), out t);
                // Only the newly added quantity is added to first_total. When rows are merged
                // below, the existing quantity is already counted in it.
                first_total.Text = Math.Round(t + (unitprice * amountitem), 2).ToString();
                amounttext.ResetText();
                bool tonewitem = true;
                double oldamount = 0;
                int startrow = Bill_Items_GV.Rows.Count;
                // With the repeat setting on, the first row with the same compound id absorbs the
                // new quantity instead of getting a new row. oldamount keeps that row's VAT so the
                // total can swap the old figure for the recomputed one.
                if (GeneralSetting.Settings.addToExitRequestInRepeatationInCashier)
                {
                    for (int v = 0; v < startrow; v++)
                    {
                        if (Bill_Items_GV.Rows[v].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                        {
                            amountitem += double.Parse(Bill_Items_GV.Rows[v].Cells["quantity_col"].Value.ToString());
                            oldamount = double.Parse(Bill_Items_GV.Rows[v].Cells[VAT_Value_Col.Name].Value.ToString());
                            tonewitem = false;
                            startrow = v;
                            break;
                        }
                    }
                }
                // A new row is appended at index Rows.Count, which is what startrow still holds
                // when no row was merged.
                if (tonewitem)
                {
                    Bill_Items_GV.Rows.Add();
                }
                //VAT edits
                if (Selected_item.VAT)
                {
                    // VAT is worked out on the row's full quantity. For example, a merged row of 3
                    // at 10 with 14% gives 4.2. If the row held 2.8 before, Total_VAT rises by 4.2
                    // - 2.8 = 1.4.
                    double vat = Math.Round((unitprice * amountitem / 100 * Selected_item.VAT_Value), 2);
                    Bill_Items_GV.Rows[startrow].Cells[VAT_Col.Name].Value = Selected_item.VAT_Value.ToString();
                    Bill_Items_GV.Rows[startrow].Cells[VAT_Value_Col.Name].Value = vat.ToString();

                    //total VAT 
                    t = 0;
                    double.TryParse(total.Text.ToString(), out t);
                    double tvat = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out tvat);
                    Total_VAT.Text = Math.Round((vat + tvat - oldamount), 2).ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[startrow].Cells[VAT_Col.Name].Value = "0";
                    Bill_Items_GV.Rows[startrow].Cells[VAT_Value_Col.Name].Value = "0";

                    //total VAT
                    t = 0;
                    double.TryParse(total.Text.ToString(), out t);
                    double tvat = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out tvat);
                    Total_VAT.Text = Math.Round((tvat - oldamount), 2).ToString();
                }

                // Every cell is rewritten, merged rows included, so a merged row's discount
                // returns to 0 and its sum becomes price times the new quantity.
                Bill_Items_GV.Rows[startrow].Cells["itemcode_col"].Value = Selected_item.compoundid.ToString();
                Bill_Items_GV.Rows[startrow].Cells["unitid_col"].Value = Selected_item.units[0].unitid.ToString();
                Bill_Items_GV.Rows[startrow].Cells["item_col"].Value = Selected_item.itemname.ToString();
                Bill_Items_GV.Rows[startrow].Cells["unit_col"].Value = Selected_item.units[0].unitname.ToString();
                Bill_Items_GV.Rows[startrow].Cells["quantity_col"].Value = amountitem.ToString();
                Bill_Items_GV.Rows[startrow].Cells["price_col"].Value = unitprice.ToString();
                Bill_Items_GV.Rows[startrow].Cells["discount_col"].Value = "0";
                Bill_Items_GV.Rows[startrow].Cells["sum_col"].Value = Math.Round(unitprice*amountitem,2).ToString();
                Bill_Items_GV.Rows[startrow].Cells["stock_col"].Value = stockname.ToString();
                Bill_Items_GV.Rows[startrow].Cells["stockid_col"].Value = stockid.ToString();
                // netprice starts as the plain price. recalc_netprice spreads additions and
                // discounts into it when the bill is saved.
                Bill_Items_GV.Rows[startrow].Cells["netprice"].Value = Math.Round(unitprice,2).ToString();
                Bill_Items_GV.Rows[startrow].Cells["expirecode_col"].Value = "0";
                Bill_Items_GV.Rows[startrow].Cells["expiring_col"].Value = false;
                items sti = new items();
                // unitnetprice holds the branch cost of the compound item, fetched for each row
                // added.
                Bill_Items_GV.Rows[startrow].Cells["unitnetprice"].Value =
                    sti.GetcompoundUnitCost(Selected_item.compoundid,
                    Stationdata.BranchID);
                Bill_Items_GV.Rows[startrow].Cells["newly_added"].Value = true;

                Bill_Items_GV.Rows[startrow].Selected = true;
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = startrow;
                // The added or merged row becomes the selected row, so plus, minus and delete act
                // on it at once.
                row = startrow;
            }
            else
            {
                item_units.BackColor = Color.LightYellow;
                for (int d = 0; d < Selected_item.units.Length; d++)
                {
                    Button bt = new Button();
                    bt.Click += new EventHandler(unit_Click);
                    bt.Name = "unit_" + Selected_item.units[d].unitid;
                    if (GeneralSetting.Settings.showUnitPriceInCashier)
                        bt.Text = Selected_item.units[d].unitname + "_" + GetUnitPrice(Selected_item.units[d].unitid);
                    else bt.Text = Selected_item.units[d].unitname;
                    bt.BackColor = Color.Khaki;
                    item_units.Controls.Add(bt);
                }
                resizeunits();
            }
        }

        /// <summary>
        /// Splits item_units evenly among the unit buttons, leaving 8 pixels per button, and gives
        /// each the panel's height less 7.
        /// </summary>
        private void resizeunits()
        {
            if (item_units.Controls.Count == 0) return;
            System.Drawing.Font myFont;

            int i = item_units.Controls.Count;
            myFont = new Font("thoma", 12, FontStyle.Regular);

            int x = (item_units.Width / i) - 8;
            foreach (Control B in item_units.Controls)
            {
                B.Width = x;
                B.Left = 2;
                B.Height = item_units.Height - 7;
                B.Font = myFont;
            }
        }

        /// <summary>
        /// Adds the chosen unit of Selected_item, repeating item_Click's single-unit path. The
        /// button name minus the 5 characters of "unit_" is the unit id. Merging needs both the
        /// compound id and the unit id to match, so different units of one item stay on separate
        /// rows. If no unit carries that id, unitrow stays 0 and the first unit is used.
        /// </summary>
        private void unit_Click(object sender, EventArgs e)
        {
            if (Brestaurant.Checked && tablename2.SelectedIndex == -1)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }

            if (this.Brestaurant.Checked && !add_Mode)
            {
                MessageBox.Show(MainForm.TextString("SelectAddMode"));
                return;
            }
            string s = ((Control)sender).Name;
            s = s.Remove(0, 5);
            int unitid = int.Parse(s);
            int unitrow = 0;
            for (int v = 0; v < Selected_item.units.Length; v++)
            {
                if (Selected_item.units[v].unitid == unitid) unitrow = v;
            }
            unavaliableitems una = new unavaliableitems();
            if (!una.IsAvaliable(Selected_item.itemcode, Stationdata.BranchID))
            {
                MessageBox.Show(MainForm.TextString("itemUnavaliableNow"));
                return;
            }
            double unitPrice = GetUnitPrice(Selected_item.units[unitrow].unitid);
            double amountitem = 0;
            double.TryParse(amounttext.Text.ToString(), out amountitem);
            if ((!saleeamount) && (amountitem != 0))
            {
                amountitem = Math.Round(amountitem / unitPrice, 3);
            }
            if (amountitem == 0) amountitem = 1;
            double tt = 0;

            double.TryParse(first_total.Text.ToString(), out tt);
            first_total.Text = Math.Round(tt + (unitPrice * amountitem), 2).ToString();
            amounttext.ResetText();
            bool tonewitem = true;
            int startrow = Bill_Items_GV.Rows.Count;
            double oldamount=0;
            if (GeneralSetting.Settings.addToExitRequestInRepeatationInCashier)
            {
                for (int v = 0; v < startrow; v++)
                {
                    if (Bill_Items_GV.Rows[v].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                    {
                        if (Bill_Items_GV.Rows[v].Cells["unitid_col"].Value.ToString()
                            == Selected_item.units[unitrow].unitid.ToString())
                        {
                            amountitem = amountitem + double.Parse(Bill_Items_GV.Rows[v].Cells["quantity_col"].Value.ToString());
                            oldamount = double.Parse(Bill_Items_GV.Rows[v].Cells[VAT_Value_Col.Name].Value.ToString());
                            tonewitem = false;
                            startrow = v;
                            break;
                        }
                    }
                }
            }
            if (tonewitem)
            {
                Bill_Items_GV.Rows.Add();
            }
            if (Selected_item.VAT)
            {
                double vat = Math.Round((unitPrice * amountitem / 100 * Selected_item.VAT_Value), 2);
                Bill_Items_GV.Rows[startrow].Cells[VAT_Col.Name].Value = Selected_item.VAT_Value.ToString();
                Bill_Items_GV.Rows[startrow].Cells[VAT_Value_Col.Name].Value = vat.ToString();
                //total VAT 
                tt = 0;
                double.TryParse(total.Text.ToString(), out tt);
                double tvat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out tvat);
                Total_VAT.Text = Math.Round((vat + tvat - oldamount), 2).ToString();
            }
            else
            {
                Bill_Items_GV.Rows[startrow].Cells[VAT_Col.Name].Value = "0";
                Bill_Items_GV.Rows[startrow].Cells[VAT_Value_Col.Name].Value = "0";
                //total VAT
                tt = 0;
                double.TryParse(total.Text.ToString(), out tt);
                double tvat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out tvat);
                Total_VAT.Text = Math.Round((tvat - oldamount), 2).ToString();
            }
            Bill_Items_GV.Rows[startrow].Cells["itemcode_col"].Value = Selected_item.compoundid.ToString();
            Bill_Items_GV.Rows[startrow].Cells["unitid_col"].Value = Selected_item.units[unitrow].unitid.ToString();
            Bill_Items_GV.Rows[startrow].Cells["item_col"].Value = Selected_item.itemname.ToString();
            Bill_Items_GV.Rows[startrow].Cells["unit_col"].Value = Selected_item.units[unitrow].unitname.ToString();
            Bill_Items_GV.Rows[startrow].Cells["quantity_col"].Value = amountitem.ToString();
            Bill_Items_GV.Rows[startrow].Cells["price_col"].Value = unitPrice.ToString();
            Bill_Items_GV.Rows[startrow].Cells["discount_col"].Value = "0";
            Bill_Items_GV.Rows[startrow].Cells["sum_col"].Value = Math.Round(amountitem * unitPrice, 2).ToString();
            Bill_Items_GV.Rows[startrow].Cells["stock_col"].Value = stockname.ToString();
            Bill_Items_GV.Rows[startrow].Cells["stockid_col"].Value = stockid.ToString();
            Bill_Items_GV.Rows[startrow].Cells["netprice"].Value = Math.Round(unitPrice, 2).ToString();
            Bill_Items_GV.Rows[startrow].Cells["expirecode_col"].Value = "0";
            Bill_Items_GV.Rows[startrow].Cells["expiring_col"].Value = false;
            items des = new items();
            Bill_Items_GV.Rows[startrow].Cells["unitnetprice"].Value =
                des.GetcompoundUnitCost(Selected_item.compoundid, Stationdata.BranchID);
            Bill_Items_GV.Rows[startrow].Cells["newly_added"].Value = true;

            Bill_Items_GV.Rows[startrow].Selected = true;
            Bill_Items_GV.FirstDisplayedScrollingRowIndex = startrow;
            row = startrow;
        }

        /// <summary>
        /// Moves to the next enabled price mode. Modes 1, 2 and 3 are skipped when their Sale_Stock
        /// flag is off, and 4, 5 and 6 are always skipped; reaching 7 wraps to 0. The recursion
        /// always ends because mode 0 is never skipped. For example, with only Total_Price on,
        /// successive calls go 0, 2, 0. Without multi-price the mode stays 0.
        /// </summary>
        private void Changeprice()
        {
            if (Sale_Stock.Multi_Price)
            {
                Price_Mode++;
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

            price_mode_label.Text = Sale_Stock.pricemodetxt[Price_Mode];
        }

        /// <summary>
        /// Returns the price of one of Selected_item's units for the current price mode. The last
        /// unit with a matching id wins, and unit 0 is used when none matches. Modes other than 0
        /// to 3 leave the price at 0.
        /// </summary>
        private double GetUnitPrice(int unitid)
        {
            double price_ = 0;
            int irow = 0;
            for (int d = 0; d < Selected_item.units.Length; d++)
            {
                if (Selected_item.units[d].unitid == unitid) irow = d;
            }

            if (Price_Mode == 0)
            {
                price_ = Selected_item.units[irow].price;
            }
            else if (Price_Mode == 1)
            {
                price_ = Selected_item.units[irow].hprice;
            }
            else if (Price_Mode == 2)
            {
                price_ = Selected_item.units[irow].tprice;
            }
            else if (Price_Mode == 3)
            {
                price_ = Selected_item.units[irow].custprice;
            }
            // When prices include VAT, the VAT part is taken out of the price. For example, 115
            // with 15% VAT gives 115 / 115 = 1, then 1 * 100 = 100.
            if (GeneralSetting.Settings.PriceInculdeVAT && Selected_item.VAT)
            {
                price_ = price_ / (100 + Selected_item.VAT_Value);
                price_ = Math.Round(price_ * 100, 2);
            }
            return price_;
        }

        /// <summary>
        /// Adds one yellow button per cashier department, named "depart_" plus its id. It also
        /// loads every group and item into groups_ and items_, which the group and item button
        /// methods read later.
        /// </summary>
        private void filldeparts()
        {
            departs des = new departs();
            Department[] x = des.GetCashierDeparts();
            foreach (Department department in x)
            {
                Button bt = new Button();
                bt.Click += new EventHandler(depart_Click);
                bt.Name = "depart_" + department.departid;
                bt.Text = department.departname;
                bt.BackColor = Color.Yellow;
                departss.Controls.Add(bt);
            }
            groups gp = new groups();
            groups_ = gp.GetGroups();
            items iss = new items();
            items_ = iss.GetAllItemsData();
            resizedeparts();
        }

        /// <summary>
        /// Lays the department buttons along the strip. Each is the width divided by the count plus
        /// one, less 1, but never under 53 pixels, and the strip scrolls when they do not all fit.
        /// For example, a width of 800 with 7 departments gives 99-pixel buttons and no scrolling.
        /// </summary>
        private void resizedeparts()
        {
            if (departss.Controls.Count == 0) return;
            System.Drawing.Font myFont;
            int i = departss.Controls.Count + 1;
            myFont = new Font("Times New Roman", 10, FontStyle.Regular);
            int x = (departss.Width / i) - 1;
            if (x < 53) x = 53;
            if ((departss.Width / x) > (i - 1))
                departss.AutoScroll = false;
            else departss.AutoScroll = true;
            foreach (Control B in departss.Controls)
            {
                B.Width = x;
                B.Height = departss.Height - 2;
                B.Font = myFont;
            }
        }

        /// <summary>
        /// Returns the groups of one department from the cached groups_, in cached order.
        /// </summary>
        public group[] GetDepartGroups(int x)
        {
            group[] _groups = new group[0];

            foreach (group groupEntry in groups_)
            {
                if (groupEntry.departid == x)
                {
                    int lenght = _groups.Length;
                    Array.Resize<group>(ref _groups, lenght + 1);
                    _groups[lenght] = groupEntry;
                }
            }

            return _groups;
        }

        /// <summary>
        /// Returns the last cached group with the given code, or a default-constructed group when
        /// none matches.
        /// </summary>
        public group GetGroup(int x)
        {
            group _group = new group();

            foreach (group groupEntry in groups_)
            {
                if (groupEntry.groupcode == x)
                {
                    _group = groupEntry;
                }
            }
            return _group;
        }

        /// <summary>
        /// Shows a department's groups. The local groups_ hides the field, so the cached list is
        /// not touched. A department with a single group hides the groups column, widens the items
        /// panel and shows that group's items directly. Otherwise buttons named "group_" plus the
        /// group code are built and the first one is selected.
        /// </summary>
        private void fillgroups(int d)
        {
            groups.Controls.Clear();
            group[] groups_ = GetDepartGroups(d);
            if (groups_.Length == 1)
            {
                groups.Visible = false;
                items.Width = mainfarme.Size.Width - 5;
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
                {
                    items.Left = 2;
                }
                fillitems(groups_[0].groupcode);
                item_units.Controls.Clear();
            }
            else
            {
                for (int i = 0; i < groups_.Length; i++)
                {
                    Button bt = new Button();
                    bt.Click += new EventHandler(group_Click);
                    bt.Name = "group_" + groups_[i].groupcode;
                    bt.Text = groups_[i].groupname;
                    bt.BackColor = Color.FromArgb(groups_[i].groupcolor);
                    groups.Controls.Add(bt);
                }
                groups.Visible = true;
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
                {
                    items.Left = groups.Width + 5;
                }
                items.Width = mainfarme.Size.Width - (groups.Width + 5);
                resizegroups();
                item_units.Controls.Clear();
                if (groups.Controls.Count > 0)
                {
                    Group_click(groups.Controls[0].Name);
                }
            }
        }

        private void group_Click(object sender, EventArgs e)
        {
            string s = ((Control)sender).Name;
            Group_click(s);
        }

        /// <summary>
        /// Marks the chosen group button as pressed by disabling it and painting it steel blue.
        /// Every other button gets its group colour back and is enabled. The name minus the 6
        /// characters of "group_" is the group code whose items are then listed.
        /// </summary>
        private void Group_click(string s)
        {
            foreach (Control t in groups.Controls)
            {
                if (t.Name == s)
                {
                    t.Enabled = false;
                    t.BackColor = Color.SteelBlue;
                }
                else
                {
                    string dd = t.Name;
                    dd = dd.Remove(0, 6);//group_
                    int hh = int.Parse(dd);
                    t.Enabled = true;
                    t.BackColor = Color.FromArgb(GetGroup(hh).groupcolor);
                }
            }
            s = s.Remove(0, 6);
            int x = int.Parse(s);
            fillitems(x);
        }

        /// <summary>
        /// Highlights the chosen department the same way, clears the old item buttons, restores the
        /// default panel layout and loads that department's groups.
        /// </summary>
        private void depart_Click(object sender, EventArgs e)
        {
            string s = ((Control)sender).Name;
            foreach (Control t in departss.Controls)
            {
                if (t.Name == s)
                {
                    t.Enabled = false;
                    t.BackColor = Color.SteelBlue;
                }
                else
                {
                    t.Enabled = true;
                    t.BackColor = Color.Yellow;
                }
            }
            s = s.Remove(0, 7);//"depart_"
            int d = int.Parse(s);
            items.Controls.Clear();
            resizeItems();
            fillgroups(d);
        }

        private void departss_Resize(object sender, EventArgs e)
        {
            resizedeparts();
        }

        /// <summary>
        /// Each digit key appends its digit to amounttext only while the text is shorter than
        /// MaxLength.
        /// </summary>
        private void one_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "1";
        }

        private void two_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "2";
        }

        private void three_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "3";
        }

        private void four_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "4";
        }

        private void five_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "5";
        }

        private void six_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "6";
        }

        private void seven_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "7";
        }

        private void eghit_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "8";
        }

        private void nine_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "9";
        }

        private void zero_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
                amounttext.Text += "0";
        }

        /// <summary>
        /// Adds a decimal point only when the amount has none yet.
        /// </summary>
        private void point_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool dicbool = false;
                foreach (char s in amounttext.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        dicbool = true;
                        break;
                    }
                }
                if (dicbool == false) amounttext.Text += ".";
            }
        }

        /// <summary>
        /// This and the next three fraction keys append a fixed fraction (.125, .250, .500 or .750)
        /// when the amount has no point yet, so a whole number such as 2 becomes 2.125.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool dicbool = false;
                foreach (char s in amounttext.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        dicbool = true;
                        break;
                    }
                }
                if (dicbool == false) amounttext.Text += ".125";
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool dicbool = false;
                foreach (char s in amounttext.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        dicbool = true;
                        break;
                    }
                }
                if (dicbool == false) amounttext.Text += ".250";
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool dicbool = false;
                foreach (char s in amounttext.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        dicbool = true;
                        break;
                    }
                }
                if (dicbool == false) amounttext.Text += ".500";
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            if (amounttext.Text.Length < amounttext.MaxLength)
            {
                bool dicbool = false;
                foreach (char s in amounttext.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        dicbool = true;
                        break;
                    }
                }
                if (dicbool == false) amounttext.Text += ".750";
            }
        }

        /// <summary>
        /// Lets through digits, backspace and a first decimal point; a second point and every other
        /// key are blocked.
        /// </summary>
        private void amounttext_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char s in amounttext.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        e.Handled=true;
                        break;
                    }
                }

            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled=false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void clr_Click(object sender, EventArgs e)
        {
            amounttext.ResetText();
        }

        /// <summary>
        /// The grand total is total plus the delivery service cost. servicecost_TextChanged does
        /// the same sum, so a change to either box updates Total_Label.
        /// </summary>
        private void total_TextChanged(object sender, EventArgs e)
        {
            double x = 0;
            double.TryParse(servicecost.Text, out x);
            double y = 0;
            double.TryParse(total.Text, out y);
            Total_Label.Text = Math.Round(x + y, 2).ToString();
        }

        /// <summary>
        /// The same numeric filter as amounttext_KeyPress, for whichever TextBox raised the event.
        /// </summary>
        private void paid_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox x = (TextBox)sender;
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char s in x.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        e.Handled=true;
                        break;
                    }
                }

            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks before saving a new order. Demo versions stop at 50 moves. A shift must be open
        /// with the same serial this session logged in with, and the grid must have rows. The fixed
        /// sales discount is then applied: when it is enabled and first_total has reached its
        /// threshold, any other typed percent is replaced. Returns true only when saving may go on.
        /// </summary>
        private bool checkorders()
        {
            Sales s1 = new Sales();
            if (Versions.ProgramVersion.demo && s1.movesCount() >= 50)
            {
                MessageBox.Show(MainForm.TextString("TrialVersionEnd"));
                return false;
            }
            bool doit = false;
            logs ldd = new logs();
            if (ldd.AopenShift())
            {
                if (ldd.OpenedShiftSerial() != logs.ShiftSN)
                {
                    MessageBox.Show(MainForm.TextString("ShiftClosedNoOrdering"));
                }
                else
                {
                    if (Bill_Items_GV.Rows.Count > 0)
                    {
                        doit = true;
                    }
                    else
                    {
                        MessageBox.Show(MainForm.TextString("EnterItemsFirst"));
                        return doit;
                    }
                }
            }
            else
            {
                MessageBox.Show(MainForm.TextString("NoShiftNoOrdering"));
                return doit;
            }

            //Sals fixed discount
            double doubleTotal = double.Parse(first_total.Text.ToString());
            if (GeneralSetting.Settings.CashierFixedDiscountPrcnt)
            {
                if (doubleTotal >= GeneralSetting.Settings.FixedDiscountAfterTotal)
                {
                    double p = GeneralSetting.Settings.CashierFixedDiscountPrcntVal;
                    double pinput = double.Parse(subep.Text.ToString());
                    // Any percent other than the fixed one is replaced. subep is focused and
                    // zeroed first, then subu is focused and given the amount, so each TextChanged
                    // handler sees a typed edit and calcMain recomputes subep from subu. For
                    // example, a total of 200 at 10% sets subu to 20 and subep to 10.
                    if (pinput > p || pinput != p)
                    {
                        subep.Focus();
                        subep.Text = "0";
                        double d = Math.Round(doubleTotal / 100 * p, 2);
                        subu.Focus();
                        subu.Text = d.ToString();
                        calcMain();
                    }
                }
            }
            return doit;
        }

        /// <summary>
        /// The check used when saving an edited order. No shift check is made, and an empty grid is
        /// allowed after the user confirms removing every item. The fixed discount then applies as
        /// in checkorders.
        /// </summary>
        private bool checkorders2()
        {
            bool yes = false;
            if (Bill_Items_GV.Rows.Count > 0)
            {
                yes = true;
            }
            else
            {
                DialogResult a = MessageBox.Show(MainForm.TextString("DelAllItems"), MainForm.TextString("ConformDelAllItems"), MessageBoxButtons.YesNo);
                if (a == DialogResult.Yes)
                {
                    yes = true;
                }
                else
                {
                    yes = false;
                    return yes;
                }
            }
            double doubleTotal = double.Parse(first_total.Text.ToString());
            if (GeneralSetting.Settings.CashierFixedDiscountPrcnt)
            {
                if (doubleTotal >= GeneralSetting.Settings.FixedDiscountAfterTotal)
                {
                    double p = GeneralSetting.Settings.CashierFixedDiscountPrcntVal;
                    double pinput = double.Parse(subep.Text.ToString());
                    if (pinput > p || pinput != p)
                    {
                        subep.Focus();
                        subep.Text = "0";
                        double d = Math.Round(doubleTotal / 100 * p, 2);
                        subu.Focus();
                        subu.Text = d.ToString();
                        calcMain();

                    }
                }
            }
            return yes;
        }

        /// <summary>
        /// Clears the totals and the note, then puts first_total and the note back, so only the
        /// derived figures are reset.
        /// </summary>
        private void earsePreAccs()
        {
            string f = first_total.Text;
            string nt = check_note.Text;
            clear_accs();
            first_total.Text = f.ToString();
            check_note.Text = nt;
        }

        /// <summary>
        /// Saves and prints a take-away order. The take-away service percent is applied before
        /// checkorders so the fixed discount is worked out on top of it. A paid_units of -1 from
        /// the payment dialog means it was cancelled, and nothing is saved.
        /// </summary>
        private void Btakeaway_Click(object sender, EventArgs e)
        {
            Bdelivery.Checked = false;
            Brestaurant.Checked = false;
            addep.Text = GeneralSetting.Settings.takeAwaySerivcePercent.ToString();
            addprct();
            calcMain();
            if (checkorders())
            {
                order newuu = new order();
                newuu.OrderType = 1;
                int custd = 0;
                int.TryParse(custcode.Text.ToString(), out custd);
                if (custd != 0)
                {
                    newuu.DeliveryCustID = custd;
                }
                
                // Totals are read from the screen before payment. Total_VAT is read again after
                // ODs because recalc_netprice can change it.
                double doubtot = double.Parse(Total_Label.Text.ToString());
                newuu.billsum = doubtot;
                newuu.Total_VAT = double.Parse(Total_VAT.Text.ToString());
                newuu.added = double.Parse(addu.Text.ToString());
                newuu.substracted = double.Parse(subu.Text.ToString());
                if (mndob.Visible)
                {
                    int.TryParse(mndobid.Text, out newuu.MndobID);
                }
                if (Versions.ProgramVersion.Service_Presenter)
                {
                    ServicePresenter_Select ser1 = new ServicePresenter_Select(0);
                    ser1.ShowDialog();
                    newuu.MndobID = ServicePresenter_Select.ID > 0 ? ServicePresenter_Select.ID : 0;
                }
                CashierPaymentFrm casplm = new CashierPaymentFrm(newuu);
                casplm.ShowDialog();
                if (CashierPaymentFrm.paid_units == -1)
                {
                    return;
                }
                newuu = CashierPaymentFrm.PayingOrder;
                newuu.paid = true;
                newuu.Branchid = Stationdata.BranchID;
                newuu.ShiftSn = logs.ShiftSN;
                newuu.check_notes = check_note.Text.ToString();
                orders os1 = new orders();
                SaleBill_Item[] sbi = ODs();
                newuu.Total_VAT = double.Parse(Total_VAT.Text.ToString());
                this.Cursor = Cursors.WaitCursor;
                // Saveorder returns the new order id and fills the process number used on the
                // receipt.
                int orderidx = os1.Saveorder(out newuu.Processno, newuu, sbi);
                this.Cursor = Cursors.Default;
                newuu.orderid = orderidx;
                // The order is saved, so the bill is cleared even when printing throws.
                try
                {
                    cashier_print p1 = new cashier_print();
                    if (p1.print(1, true, newuu, sbi))
                    {
                        if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                            MessageBox.Show(MainForm.TextString("Change_msg") + newuu.change_print);
                    }
                }
                finally
                {
                    last_checkNo.Text = orderidx.ToString();
                    Bill_Items_GV.Rows.Clear();
                    clear_accs();
                    CLRcust();
                }
            }

        }

        /// <summary>
        /// Checking the restaurant option opens the tables panel, hides the other order buttons and
        /// starts in add mode with only the add and cancel buttons shown. Unchecking it closes the
        /// panel, restores the buttons, clears the table binding and empties the bill if it was
        /// showing a stored table order.
        /// </summary>
        private void Brestaurant_CheckedChanged(object sender, EventArgs e)
        {
            if (Brestaurant.Checked)
            {
                Bdelivery.Checked = false;
                Bdelivery.Visible = false;
                restruant_panel.Top = Brestaurant.Top + Brestaurant.Height + 10;
                restruant_panel.Left = Brestaurant.Left;
                restruant_panel.Height = this.Height - (Brestaurant.Top + 50);
                restruant_panel.Visible = true;
                restruant_panel.BringToFront();

                Bdelivery.Visible = false;
                Btakeway.Visible = false;

                BHostingOrder.Visible = false;

                showedItems_OrderID = 0;


                BTaddMode.Visible = false;
                Print_unfinal.Visible = false;
                BsaveResrturant.Visible = false;
                transfere_table.Visible = false;
                edit_table.Visible = false;

                AddtoTableAcc.Visible = true;
                CancelAdd.Visible = true;

                add_Mode = true;
            }
            else
            {
                restruant_panel.Visible = false;
                Bdelivery.Visible = Versions.ProgramVersion.delivery;
                Btakeway.Visible = Versions.ProgramVersion.takeAway;

                BHostingOrder.Visible = Versions.ProgramVersion.hosting;
                tablename2.SelectedIndex = -1;
                table_name2.ResetText();
                bind_orderid = 0;
                bind_tableid = 0;
                showedItems_OrderID = 0;
                if (!add_Mode)
                {
                    Bill_Items_GV.Rows.Clear();
                    clear_accs();
                }
            }
        }

        /// <summary>
        /// Refills the section pickers; names and ids are added in the same order so their indexes
        /// match.
        /// </summary>
        private void fillsections()
        {
            sections sc1 = new sections();
            section[] sections1 = sc1.GetBranchSections(Stationdata.BranchID);
            section_id2.Items.Clear();
            section2.Items.Clear();
            foreach (section ss in sections1)
            {
                section2.Items.Add(ss.sectionname);
                section_id2.Items.Add(ss.sectionid);
            }
        }

        private void AddtoTableAcc_Click(object sender, EventArgs e)
        {
            AddOrderToTable();
        }

        /// <summary>
        /// Sends the grid to a table's open order. With no argument the selected table is used, and
        /// reserved tables are refused. With a table number, as DineIn passes, the order is saved
        /// and then finished at once through EndSheek.
        /// </summary>
        private void AddOrderToTable(params int[] TableNo)
        {
            if (checkorders())
            {
                if (TableNo.Length == 0 && tableid2.SelectedIndex == -1)
                {
                    MessageBox.Show(MainForm.TextString("selectTableFirst"));
                    return;
                }
                if (TableNo.Length == 0 && stables[tablename2.SelectedIndex].reserved)
                {
                    MessageBox.Show(MainForm.TextString("CannotAddToReservedTable"));
                    return;
                }
                order newuu = new order();
                if (TableNo.Length == 0)
                    newuu.tableno = int.Parse(tableid2.Text.ToString());
                else newuu.tableno = TableNo[0];
                // The table's section sets the service percent. If the current addition percent
                // differs, addu is set to that share of first_total. For example, a total of 150
                // in a 12% section gives 18.
                double serpres = (new sections().GetSection(new tables().GetTable(newuu.tableno).sectionid)).servicepercent;
                double oldprec = double.Parse(addep.Text.ToString());
                if ((((serpres < oldprec) || (oldprec != serpres))))
                {
                    addep.Focus();
                    addep.Text = "0";
                    double sourcetotal = double.Parse(first_total.Text.ToString());
                    double doub = Math.Round(sourcetotal / 100 * serpres, 2);
                    addu.Focus();
                    addu.Text = doub.ToString();
                    calcMain();
                }
                newuu.billsum = double.Parse(Total_Label.Text.ToString());
                newuu.added = double.Parse(addu.Text.ToString());
                newuu.substracted = double.Parse(subu.Text.ToString());
                newuu.Total_VAT = double.Parse(Total_VAT.Text.ToString());
                // Table orders are saved open, with no shift and no bank, until EndSheek finishes
                // them.
                newuu.OrderType = 3;
                newuu.Bankid = 0;
                newuu.ShiftSn = 0;
                int.TryParse(miter_id.Text.ToString(), out newuu.MiterId);
                newuu.Branchid = Stationdata.BranchID;
                newuu.check_notes = check_note.Text.ToString();
                int custd = 0;
                int.TryParse(custcode.Text.ToString(), out custd);
                if (custd != 0)
                {
                    newuu.DeliveryCustID = custd;
                }
                orders os1 = new orders();
                SaleBill_Item[] sbi = ODs();
                this.Cursor = Cursors.WaitCursor;
                int orderidx = os1.Save2table(out newuu.Processno, newuu, sbi);
                this.Cursor = Cursors.Default;
                newuu.orderid = orderidx;
                // For dine-in the new order is bound to its table so EndSheek can take payment and
                // print with kitchen tickets.
                if (TableNo.Length != 0)
                {
                    bind_tableid = newuu.tableno;
                    bind_orderid = orderidx;
                    EndSheek(true, true);
                }
                else
                {
                    // After print code 4 succeeds, the bill and table selection are cleared, the
                    // section's tables are reloaded to show the new status, and the panel leaves
                    // add mode.
                    cashier_print p1 = new cashier_print();
                    if (p1.print(4, true, newuu, sbi))
                    {
                        last_checkNo.Text = orderidx.ToString();
                        Bill_Items_GV.Rows.Clear();
                        clear_accs();
                        CLRcust();
                        tablename2.SelectedIndex = -1;
                        table_name2.ResetText();
                        miter_id.SelectedIndex = -1;
                        int idx = int.Parse(section_id2.Text.ToString());
                        fill_tables2(idx);

                        BTaddMode.Visible = true;
                        Print_unfinal.Visible = true;
                        BsaveResrturant.Visible = true;
                        transfere_table.Visible = true;
                        edit_table.Visible = true;

                        AddtoTableAcc.Visible = false;
                        CancelAdd.Visible = false;

                        add_Mode = false;

                        tableid2.Text = newuu.tableno.ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Checking delivery opens the delivery panel, enables the service cost and fills it from
        /// the selected area. Unchecking it brings back the other order buttons and sets the
        /// service cost to 0, which updates Total_Label through servicecost_TextChanged.
        /// </summary>
        private void Bdelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (Bdelivery.Checked)
            {
                Brestaurant.Checked = false;
                Brestaurant.Visible = false;
                Bdelivery.Top = Brestaurant.Top;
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
                Bdelivery.Top = Brestaurant.Top + 45;
                Panel_delivery.Visible = false;

                Brestaurant.Visible = Sale_Stock.Restruant_Tables;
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
        /// Clears the customer, the address and the paid flag after a delivery order.
        /// </summary>
        private void CLRcust()
        {
            delivery_paid.Checked = false;
            clearCust();
            clearAddress();
        }

        /// <summary>
        /// Saves a delivery order. A customer, an address and an area of this branch are required.
        /// A zero service cost is refused only when the area's own cost is not zero. The order is
        /// saved with type 2 and status 2, and it joins the current shift only if it was paid.
        /// </summary>
        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            if (checkorders())
            {
                int custid = 0;
                int.TryParse(custcode.Text.ToString(), out custid);
                if (custid == 0)
                {
                    MessageBox.Show(MainForm.TextString("selectCustFirst"));
                    return;
                }
                int addcode = 0;
                int.TryParse(address_code.Text.ToString(), out addcode);
                if (addcode == 0)
                {
                    MessageBox.Show(MainForm.TextString("selectAddressFirst"));
                    return;
                }
                int areacode = 0;
                int.TryParse(this.areacode.Text.ToString(), out areacode);
                deliveryareas n1 = new deliveryareas();
                DeliveryArea thisarea = n1.GetArea(areacode);
                if(thisarea.branchid!=Stationdata .BranchID )
                {
                    MessageBox.Show(MainForm.TextString("AreaNotRelatedToBranch"));
                    return;
                }
                double servicecost = 0;
                double.TryParse(this.servicecost.Text.ToString(), out servicecost);
                if (servicecost == 0 && thisarea.deliveryCost != servicecost)
                {
                    MessageBox.Show(MainForm.TextString("EnterDeliveryCost"));
                    this.servicecost.Focus();
                    return;
                }
                order newuu = new order();
                newuu.OrderType = 2;
                newuu.OrderStatus = 2;
                newuu.Branchid = Stationdata.BranchID;
                newuu.DeliveryCustID = custid;
                newuu.DeliveryAddressID = addcode;
                newuu.servicecost = servicecost;
                newuu.EmpID = users.EmpId;
                newuu.paid = this.delivery_paid.Checked;
                double doubtot = double.Parse(Total_Label.Text.ToString());
                newuu.billsum = doubtot;
                newuu.Total_VAT = double.Parse(Total_VAT.Text);
                newuu.added = double.Parse(addu.Text.ToString());
                newuu.substracted = double.Parse(subu.Text.ToString());
                if (mndob.Visible)
                {
                    int.TryParse(mndobid.Text, out newuu.MndobID);
                }
                CashierPaymentFrm casplm = new CashierPaymentFrm(newuu);
                casplm.ShowDialog();
                if (CashierPaymentFrm.paid_units == -1)
                {
                    return;
                }
                newuu = CashierPaymentFrm.PayingOrder;
                if (newuu.paid)
                    newuu.ShiftSn = logs.ShiftSN;
                newuu.check_notes = check_note.Text.ToString();
                orders os1 = new orders();
                SaleBill_Item[] sbi = ODs();
                newuu.Total_VAT = double.Parse(Total_VAT.Text);
                this.Cursor = Cursors.WaitCursor;
                int orderidx = os1.Saveorder(out newuu.Processno, newuu, sbi);
                newuu.orderid = orderidx;
                this.Cursor = Cursors.Default;
                // With automatic dispatch, the bill prints with code -1 and the delivery-man
                // dialog opens for the new order; otherwise it prints with code 2. In both paths a
                // paid order opens the cash drawer, and the screen clears only after printing
                // succeeds.
                if (GeneralSetting.Settings.autoDirectDeliveryToOut)
                {
                    cashier_print p1 = new cashier_print();
                    if (p1.print(-1, true, newuu, sbi))
                    {
                        Sales_Stocks.CallCenter.ChangeDeliveryMan c = new Sales_Stocks.CallCenter.ChangeDeliveryMan(orderidx, true);
                        c.ShowDialog();
                        if (newuu.paid)
                        {
                            if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                                MessageBox.Show(MainForm.TextString("Change_msg") + newuu.change_print);
                            cashier_print.OpenCashDraw();
                        }

                        Bill_Items_GV.Rows.Clear();
                        clear_accs();
                        CLRcust();
                    }
                }
                else
                {
                    cashier_print p1 = new cashier_print();
                    if (p1.print(2, true, newuu, sbi))
                    {
                        last_checkNo.Text = orderidx.ToString();
                        if (newuu.paid)
                        {
                            cashier_print.OpenCashDraw();
                            if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                                MessageBox.Show(MainForm.TextString("Change_msg") + newuu.change_print);
                        }

                        Bill_Items_GV.Rows.Clear();
                        clear_accs();
                        CLRcust();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the delivery follow-up screen.
        /// </summary>
        private void followdelivery_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FollowupDeliveryOrders form1 = new Sales_Stocks.CallCenter.FollowupDeliveryOrders();
            MainForm.ShowEditForm(form1);
        }

        /// <summary>
        /// Spreads the bill-level discount and addition over the rows, then recomputes each row's
        /// net price and VAT. The factor is 1 - (discount - addition) / first_total. Each row's net
        /// price is price * (100 - row discount) / 100 * factor, rounded to 3 places, and its VAT
        /// is net price * quantity * VAT% / 100. For example, total 200, discount 20 and addition
        /// 10 give 0.95, so a price of 10 for 3 units at 14% gives net 9.5 and VAT 3.99.
        /// </summary>
        private void recalc_netprice()
        {
            double vatnet = 0;
            double.TryParse(subu.Text.ToString(), out vatnet);
            double vatnet2 = 0;
            double.TryParse(addu.Text.ToString(), out vatnet2);
            double vatnet3 = 0;
            double.TryParse(first_total.Text.ToString(), out vatnet3);
            //subadd=subu - addu
            double subadd = Math.Round(1 - ((vatnet - vatnet2) / vatnet3), 4);
            double taxamount = 0;
            double.TryParse(Total_VAT.Text.ToString(), out taxamount);
            double ss = 0;
            int Drows = Bill_Items_GV.RowCount;
            for (int times = 0; times < Drows; times++)
            {
                double q = double.Parse(Bill_Items_GV.Rows[times].Cells["quantity_col"].Value.ToString());
                double p = double.Parse(Bill_Items_GV.Rows[times].Cells["price_col"].Value.ToString());
                double disc = double.Parse(Bill_Items_GV.Rows[times].Cells["discount_col"].Value.ToString());
                double tot = double.Parse(Bill_Items_GV.Rows[times].Cells["sum_col"].Value.ToString());
                double VATprcnt = double.Parse(Bill_Items_GV.Rows[times].Cells[VAT_Col.Name].Value.ToString());
                double netprice = 0;
                // A row whose net price is not above 0 gets netprice 0, keeps its old VAT cell and
                // adds nothing to the total. With first_total, discount and addition all 0 the
                // factor is NaN, so every row falls here.
                if ((p / 100 * (100 - disc)) * subadd > 0)
                {
                    netprice = Math.Round((p / 100 * (100 - disc)) * subadd, 3);
                    double vat = Math.Round(netprice * q / 100 * VATprcnt, 2);
                    Bill_Items_GV.Rows[times].Cells[VAT_Value_Col.Name].Value = vat.ToString();
                    ss += vat;
                }
                Bill_Items_GV.Rows[times].Cells["netprice"].Value = netprice.ToString();
            }
            ss = Math.Round(ss, 2);
            Total_VAT.Text = ss.ToString();
            // A fixed notice is shown when the recomputed VAT differs from the figure on screen
            // before.
            if (taxamount != ss)
            {
                MessageBox.Show("تم تغير مبلغ القمية المضافة", "يرجى الانتباه");
            }
        }

        /// <summary>
        /// Builds the rows to save from the grid after running recalc_netprice, so net prices and
        /// VAT reflect the current discount and addition. Each row is marked Edited with expiring
        /// false, and cells are parsed from their text, so every used cell must hold a number.
        /// </summary>
        private SaleBill_Item[] ODs()
        {
            recalc_netprice();
            int d = Bill_Items_GV.RowCount;
            SaleBill_Item[] sbi = new SaleBill_Item[d];

            for (int i = 0; i < d; i++)
            {
                sbi[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                sbi[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                sbi[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                sbi[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                sbi[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                sbi[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                sbi[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                sbi[i].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                sbi[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                sbi[i].VAT = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());
                sbi[i].VAT_Value = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value.ToString());
                sbi[i].expiring = false;
                sbi[i].unitnetprice = double.Parse(Bill_Items_GV.Rows[i].Cells["unitnetprice"].Value.ToString());
                sbi[i].Edited = true;
            }
            return sbi;
        }

        /// <summary>
        /// A hosting order needs the host password only when checkapass4host requires one. An empty
        /// PassString means the prompt was dismissed, so no error is shown.
        /// </summary>
        private void BHostingOrder_Click(object sender, EventArgs e)
        {
            if (checkorders())
            {
                Passes ps1 = new Passes();
                if (ps1.checkapass4host())
                {
                    if (ps1.checkhostopass())
                    {
                        hostorder();
                    }
                    else
                    {
                        if (ps1.PassString == "") return;
                        MessageBox.Show(MainForm.TextString("WrongPassword"));
                    }
                }
                else hostorder();
            }

        }

        /// <summary>
        /// Saves a hosting order with every money figure at 0. The rows from ODs are rewritten to a
        /// 100% discount with no net price or VAT, so the recalculation inside ODs does not reach
        /// the saved values. It prints with code 5 and clears the bill on success.
        /// </summary>
        private void hostorder()
        {
            order newuu = new order();
            newuu.OrderType = 4;
            newuu.EmpID = users.EmpId;
            newuu.paid = false;
            newuu.Total_VAT = 0;
            newuu.added = 0;
            newuu.substracted = 0;
            newuu.billsum = 0;
            newuu.Bankid = 0;
            newuu.ShiftSn = logs.ShiftSN;
            newuu.Branchid = Stationdata.BranchID;
            newuu.check_notes = check_note.Text.ToString();
            SaleBill_Item[] sbi = ODs();
            for (int r = 0; r < sbi.Length; r++)
            {
                sbi[r].discountprcnt = 100;
                sbi[r].netprice = 0;
                sbi[r].VAT = 0;
                sbi[r].VAT_Value = 0;
            }
            orders os1 = new orders();

            this.Cursor = Cursors.WaitCursor;
            int orderidx = os1.Saveorder(out newuu.Processno, newuu, sbi);
            this.Cursor = Cursors.Default;
            newuu.orderid = orderidx;
            cashier_print p1 = new cashier_print();
            if (p1.print(5, true, newuu, sbi))
            {
                last_checkNo.Text = orderidx.ToString();
                Bill_Items_GV.Rows.Clear();
                clear_accs();
            }
        }

        /// <summary>
        /// Saves an edited order. If the stored sequence differs from the one loaded, someone
        /// changed the order in between and the user must confirm. Take-away orders get the
        /// take-away service percent again. Table orders get their section percent, with
        /// confirmation when it changes. Delivery orders go through the same customer, address,
        /// area and cost checks as a new delivery.
        /// </summary>
        private void saveedited_Click(object sender, EventArgs e)
        {
            if (checkorders2())
            {
                orders o1 = new orders();
                if (o1.OrderSequenceChanged(editorder.orderid, editorder.sequenceid))
                {
                    DialogResult yesorno1 = MessageBox.Show(MainForm.TextString("ContinueOnEditedOrder"), "", MessageBoxButtons.YesNo);
                    if (yesorno1 == DialogResult.No) return;
                }
                if (editorder.OrderType == 1)
                {
                    addep.Text = GeneralSetting.Settings.takeAwaySerivcePercent.ToString();
                    addprct();
                    calcMain();
                }
                if (editorder.OrderType == 3)
                {
                    double serpres = (new sections().GetSection(new tables().GetTable(editorder.tableno).sectionid)).servicepercent;
                    double oldprec = double.Parse(addep.Text.ToString());
                    if ((serpres < oldprec) || (oldprec != serpres))
                    {
                        addep.Focus();
                        addep.Text = "0";
                        double sourcetotal = double.Parse(first_total.Text.ToString());
                        double doub = Math.Round(sourcetotal / 100 * serpres, 2);
                        addu.Focus();
                        addu.Text = doub.ToString();
                        calcMain();
                        DialogResult tt = MessageBox.Show(MainForm.TextString("TableService1") + serpres.ToString() +
                            MainForm.TextString("TableService2"), MainForm.TextString("TableService3"), MessageBoxButtons.YesNo);
                        if (tt != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                if (editorder.OrderType == 2)
                {
                    int custid = 0;
                    int.TryParse(custcode.Text.ToString(), out custid);
                    if (custid == 0)
                    {
                        MessageBox.Show(MainForm.TextString("selectCustFirst"));
                        return;
                    }
                    else
                    {
                        editorder.DeliveryCustID = custid;
                    }
                    int addcode = 0;
                    int.TryParse(address_code.Text.ToString(), out addcode);
                    if (addcode == 0)
                    {
                        MessageBox.Show(MainForm.TextString("selectAddressFirst"));
                        return;
                    }
                    else
                    {
                        editorder.DeliveryAddressID = addcode;
                    }
                    double servicecost = 0;
                    double.TryParse(this.servicecost.Text.ToString(), out servicecost);
                    Delivry_Customers d11 = new Delivry_Customers();
                    deliveryareas n1 = new deliveryareas();
                    // The area is taken from the stored address, looked up by the address id just
                    // copied from the screen.
                    DeliveryArea thisarea = n1.GetArea(d11.GetAddress(editorder.DeliveryAddressID).areacode);
                    if (thisarea.branchid != Stationdata.BranchID)
                    {
                        MessageBox.Show(MainForm.TextString("AreaNotRelatedToBranch"));
                        return;
                    }
                    if (servicecost == 0 && thisarea.deliveryCost != servicecost)
                    {
                        MessageBox.Show(MainForm.TextString("EnterDeliveryCost"));
                        this.servicecost.Focus();
                        return;
                    }
                    this.TopMost = false;
                    editorder.servicecost = servicecost;
                    saveeditedorder();
                }
                else
                {
                    saveeditedorder();
                }
            }
        }

        /// <summary>
        /// Sets the form up for editing: the new-order buttons and tables panel are hidden, the
        /// keypad is shown with its toggle hidden, the caption shows the order number and the order
        /// is loaded.
        /// </summary>
        private void foredit()
        {
            saveedited.Visible = true;
            Brestaurant.Checked = false;
            Btakeway.Visible = false;

            Brestaurant.Visible = false;
            DineIn.Visible = false;
            Bdelivery.Visible = false;

            BHostingOrder.Visible = false;
            servicecost.Enabled = false;
            restruant_panel.Visible = false;
            numbersBTN.Checked = true;
            numbersBTN.Visible = false;
            this.Text = MainForm.TextString("EditOrderNo")+editordernumber.ToString();
            datafill();
            saveedited.BringToFront();
        }

        /// <summary>
        /// Loads editorder and its rows. first_total is worked back from the stored totals as
        /// billsum + substracted - added - servicecost - Total_VAT. For example, 130 + 10 - 5 - 15
        /// - 14 gives 106. Each of addu and subu is focused before it is written so calcMain
        /// recomputes the percent boxes that are not focused.
        /// </summary>
        private void datafill()
        {
            orders os1 = new orders();
            editorder = os1.GetRecalcedOrder(editordernumber);
            first_total.Text = Math.Round(editorder.billsum + editorder.substracted - editorder.added - editorder.servicecost - editorder.Total_VAT, 2).ToString();
            servicecost.Text = editorder.servicecost.ToString();
            //VAT edits
            Total_VAT.Text = editorder.Total_VAT.ToString();
            addu.Focus();
            addu.Text = editorder.added.ToString();
            subu.Focus();
            subu.Text = editorder.substracted.ToString();
            calcMain();

            double substractedprcnt = double.Parse(subep.Text.ToString());
            // An existing discount re-enables the discount boxes. Its ceiling is 100 when the
            // discount already exceeds the password limit, and the limit otherwise.
            if (substractedprcnt > 0)
            {
                subep.Enabled = true;
                subu.Enabled = true;
                if (substractedprcnt > GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier)
                {
                    maxDiscountPercent = 100;
                }
                else maxDiscountPercent = GeneralSetting.Settings.MaxAllowedDiscountWithpassInCashier;
            }

            mndobid.Text = editorder.MndobID.ToString();
            check_note.Text = editorder.check_notes;
            if (editorder.OrderType == 2)
            {
                Bdelivery.Checked = true;
                Delivry_Customers d1 = new Delivry_Customers();
                Delivry_Customer dcc = d1.GetCustomer(editorder.DeliveryCustID);
                dcc.address = d1.GetAddress(editorder.DeliveryAddressID);
                BindCust(dcc);
                servicecost.Enabled = true;
                servicecost.Text = editorder.servicecost.ToString();
                BsaveDelivery.Visible = false;
                numbersBTN.Checked = false;
                numbersBTN.Visible = true;
                delivery_paid.Checked = editorder.paid;
            }
            else if (editorder.OrderType == 3)
            {
                check_note.Visible = false;
                check_notes_label.Visible = false;
                tables tt = new tables();
                editorder.SectionId = tt.GetTable(editorder.tableno).sectionid;
            }
            else if (editorder.OrderType == 4)
            {
                accounts.Visible = false;
            }

            Bill_Items_GV.Rows.Clear();
            SaleBill_Item[] sbi = os1.GetOrderItems(editordernumber);
            foreach (SaleBill_Item sbb in sbi)
            {
                int c = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[c].Cells["itemcode_col"].Value = sbb.compoundid.ToString();
                Bill_Items_GV.Rows[c].Cells["unitid_col"].Value = sbb.unitid.ToString();
                Bill_Items_GV.Rows[c].Cells["item_col"].Value = sbb.item.ToString();
                Bill_Items_GV.Rows[c].Cells["unit_col"].Value = sbb.unit.ToString();
                Bill_Items_GV.Rows[c].Cells["quantity_col"].Value = sbb.quantity.ToString();
                Bill_Items_GV.Rows[c].Cells["price_col"].Value = sbb.price.ToString();
                // Hosting orders store a 100% discount, so it shows as 0 here and the rows display
                // full prices.
                double d1 = sbb.discountprcnt;
                if (editorder.OrderType == 4) d1 = 0;
                Bill_Items_GV.Rows[c].Cells["discount_col"].Value = d1.ToString();
                Bill_Items_GV.Rows[c].Cells["sum_col"].Value = Math.Round(sbb.price * (1 - d1 / 100) * sbb.quantity, 2).ToString();
                Bill_Items_GV.Rows[c].Cells["stock_col"].Value = sbb.stock.ToString();
                Bill_Items_GV.Rows[c].Cells["stockid_col"].Value = sbb.stockid.ToString();
                Bill_Items_GV.Rows[c].Cells["netprice"].Value = sbb.netprice.ToString();
                Bill_Items_GV.Rows[c].Cells["unitnetprice"].Value = sbb.unitnetprice.ToString();
                Bill_Items_GV.Rows[c].Cells["expiring_col"].Value = sbb.expiring;
                //VAT edits
                Bill_Items_GV.Rows[c].Cells[VAT_Col.Name].Value = sbb.VAT;
                Bill_Items_GV.Rows[c].Cells[VAT_Value_Col.Name].Value = sbb.VAT_Value;
                if (sbb.expiring) Bill_Items_GV.Rows[c].Cells["expiredate_col"].Value = sbb.expiredate.ToString();
                Bill_Items_GV.Rows[c].Cells["expirecode_col"].Value = sbb.expirecode.ToString();
                Bill_Items_GV.Rows[c].Cells["newly_added"].Value = sbb.Edited;
            }

        }

        /// <summary>
        /// Fills editorder from the screen, takes payment, recomputes the rows and saves. The print
        /// code depends on the order type: delivery 2, table 6, take-away 1 and hosting 5. Hosting
        /// orders are zeroed as in hostorder. Kitchen tickets are offered for every type except
        /// table orders, and the form closes after a successful print.
        /// </summary>
        private void saveeditedorder()
        {
            editorder.servicecost = double.Parse(servicecost.Text.ToString());
            double doubtot = double.Parse(Total_Label.Text.ToString());
            editorder.Total_VAT = double.Parse(Total_VAT.Text.ToString());
            editorder.billsum = doubtot;
            editorder.added = double.Parse(addu.Text.ToString());
            editorder.substracted = double.Parse(subu.Text.ToString());
            if (mndob.Visible)
            {
                int.TryParse(mndobid.Text, out editorder.MndobID);
            }
            if (editorder.OrderType == 2) editorder.paid = delivery_paid.Checked;
            if (Versions.ProgramVersion.Service_Presenter)
            {
                ServicePresenter_Select ser1 = new ServicePresenter_Select(editorder.MndobID);
                ser1.ShowDialog();
                editorder.MndobID = ServicePresenter_Select.ID > 0 ? ServicePresenter_Select.ID : 0;
            }
            CashierPaymentFrm casplm = new CashierPaymentFrm(editorder);
            casplm.ShowDialog();
            if (CashierPaymentFrm.paid_units == -1)
            {
                return;
            }
            else editorder = CashierPaymentFrm.PayingOrder;
            editorder.check_notes = check_note.Text.ToString();
            orders os1 = new orders();
            int adtab = 0;
            SaleBill_Item[] sbi = ODs();
            editorder.Total_VAT = double.Parse(Total_VAT.Text.ToString());
            if (editorder.OrderType == 2)
            {
                adtab = 2;
            }
            else if (editorder.OrderType == 3)
            {
                adtab = 6;
            }
            else if (editorder.OrderType == 1)
            {
                adtab = 1;
            }
            else if (editorder.OrderType == 4)
            {
                adtab = 5;
                editorder.added = 0;
                editorder.substracted = 0;
                editorder.billsum = 0;
                editorder.Total_VAT = 0;
                for (int r = 0; r < sbi.Length; r++)
                {
                    sbi[r].discountprcnt = 100;
                    sbi[r].netprice = 0;
                    sbi[r].VAT = 0;
                    sbi[r].VAT_Value = 0;
                }
            }
            os1.Saveeditorderorder(editorder, sbi);
            int gt = 0;
            if (!(editorder.OrderType == 3))
            {
                DialogResult saveandCreate = MessageBox.Show(MainForm.TextString("PrintKitchenTickets"), "", MessageBoxButtons.YesNo);
                if (saveandCreate == DialogResult.Yes) gt = 1;
            }
            // Table orders print with an empty note.
            if (editorder.OrderType == 3) editorder.check_notes = "";
            cashier_print p1 = new cashier_print();
            if (p1.print(adtab, gt == 1, editorder, sbi))
            {
                MessageBox.Show(MainForm.TextString("SaveDone"));
                this.Close();
            }
        }

        /// <summary>
        /// Pressing "+" on a non-zero code under 1,000,000 adds 1,000,000 to it, so 123 becomes
        /// 1000123, and the key is not typed. Enter sends a non-empty code to bar.
        /// </summary>
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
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
            else if (e.KeyChar == '\r')
            {
                if (barcode.Text.ToString() != "")
                {
                    bar(barcode.Text.ToString());
                }
            }
        }

        /// <summary>
        /// Adds the item behind a scanned or typed barcode. GetBarcodeItemCode returns the item
        /// code, or 0 or less when unknown, and rewrites ss, which is then compared with and stored
        /// as the unit id. The matching unit's price is overwritten in the freshly loaded item by
        /// the current price mode. Unlike item clicks, the barcode path always merges into a row
        /// with the same compound id and unit.
        /// </summary>
        private void bar(string b)
        {
            items d1 = new items();
            string ss = b.ToString();
            int amount = 0;
            string unitin = "";
            int barcodeItemCode = 0;
            barcodeItemCode = d1.GetBarcodeItemCode(ref ss , out amount, out unitin);
            if (barcodeItemCode <= 0)
            {
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show(MainForm.TextString("UnknonBarcode"));
                return;
            }
            item newloi = d1.GetItem(barcodeItemCode);
            int winr = 0;
            double amountitem = 0;
            double.TryParse(amounttext.Text.ToString(), out amountitem);
            for (int i = 0; i < newloi.units.Length; i++)
            {
                if (newloi.units[i].unitid.ToString() == ss ) winr = i;
            }
            // Selected_item must be set before GetUnitPrice, which reads its units.
            this.Selected_item = newloi;
            this.Selected_item.units[winr].price = GetUnitPrice(this.Selected_item.units[winr].unitid);
            {
                if ((!saleeamount) && (amountitem != 0))
                {
                    amountitem = Math.Round(amountitem / this.Selected_item.units[winr].price, 3);
                }
                if (amountitem == 0) amountitem = 1;
                double t = 0;
                double.TryParse(first_total.Text.ToString(), out t);
                first_total.Text = Math.Round(t + (this.Selected_item.units[winr].price * amountitem), 2).ToString();
                amounttext.ResetText();
                bool tonewitem = true;
                double oldamount = 0;
                int startrow = Bill_Items_GV.Rows.Count;
                for (int v = 0; v < startrow; v++)
                {
                    if (Bill_Items_GV.Rows[v].Cells["itemcode_col"].Value.ToString() == Selected_item.compoundid.ToString())
                    {
                        if (Bill_Items_GV.Rows[v].Cells["unitid_col"].Value.ToString() == ss)
                        {
                            amountitem = amountitem + double.Parse(Bill_Items_GV.Rows[v].Cells["quantity_col"].Value.ToString());
                            oldamount = double.Parse(Bill_Items_GV.Rows[v].Cells[VAT_Value_Col.Name].Value.ToString());
                            tonewitem = false;
                            startrow = v;
                            break;
                        }
                    }
                }
                if (tonewitem)
                {
                    Bill_Items_GV.Rows.Add();
                }
                // VAT follows the same rules as item_Click: items without VAT get "0" in both VAT
                // cells. When rows merge, the row's old VAT comes off the total.
                double vat = Selected_item.VAT ? Math.Round((this.Selected_item.units[winr].price * amountitem / 100 * Selected_item.VAT_Value), 2) : 0;
                Bill_Items_GV.Rows[startrow].Cells[VAT_Col.Name].Value = (Selected_item.VAT ? Selected_item.VAT_Value : 0).ToString();
                Bill_Items_GV.Rows[startrow].Cells[VAT_Value_Col.Name].Value = vat.ToString();
                double tvat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out tvat);
                Total_VAT.Text = Math.Round((vat + tvat - oldamount), 2).ToString();
                if (!Sale_Stock.CostControlSystem)
                {
                    this.Selected_item.compoundid = this.Selected_item.itemcode;
                }
                Bill_Items_GV.Rows[startrow].Cells["itemcode_col"].Value = this.Selected_item.compoundid.ToString();
                Bill_Items_GV.Rows[startrow].Cells["item_col"].Value = this.Selected_item.itemname.ToString();
                units uu1 = new units();
                Bill_Items_GV.Rows[startrow].Cells["unitid_col"].Value = ss;
                // The unit name is read from the units table by id, because the unit list comes
                // from the barcode lookup and not from the item's button.
                Bill_Items_GV.Rows[startrow].Cells["unit_col"].Value = uu1.getunit(int.Parse(ss)).unitname;
                Bill_Items_GV.Rows[startrow].Cells["quantity_col"].Value = amountitem.ToString();
                Bill_Items_GV.Rows[startrow].Cells["price_col"].Value = this.Selected_item.units[winr].price.ToString();
                Bill_Items_GV.Rows[startrow].Cells["discount_col"].Value = "0";
                Bill_Items_GV.Rows[startrow].Cells["sum_col"].Value = Math.Round(this.Selected_item.units[winr].price * amountitem, 2).ToString();
                Bill_Items_GV.Rows[startrow].Cells["stock_col"].Value = stockname.ToString();
                Bill_Items_GV.Rows[startrow].Cells["stockid_col"].Value = stockid.ToString();
                Bill_Items_GV.Rows[startrow].Cells["netprice"].Value = Math.Round(this.Selected_item.units[winr].price, 2).ToString();
                Bill_Items_GV.Rows[startrow].Cells["expirecode_col"].Value = "0";
                Bill_Items_GV.Rows[startrow].Cells["expiring_col"].Value = false;
                items des = new items();
                Bill_Items_GV.Rows[startrow].Cells["unitnetprice"].Value = des.GetcompoundUnitCost(Selected_item.compoundid,
                    Stationdata.BranchID);
                Bill_Items_GV.Rows[startrow].Cells["newly_added"].Value = true;
                System.Console.Beep();
                this.barcode.ResetText();
            }
        }

        /// <summary>
        /// Hooks this form to the shared scanner port and opens the port if fast reading is enabled
        /// and the port is closed.
        /// </summary>
        private void SetupBarcode()
        {
            scannerSerialPort = Sale_Stock.scannerSerialPort;
            // Each form attaches its own handler and detaches it when closed. The port is opened
            // here only when it is not yet open and fast reading is on.
            if (scannerSerialPort.IsOpen == false)
            {
                if (Sale_Stock.Fast_Barcode_Reading) scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived += new SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so reads pile up in scan. A complete
        /// code is sent to the UI thread with BeginInvoke. For example, "12345\r\n" is passed on as
        /// "12345" and the buffer starts again empty.
        /// </summary>
        private void scannerSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n")) //Data must have carriage return and new line
            {
                scan = scan.Substring(0, scan.Length - 2);
                this.BeginInvoke(new SetTextCallback(bar), new object[] { scan });
                scan = "";
            }
        }

        /// <summary>
        /// Loads the branch's employees of type 2 into the waiter lists, names and ids in matching
        /// order.
        /// </summary>
        private void fill_miters()
        {
            miter.Items.Clear();
            miter_id.Items.Clear();
            employees emps = new employees();
            employee[] x = emps.getempsByType(Stationdata.BranchID, 2);
            foreach (employee e in x)
            {
                miter.Items.Add(e.empname);
                miter_id.Items.Add(e.empid);
            }
        }

        /// <summary>
        /// The section name and id lists mirror each other's index. The id side reloads that
        /// section's tables, and an unselected section empties both table lists.
        /// </summary>
        private void section2_SelectedIndexChanged(object sender, EventArgs e)
        {
            section_id2.SelectedIndex = section2.SelectedIndex;
        }

        private void section_id2_SelectedIndexChanged(object sender, EventArgs e)
        {
            section2.SelectedIndex = section_id2.SelectedIndex;
            if (section_id2.SelectedIndex == -1)
            {
                tableid2.Items.Clear();
                tablename2.Items.Clear();
            }
            else
            {
                int i = int.Parse(section_id2.Text.ToString());
                fill_tables2(i);
            }
        }

        /// <summary>
        /// Loads a section's tables into stables and both table lists in matching order. If an
        /// order was bound, the panel switches to add mode first, which clears the bill it was
        /// showing, and the binding is then reset.
        /// </summary>
        private void fill_tables2(int i)
        {
            if (bind_orderid > 0)
            {
                AddMode();
            }
            orders os1 = new orders();
            stables = os1.getsectiontables(i);
            tableid2.Items.Clear();
            tablename2.Items.Clear();
            table_name2.ResetText();
            foreach (tableorderAccs t in stables)
            {
                tableid2.Items.Add(t.tableno);
                tablename2.Items.Add(t.tablename);
            }
            bind_orderid = 0;
            bind_tableid = 0;
        }

        private void tableid2_SelectedIndexChanged(object sender, EventArgs e)
        {
            tablename2.SelectedIndex = tableid2.SelectedIndex;
        }

        /// <summary>
        /// Binding a table looks up its open order. A free table goes to add mode with its waiter
        /// preselected. A busy table shows its order, except that add mode is kept when
        /// ViewBusyOnAddMode is set or the grid holds new rows not yet sent, with
        /// showedItems_OrderID 0, so those rows are not lost. Reserved tables hide the add buttons.
        /// </summary>
        private void table2_SelectedIndexChanged(object sender, EventArgs e)
        {
            tableid2.SelectedIndex = tablename2.SelectedIndex;
            if (tablename2.SelectedIndex == -1)
            {
                table_name2.ResetText();
                bind_orderid = 0;
                bind_tableid = 0;
            }
            else
            {
                table_name2.Text = tablename2.Text;
                bind_tableid = stables[tablename2.SelectedIndex].tableno;
                orders os1 = new orders();
                tableorderAccs tab = os1.gettableAcc(bind_tableid);
                bind_orderid = tab.orderid;
                activiate_reservation.Visible = tab.reserved;
                sequenceid.Text = tab.sequenceid.ToString();
                if (bind_orderid == 0)
                {
                    AddMode();
                    if (tab.miterid != 0) miter_id.Text = tab.miterid.ToString();
                    else miter_id.SelectedIndex = -1;
                }
                else
                {
                    if (!GeneralSetting.Settings.ViewBusyOnAddMode &&
                        (Bill_Items_GV.Rows.Count == 0 ||
                        (Bill_Items_GV.Rows.Count > 0 && showedItems_OrderID > 0)))
                    {
                        CancelAddMode();
                    }
                    else AddMode();
                }

                if (tab.reserved)
                {
                    AddtoTableAcc.Visible = false;
                    CancelAdd.Visible = false;
                }
            }
        }

        /// <summary>
        /// Shows the bound table's stored order: the id is fetched again, the grid is refilled and
        /// first_total is worked back from billsum - added + substracted - servicecost - Total_VAT.
        /// The table's section percent is then applied to addu as when adding, so the view shows
        /// the current service charge.
        /// </summary>
        private void Bind_order()
        {
            orders os1 = new orders();
            bind_orderid = os1.GetTableOrderId(bind_tableid);
            Bill_Items_GV.Rows.Clear();
            clear_accs();
            SaleBill_Item[] sbi = os1.GetOrderItems(bind_orderid);
            foreach (SaleBill_Item sbb in sbi)
            {
                int c = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[c].Cells["itemcode_col"].Value = sbb.compoundid.ToString();
                Bill_Items_GV.Rows[c].Cells["unitid_col"].Value = sbb.unitid.ToString();
                Bill_Items_GV.Rows[c].Cells["item_col"].Value = sbb.item.ToString();
                Bill_Items_GV.Rows[c].Cells["unit_col"].Value = sbb.unit.ToString();
                Bill_Items_GV.Rows[c].Cells["quantity_col"].Value = sbb.quantity.ToString();
                Bill_Items_GV.Rows[c].Cells["price_col"].Value = sbb.price.ToString();
                Bill_Items_GV.Rows[c].Cells["discount_col"].Value = sbb.discountprcnt.ToString();
                Bill_Items_GV.Rows[c].Cells["sum_col"].Value =
                    Math.Round(sbb.price * (1 - sbb.discountprcnt / 100) * sbb.quantity, 2).ToString();
                Bill_Items_GV.Rows[c].Cells["stock_col"].Value = sbb.stock.ToString();
                Bill_Items_GV.Rows[c].Cells["stockid_col"].Value = sbb.stockid.ToString();
                Bill_Items_GV.Rows[c].Cells["netprice"].Value = sbb.netprice.ToString();
                Bill_Items_GV.Rows[c].Cells["unitnetprice"].Value = sbb.unitnetprice.ToString();
                Bill_Items_GV.Rows[c].Cells[VAT_Col.Name].Value = sbb.VAT.ToString();
                //VAT edits
                Bill_Items_GV.Rows[c].Cells[VAT_Value_Col.Name].Value = sbb.VAT_Value.ToString();
                Bill_Items_GV.Rows[c].Cells["expiring_col"].Value = sbb.expiring;
                if (sbb.expiring) Bill_Items_GV.Rows[c].Cells["expiredate_col"].Value = sbb.expiredate.ToString();
                Bill_Items_GV.Rows[c].Cells["expirecode_col"].Value = sbb.expirecode.ToString();
                Bill_Items_GV.Rows[c].Cells["newly_added"].Value = sbb.Edited;
            }
            order newuu = os1.GetRecalcedOrder(bind_orderid);
            first_total.Text = Math.Round(newuu.billsum - newuu.added + newuu.substracted - newuu.servicecost - newuu.Total_VAT, 2).ToString();
            addu.Focus();
            addu.Text = newuu.servicecost.ToString();
            Total_VAT.Text = newuu.Total_VAT.ToString();
            if (newuu.MiterId != 0) miter_id.Text = newuu.MiterId.ToString();
            sections ss1 = new sections();
            tables tt1 = new tables();
            table t1 = tt1.GetTable(bind_tableid);
            section_id2.Text = t1.sectionid.ToString();
            double serpres = ss1.GetSection(t1.sectionid).servicepercent;
            double oldprec = double.Parse(addep.Text.ToString());
            if ((serpres < oldprec) || (oldprec != serpres))
            {
                addep.Focus();
                addep.Text = "0";
                double sourcetotal = double.Parse(first_total.Text.ToString());
                double doub = Math.Round(sourcetotal / 100 * serpres, 2);
                addu.Focus();
                addu.Text = doub.ToString();
                calcMain();
            }
            tablename2.Focus();
        }

        /// <summary>
        /// Colours each table entry by its row in stables: red for a table with an order, yellow
        /// for a reserved one, green for a free one. Entries are matched through tableid2's item at
        /// the same index.
        /// </summary>
        private void tablename2_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
                return;

            Rectangle Bou = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Width - 10, e.Bounds.Height - 8);
            StringFormat Sam = new StringFormat();
            Sam.Alignment = StringAlignment.Center;

            e.Graphics.DrawRectangle(new Pen(new SolidBrush(Color.Black), 0), Bou);

            string text = "";
            text += ((ListBox)sender).Items[e.Index].ToString();

            bool dane = false;
            bool dane2 = false;
            foreach (tableorderAccs t in stables)
            {
                if (t.tableno.ToString() == tableid2.Items[e.Index].ToString() && t.orderid > 0)
                {
                    dane = true;
                    if (t.reserved)
                    {
                        dane2 = true;
                        dane = false;
                    }
                }
            }
            if (dane)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Red), Bou);
                e.Graphics.DrawString(text, new Font("Times New Roman", 11, FontStyle.Bold), new SolidBrush(Color.Black), (RectangleF)Bou, Sam);
            }
            else if (dane2)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), Bou);
                e.Graphics.DrawString(text, new Font("Times New Roman", 11, FontStyle.Bold), new SolidBrush(Color.Black), (RectangleF)Bou, Sam);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Green), Bou);
                e.Graphics.DrawString(text, new Font("Times New Roman", 11, FontStyle.Bold), new SolidBrush(Color.Black), (RectangleF)Bou, Sam);
            }
        }

        /// <summary>
        /// Edits the bound table order after checking that its sequence has not changed and asking
        /// for the edit password. Afterwards the order is shown again if the table still has one;
        /// otherwise the bill is cleared and the section reloaded.
        /// </summary>
        private void EditTable_Click(object sender, EventArgs e)
        {

            if (bind_orderid == 0)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }
            orders o1 = new orders();
            int s = int.Parse(sequenceid.Text.ToString());
            if (o1.OrderSequenceChanged(bind_orderid, s))
            {
                MessageBox.Show(MainForm.TextString("OrderEdited_CheckIt"));
                CancelAddMode();
                return;
            }
            Passes p1 = new Passes();
            if (p1.checkeditorderpass())
            {
                editactivetableorders emitorders = new editactivetableorders(bind_orderid);
                emitorders.ShowDialog();
                int u = o1.GetTableOrderId(bind_tableid);
                if (u != 0) Bind_order();
                else
                {
                    Bill_Items_GV.Rows.Clear();
                    clear_accs();
                    fill_tables2(int.Parse(section_id2.Text.ToString()));
                }
            }
            else
            {
                if (p1.PassString == "") return;
                MessageBox.Show(MainForm.TextString("WrongPassword"));
            }
        }

        /// <summary>
        /// Finishes the bound table order. It needs the session's own open shift and an unchanged
        /// sequence, confirms any change of section service percent, closes the order through
        /// EndSheek without kitchen tickets and reloads the tables.
        /// </summary>
        private void BsaveResrturant_Click(object sender, EventArgs e)
        {
            if (bind_orderid == 0)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }
            logs l1 = new logs();
            if (l1.AopenShift())
            {
                if (l1.OpenedShiftSerial() != logs.ShiftSN)
                {
                    MessageBox.Show(MainForm.TextString("ShiftClosedNoOrdering"));
                    return;
                }
                orders o1 = new orders();
                int s = int.Parse(sequenceid.Text.ToString());
                if (o1.OrderSequenceChanged(bind_orderid, s))
                {
                    MessageBox.Show(MainForm.TextString("OrderEdited_CheckIt"));
                    CancelAddMode();
                    return;
                }
                editorder.tableno = bind_tableid;
                if (Sale_Stock.restruant_tables_sections)
                {
                    editorder.SectionId = new tables().GetTable(bind_tableid).sectionid;
                }
                double serpres = (new sections().GetSection(new tables().GetTable(bind_tableid).sectionid)).servicepercent;
                double oldprec = double.Parse(addep.Text.ToString());
                if ((serpres < oldprec) || (oldprec != serpres))
                {
                    addep.Focus();
                    addep.Text = "0";
                    double sourcetotal = double.Parse(first_total.Text.ToString());
                    double doub = Math.Round(sourcetotal / 100 * serpres, 2);
                    addu.Focus();
                    addu.Text = doub.ToString();
                    calcMain();
                    DialogResult tt = MessageBox.Show(MainForm.TextString("TableService1") + serpres.ToString() + MainForm.TextString("TableService2"),
                        MainForm.TextString("TableService3"), MessageBoxButtons.YesNo);
                    if (tt != DialogResult.Yes)
                    {
                        return;
                    }
                }
                EndSheek(false, false);
                tablename2.SelectedIndex = -1;
                fill_tables2(int.Parse(section_id2.Text.ToString()));
            }
            else
            {
                MessageBox.Show(MainForm.TextString("NoActiveShift"));
            }
        }

        /// <summary>
        /// Closes the bound table order. It builds an order from the bound ids and the screen
        /// totals and takes payment through CashierPaymentFrm, where -1 means cancelled. If
        /// availableorderForEdit returns true, the order is not finished and the screen resets.
        /// Otherwise the order is finished and the drawer opens, and the bill prints with code 6
        /// when the end-table setting or PrintAnyWay asks for it.
        /// </summary>
        private void EndSheek(bool printKitchens, bool PrintAnyWay)
        {
            orders os1 = new orders();
            order newuu = new order();
            newuu.orderid = bind_orderid;
            newuu.Branchid = Stationdata.BranchID;
            newuu.tableno = bind_tableid;
            newuu.OrderType = 3;
            newuu.Total_VAT = double.Parse(Total_VAT.Text.ToString());
            double doubtot = double.Parse(Total_Label.Text.ToString());
            newuu.billsum = doubtot;
            newuu.added = double.Parse(addu.Text.ToString());
            newuu.substracted = double.Parse(subu.Text.ToString());
            if (mndob.Visible)
            {
                int.TryParse(mndobid.Text, out newuu.MndobID);
            }
            if (Versions.ProgramVersion.Service_Presenter)
            {
                ServicePresenter_Select ser1 = new ServicePresenter_Select(0);
                ser1.ShowDialog();
                newuu.MndobID = ServicePresenter_Select.ID > 0 ? ServicePresenter_Select.ID : 0;
            }
            CashierPaymentFrm casplm = new CashierPaymentFrm(newuu);
            casplm.ShowDialog();
            if (CashierPaymentFrm.paid_units == -1)
            {
                return;
            }
            newuu = CashierPaymentFrm.PayingOrder;
            int custd = 0;
            int.TryParse(custcode.Text.ToString(), out custd);
            if (custd != 0)
            {
                newuu.DeliveryCustID = custd;
            }
            SaleBill_Item[] sbi = ODs();
            int casher_del = 0;
            if (os1.availableorderForEdit(bind_orderid, out casher_del))
            {
                MessageBox.Show(MainForm.TextString("OrderCannotRefinished"));
                bind_orderid = 0;
                bind_tableid = 0;
                Bill_Items_GV.Rows.Clear();
                clear_accs();
                CLRcust();
                tablename2.SelectedIndex = -1;
                fill_tables2(int.Parse(section_id2.Text.ToString()));
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                os1.FinishResturantOrder(newuu, sbi);
                newuu.Processno = os1.GetBillNo_OrderId(bind_orderid);
                this.Cursor = Cursors.Default;
                cashier_print.OpenCashDraw();
                cashier_print p1 = new cashier_print();
                if (GeneralSetting.Settings.end_table_Print_sheek || PrintAnyWay) p1.print(6, printKitchens, newuu, sbi);
                last_checkNo.Text = bind_orderid.ToString();
                if (GeneralSetting.Settings.EnterPaidCashInCashierRecipit)
                    MessageBox.Show(MainForm.TextString("Change_msg") + newuu.change_print);
                bind_orderid = 0;
                bind_tableid = 0;
                Bill_Items_GV.Rows.Clear();
                clear_accs();
            }

        }

        /// <summary>
        /// Setting first_total to "0" makes calcMain zero the addition, discount and percent boxes
        /// as well.
        /// </summary>
        private void clear_accs()
        {
            first_total.Text = "0";
            servicecost.Text = "0";
            total.Text = "0";
            Total_VAT.Text = "0";
            check_note.ResetText();
        }

        /// <summary>
        /// Opens the table move dialog for the bound order after the sequence check, then clears
        /// the bill and reloads the section's tables.
        /// </summary>
        private void transfere_table_Click(object sender, EventArgs e)
        {
            if (bind_orderid == 0)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }
            orders o1 = new orders();
            int s = int.Parse(sequenceid.Text.ToString());
            if (o1.OrderSequenceChanged(bind_orderid, s))
            {
                MessageBox.Show(MainForm.TextString("OrderEdited_CheckIt"));
                CancelAddMode();
                return;
            }
            table_move tabmove = new table_move(bind_orderid, bind_tableid);
            tabmove.ShowDialog();
            Bill_Items_GV.Rows.Clear();
            clear_accs();
            fill_tables2(int.Parse(section_id2.Text.ToString()));
        }

        /// <summary>
        /// Prints the bound order's bill without kitchen tickets and without closing it, after
        /// checking that the stored sequence still matches the one shown, and records a fixed note
        /// on the order.
        /// </summary>
        private void Print_unfinal_Click(object sender, EventArgs e)
        {
            if (bind_orderid == 0)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }
            orders o1 = new orders();
            order newuu = o1.GetRecalcedOrder(bind_orderid);
            int s = int.Parse(sequenceid.Text.ToString());
            if (newuu.sequenceid != s)
            {
                MessageBox.Show(MainForm.TextString("OrderEdited_CheckIt"));
                CancelAddMode();
                return;
            }
            SaleBill_Item[] sbi = ODs();
            cashier_print p1 = new cashier_print();
            p1.print(3, false, newuu, sbi);
            last_checkNo.Text = bind_orderid.ToString();
            o1.Record_noteOnOrder(bind_orderid, "طباعة الشيك للحساب");
        }

        /// <summary>
        /// Prints one page listing the open tables: the header with company name, then one line per
        /// table with its name, date, time and cost 16 units apart, then the total of all costs and
        /// the print time. Font sizes are in millimetres.
        /// </summary>
        private void print_tables_follow_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.StringFormat sf = new StringFormat(0, 1);
            sf.Alignment = System.Drawing.StringAlignment.Near;
            sf.LineAlignment = System.Drawing.StringAlignment.Near;
            sf.SetDigitSubstitution(1, System.Drawing.StringDigitSubstitute.National);
            Font italicfont1 = new System.Drawing.Font("Tahoma", (float)(3), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
            Font italicfont2 = new System.Drawing.Font("Tahoma", (float)(3), System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Millimeter);
            Font italicfont3 = new System.Drawing.Font("Tahoma", (float)(3), System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Millimeter);
            Font italicfont4 = new System.Drawing.Font("Tahoma", (float)(4), System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Millimeter);
            Font italicfont5 = new System.Drawing.Font("Tahoma", (float)(5), System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Millimeter);

            int currentRow = 1 * 5;
            setsinfo setss1 = new setsinfo();
            e.Graphics.DrawString(setss1.getinfo().companyname, italicfont4, System.Drawing.Brushes.Black, 15, currentRow, sf);
            currentRow += 24;
            e.Graphics.DrawString("Tables Follow UP", italicfont4, System.Drawing.Brushes.Black, 50, currentRow, sf);
            orders os1 = new orders();
            tableorderAccs[] followedTables = os1.Follow_Tables();
            currentRow += 22;
            e.Graphics.DrawString("Table", italicfont2, System.Drawing.Brushes.Black, 5, currentRow, sf);
            e.Graphics.DrawString("Date", italicfont2, System.Drawing.Brushes.Black, 50, currentRow, sf);
            e.Graphics.DrawString("Time", italicfont3, System.Drawing.Brushes.Black, 130, currentRow, sf);
            e.Graphics.DrawString("Cost", italicfont2, System.Drawing.Brushes.Black, 200, currentRow, sf);
            currentRow += 14;
            e.Graphics.DrawString("----------------------------------------------------------------", italicfont2,
                System.Drawing.Brushes.Black, 1, currentRow, sf);
            for (int i = 0; i < followedTables.Length; i++)
            {
                currentRow += 16;
                e.Graphics.DrawString(followedTables[i].tablename, italicfont2, System.Drawing.Brushes.Black, 5, currentRow, sf);
                e.Graphics.DrawString(followedTables[i].odate.ToShortDateString(), italicfont2, System.Drawing.Brushes.Black, 50, currentRow, sf);
                e.Graphics.DrawString(followedTables[i].odate.ToShortTimeString(), italicfont2, System.Drawing.Brushes.Black, 130, currentRow, sf);
                e.Graphics.DrawString(followedTables[i].cost.ToString(), italicfont2, System.Drawing.Brushes.Black, 200, currentRow, sf);
            }
            currentRow += 16;
            e.Graphics.DrawString("---------------------------------------------------------------", italicfont2,
                System.Drawing.Brushes.Black, 1, currentRow, sf);
            currentRow += 24;
            double tott = 0;

            for (int i = 0; i < followedTables.Length; i++)
            {
                tott += followedTables[i].cost;
            }
            e.Graphics.DrawString("Total :", italicfont1, System.Drawing.Brushes.Black, 140, currentRow, sf);
            e.Graphics.DrawString(tott.ToString(), italicfont1, System.Drawing.Brushes.Black, 180, currentRow, sf);

            currentRow += 24;
            e.Graphics.DrawString("Print Time :", italicfont2, System.Drawing.Brushes.Black, 5, currentRow, sf);
            e.Graphics.DrawString(DateTime.Now.ToString(), italicfont2, System.Drawing.Brushes.Black, 70, currentRow, sf);

        }

        /// <summary>
        /// Printing the table follow-up needs the edit-order password; an empty PassString means
        /// the prompt was dismissed.
        /// </summary>
        private void Tables_followup_Click(object sender, EventArgs e)
        {
            logs l1 = new logs();
            Passes ps = new Passes();
            if (ps.checkeditorderpass()) print_tables_follow.Print();
            else
            {
                if (ps.PassString == "") return;
                MessageBox.Show(MainForm.TextString("WrongPassword"));
            }
        }

        private void addMode_Click(object sender, EventArgs e)
        {
            if (bind_tableid == 0)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }
            AddMode();
        }

        /// <summary>
        /// Enters add mode, where new rows are entered for the table. Coming from view mode, the
        /// stored order shown in the grid is cleared first. Rows already typed in add mode are
        /// kept.
        /// </summary>
        private void AddMode()
        {
            if (!add_Mode)
            {
                Bill_Items_GV.Rows.Clear();
                clear_accs();
                showedItems_OrderID = 0;
            }
            BTaddMode.Visible = false;
            Print_unfinal.Visible = false;
            BsaveResrturant.Visible = false;
            transfere_table.Visible = false;
            edit_table.Visible = false;
            AddtoTableAcc.Visible = true;
            CancelAdd.Visible = true;
            add_Mode = true;
        }

        private void CancelAdd_Click(object sender, EventArgs e)
        {
            CancelAddMode();
        }

        /// <summary>
        /// Leaves add mode. A bound table's order is shown again and recorded in
        /// showedItems_OrderID; without one the bill is cleared.
        /// </summary>
        private void CancelAddMode()
        {
            BTaddMode.Visible = true;
            Print_unfinal.Visible = true;
            BsaveResrturant.Visible = true;
            transfere_table.Visible = true;
            edit_table.Visible = true;

            AddtoTableAcc.Visible = false;
            CancelAdd.Visible = false;

            add_Mode = false;
            if (bind_orderid != 0)
            {
                Bind_order();
                showedItems_OrderID = bind_orderid;
            }
            else
            {
                showedItems_OrderID = 0;
                Bill_Items_GV.Rows.Clear();
                clear_accs();
            }
        }

        /// <summary>
        /// Shows the on-screen keypad below its toggle, lined up with the amount box for en-US and
        /// with the toggle otherwise.
        /// </summary>
        private void numbersBTN_CheckedChanged(object sender, EventArgs e)
        {
            if (this.numbersBTN.Checked == true)
            {
                NumbersPanel.Top = numbersBTN.Top + numbersBTN.Height + 8;
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
                {
                    NumbersPanel.Left = amounttext.Left;
                }
                else
                {
                    NumbersPanel.Left = numbersBTN.Left;
                }
                NumbersPanel.Height = this.Height - (numbersBTN.Top + 50);
                this.NumbersPanel.Visible = true;
                NumbersPanel.BringToFront();

            }
            else
            {
                this.NumbersPanel.Visible = false;
            }
        }

        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            areacode.SelectedIndex = areaname.SelectedIndex;
        }

        private void areacode_SelectedIndexChanged(object sender, EventArgs e)
        {
            areaname.SelectedIndex = areacode.SelectedIndex;
            deliveryCost();
        }

        /// <summary>
        /// Sets the service cost from the selected area's delivery cost, or 0 with no area;
        /// servicecost_TextChanged then updates Total_Label.
        /// </summary>
        private void deliveryCost()
        {
            if (areacode.SelectedIndex == -1)
            {
                servicecost.Text = "0";
                return;
            }
            deliveryareas dd = new deliveryareas();
            DeliveryArea area1 = dd.GetArea(int.Parse(areacode.Text.ToString()));
            servicecost.Text = area1.deliveryCost.ToString ();
        }

        /// <summary>
        /// F1 selects a customer, F2 adds one, F3 adds an address, F4 edits the current customer
        /// and F5 clears customer and address.
        /// </summary>
        private void ar_casheirform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                SelectCust();
            }
            else if (e.KeyCode == Keys.F2)
            {
                Delivery_Customer_Data delete_customer = new Delivery_Customer_Data();
                delete_customer.ShowDialog();
                int setcust = Delivery_Customer_Data.custid;
                if (setcust > 0)
                {
                    GetCust(setcust);
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                AddingAddress();
            }
            else if (e.KeyCode == Keys.F4)
            {
                int custid = 0;
                int.TryParse(custcode.Text.ToString(), out custid);
                if (custid != 0)
                {
                    Delivery_Customer_Data dcd = new Delivery_Customer_Data(custid);
                    dcd.ShowDialog();
                    GetCust(custid);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                clearCust();
                clearAddress();
            }
        }

        /// <summary>
        /// The selection dialog reports through its static custid, and 0 means nothing was chosen.
        /// </summary>
        private void SelectCust()
        {
            Delivery_Customer_Select fcc = new Delivery_Customer_Select();
            fcc.ShowDialog();
            int custid1 = Delivery_Customer_Select.custid;
            if (custid1 == 0) return;
            GetCust(custid1);
        }

        /// <summary>
        /// Binds a customer and an address. A customer with no address gets one added; with several
        /// the user picks one; with one it is used directly. Checking Bdelivery then opens the
        /// delivery panel. If the picker returns no matching code, the address from GetCustomer
        /// stays.
        /// </summary>
        private void GetCust(int custid)
        {
            Delivry_Customers d1 = new Delivry_Customers();
            Delivry_Customer d2 = d1.GetCustomer(custid);
            if (d2.ALL_address.Length == 0)
            {
                custcode.Text = custid.ToString();
                AddingAddress();
            }
            else if (d2.ALL_address.Length > 1)
            {
                Delivery_Address_Select ax = new Delivery_Address_Select(custid);
                ax.ShowDialog();
                int addcode = Delivery_Address_Select.addresscode;
                foreach (Delivery_Address d11 in d2.ALL_address)
                {
                    if (d11.addresscode == addcode)
                    {
                        d2.address = d11;
                    }
                }
            }
            else
            {
                d2.address = d2.ALL_address[0];
            }
            BindCust(d2);
            Bdelivery.Checked = true;
        }

        private void BindCust(Delivry_Customer x)
        {
            custcode.Text = x.custid.ToString();
            custname.Text = x.custname.ToString();
            tel1.Text = x.tel1.ToString();
            tel2.Text = x.tel2.ToString();
            tel3.Text = x.tel3.ToString();
            cust_notes.Text = x.notes.ToString();
            bindAddress(x.address);
        }

        /// <summary>
        /// An address code of 0 leaves the address fields as they are.
        /// </summary>
        private void bindAddress(Delivery_Address xx)
        {
            if (xx.addresscode != 0)
            {
                address_code.Text = xx.addresscode.ToString();
                areacode.Text = xx.areacode.ToString();
                address_.Text = xx.address.ToString();
                build_no.Text = xx.build_no.ToString();
                floor_no.Text = xx.floor.ToString();
                flat_no.Text = xx.flatno.ToString();
                mark.Text = xx.mark.ToString();
            }
        }

        private void AddingAddress()
        {
            int custid = 0;
            int.TryParse(custcode.Text.ToString(), out custid);
            if (custid != 0)
            {
                Add_Address(custid);
            }
        }

        /// <summary>
        /// The data dialog reports the new address id through its static custid field.
        /// </summary>
        private void Add_Address(int custid)
        {
            Delivery_Customer_Data refresh_address1 = new Delivery_Customer_Data(custid, true);
            refresh_address1.ShowDialog();
            int addresscode = Delivery_Customer_Data.custid;
            if (addresscode > 0)
            {
                Delivry_Customers x = new Delivry_Customers();
                Delivery_Address newaddress = x.GetAddress(addresscode);
                bindAddress(newaddress);
            }
        }

        private void clearCust()
        {
            custcode.ResetText();
            custname.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_notes.ResetText();
        }

        private void clearAddress()
        {
            address_code.ResetText();
            areaname.SelectedIndex = -1;
            address_.ResetText();
            build_no.ResetText();
            floor_no.ResetText();
            flat_no.ResetText();
            mark.ResetText();
        }

        private void first_total_TextChanged(object sender, EventArgs e)
        {
            calcMain();
        }

        /// <summary>
        /// Recomputes total as first_total + addition - discount + VAT, and each percent as its
        /// amount's share of first_total. For example, base 200, addition 10, discount 20 and VAT
        /// 26.6 give 216.6, with 5% and 10%. A percent box the user is typing in is left alone. A
        /// zero base resets everything, VAT included.
        /// </summary>
        private void calcMain()
        {
            double basetotal = 0;
            double.TryParse(first_total.Text.ToString(), out basetotal);
            if (basetotal == 0)
            {
                subu.Text = "0";
                addu.Text = "0";
                subep.Text = "0";
                addep.Text = "0";
                total.Text = "0";
                //VAT edits
                Total_VAT.Text = "0";
            }
            else
            {
                double ss = 0;
                double.TryParse(subu.Text.ToString(), out ss);
                double aa = 0;
                double.TryParse(addu.Text.ToString(), out aa);
                //VAT edits
                double vat = 0;
                double.TryParse(Total_VAT.Text.ToString(), out vat);
                total.Text = Math.Round(basetotal + aa - ss + vat, 2).ToString();
                //calc percent
                double addper = (aa / basetotal) * 100;
                double subper = (ss / basetotal) * 100;
                if (!addep.Focused)
                    addep.Text = Math.Round(addper, 2).ToString();
                if (!subep.Focused)
                    subep.Text = Math.Round(subper, 2).ToString();
            }
        }

        private void servicecost_TextChanged(object sender, EventArgs e)
        {
            double x = 0;
            double.TryParse(total.Text.ToString(), out x);
            double y = 0;
            double.TryParse(servicecost.Text.ToString(), out y);
            Total_Label.Text = Math.Round(x + y, 2).ToString();
        }

        private void accounts_Paint(object sender, PaintEventArgs e)
        {
        }

        private void restruant_panel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the current section's tables so their status colours are fresh.
        /// </summary>
        private void refresh_section_Click(object sender, EventArgs e)
        {
            if (section_id2.SelectedIndex == -1) return;
            fill_tables2(int.Parse(section_id2.Text.ToString()));
        }

        private void finish_delivery_Click(object sender, EventArgs e)
        {
            Sales_Stocks.CallCenter.FinishDeliveryOrders form1 = new Sales_Stocks.CallCenter.FinishDeliveryOrders();
            MainForm.ShowEditForm(form1);
        }

        private void tablename2_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Activates the bound table's reservation once the user confirms that the waiting customer
        /// has arrived. A table without a waiting customer shows a fixed notice and leaves add
        /// mode.
        /// </summary>
        private void activiate_reservation_Click(object sender, EventArgs e)
        {
            if (bind_tableid == 0)
            {
                MessageBox.Show(MainForm.TextString("selectTableFirst"));
                return;
            }
            orders o1 = new orders();
            order o2 = o1.GetOrder(bind_orderid);
            deliveryfollowup d1 = new deliveryfollowup();
            if (d1.IsWatingCustomer(bind_orderid))
            {
                Delivry_Customers d2 = new Delivry_Customers();
                DialogResult yrsorno = MessageBox.Show("هل تم بالفعل استقبال العميل\n" + d2.GetCustomer(o2.DeliveryCustID).custname,
                    "تفعيل الحجز", MessageBoxButtons.YesNo);
                if (yrsorno == DialogResult.Yes)
                {
                    o1.ActiviteResturantReservation(bind_orderid);
                    fill_tables2(int.Parse(section_id2.Text.ToString()));
                    AddtoTableAcc.Visible = true;
                    CancelAdd.Visible = true;
                    activiate_reservation.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("الطاولة غير محجوزة");
                CancelAddMode();
            }
        }

        private void price_mode_label_Click(object sender, EventArgs e)
        {
            Changeprice();
        }

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void miter_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            miter.SelectedIndex = miter_id.SelectedIndex;
        }

        private void miter_SelectedIndexChanged(object sender, EventArgs e)
        {
            miter_id.SelectedIndex = miter.SelectedIndex;
        }

        private void mark_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reopens the caller-ID port and starts the calls timer; on failure the timer stays off
        /// and the exception text is shown.
        /// </summary>
        private void connect()
        {
            try
            {
                serialPort1.Close();
                serialPort1.Open();
                calls.Enabled = true;
            }
            catch (Exception e1)
            {
                calls.Enabled = false;
                MessageBox.Show(e1.ToString());
            }
        }

        /// <summary>
        /// Stops the timer and closes the caller-ID port, ignoring any error.
        /// </summary>
        private void disconnect()
        {
            try
            {
                calls.Enabled = false;
                serialPort1.Close();

            }
            catch { }
        }

        /// <summary>
        /// The timer hands the extracted number from the port side to the UI. pendingCallerId is "-1" when
        /// nothing is pending.
        /// </summary>
        private void calls_Tick(object sender, EventArgs e)
        {
            // Taken and cleared in one step before handling, because the dialogs below pump
            // messages while the timer keeps ticking. Otherwise the same call would open again.
            string tcid = System.Threading.Interlocked.Exchange(ref pendingCallerId, "-1");
            if (tcid != "-1")
            {
                mange_call(tcid);
            }
        }

        /// <summary>
        /// Known numbers are looked up. An empty, null or "unkown" caller shows a popup and then
        /// the customer selector.
        /// </summary>
        private void mange_call(string callerid)
        {
            if (callerid != null && callerid != "" && callerid != "unkown")
            {
                GetCustByCallerID(callerid);
            }
            else
            {
                Popup_Customer popup_Customer = new Popup_Customer(MainForm.TextString("UnknowCaller"));
                popup_Customer.ShowDialog();
                SelectCust();
            }
        }

        /// <summary>
        /// SearchCustomersCallerID returns the customer id and the text shown in the popup; id 0
        /// means no match, so the user is offered to register the caller.
        /// </summary>
        private void GetCustByCallerID(string Caller_Id)
        {
            Delivry_Customers d1 = new Delivry_Customers();
            string s;
            int custid = d1.SearchCustomersCallerID(Caller_Id, out s);
            if (custid != 0)
            {
                Popup_Customer popup_Customer = new Popup_Customer(s + "\n" + MainForm.TextString("Calling"));
                popup_Customer.ShowDialog();
                GetCustByID(custid);
            }
            else
            {
                AddNewCust(Caller_Id);
            }

        }

        /// <summary>
        /// On OK, the customer data dialog opens with the number filled in, and the customer it
        /// saves is bound; any other answer falls back to the selector.
        /// </summary>
        private void AddNewCust(string callerid)
        {
            Popup_Call popup_ = new Popup_Call(MainForm.TextString("UnregisteredCust") +
                callerid + "\n" + MainForm.TextString("Calling"));
            DialogResult d1 = popup_.ShowDialog();
            if (d1 == DialogResult.OK)
            {
                Delivery_Customer_Data delete_customer = new Delivery_Customer_Data(callerid, true);
                delete_customer.ShowDialog();
                int setcust = Delivery_Customer_Data.custid;
                if (setcust > 0)
                {
                    GetCustByID(setcust);
                }
            }
            else
            {
                SelectCust();
            }
        }

        private void GetCustByID(int custid)
        {
            clearCust();
            GetCust(custid);
        }

        /// <summary>
        /// Port data arrives on a worker thread; SetText moves it to the UI thread.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SetText(serialPort1.ReadExisting());

        }

        /// <summary>
        /// Takes the text after the last '&gt;' up to the next space as the caller number. For
        /// example, a buffer ending in "&gt;0123 X" gives "0123", and the buffer is then cleared.
        /// With no space yet, Substring receives a negative length and throws, so the buffer is
        /// kept until more data arrives.
        /// </summary>
        private void extractNumber(string x)
        {
            int l;
            l = x.LastIndexOf('>');
            if (l == -1) return;
            try
            {
                x = x.Remove(0, l);
                l = x.IndexOf(' ');
                pendingCallerId = x.Substring(1, l - 1);
                txtData.ResetText();
            }
            catch { }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Invoke runs SetText again on the UI thread, so txtData and pendingCallerId are only
        /// written there.
        /// </summary>
        private void SetText(string text)
        {
            if (this.txtData.InvokeRequired == true)
            {
                SetTextCallback mytextbox = new SetTextCallback(SetText);
                this.Invoke(mytextbox, new object[] { text });
            }
            else
            {
                txtData.Text += text;
                extractNumber(txtData.Text);
            }
        }

        /// <summary>
        /// Closes the caller-ID port and detaches this form's scanner handler. The shared scanner
        /// port itself stays open.
        /// </summary>
        private void casheirform_FormClosed(object sender, FormClosedEventArgs e)
        {
            disconnect();
            if (scannerSerialPort != null)
                scannerSerialPort.DataReceived -= new SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
        }

        /// <summary>
        /// The Delete key removes the selected row as deleteItem does. It checks first that row is
        /// still inside the grid and that the bill is not a table order shown in view mode.
        /// </summary>
        private void Bill_Items_GV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.Brestaurant.Checked && !add_Mode) return;
                if (row < 0 || row >= Bill_Items_GV.Rows.Count) return;
                DialogResult r = MessageBox.Show(MainForm.TextString("confirmDelItem"), "", MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes)
                {
                    first_total.Text =
                    (double.Parse(first_total.Text.ToString()) -
                    double.Parse(Bill_Items_GV.Rows[row].Cells["sum_col"].Value.ToString())).ToString();
                    Total_VAT.Text = (double.Parse(Total_VAT.Text.ToString()) - double.Parse(Bill_Items_GV.Rows[row].Cells[VAT_Value_Col.Name].Value.ToString())).ToString();
                    Bill_Items_GV.Rows.RemoveAt(row);
                    row = -1;
                }
            }
        }

        private void Panel_delivery_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void mainfarme_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dine-in always uses table number 1, saving and finishing the order in one step.
        /// </summary>
        private void DineIn_Click(object sender, EventArgs e)
        {
            AddOrderToTable(1);
        }

        private void Total_VAT_TextChanged(object sender, EventArgs e)
        {
            calcMain();
        }

        /// <summary>
        /// Any typed addition recalculates totals; the caret goes back to the end because calcMain
        /// may rewrite the box.
        /// </summary>
        private void addu_TextChanged(object sender, EventArgs e)
        {
            calcMain();
            addu.SelectionStart = addu.Text.Length;
        }

        /// <summary>
        /// Only a percent the user types drives addprct. calcMain also writes addep, and running
        /// addprct then would loop back.
        /// </summary>
        private void addep_TextChanged(object sender, EventArgs e)
        {
            if (addep.Focused)
            {
                addprct();
            }
        }

        /// <summary>
        /// Turns the addition percent into an amount of first_total, capped at 100%. For example,
        /// 8% of 250 gives 20.
        /// </summary>
        private void addprct()
        {
            double basetotal = 0;
            double.TryParse(first_total.Text.ToString(), out basetotal);
            if (basetotal == 0)
            {
                addep.Text = "0";
                addu.Text = "0";
            }
            else
            {
                double prct = 0;
                double.TryParse(addep.Text.ToString(), out prct);
                if (prct > 100)
                {
                    addep.Text = "100";
                    prct = 100;
                }
                double pp = Math.Round((basetotal / 100 * prct), 2);
                addu.Text = pp.ToString();
                addep.SelectionStart = addep.Text.Length;
            }
        }

        /// <summary>
        /// Enabling discounts needs a password, which also returns the allowed maximum. A failed
        /// check unchecks the box, and unchecking clears the discount and its ceiling.
        /// </summary>
        private void tosub_CheckedChanged(object sender, EventArgs e)
        {
            if (tosub.Checked)
            {
                Passes p1 = new Passes();
                if (p1.checksubpass(out maxDiscountPercent))
                {
                    subep.Enabled = true;
                    subu.Enabled = true;
                }
                else
                {
                    tosub.Checked = false;
                    if (p1.PassString == "") return;
                    MessageBox.Show("باسورد خاطئ");
                }
            }
            else
            {
                this.subep.Enabled = false;
                this.subu.Enabled = false;
                subep.Text = "0";
                subu.Text = "0";
                maxDiscountPercent = 0;
            }
        }

        private void subu_TextChanged(object sender, EventArgs e)
        {
            calcMain();
            subu.SelectionStart = subu.Text.Length;
        }

        /// <summary>
        /// The same numeric filter as paid_KeyPress, shared by the percent and amount boxes.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox x = (TextBox)sender;
            if (e.KeyChar.ToString() == ".")
            {
                foreach (char s in x.Text.ToCharArray())
                {
                    if (s.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }

            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void subep_TextChanged(object sender, EventArgs e)
        {
            if (subep.Focused)
            {
                subprcnt();
            }
        }

        /// <summary>
        /// Turns the discount percent into an amount of first_total, capped at 100%, the same way
        /// addprct does.
        /// </summary>
        private void subprcnt()
        {
            double basetotal = 0;
            double.TryParse(first_total.Text.ToString(), out basetotal);
            if (basetotal == 0)
            {
                subu.Text = "0";
                subep.Text = "0";
            }
            else
            {
                double prct = 0;
                double.TryParse(subep.Text.ToString(), out prct);
                if (prct > 100)
                {
                    subep.Text = "100";
                    prct = 100;
                }
                double pp = Math.Round((basetotal / 100 * prct), 2);
                subu.Text = pp.ToString();
                subep.SelectionStart = subep.Text.Length;
            }
        }

        /// <summary>
        /// Each of these Leave handlers turns an empty box or a lone "." into "0" and then
        /// respreads the discount and addition into net prices and VAT.
        /// </summary>
        private void addu_Leave(object sender, EventArgs e)
        {
            if (addu.Text.ToString() == "" || addu.Text.ToString() == ".")
            {
                addu.Text = "0";
            }
            recalc_netprice();
        }

        private void addep_Leave(object sender, EventArgs e)
        {
            if (addep.Text.ToString() == "" || addep.Text.ToString() == ".")
            {
                addep.Text = "0";
            }
            recalc_netprice();
        }

        private void subu_Leave(object sender, EventArgs e)
        {
            if (subu.Text.ToString() == "" || subu.Text.ToString() == ".")
            {
                subu.Text = "0";
            }
            recalc_netprice();
        }

        private void subep_Leave(object sender, EventArgs e)
        {
            if (subep.Text.ToString() == "" || subep.Text.ToString() == ".")
            {
                subep.Text = "0";
            }
            recalc_netprice();
        }

        private void subu_StyleChanged(object sender, EventArgs e)
        {

        }

        private void mndob_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndobid.SelectedIndex = mndob.SelectedIndex;
        }

        /// <summary>
        /// Choosing a mndob applies its discount and addition percents. subep and addep are not
        /// focused here, so subprcnt and addprct are called directly. A mndob without a discount
        /// unchecks tosub, which clears the discount through its handler.
        /// </summary>
        private void mndobid_SelectedIndexChanged(object sender, EventArgs e)
        {
            mndob.SelectedIndex = mndobid.SelectedIndex;
            if (mndobid.SelectedIndex == -1)
            {
            }
            else
            {
                int mndobid1 = 0;
                int.TryParse(mndobid.Text,out mndobid1);
                mndobins new_mndobin_class = new mndobins();
                Mndob newmndob = new_mndobin_class.GetMndob(mndobid1);
                if (newmndob.DisPrcnt > 0)
                {
                    subep.Text = newmndob.DisPrcnt.ToString();
                    maxDiscountPercent = newmndob.DisPrcnt;
                    subprcnt();
                    calcMain();
                }
                else
                {
                    tosub.Checked = false;
                    subep.Text = "0";
                    subprcnt();
                    calcMain();
                }
                if (newmndob.AddPrcnt > 0)
                {
                    addep.Text = newmndob.AddPrcnt.ToString();
                    addprct();
                    calcMain();
                }
                else
                {
                    addep.Text = "0";
                    addprct();
                    calcMain();
                }
            }
        }

        private void tosub_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Used with Invoke and BeginInvoke to run SetText and bar on the UI thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
    }
}
