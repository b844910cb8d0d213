/*
 * Edits an existing call-center order. On load it moves the order into an editing state, records
 * its sequence, and fills the customer, address, branch, reservation fields, item grid and totals
 * from the stored order. The operator changes lines through the item picker and the grid's edit
 * and delete buttons, while TextChanged handlers keep first_total, bill_sum, adds, substracted and
 * end_sum in step. Saving checks the input, rebuilds the items with net prices, compares the
 * sequence, checks branch availability, sends the edit and moves the order to waiting or reserved.
 * Closing is refused until save, cancel-edit or cancel-order sets ok.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sales_Stocks;
using Sales_Stocks.CallCenter;

namespace Sales_Stocks.CallCenter
{
    public class EditCallCenterOrder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Becomes true only in the save, cancel-edit and cancel-order paths, just before Close().
        /// While it is false, Form_FormClosing cancels every close request, so F8 on its own leaves
        /// the form open.
        /// </summary>
        bool ok = false;
        /// <summary>
        /// Status read from the store on load. It picks ReGoUnderEditing (status 8) or
        /// GoUnderEditing, decides whether the reservation date and time are restored (status 7),
        /// and tells cancelEdit_Click whether to send the order back with GoWaiting (status 1) or
        /// GoReserved (any other value).
        /// </summary>
        int orderstatus = 0;
        private Label title;
        private Label label8;
        private Label sav;
        private Label label5;
        private Label label4;
        private Label label6;
        private Label label7;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Panel panel4;
        private TextBox sum;
        private TextBox price;
        private Label label30;
        private Label label31;
        private TextBox quantitytxt;
        private ComboBox itemslist;
        private Label label32;
        private Label label34;
        private Button savecompontent;
        private DataGridView Bill_Items_GV;
        private Label items_count;
        private Label label21;
        private Panel search_panel;
        private TextBox searchitems;
        private Label label24;
        private Panel classing_panel;
        private Label label22;
        private ComboBox sdepartid;
        private ComboBox sgroupid;
        private ComboBox sdepart;
        private ComboBox sgroup;
        private Label label23;
        private Button BsaveDelivery;
        private Label label49;
        private TextBox order_no;
        private Panel panel_total_account;
        private Label label36;
        private TextBox first_total;
        private Label label35;
        private TextBox servicecost;
        private Label label33;
        private Label label25;
        private TextBox bill_add_prcnt;
        private TextBox adds;
        private Label label26;
        private TextBox bill_discountprcnt;
        private Label label27;
        private TextBox substracted;
        private Label label28;
        private TextBox end_sum;
        private Label label29;
        private TextBox bill_sum;
        private Label label38;
        private Label label37;
        private ComboBox branchid;
        private ComboBox branch;
        private CheckBox reserving_order;
        private Panel reserving_panel;
        private DateTimePicker reserving_date;
        private Label label47;
        private DateTimePicker reserving_time;
        private Label label46;
        private Label label48;
        private TabPage tabPage1;
        private TabControl tabsControl;
        private TextBox name;
        private TextBox tel1;
        private TextBox build_no;
        private Label label14;
        private TextBox tel2;
        private Label label19;
        private TextBox code;
        private Label label13;
        private TextBox flat_no;
        private TextBox address_;
        private Label label16;
        private TextBox tel3;
        private TextBox mark;
        private TextBox floor_no;
        private Label label17;
        private TextBox address_note;
        private Label label18;
        private Label label15;
        private TextBox address_code;
        private TextBox cust_note;
        private Label label20;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Panel cust_panel;
        private Button cancelEdit;
        private TabPage tabPage2;
        private Label label50;
        private TextBox reason;
        private Button CancelOrder;
        private CheckBox table_reservation;
        private Panel tables_reservation_panel;
        private Label label55;
        private ComboBox tables_id;
        private ComboBox tables_name;
        private Label section_label;
        private ComboBox sectionid;
        private ComboBox sectionname;
        private Label label62;
        private TextBox check_note;
        private Label label56;
        private Label label57;
        private ComboBox unitid;
        private ComboBox unitname;
        private Label unit_label;
        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col_;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        private TextBox area_name;
        private Label sequenceid;
        /// <summary>
        /// Item code of the current itemslist selection, parsed from SelectedValue; 0 means no
        /// usable item. AddToBill, Addable and the availability check read it. The grid's edit
        /// button also sets it directly when it reloads the list.
        /// </summary>
        int idlist = 0;
        /// <summary>
        /// Units of the selected item, filled in the same order as the unitname and unitid lists.
        /// Because of that, unitid's SelectedIndex is used directly as an index into this array to
        /// look up the price.
        /// </summary>
        itemunit[] units = new itemunit[0];
        /// <summary>
        /// Designer container that Dispose releases when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The id is stored only as text in the read-only order_no box. Load and every later store
        /// call parse it back with int.Parse, which succeeds because this constructor wrote a plain
        /// integer there.
        /// </summary>
        public EditCallCenterOrder(int orderidforedit)
        {
            InitializeComponent();
            order_no.Text = orderidforedit.ToString();
        }

        private void CallCenterScreen_Resize(object sender, EventArgs e)
        {
            // Invalidate makes the gradient repaint at the new size. The two assignments after it
            // keep the title and customer panel centred horizontally.
            this.Invalidate();
            title.Left = (this.Width - title.Width) / 2;
            cust_panel.Left = (this.Width - cust_panel.Width) / 2;
        }
        /// <summary>
        /// Set by the grid's edit button when it replaces itemslist's data source with a one-item
        /// search result. AddToBill then reloads the full list with fill("") and clears the flag.
        /// </summary>
        bool refill = false;
        /// <summary>
        /// Fills the client area with a vertical gradient built from the three cashier colours held
        /// in Sale_Stock. The bare catch means any drawing error is swallowed instead of
        /// propagating out of the paint event.
        /// </summary>
        private void CallCenterScreen_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float colorPosition = 0.0f;
                float colorShift = 0.0f;

                // The two Color.Red values are placeholders; InterpolationColors replaces them
                // with the blend. The start point is at the bottom and the end point at the top,
                // so color1_cashier is drawn at the bottom edge.
                System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend myBlend = new System.Drawing.Drawing2D.ColorBlend();
                myBlend.Colors = new Color[] { Sale_Stock.color1_cashier, Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                myBlend.Positions = new float[] { 0.0f, colorPosition, 1.0f };
                gradientBrush.InterpolationColors = myBlend;

                // The brush is disposed right after the fill because a new one is created on every
                // paint.
                e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
                gradientBrush.Dispose();

                // Change the color position and shift.
                colorPosition += colorShift;

                // Switch the direction that colors are moving on the next repaint.
                if (colorPosition > 1.0f || colorPosition < 0.0f)
                    colorShift = -colorShift;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancels the close while ok is false. This handler is attached in Load, after the order
        /// has already been moved into editing, so closing becomes guarded only once that state
        /// change exists.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ok)
                e.Cancel = true;
        }

        private void CallCenterScreen_Load(object sender, EventArgs e)
        {
            // order_no holds the integer the constructor wrote, so this parse succeeds.
            int orderidforedit = int.Parse(order_no.Text.ToString());

            #region get & bind order data
            CallCenterOrders callCenterOrders = new CallCenterOrders();
            // The server-side state change happens before anything is shown. Status 8 takes the
            // ReGoUnderEditing path and every other status takes GoUnderEditing.
            orderstatus = callCenterOrders.GetOrderStatus(orderidforedit);
            if (orderstatus == 8)
                callCenterOrders.ReGoUnderEditing(orderidforedit);
            else
                callCenterOrders.GoUnderEditing(orderidforedit);

            // SaveOrderSequence stores the current sequence, and GetRecalcedOrder returns it as
            // Order.sequenceid. The value is kept in the hidden sequenceid label so that
            // BsaveDelivery_Click can call OrderSequenceChanged and ask for confirmation if the
            // stored sequence has moved on since this load.
            callCenterOrders.SaveOrderSequence(orderidforedit);

            orders orderfunctions = new orders();
            order Order = orderfunctions.GetRecalcedOrder(orderidforedit);
            sequenceid.Text = Order.sequenceid.ToString();
            FormClosing += new FormClosingEventHandler(Form_FormClosing);
            #region binding
            title.Left = (this.Width - title.Width) / 2;
            cust_panel.Left = (this.Width - cust_panel.Width) / 2;
            // The department list and the full item list are loaded before the grid is filled, so
            // the item picker can be used immediately.
            filldeparts();
            fill("");
            barnchs brs = new barnchs();
            // Names and ids go into two parallel combo boxes at the same index.
            // branch_SelectedIndexChanged and branchid_SelectedIndexChanged keep the two
            // selections matched.
            Branch[] branchs = brs.GetAllBranchs();
            foreach (Branch branchh in branchs)
            {
                branch.Items.Add(branchh.Branchtname);
                branchid.Items.Add(branchh.Branchid);
            }

            //get cust
            Delivry_Customers customers = new Delivry_Customers();
            // The address is chosen by matching Order.DeliveryAddressID against the customer's
            // addresses. If nothing matches, cust.address stays as GetCustomer returned it, and
            // BindCust clears the address fields when that address's code is not above 0.
            Delivry_Customer cust = customers.GetCustomer(Order.DeliveryCustID);

            foreach (Delivery_Address xx in cust.ALL_address)
            {
                if (xx.addresscode == Order.DeliveryAddressID)
                    cust.address = xx;
            }
            BindCust(cust);
            //end get cust

            branchid.Text = Order.Branchid.ToString();
            // For order type 3, checking reserving_order shows the reservation panel and resets
            // both pickers to now. Checking table_reservation shows the table panel and sets
            // servicecost to "0".
            if (Order.OrderType == 3)
            {
                reserving_order.Checked = true;
                table_reservation.Checked = true;
                if (Order.tableno != 0)
                {
                    tables tablesList = new tables();
                    // Selecting the table's section by text fires sectionid_SelectedIndexChanged,
                    // which fills the table lists. Only after that can tables_id.Text select the
                    // stored table.
                    table Table = tablesList.GetTable(Order.tableno);
                    sectionid.Text = Table.sectionid.ToString();
                    tables_id.Text = Order.tableno.ToString();
                }

            }
            // This block comes after the type-3 block on purpose: checking reserving_order resets
            // date and time to now, so the stored worthdatetime has to be written after the
            // checkbox is set.
            if (orderstatus == 7)
            {
                reserving_order.Checked = true;
                reserving_date.Value = Order.worthdatetime;
                reserving_time.Value = Order.worthdatetime;
            }

            // The stored order keeps only the final total, so the intermediate totals are worked
            // back from it. Example: billsum 115, added 10, servicecost 5, substracted 20 gives
            // first_total 120 and bill_sum 125. Each assignment fires the TextChanged chain, and
            // end_sum is written last so it ends up equal to the stored billsum.
            first_total.Text = Math.Round(Order.billsum - (Order.added + Order.servicecost) + Order.substracted, 2).ToString();
            // This replaces the area delivery cost that bindAddress put in servicecost during
            // BindCust with the value saved on the order.
            servicecost.Text = Order.servicecost.ToString();
            bill_sum.Text = Math.Round(Order.billsum - Order.added + Order.substracted, 2).ToString();
            adds.Text = Order.added.ToString();
            substracted.Text = Order.substracted.ToString();
            end_sum.Text = Order.billsum.ToString();
            check_note.Text = Order.check_notes.ToString();
            // The discount amount and percentage boxes start disabled in the designer. They are
            // enabled here only for an order that already carries a discount.
            if (Order.substracted > 0)
            {
                bill_discountprcnt.Enabled = true;
                substracted.Enabled = true;
            }
            // Each stored item becomes one grid row. sum_col is price times quantity without
            // rounding, and netprice is copied as stored until recalc_netprice rewrites it at save
            // time.
            SaleBill_Item[] ODs = callCenterOrders.GetResquestItemsForedit(orderidforedit);
            foreach (SaleBill_Item od in ODs)
            {
                // The row count before Rows.Add is the index of the new row, because
                // AllowUserToAddRows is false and there is no trailing blank row.
                int n = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[n].Cells["itemcode_col"].Value = od.compoundid.ToString();
                Bill_Items_GV.Rows[n].Cells["unitid_col"].Value = od.unitid;
                Bill_Items_GV.Rows[n].Cells["unit_col_"].Value = od.unit;
                Bill_Items_GV.Rows[n].Cells["item_col"].Value = od.item.ToString();
                Bill_Items_GV.Rows[n].Cells["quantity_col"].Value = od.quantity.ToString();
                Bill_Items_GV.Rows[n].Cells["price_col"].Value = od.price.ToString();
                Bill_Items_GV.Rows[n].Cells["sum_col"].Value = (od.price * od.quantity).ToString();
                Bill_Items_GV.Rows[n].Cells["netprice"].Value = od.netprice.ToString();
            }
            countItems();
            #endregion
            #endregion

        }

        /// <summary>
        /// Department names and ids are added in the same order, so the two combo boxes share
        /// indexes and can be synced by index.
        /// </summary>
        private void filldeparts()
        {
            departs adeparts = new departs();
            Department[] adeparta = adeparts.GetCashierDeparts();
            foreach (Department x in adeparta)
            {
                sdepart.Items.Add(x.departname);
                sdepartid.Items.Add(x.departid);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. F1 picks a
        /// customer, F2 creates one, F3 adds an address, F4 edits the current customer and reloads
        /// it, and F8 asks to close, which only succeeds once ok is set.
        /// </summary>
        private void CallCenterScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                SelectCust();
            }
            else if (e.KeyCode == Keys.F2)
            {
                Delivery_Customer_Data custdata = new Delivery_Customer_Data(new int[] { });
                custdata.ShowDialog();
                // The dialog returns its result through a static field. A value above 0 means a
                // customer was created, and that customer is then loaded.
                int custid = Delivery_Customer_Data.custid;
                if (custid > 0)
                {
                    GetCust(custid);
                }
            }
            if (e.KeyCode == Keys.F3)
            {
                AddingAddress();
            }
            else if (e.KeyCode == Keys.F4)
            {
                int custid = 0;
                // TryParse turns "Auto" or empty text into 0, so F4 does nothing until a customer
                // is bound.
                int.TryParse(code.Text.ToString(), out custid);
                if (custid != 0)
                {
                    Delivery_Customer_Data custdata = new Delivery_Customer_Data(new int[] { custid });
                    custdata.ShowDialog();
                    GetCust(custid);
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                Close();
            }

            //Sending keys To next Textbox
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                if (check_note.Focused)
                {

                }
                else
                    SendKeys.Send("{tab}");
            }
        }

        private void label20_Click(object sender, EventArgs e)
        {
            AddingAddress();
        }

        /// <summary>
        /// The selection dialog leaves 0 in its static custid when nothing was chosen, and in that
        /// case the current customer stays as it is.
        /// </summary>
        private void SelectCust()
        {
            Delivery_Customer_Select custdata = new Delivery_Customer_Select(new bool[] { });
            custdata.ShowDialog();
            int custid = Delivery_Customer_Select.custid;
            if (custid == 0)
                return;
            GetCust(custid);
        }

        /// <summary>
        /// Binds a customer according to how many addresses they have. With none, the customer is
        /// bound and the add-address dialog opens. With several, a picker dialog chooses one by
        /// address code. With exactly one, that address is used directly.
        /// </summary>
        private void GetCust(int custid)
        {
            Delivry_Customers customers = new Delivry_Customers();
            Delivry_Customer cust = customers.GetCustomer(custid);
            if (cust.ALL_address.Length == 0)
            {
                BindCust(cust);
                // AddingAddress reads the customer id back from code, so code must hold it before
                // the call.
                code.Text = custid.ToString();
                AddingAddress();
                return;
            }
            else if (cust.ALL_address.Length > 1)
            {
                Delivery_Address_Select AddressData = new Delivery_Address_Select(custid);
                AddressData.ShowDialog();
                int addressid = Delivery_Address_Select.addresscode;

                // If the picker returns a code that matches none of the addresses, cust.address
                // keeps whatever GetCustomer returned.
                foreach (Delivery_Address xx in cust.ALL_address)
                {
                    if (xx.addresscode == addressid)
                        cust.address = xx;
                }
            }
            else
            {
                cust.address = cust.ALL_address[0];
            }
            BindCust(cust);
        }

        /// <summary>
        /// Copies the customer fields into the read-only boxes. An address whose code is above 0 is
        /// bound in full; otherwise all address fields are cleared.
        /// </summary>
        private void BindCust(Delivry_Customer x)
        {
            code.Text = x.custid.ToString();
            name.Text = x.custname.ToString();
            tel1.Text = x.tel1.ToString();
            tel2.Text = x.tel2.ToString();
            tel3.Text = x.tel3.ToString();
            cust_note.Text = x.notes.ToString();
            if (x.address.addresscode > 0)
                bindAddress(x.address);
            else
                clearAddress();
        }

        /// <summary>
        /// The address's area supplies the area name, the delivery cost and the branch. The cost is
        /// taken only when no table reservation is checked, because table reservations keep
        /// servicecost at "0". Writing branchid.Text reselects the branch and reloads its sections.
        /// </summary>
        private void bindAddress(Delivery_Address xx)
        {
            address_code.Text = xx.addresscode.ToString();
            deliveryareas areas = new deliveryareas();
            DeliveryArea AREA = areas.GetArea(xx.areacode);
            area_name.Text = AREA.areaname;
            if (!table_reservation.Checked)
                servicecost.Text = AREA.deliveryCost.ToString();
            branchid.Text = AREA.branchid.ToString();
            address_.Text = xx.address.ToString();
            build_no.Text = xx.build_no.ToString();
            floor_no.Text = xx.floor.ToString();
            flat_no.Text = xx.flatno.ToString();
            mark.Text = xx.mark.ToString();
            address_note.Text = xx.notes.ToString();
        }

        /// <summary>
        /// Opens the add-address flow only when code parses to a non-zero customer id.
        /// </summary>
        private void AddingAddress()
        {
            int custid = 0;
            int.TryParse(code.Text.ToString(), out custid);
            if (custid != 0)
            {
                Add_Address(custid);
            }
        }

        /// <summary>
        /// Opens the customer dialog in its address mode for this customer. If it reports a
        /// positive id, the address fetched with that id is bound, which also updates the area,
        /// delivery cost and branch.
        /// </summary>
        private void Add_Address(int custid)
        {
            Delivery_Customer_Data custdata = new Delivery_Customer_Data(custid, true, new int[] { });
            custdata.ShowDialog();
            int custid2 = Delivery_Customer_Data.custid;
            if (custid2 > 0)
            {
                Delivry_Customers customers = new Delivry_Customers();
                Delivery_Address address = customers.GetAddress(custid2);
                bindAddress(address);
            }
        }

        /// <summary>
        /// Accepts digits, Backspace and a single dot; every other key, including minus, is
        /// swallowed. Example: with "12.5" already in the box, a second "." is rejected. The
        /// quantity, service cost, adds and substracted boxes share this handler.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                string x = ((TextBox)sender).Text.ToString();
                for (int i = 0; i < x.Length; i++)
                    if (x[i].ToString() == ".")
                    {
                        e.Handled = true; // dot already exists
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar)
                || e.KeyChar == (char)System.Windows.Forms.Keys.Back)
            {
                e.Handled = false; // number or Backspace key
            }
            else
            {
                e.Handled = true;
            }
        }

        private void price_TextChanged(object sender, EventArgs e)
        {
            // Any change to the unit price recomputes the line total.
            calc();
        }

        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            // Any change to the quantity recomputes the line total.
            calc();
        }

        /// <summary>
        /// Text that does not parse counts as 0, so a partly typed or empty box gives a line total
        /// of 0. Example: quantity 3 and price 12.5 give 37.5, rounded to 2 places.
        /// </summary>
        private void calc()
        {
            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            double pp = 0;
            double.TryParse(price.Text.ToString(), out pp);
            double sum1 = 0;
            sum1 = Math.Round(quantity * pp, 2);
            sum.Text = sum1.ToString();
        }

        /// <summary>
        /// SelectedValue is the item code because fill sets ValueMember to itemcode. When it is
        /// null, ToString throws inside the try, TryParse is never reached, and idlist keeps its
        /// previous value; the SelectedIndex check below then routes to the reset branch.
        /// </summary>
        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch
            {
            }
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items dd = new items();
                int itemno = idlist;
                item d = dd.GetItem(itemno);
                unitname.Items.Clear();
                unitid.Items.Clear();
                price.ResetText();
                // The unit lists are filled in the same order as the units array, so an index into
                // either list also indexes units.
                this.units = d.units;
                foreach (itemunit itm in this.units)
                {
                    unitname.Items.Add(itm.unitname);
                    unitid.Items.Add(itm.unitid);
                }

                // When the item has unitstype 0 or only one unit, the unit choice is locked and
                // the first unit is selected, which sets the price through
                // unitid_SelectedIndexChanged. Otherwise the item's default unit is selected by
                // its id text.
                if (d.unitstype == 0
                    || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = d.dunitid.ToString();
                }
            }
            else
            {
                idlist = 0;
                quantitytxt.ResetText();
                itemslist.ResetText();
                sum.ResetText();
                price.ResetText();
            }
            // An empty list, for example after a search with no hits, leaves no item to price, so
            // the entry fields are cleared.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                sum.ResetText();
                price.ResetText();
            }

        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        /// <summary>
        /// Checks in this order: an item is chosen, it is available in the current branch (branch 0
        /// if branchid does not parse), the quantity is non-zero, and the price is non-zero. Each
        /// failure shows a message and returns without changing the grid.
        /// </summary>
        private void AddToBill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return;
            }
            int brid = 0;
            int.TryParse(branchid.Text.ToString(), out brid);
            unavaliableitems unavaliable = new unavaliableitems();
            if (!unavaliable.IsAvaliable(idlist, brid))
            {
                MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع");
                return;
            }
            double ss = 0;
            double.TryParse(quantitytxt.Text.ToString(), out ss);
            if (ss == 0)
            {
                MessageBox.Show("ادخل الكمية");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return;
            }
            double pp = 0;
            double.TryParse(price.Text.ToString(), out pp);

            if (pp == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return;
            }

            items itemsData = new items();
            double lineQuantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out lineQuantity);
            double linePrice = 0;
            double.TryParse(price.Text.ToString(), out linePrice);
            double lineSum = 0;
            double.TryParse(sum.Text.ToString(), out lineSum);
            // Only an exact repeat of item, quantity and price is refused; the same item with a
            // different quantity or price becomes a new row.
            if (Addable())
            {
                int k = Bill_Items_GV.Rows.Count;
                // Adding line
                Bill_Items_GV.Rows.Add();
                // Adding item id in line
                Bill_Items_GV.Rows[k].Cells["itemcode_col"].Value = idlist.ToString();
                // Unit name and id come from the unit boxes as they stand now, so a row keeps the
                // unit chosen when it was added.
                Bill_Items_GV.Rows[k].Cells["unit_col_"].Value = unitname.Text;
                Bill_Items_GV.Rows[k].Cells["unitid_col"].Value = unitid.Text;
                // Adding item name in line
                Bill_Items_GV.Rows[k].Cells["item_col"].Value = itemslist.Text.ToString(); ;
                // Adding exist quantity in line
                Bill_Items_GV.Rows[k].Cells["quantity_col"].Value = lineQuantity.ToString();
                // Adding price in line
                Bill_Items_GV.Rows[k].Cells["price_col"].Value = linePrice.ToString();
                // Adding sum in line
                Bill_Items_GV.Rows[k].Cells["sum_col"].Value = lineSum.ToString();
                // The net price starts as the list price. recalc_netprice rewrites it at save time
                // once the discount and additions are known.
                Bill_Items_GV.Rows[k].Cells["netprice"].Value = linePrice.ToString();

                double total = 0;
                double.TryParse(first_total.Text.ToString(), out total);
                // Adding to first_total fires first_total_TextChanged. That sets bill_sum, whose
                // handler runs total_calc, so end_sum and the percentage boxes update as well.
                first_total.Text = (total + lineSum).ToString();
                countItems();
                nomode();
                // Restores the full item list after an edit had narrowed it to a single item.
                if (refill)
                {
                    fill("");
                    refill = false;
                }
            }
            else
            {
                MessageBox.Show("تم اضافةهذا الصنف من قبل");
                itemslist.Focus();
            }

        }

        /// <summary>
        /// Compares the item code, quantity and price of each row as strings. Grid quantities are
        /// stored through double.ToString(), so typing "2.0" does not match a row showing "2" and
        /// the line is accepted as new.
        /// </summary>
        private bool Addable()
        {
            int n = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < n; i++)
            {
                if (idlist.ToString() ==
                    Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (quantitytxt.Text.ToString() ==
                        Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString())
                    {
                        if (price.Text.ToString() ==
                            Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void countItems()
        {
            // Rows.Count is the real line count here because the grid does not allow a blank new
            // row.
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
        }

        /// <summary>
        /// Clears the entry panel. Setting SelectedIndex to -1 fires
        /// itemslist_SelectedIndexChanged, which resets quantity, sum and price and sets idlist to
        /// 0.
        /// </summary>
        private void nomode()
        {
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            itemslist.Focus();
            sum.ResetText();
            price.ResetText();
            itemslist.SelectedIndex = -1;
        }

        /// <summary>
        /// Handles the grid's button columns. Header clicks, where the row or column index is -1,
        /// are ignored.
        /// </summary>
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Editing removes the row and loads its values into the entry panel, so the line
                // exists again only after it is re-added with AddToBill. Its sum is taken off
                // first_total straight away.
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    string itemname = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string itemcode = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();

                    itemslist.Text = itemname;

                    int id = int.Parse(itemcode.ToString());
                    // If typing the name did not select the same item, the list is replaced with a
                    // search by this item's code. refill is set so the full list comes back after
                    // the line is re-added.
                    if (itemslist.SelectedIndex == -1 || id != idlist)
                    {
                        Console.Beep();
                        searchitems.ResetText();
                        items I = new items();
                        DataSet DS = I.GetSearchedItemDS(id);
                        itemslist.DataSource = DS.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itemname.ToString();
                        refill = true;
                        idlist = id;
                    }
                    // Setting the unit first makes unitid_SelectedIndexChanged write the unit's
                    // price. The row's own price is written after it so the stored line price
                    // wins.
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    double total = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out total);
                    double grandtotal = 0;
                    double.TryParse(first_total.Text.ToString(), out grandtotal);
                    // Example: first_total 150 and a row sum of 40 leave 110. The change cascades
                    // to bill_sum and end_sum.
                    first_total.Text = Math.Round(grandtotal - total, 2).ToString();

                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                    itemslist.Focus();
                }
                else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {
                    // Showing Confirm Delete message
                    DialogResult feedback = MessageBox.Show("هل تريد حذف هذاالصنف من الاوردر"
                        + "\n"
                        + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(),
                       "تاكيد حذف الصنف من الاوردر", MessageBoxButtons.YesNo);
                    // After confirmation the row's sum is subtracted from first_total in the same
                    // way as the edit button, and the row is removed.
                    if (feedback == DialogResult.Yes)
                    {
                        double total = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out total);
                        double grandtotal = 0;
                        double.TryParse(first_total.Text.ToString(), out grandtotal);

                        first_total.Text = Math.Round(grandtotal - total, 2).ToString();
                        // Removing the row
                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                        countItems();
                    }
                }

            }

        }

        /// <summary>
        /// Opens the item drop-down on every change but reloads the list only while the search box
        /// has focus. Code that resets the search text, as the edit button does, therefore does not
        /// trigger a search.
        /// </summary>
        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            itemslist.DroppedDown = true;
            Cursor.Current = Cursors.Default;
            if (searchitems.Focused)
            {
                fill(searchitems.Text.ToString());
            }
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
            }
        }

        /// <summary>
        /// Binds the first table of the search result. itemname is shown, and itemcode becomes the
        /// SelectedValue that itemslist_SelectedIndexChanged parses into idlist.
        /// </summary>
        private void fill(string bb)
        {
            items I = new items();
            DataSet DS = I.GetSearchedCashierItemsDS(bb);
            itemslist.DataSource = DS.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }

        /// <summary>
        /// Runs only while the operator is typing in this box. total_calc writes the percentage
        /// back into it when it is not focused, and the focus check keeps the two from feeding each
        /// other.
        /// </summary>
        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_add_prcnt.Focused)
            {
                double sum = 0;
                double.TryParse(bill_sum.Text.ToString(), out sum);
                if (sum != 0)
                {
                    double prcnt = 0;
                    double.TryParse(bill_add_prcnt.Text.ToString(), out prcnt);
                    // The percentage is capped at 100. adds = bill_sum / 100 × percentage, rounded
                    // to 2 places; for example, bill_sum 250 at 8 gives 20. With bill_sum 0, both
                    // boxes are reset to "0".
                    if (prcnt > 100)
                    {
                        bill_add_prcnt.Text = "100";
                        prcnt = 100;
                    }
                    double sum1 = 0;
                    sum1 = Math.Round(sum / 100 * prcnt, 2);
                    adds.Text = sum1.ToString();
                    // Rewriting Text moves the caret, so it is put back at the end to let typing
                    // continue.
                    bill_add_prcnt.SelectionStart = bill_add_prcnt.Text.Length;
                }
                else
                {
                    adds.Text = "0";
                    bill_add_prcnt.Text = "0";
                }
                total_calc();
            }

        }

        /// <summary>
        /// Limits percentage input to two decimal places. A dot sitting third from the end, as in
        /// "12.50" (length 5, dot at index 2), blocks every key except Backspace. The Length &gt; 2
        /// test keeps "12", where LastIndexOf returns -1, from matching the same condition.
        /// </summary>
        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            string dd = ((TextBox)sender).Text.ToString();
            int j = dd.LastIndexOf('.');
            if (j == dd.Length - 3 && dd.Length > 2 && e.KeyChar != (char)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar.ToString() == ".")
                {
                    string x = dd;
                    for (int i = 0; i < x.Length; i++)
                        if (x[i].ToString() == ".")
                        {
                            e.Handled = true; // dot already exists
                            break;
                        }
                }
                else if (Char.IsDigit(e.KeyChar)
                    || e.KeyChar == (char)System.Windows.Forms.Keys.Back)
                {
                    e.Handled = false; // number or Backspace key
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void adds_TextChanged(object sender, EventArgs e)
        {
            // Recomputes only for operator edits. Code that writes adds, such as the percentage
            // handler, runs total_calc itself.
            if (adds.Focused)
                total_calc();
        }

        /// <summary>
        /// end_sum = bill_sum − substracted + adds, rounded to 2 places. Both percentages are
        /// derived from bill_sum and written back only into boxes that are not being typed in.
        /// Example: bill_sum 200, substracted 30, adds 10 give end_sum 180, discount 15 and
        /// addition 5.
        /// </summary>
        private void total_calc()
        {
            double bill_sum_ = 0;
            double.TryParse(bill_sum.Text.ToString(), out bill_sum_);
            double substracted_ = 0;
            double.TryParse(substracted.Text.ToString(), out substracted_);
            double adds_ = 0;
            double.TryParse(adds.Text.ToString(), out adds_);
            end_sum.Text = Math.Round(bill_sum_ - substracted_ + adds_, 2).ToString();

            double substract_prcnt = Math.Round(substracted_ / bill_sum_ * 100, 2);
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = substract_prcnt.ToString();
            double add_prcnt = Math.Round(adds_ / bill_sum_ * 100, 2);
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = add_prcnt.ToString();
        }

        /// <summary>
        /// Same scheme as bill_add_prcnt_TextChanged, applied to the discount: substracted =
        /// bill_sum / 100 × percentage, capped at 100, and both boxes are reset to "0" when
        /// bill_sum is 0.
        /// </summary>
        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_discountprcnt.Focused)
            {
                double sum = 0;
                double.TryParse(bill_sum.Text.ToString(), out sum);
                if (sum != 0)
                {
                    double prcnt = 0;
                    double.TryParse(bill_discountprcnt.Text.ToString(), out prcnt);
                    if (prcnt > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        prcnt = 100;
                    }
                    double sum1 = 0;
                    sum1 = Math.Round(sum / 100 * prcnt, 2);
                    substracted.Text = sum1.ToString();
                    bill_discountprcnt.SelectionStart = bill_discountprcnt.Text.Length;
                }
                else
                {
                    substracted.Text = "0";
                    bill_discountprcnt.Text = "0";
                }
                total_calc();
            }
        }

        private void substracted_TextChanged(object sender, EventArgs e)
        {
            // Recomputes only when the operator types the discount amount directly.
            if (substracted.Focused)
                total_calc();
        }

        /// <summary>
        /// bill_sum is read-only and changes only through code, so every change refreshes end_sum
        /// and the percentages.
        /// </summary>
        private void bill_sum_TextChanged(object sender, EventArgs e)
        {

            total_calc();
        }
        #region serach
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hidden id list shares indexes with the visible name list, so the selection is
            // copied across by index.
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }

        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex != -1)
            {
                // The selected id loads the department's groups, replacing any previous group
                // list.
                getsgroups(int.Parse(sdepartid.SelectedItem.ToString()));
            }
        }

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                items II = new items();
                // A chosen group replaces itemslist's data source with that group's items, with
                // the same display and value members as fill.
                DataSet DS = II.GetGroupCahierItemsDS(int.Parse(sgroupid.SelectedItem.ToString()));
                itemslist.DataSource = DS.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
            }
        }

        /// <summary>
        /// Reloads the group lists for a department. With exactly one group, it is selected and the
        /// box is locked, which cascades to load its items. Otherwise the drop-down opens for a
        /// choice.
        /// </summary>
        private void getsgroups(int n)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups grr = new groups();
            group[] grra = grr.GetDepartGroups(n);
            foreach (group x in grra)
            {
                sgroup.Items.Add(x.groupname);
                sgroupid.Items.Add(x.groupcode);
            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
                sgroup.Enabled = false;
            }
            else
            {
                sgroup.DroppedDown = true;
                Cursor.Current = Cursors.Default;
                sgroup.Enabled = true;
            }
        }
        #endregion
        private void sum_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// bill_sum = first_total + service cost, rounded to 2 places. Example: 120 and 5 give 125.
        /// The change then runs total_calc through bill_sum_TextChanged.
        /// </summary>
        private void servicecost_TextChanged(object sender, EventArgs e)
        {
            double total = 0;
            double.TryParse(first_total.Text.ToString(), out total);
            double custcost = 0;
            double.TryParse(servicecost.Text.ToString(), out custcost);
            bill_sum.Text = Math.Round(total + custcost, 2).ToString();
        }

        /// <summary>
        /// Same formula as servicecost_TextChanged, so a change on either side refreshes bill_sum.
        /// </summary>
        private void first_total_TextChanged(object sender, EventArgs e)
        {
            double total = 0;
            double.TryParse(first_total.Text.ToString(), out total);
            double custcost = 0;
            double.TryParse(servicecost.Text.ToString(), out custcost);
            bill_sum.Text = Math.Round(total + custcost, 2).ToString();
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the visible branch choice into the hidden id list by index.
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        /// <summary>
        /// Copying the index back to branch sets the value it already has, so the pair settles
        /// without looping. A selected branch reloads its sections and clears the table lists; no
        /// selection clears everything.
        /// </summary>
        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            if (branchid.SelectedIndex != -1)
            {
                sections sect = new sections();
                section[] sectionss = sect.GetBranchSections(int.Parse(branchid.Text.ToString()));
                tables_id.Items.Clear();
                tables_name.Items.Clear();
                sectionid.Items.Clear();
                sectionname.Items.Clear();
                foreach (section s in sectionss)
                {
                    sectionname.Items.Add(s.sectionname);
                    sectionid.Items.Add(s.sectionid);
                }
            }
            else
            {
                sectionid.Items.Clear();
                sectionname.Items.Clear();
                tables_id.Items.Clear();
                tables_name.Items.Clear();
            }
        }

        /// <summary>
        /// Checks a customer, an address and at least one item, then a non-zero service cost unless
        /// a table is reserved, then the reservation time. Each failure shows a message and returns
        /// with the form still open.
        /// </summary>
        private void BsaveDelivery_Click(object sender, EventArgs e)
        {
            int custid = 0;
            int.TryParse(code.Text.ToString(), out custid);
            if (custid == 0)
            {
                MessageBox.Show("يرجى اختيار عميل اولا");
                return;
            }

            int addressid = 0;
            int.TryParse(address_code.Text.ToString(), out addressid);
            if (addressid == 0)
            {
                MessageBox.Show("يرجى اختيار عنوان اولا");
                return;
            }

            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("يرجى اضافة اصناف اولا");
                return;
            }

            double custcost1 = 0;
            double.TryParse(servicecost.Text.ToString(), out custcost1);
            if (!(table_reservation.Checked) && custcost1 == 0)
            {
                MessageBox.Show("يرجى ادخال قيمة خدمة التوصيل فى خانة خدمة الاضافة");
                servicecost.Focus();
                return;
            }

            if (!CheckReserving())
                return;

            // The status saved is 1, or 7 when the reservation box is checked. The type is 2, or 3
            // for a reservation that includes a table.
            order neworder = new order();
            neworder.OrderStatus = orderstatus;
            neworder.orderid = int.Parse(order_no.Text.ToString());
            neworder.OrderType = 2;
            neworder.OrderStatus = 1;
            neworder.EmpID = users.EmpId;
            neworder.Branchid = int.Parse(branchid.Text.ToString());
            neworder.DeliveryCustID = custid;
            neworder.DeliveryAddressID = addressid;
            neworder.check_notes = check_note.Text.ToString();
            neworder.servicecost = custcost1;

            if (reserving_order.Checked)
            {
                neworder.OrderStatus = 7;
                // Takes the date part of the date picker and adds only the hour and minute of the
                // time picker, so seconds are dropped. Example: a time showing 14:37:52 is saved
                // as 14:37 on the chosen date.
                DateTime date_time =
                    reserving_date.Value.Date.AddHours
                        (reserving_time.Value.Hour).AddMinutes(reserving_time.Value.Minute);
                neworder.worthdatetime = date_time;
                if (table_reservation.Checked)
                {
                    // The table id comes from the hidden tables_id list; TryParse leaves 0 when no
                    // table is selected.
                    int.TryParse(tables_id.Text.ToString(), out neworder.tableno);
                    neworder.OrderType = 3;
                }
            }
            else
            {
                neworder.worthdatetime = DateTime.Now;
            }

            double.TryParse(adds.Text.ToString(), out neworder.added);
            double.TryParse(substracted.Text.ToString(), out neworder.substracted);
            // end_sum is maintained by total_calc and the load code, so it normally holds a number
            // here.
            neworder.billsum = double.Parse(end_sum.Text.ToString());

            CallCenterOrders newrequest = new CallCenterOrders();
            // ODs() recalculates every row's net price in the grid before reading the rows, so the
            // discount and additions are spread into the items sent.
            SaleBill_Item[] ODss = ODs();
            int seq = int.Parse(sequenceid.Text);
            // If the stored sequence differs from the one captured on load, the operator must
            // confirm. Answering No returns with the order still in its editing state.
            if (newrequest.OrderSequenceChanged(neworder.orderid, seq))
            {
                DialogResult rr = MessageBox.Show("تم تعديل هذا الاوردر \nهل تريد الاستمرار فى العملية", "تاكيد الاستمرار", MessageBoxButtons.YesNo);
                if (rr == DialogResult.No) return;
            }
            // An unavailable item stops the save with a message, and nothing is sent.
            if (checkAvaliable(ODss))
            {
                this.Cursor = Cursors.WaitCursor;
                // Sends the order and items, ends the edit, then moves the order to waiting or
                // reserved according to the status built above. ok is set only after these calls,
                // so the form can then close.
                int neworderid = newrequest.SendEditedOrder(neworder, ODss);

                newrequest.FinishEdit(int.Parse(order_no.Text.ToString()));
                if (neworder.OrderStatus == 1)
                {
                    newrequest.GoWaiting(int.Parse(order_no.Text.ToString()));
                }
                else
                {
                    newrequest.GoReserved(int.Parse(order_no.Text.ToString()));
                }
                ok = true;
                this.Cursor = Cursors.Default;
                
                this.Close();
            }

        }

        /// <summary>
        /// Spreads the discount and additions over the items: factor = 1 − (discount − (adds +
        /// servicecost)) / first_total, rounded to 3 places, then each net price = price × factor,
        /// rounded to 3 places. Example: first_total 200, discount 30, adds 10, servicecost 0 give
        /// a factor of 0.9, so a price of 50 gets a net price of 45.
        /// </summary>
        private void recalc_netprice()
        {
            double discount = 0;
            double.TryParse(substracted.Text.ToString(), out discount);
            double risk = 0;
            double.TryParse(adds.Text.ToString(), out risk);
            double servicecost1 = 0;
            double.TryParse(servicecost.Text.ToString(), out servicecost1);
            risk += servicecost1;
            double total = 0;
            double.TryParse(first_total.Text.ToString(), out total);
            double pp = Math.Round(1 - ((discount - risk) / total), 3);
            int n = Bill_Items_GV.RowCount;

            for (int i = 0; i < n; i++)
            {
                double qq = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double p = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double sum = double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = Math.Round(p * pp, 3).ToString();
            }

        }

        /// <summary>
        /// Builds one SaleBill_Item per grid row, in grid order, by parsing the cell texts. The net
        /// prices are refreshed first so the values read here include the current discount.
        /// </summary>
        private SaleBill_Item[] ODs()
        {
            #region recalc netprice
            recalc_netprice();
            #endregion
            int n = Bill_Items_GV.RowCount;
            SaleBill_Item[] ODs = new SaleBill_Item[n];
            for (int i = 0; i < n; i++)
            {
                ODs[i].compoundid = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                ODs[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                ODs[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                ODs[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                ODs[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
            }
            return ODs;
        }

        /// <summary>
        /// Checks every line against the selected branch and stops at the first unavailable item,
        /// showing the same message as AddToBill.
        /// </summary>
        private bool checkAvaliable(SaleBill_Item[] itms)
        {
            int brid = 0;
            int.TryParse(branchid.Text.ToString(), out brid);
            unavaliableitems unavaliable = new unavaliableitems();
            foreach (SaleBill_Item itm in itms)
            {
                if (!unavaliable.IsAvaliable(itm.compoundid, brid))
                {
                    MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resets the totals, the reservation, the grid and the customer and address fields.
        /// Unchecking reserving_order also hides its panel and unchecks table_reservation through
        /// its handler.
        /// </summary>
        private void clearRequest()
        {
            first_total.ResetText();
            servicecost.ResetText();
            bill_sum.ResetText();
            adds.ResetText();
            substracted.ResetText();
            end_sum.ResetText();
            reserving_order.Checked = false;
            order_no.Text = "Auto...";
            Bill_Items_GV.Rows.Clear();
            clearCust();
            clearAddress();
        }

        /// <summary>
        /// Clears only the customer fields; the address fields are cleared separately by
        /// clearAddress.
        /// </summary>
        private void clearCust()
        {
            code.ResetText();
            name.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_note.ResetText();
        }
        /// <summary>
        /// Clears the address fields, including address_code, so a later save fails its address
        /// check until a new address is bound.
        /// </summary>
        private void clearAddress()
        {
            address_code.ResetText();
            area_name.ResetText();
            address_.ResetText();
            build_no.ResetText();
            floor_no.ResetText();
            flat_no.ResetText();
            mark.ResetText();
            address_note.ResetText();
        }

        /// <summary>
        /// Checking the box shows the panel and starts both pickers at now. Unchecking hides it and
        /// unchecks table_reservation, whose handler restores the area delivery cost.
        /// </summary>
        private void reserving_order_CheckedChanged(object sender, EventArgs e)
        {
            #region set reserving date time if Checked
            if (reserving_order.Checked)
            {
                reserving_panel.Visible = true;
                reserving_date.Value = DateTime.Now;
                reserving_time.Value = DateTime.Now;
            }
            else
            {
                reserving_panel.Visible = false;
                table_reservation.Checked = false;
            }
            #endregion
        }

        /// <summary>
        /// Returns true when no reservation is requested or the date is in the future. Past dates
        /// fail. For today, the time must be at least now + 1 hour − 2 minutes; for example, at
        /// 10:00 a time of 10:45 fails and 11:00 passes. If that cutoff falls on the next day,
        /// today is refused outright.
        /// </summary>
        private bool CheckReserving()
        {
            if (!reserving_order.Checked) return true;
            if (reserving_date.Value.Date < DateTime.Now.Date)
            {
                MessageBox.Show("يرجى اختيار تاريخ صحيح");
                reserving_date.Focus();
                return false;
            }

            if (reserving_date.Value.Date == DateTime.Now.Date)
            {
                DateTime currentDateOverhour = DateTime.Now.AddHours(1);
                DateTime currentTimeOverhour = currentDateOverhour.AddMinutes(-2);
                if (reserving_date.Value.Date >= currentTimeOverhour.Date)
                {
                    if (reserving_time.Value.TimeOfDay < currentTimeOverhour.TimeOfDay)
                    {
                        MessageBox.Show("يرجى اختيار وقت صحيح");
                        reserving_date.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("يرجى اختيار وقت صحيح");
                    reserving_date.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Abandons the changes: CancelEdit releases the editing state, then the order goes back to
        /// waiting if it was loaded with status 1 and to reserved for any other status.
        /// </summary>
        private void cancelEdit_Click(object sender, EventArgs e)
        {
            CallCenterOrders neworders = new CallCenterOrders();
            neworders.CancelEdit(int.Parse(order_no.Text.ToString()));
            if (orderstatus == 1)
            {
                neworders.GoWaiting(int.Parse(order_no.Text.ToString()));
            }
            else
            {
                neworders.GoReserved(int.Parse(order_no.Text.ToString()));
            }
            ok = true;
            Close();
        }

        /// <summary>
        /// A reason is required (whitespace only counts as empty), and a yes/no confirmation
        /// follows. The order is then cancelled with that reason, and none of the edits on the
        /// first tab are saved.
        /// </summary>
        private void CancelOrder_Click(object sender, EventArgs e)
        {
            if (reason.Text.Trim() == "")
            {
                MessageBox.Show("ادخل سبب الغاء الاوردر اولاً");
                return;
            }

            DialogResult dr = MessageBox.Show("هل تريد الغاء الاوردر بالتاكيد ", "الغاء اوردر", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                CallCenterOrders callCenterOrders = new CallCenterOrders();
                callCenterOrders.CancelOrder(int.Parse(order_no.Text.ToString()), reason.Text.ToString());
                ok = true;
                Close();
            }
        }

        /// <summary>
        /// Checking the box shows the section and table choice and sets service cost to "0", which
        /// cascades to bill_sum and end_sum. Unchecking clears the choice and, if an address is
        /// bound, reloads the delivery cost from that address's area.
        /// </summary>
        private void table_reservation_CheckedChanged(object sender, EventArgs e)
        {
            if (table_reservation.Checked)
            {
                tables_reservation_panel.Visible = true;
                servicecost.Text = "0";
            }
            else
            {
                tables_reservation_panel.Visible = false;
                tables_name.SelectedIndex = -1;
                sectionname.SelectedIndex = -1;
                int addresscode1 = 0;
                int.TryParse(address_code.Text.ToString(), out addresscode1);
                if (addresscode1 != 0)
                {
                    Delivry_Customers customers = new Delivry_Customers();
                    Delivery_Address Address = customers.GetAddress(addresscode1);
                    deliveryareas areas = new deliveryareas();
                    DeliveryArea AREA = areas.GetArea(Address.areacode);
                    servicecost.Text = AREA.deliveryCost.ToString();
                }
            }
        }

        private void sectionname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden id list on the same index as the visible section names.
            sectionid.SelectedIndex = sectionname.SelectedIndex;
        }

        private void sectionid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected section fills its tables; no selection clears the table lists.
            sectionname.SelectedIndex = sectionid.SelectedIndex;
            if (sectionid.SelectedIndex != -1)
            {
                fill_tables2(int.Parse(sectionid.Text.ToString()));
            }
            else
            {
                tables_id.Items.Clear();
                tables_name.Items.Clear();
            }
        }

        /// <summary>
        /// Table ids and names are added in the same order, so the two lists share indexes.
        /// </summary>
        private void fill_tables2(int i)
        {
            tables tb = new tables();
            table[] tbs = tb.GetSectionTables(i);
            tables_id.Items.Clear();
            tables_name.Items.Clear();
            foreach (table t in tbs)
            {
                tables_id.Items.Add(t.tableid);
                tables_name.Items.Add(t.tablename);
            }
        }

        private void tables_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the hidden table id on the same index as the visible name; BsaveDelivery_Click
            // reads the id from tables_id.
            tables_id.SelectedIndex = tables_name.SelectedIndex;
        }

        private void tables_id_SelectedIndexChanged(object sender, EventArgs e)
        {
            tables_name.SelectedIndex = tables_id.SelectedIndex;
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the unit choice to the hidden id list, which then sets the price.
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index also indexes units, filled in the same order, so the unit's price
            // is written into price and the line total is recomputed.
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (unitid.SelectedIndex != -1)
            {
                price.Text = units[unitid.SelectedIndex].price.ToString();
                calc();
            }
        }

        /// <summary>
        /// Releases the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. KeyPreview is on for the
        /// function keys, ControlBox is off, and the form stays TopMost. The price and line-sum
        /// boxes start disabled, so price comes from the chosen unit. The discount boxes start
        /// disabled until Load enables them for a discounted order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.title = new Label();
            this.label8 = new Label();
            this.sav = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label49 = new Label();
            this.order_no = new TextBox();
            this.reserving_order = new CheckBox();
            this.reserving_panel = new Panel();
            this.tables_reservation_panel = new Panel();
            this.label55 = new Label();
            this.tables_id = new ComboBox();
            this.tables_name = new ComboBox();
            this.section_label = new Label();
            this.sectionid = new ComboBox();
            this.sectionname = new ComboBox();
            this.table_reservation = new CheckBox();
            this.label48 = new Label();
            this.reserving_date = new DateTimePicker();
            this.label47 = new Label();
            this.reserving_time = new DateTimePicker();
            this.label46 = new Label();
            this.BsaveDelivery = new Button();
            this.label37 = new Label();
            this.items_count = new Label();
            this.branchid = new ComboBox();
            this.label21 = new Label();
            this.branch = new ComboBox();
            this.panel4 = new Panel();
            this.unitid = new ComboBox();
            this.unitname = new ComboBox();
            this.unit_label = new Label();
            this.label31 = new Label();
            this.savecompontent = new Button();
            this.label30 = new Label();
            this.sum = new TextBox();
            this.label34 = new Label();
            this.label32 = new Label();
            this.itemslist = new ComboBox();
            this.quantitytxt = new TextBox();
            this.price = new TextBox();
            this.search_panel = new Panel();
            this.label24 = new Label();
            this.searchitems = new TextBox();
            this.panel_total_account = new Panel();
            this.label36 = new Label();
            this.first_total = new TextBox();
            this.label35 = new Label();
            this.servicecost = new TextBox();
            this.label33 = new Label();
            this.label25 = new Label();
            this.bill_add_prcnt = new TextBox();
            this.adds = new TextBox();
            this.label26 = new Label();
            this.bill_discountprcnt = new TextBox();
            this.label27 = new Label();
            this.substracted = new TextBox();
            this.label28 = new Label();
            this.end_sum = new TextBox();
            this.label29 = new Label();
            this.bill_sum = new TextBox();
            this.classing_panel = new Panel();
            this.label22 = new Label();
            this.sdepartid = new ComboBox();
            this.sgroupid = new ComboBox();
            this.sdepart = new ComboBox();
            this.sgroup = new ComboBox();
            this.label23 = new Label();
            this.Bill_Items_GV = new DataGridView();
            this.itemcode_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col_ = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.netprice = new DataGridViewTextBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.label38 = new Label();
            this.tabPage1 = new TabPage();
            this.sequenceid = new Label();
            this.label62 = new Label();
            this.check_note = new TextBox();
            this.cancelEdit = new Button();
            this.tabsControl = new TabControl();
            this.tabPage2 = new TabPage();
            this.label50 = new Label();
            this.reason = new TextBox();
            this.CancelOrder = new Button();
            this.name = new TextBox();
            this.tel1 = new TextBox();
            this.build_no = new TextBox();
            this.label14 = new Label();
            this.tel2 = new TextBox();
            this.label19 = new Label();
            this.code = new TextBox();
            this.label13 = new Label();
            this.flat_no = new TextBox();
            this.address_ = new TextBox();
            this.label16 = new Label();
            this.tel3 = new TextBox();
            this.mark = new TextBox();
            this.floor_no = new TextBox();
            this.label17 = new Label();
            this.address_note = new TextBox();
            this.label18 = new Label();
            this.label15 = new Label();
            this.address_code = new TextBox();
            this.cust_note = new TextBox();
            this.label20 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.cust_panel = new Panel();
            this.area_name = new TextBox();
            this.label56 = new Label();
            this.label57 = new Label();
            this.reserving_panel.SuspendLayout();
            this.tables_reservation_panel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.panel_total_account.SuspendLayout();
            this.classing_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabsControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.cust_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.Black;
            this.title.Location = new Point(441, 9);
            this.title.Name = "title";
            this.title.Size = new Size(158, 43);
            this.title.TabIndex = 44;
            this.title.Text = "تعديل اوردر";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(126, 59);
            this.label8.Name = "label8";
            this.label8.Size = new Size(57, 14);
            this.label8.TabIndex = 65;
            this.label8.Text = "الاجمالى";
            // 
            // sav
            // 
            this.sav.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.sav.AutoSize = true;
            this.sav.BackColor = Color.Transparent;
            this.sav.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.sav.Location = new Point(24, 592);
            this.sav.Name = "sav";
            this.sav.Size = new Size(21, 14);
            this.sav.TabIndex = 52;
            this.sav.Text = "F1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(127, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(75, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "خدمة الديلفرى";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(167, 109);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "اضافة";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(3, 75);
            this.label5.Name = "label5";
            this.label5.Size = new Size(21, 14);
            this.label5.TabIndex = 79;
            this.label5.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(129, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(48, 13);
            this.label1.TabIndex = 88;
            this.label1.Text = "الاجمالى";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(3, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(21, 14);
            this.label4.TabIndex = 83;
            this.label4.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(167, 85);
            this.label6.Name = "label6";
            this.label6.Size = new Size(31, 13);
            this.label6.TabIndex = 72;
            this.label6.Text = "خصم";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(124, 134);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "صافى الفاتورة";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label9.Location = new Point(180, 592);
            this.label9.Name = "label9";
            this.label9.Size = new Size(69, 14);
            this.label9.TabIndex = 56;
            this.label9.Text = "عميل جديد";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label10.Location = new Point(153, 592);
            this.label10.Name = "label10";
            this.label10.Size = new Size(21, 14);
            this.label10.TabIndex = 55;
            this.label10.Text = "F2";
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label11.Location = new Point(287, 592);
            this.label11.Name = "label11";
            this.label11.Size = new Size(71, 14);
            this.label11.TabIndex = 58;
            this.label11.Text = "عنوان جديد";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label12.Location = new Point(260, 592);
            this.label12.Name = "label12";
            this.label12.Size = new Size(21, 14);
            this.label12.TabIndex = 57;
            this.label12.Text = "F3";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(205, 18);
            this.label49.Name = "label49";
            this.label49.Size = new Size(58, 13);
            this.label49.TabIndex = 107;
            this.label49.Text = "رقم الشيك";
            // 
            // order_no
            // 
            this.order_no.Location = new Point(26, 11);
            this.order_no.Name = "order_no";
            this.order_no.ReadOnly = true;
            this.order_no.Size = new Size(173, 20);
            this.order_no.TabIndex = 106;
            this.order_no.TabStop = false;
            this.order_no.Text = "Auto";
            this.order_no.TextAlign = HorizontalAlignment.Center;
            // 
            // reserving_order
            // 
            this.reserving_order.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.reserving_order.AutoSize = true;
            this.reserving_order.Location = new Point(273, 87);
            this.reserving_order.Name = "reserving_order";
            this.reserving_order.Size = new Size(63, 17);
            this.reserving_order.TabIndex = 50;
            this.reserving_order.Text = "حــجـــز ";
            this.reserving_order.UseVisualStyleBackColor = true;
            this.reserving_order.CheckedChanged += new EventHandler(this.reserving_order_CheckedChanged);
            // 
            // reserving_panel
            // 
            this.reserving_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.reserving_panel.BackColor = Color.Transparent;
            this.reserving_panel.BorderStyle = BorderStyle.Fixed3D;
            this.reserving_panel.Controls.Add(this.tables_reservation_panel);
            this.reserving_panel.Controls.Add(this.table_reservation);
            this.reserving_panel.Controls.Add(this.label48);
            this.reserving_panel.Controls.Add(this.reserving_date);
            this.reserving_panel.Controls.Add(this.label47);
            this.reserving_panel.Controls.Add(this.reserving_time);
            this.reserving_panel.Controls.Add(this.label46);
            this.reserving_panel.Location = new Point(6, 110);
            this.reserving_panel.Name = "reserving_panel";
            this.reserving_panel.Size = new Size(330, 124);
            this.reserving_panel.TabIndex = 89;
            this.reserving_panel.Visible = false;
            // 
            // tables_reservation_panel
            // 
            this.tables_reservation_panel.Controls.Add(this.label55);
            this.tables_reservation_panel.Controls.Add(this.tables_id);
            this.tables_reservation_panel.Controls.Add(this.tables_name);
            this.tables_reservation_panel.Controls.Add(this.section_label);
            this.tables_reservation_panel.Controls.Add(this.sectionid);
            this.tables_reservation_panel.Controls.Add(this.sectionname);
            this.tables_reservation_panel.Location = new Point(162, 30);
            this.tables_reservation_panel.Name = "tables_reservation_panel";
            this.tables_reservation_panel.Size = new Size(156, 84);
            this.tables_reservation_panel.TabIndex = 113;
            this.tables_reservation_panel.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(115, 41);
            this.label55.Name = "label55";
            this.label55.Size = new Size(38, 13);
            this.label55.TabIndex = 111;
            this.label55.Text = "الطاولة";
            // 
            // tables_id
            // 
            this.tables_id.FormattingEnabled = true;
            this.tables_id.Location = new Point(6, 57);
            this.tables_id.Name = "tables_id";
            this.tables_id.Size = new Size(10, 21);
            this.tables_id.TabIndex = 110;
            this.tables_id.Visible = false;
            this.tables_id.SelectedIndexChanged += new EventHandler(this.tables_id_SelectedIndexChanged);
            // 
            // tables_name
            // 
            this.tables_name.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tables_name.FormattingEnabled = true;
            this.tables_name.Location = new Point(6, 57);
            this.tables_name.Name = "tables_name";
            this.tables_name.RightToLeft = RightToLeft.Yes;
            this.tables_name.Size = new Size(145, 21);
            this.tables_name.TabIndex = 109;
            this.tables_name.SelectedIndexChanged += new EventHandler(this.tables_name_SelectedIndexChanged);
            // 
            // section_label
            // 
            this.section_label.AutoSize = true;
            this.section_label.Location = new Point(115, 1);
            this.section_label.Name = "section_label";
            this.section_label.Size = new Size(39, 13);
            this.section_label.TabIndex = 108;
            this.section_label.Text = "القسم";
            // 
            // sectionid
            // 
            this.sectionid.FormattingEnabled = true;
            this.sectionid.Location = new Point(6, 17);
            this.sectionid.Name = "sectionid";
            this.sectionid.Size = new Size(10, 21);
            this.sectionid.TabIndex = 107;
            this.sectionid.Visible = false;
            this.sectionid.SelectedIndexChanged += new EventHandler(this.sectionid_SelectedIndexChanged);
            // 
            // sectionname
            // 
            this.sectionname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sectionname.FormattingEnabled = true;
            this.sectionname.Location = new Point(6, 17);
            this.sectionname.Name = "sectionname";
            this.sectionname.RightToLeft = RightToLeft.Yes;
            this.sectionname.Size = new Size(145, 21);
            this.sectionname.TabIndex = 106;
            this.sectionname.SelectedIndexChanged += new EventHandler(this.sectionname_SelectedIndexChanged);
            // 
            // table_reservation
            // 
            this.table_reservation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.table_reservation.AutoSize = true;
            this.table_reservation.Location = new Point(246, 10);
            this.table_reservation.Name = "table_reservation";
            this.table_reservation.Size = new Size(72, 17);
            this.table_reservation.TabIndex = 113;
            this.table_reservation.Text = "حجز طاولة";
            this.table_reservation.UseVisualStyleBackColor = true;
            this.table_reservation.CheckedChanged += new EventHandler(this.table_reservation_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label48.ImeMode = ImeMode.NoControl;
            this.label48.Location = new Point(56, 11);
            this.label48.Name = "label48";
            this.label48.Size = new Size(101, 13);
            this.label48.TabIndex = 105;
            this.label48.Text = "تاريخ و وقت الحجز";
            // 
            // reserving_date
            // 
            this.reserving_date.CustomFormat = "";
            this.reserving_date.Format = DateTimePickerFormat.Short;
            this.reserving_date.Location = new Point(3, 34);
            this.reserving_date.Name = "reserving_date";
            this.reserving_date.RightToLeft = RightToLeft.Yes;
            this.reserving_date.RightToLeftLayout = true;
            this.reserving_date.Size = new Size(107, 20);
            this.reserving_date.TabIndex = 49;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(116, 38);
            this.label47.Name = "label47";
            this.label47.Size = new Size(35, 13);
            this.label47.TabIndex = 48;
            this.label47.Text = "التاريخ";
            // 
            // reserving_time
            // 
            this.reserving_time.CustomFormat = "";
            this.reserving_time.Format = DateTimePickerFormat.Time;
            this.reserving_time.Location = new Point(3, 69);
            this.reserving_time.Name = "reserving_time";
            this.reserving_time.RightToLeft = RightToLeft.Yes;
            this.reserving_time.RightToLeftLayout = true;
            this.reserving_time.ShowUpDown = true;
            this.reserving_time.Size = new Size(107, 20);
            this.reserving_time.TabIndex = 47;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(116, 75);
            this.label46.Name = "label46";
            this.label46.Size = new Size(33, 13);
            this.label46.TabIndex = 46;
            this.label46.Text = "الوقت";
            // 
            // BsaveDelivery
            // 
            this.BsaveDelivery.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.BsaveDelivery.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.BsaveDelivery.Location = new Point(210, 299);
            this.BsaveDelivery.Name = "BsaveDelivery";
            this.BsaveDelivery.Size = new Size(163, 35);
            this.BsaveDelivery.TabIndex = 105;
            this.BsaveDelivery.Text = "حفظ التعديل";
            this.BsaveDelivery.UseVisualStyleBackColor = true;
            this.BsaveDelivery.Click += new EventHandler(this.BsaveDelivery_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ImeMode = ImeMode.NoControl;
            this.label37.Location = new Point(210, 40);
            this.label37.Name = "label37";
            this.label37.Size = new Size(24, 13);
            this.label37.TabIndex = 104;
            this.label37.Text = "فرع";
            // 
            // items_count
            // 
            this.items_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.items_count.AutoSize = true;
            this.items_count.BackColor = Color.Transparent;
            this.items_count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count.ImeMode = ImeMode.NoControl;
            this.items_count.Location = new Point(1157, 319);
            this.items_count.Name = "items_count";
            this.items_count.Size = new Size(14, 13);
            this.items_count.TabIndex = 86;
            this.items_count.Text = "0";
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new Point(31, 38);
            this.branchid.Name = "branchid";
            this.branchid.Size = new Size(10, 21);
            this.branchid.TabIndex = 103;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.ImeMode = ImeMode.NoControl;
            this.label21.Location = new Point(1179, 321);
            this.label21.Name = "label21";
            this.label21.Size = new Size(64, 13);
            this.label21.TabIndex = 85;
            this.label21.Text = "عدد الاصناف";
            // 
            // branch
            // 
            this.branch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.branch.Enabled = false;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new Point(25, 37);
            this.branch.Name = "branch";
            this.branch.RightToLeft = RightToLeft.Yes;
            this.branch.Size = new Size(173, 21);
            this.branch.TabIndex = 102;
            this.branch.SelectedIndexChanged += new EventHandler(this.branch_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel4.BackColor = Color.Transparent;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.unitid);
            this.panel4.Controls.Add(this.unitname);
            this.panel4.Controls.Add(this.unit_label);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.savecompontent);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.sum);
            this.panel4.Controls.Add(this.label34);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.itemslist);
            this.panel4.Controls.Add(this.quantitytxt);
            this.panel4.Controls.Add(this.price);
            this.panel4.Location = new Point(488, 70);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(760, 34);
            this.panel4.TabIndex = 0;
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new Point(328, 7);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = RightToLeft.Yes;
            this.unitid.Size = new Size(10, 21);
            this.unitid.TabIndex = 83;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new Point(277, 5);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = RightToLeft.Yes;
            this.unitname.Size = new Size(90, 21);
            this.unitname.TabIndex = 82;
            this.unitname.SelectedIndexChanged += new EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = ImeMode.NoControl;
            this.unit_label.Location = new Point(365, 9);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new Size(36, 13);
            this.unit_label.TabIndex = 84;
            this.unit_label.Text = "الوحدة";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = ImeMode.NoControl;
            this.label31.Location = new Point(469, 10);
            this.label31.Name = "label31";
            this.label31.Size = new Size(36, 13);
            this.label31.TabIndex = 50;
            this.label31.Text = "الكمية";
            // 
            // savecompontent
            // 
            this.savecompontent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.savecompontent.ImeMode = ImeMode.NoControl;
            this.savecompontent.Location = new Point(5, 2);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.RightToLeft = RightToLeft.No;
            this.savecompontent.Size = new Size(45, 25);
            this.savecompontent.TabIndex = 2;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new EventHandler(this.savecompontent_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = ImeMode.NoControl;
            this.label30.Location = new Point(712, 10);
            this.label30.Name = "label30";
            this.label30.Size = new Size(36, 13);
            this.label30.TabIndex = 78;
            this.label30.Text = "الصنف";
            // 
            // sum
            // 
            this.sum.Enabled = false;
            this.sum.Location = new Point(56, 5);
            this.sum.Name = "sum";
            this.sum.Size = new Size(63, 20);
            this.sum.TabIndex = 5;
            this.sum.TextAlign = HorizontalAlignment.Center;
            this.sum.TextChanged += new EventHandler(this.sum_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = ImeMode.NoControl;
            this.label34.Location = new Point(242, 10);
            this.label34.Name = "label34";
            this.label34.Size = new Size(29, 13);
            this.label34.TabIndex = 58;
            this.label34.Text = "سعر";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = ImeMode.NoControl;
            this.label32.Location = new Point(124, 9);
            this.label32.Name = "label32";
            this.label32.Size = new Size(48, 13);
            this.label32.TabIndex = 60;
            this.label32.Text = "الاجمالى";
            // 
            // itemslist
            // 
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new Point(514, 6);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Size = new Size(194, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new Point(406, 6);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new Size(59, 20);
            this.quantitytxt.TabIndex = 1;
            this.quantitytxt.TextAlign = HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // price
            // 
            this.price.Enabled = false;
            this.price.Location = new Point(177, 6);
            this.price.Name = "price";
            this.price.Size = new Size(61, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = HorizontalAlignment.Center;
            this.price.TextChanged += new EventHandler(this.price_TextChanged);
            // 
            // search_panel
            // 
            this.search_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.search_panel.BackColor = Color.Transparent;
            this.search_panel.Controls.Add(this.label24);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new Point(1006, 40);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new Size(234, 27);
            this.search_panel.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = ImeMode.NoControl;
            this.label24.Location = new Point(195, 6);
            this.label24.Name = "label24";
            this.label24.Size = new Size(27, 13);
            this.label24.TabIndex = 79;
            this.label24.Text = "بحث";
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = Color.Black;
            this.searchitems.Location = new Point(6, 3);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.TextAlign = HorizontalAlignment.Center;
            this.searchitems.TextChanged += new EventHandler(this.searchitems_TextChanged);
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel_total_account.BackColor = Color.Transparent;
            this.panel_total_account.BorderStyle = BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.first_total);
            this.panel_total_account.Controls.Add(this.label35);
            this.panel_total_account.Controls.Add(this.servicecost);
            this.panel_total_account.Controls.Add(this.label33);
            this.panel_total_account.Controls.Add(this.label25);
            this.panel_total_account.Controls.Add(this.bill_add_prcnt);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.label26);
            this.panel_total_account.Controls.Add(this.bill_discountprcnt);
            this.panel_total_account.Controls.Add(this.label27);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label28);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label29);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Location = new Point(348, 110);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new Size(209, 163);
            this.panel_total_account.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ImeMode = ImeMode.NoControl;
            this.label36.Location = new Point(129, 8);
            this.label36.Name = "label36";
            this.label36.Size = new Size(73, 13);
            this.label36.TabIndex = 88;
            this.label36.Text = "اجمالى القيمة";
            // 
            // first_total
            // 
            this.first_total.Location = new Point(27, 4);
            this.first_total.Name = "first_total";
            this.first_total.ReadOnly = true;
            this.first_total.Size = new Size(94, 20);
            this.first_total.TabIndex = 87;
            this.first_total.TextAlign = HorizontalAlignment.Center;
            this.first_total.TextChanged += new EventHandler(this.first_total_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = ImeMode.NoControl;
            this.label35.Location = new Point(127, 33);
            this.label35.Name = "label35";
            this.label35.Size = new Size(75, 13);
            this.label35.TabIndex = 86;
            this.label35.Text = "خدمة الديلفرى";
            // 
            // servicecost
            // 
            this.servicecost.Location = new Point(29, 30);
            this.servicecost.Name = "servicecost";
            this.servicecost.Size = new Size(94, 20);
            this.servicecost.TabIndex = 85;
            this.servicecost.TextAlign = HorizontalAlignment.Center;
            this.servicecost.TextChanged += new EventHandler(this.servicecost_TextChanged);
            this.servicecost.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = ImeMode.NoControl;
            this.label33.Location = new Point(167, 109);
            this.label33.Name = "label33";
            this.label33.Size = new Size(33, 13);
            this.label33.TabIndex = 84;
            this.label33.Text = "اضافة";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label25.ImeMode = ImeMode.NoControl;
            this.label25.Location = new Point(3, 97);
            this.label25.Name = "label25";
            this.label25.Size = new Size(21, 14);
            this.label25.TabIndex = 83;
            this.label25.Text = "%";
            // 
            // bill_add_prcnt
            // 
            this.bill_add_prcnt.Location = new Point(29, 107);
            this.bill_add_prcnt.Name = "bill_add_prcnt";
            this.bill_add_prcnt.Size = new Size(50, 20);
            this.bill_add_prcnt.TabIndex = 82;
            this.bill_add_prcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_add_prcnt.TextChanged += new EventHandler(this.bill_add_prcnt_TextChanged);
            this.bill_add_prcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // adds
            // 
            this.adds.Location = new Point(81, 108);
            this.adds.Name = "adds";
            this.adds.Size = new Size(80, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = HorizontalAlignment.Center;
            this.adds.TextChanged += new EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label26.ImeMode = ImeMode.NoControl;
            this.label26.Location = new Point(3, 75);
            this.label26.Name = "label26";
            this.label26.Size = new Size(21, 14);
            this.label26.TabIndex = 79;
            this.label26.Text = "%";
            // 
            // bill_discountprcnt
            // 
            this.bill_discountprcnt.Enabled = false;
            this.bill_discountprcnt.Location = new Point(27, 82);
            this.bill_discountprcnt.Name = "bill_discountprcnt";
            this.bill_discountprcnt.Size = new Size(50, 20);
            this.bill_discountprcnt.TabIndex = 2;
            this.bill_discountprcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_discountprcnt.TextChanged += new EventHandler(this.bill_discountprcnt_TextChanged);
            this.bill_discountprcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = ImeMode.NoControl;
            this.label27.Location = new Point(167, 85);
            this.label27.Name = "label27";
            this.label27.Size = new Size(31, 13);
            this.label27.TabIndex = 72;
            this.label27.Text = "خصم";
            // 
            // substracted
            // 
            this.substracted.Enabled = false;
            this.substracted.Location = new Point(81, 82);
            this.substracted.Name = "substracted";
            this.substracted.Size = new Size(80, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = HorizontalAlignment.Center;
            this.substracted.TextChanged += new EventHandler(this.substracted_TextChanged);
            this.substracted.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = ImeMode.NoControl;
            this.label28.Location = new Point(124, 134);
            this.label28.Name = "label28";
            this.label28.Size = new Size(70, 13);
            this.label28.TabIndex = 70;
            this.label28.Text = "صافى الفاتورة";
            // 
            // end_sum
            // 
            this.end_sum.Location = new Point(27, 131);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.Size = new Size(91, 20);
            this.end_sum.TabIndex = 4;
            this.end_sum.TextAlign = HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = ImeMode.NoControl;
            this.label29.Location = new Point(126, 59);
            this.label29.Name = "label29";
            this.label29.Size = new Size(48, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "الاجمالى";
            // 
            // bill_sum
            // 
            this.bill_sum.Location = new Point(29, 56);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = HorizontalAlignment.Center;
            this.bill_sum.TextChanged += new EventHandler(this.bill_sum_TextChanged);
            // 
            // classing_panel
            // 
            this.classing_panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.classing_panel.BackColor = Color.Transparent;
            this.classing_panel.Controls.Add(this.label22);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label23);
            this.classing_panel.Location = new Point(765, 15);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new Size(235, 52);
            this.classing_panel.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(183, 8);
            this.label22.Name = "label22";
            this.label22.Size = new Size(48, 13);
            this.label22.TabIndex = 101;
            this.label22.Text = "الـقـسـم";
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = RightToLeft.Yes;
            this.sdepart.Size = new Size(173, 21);
            this.sdepart.TabIndex = 1;
            this.sdepart.SelectedIndexChanged += new EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = RightToLeft.Yes;
            this.sgroup.Size = new Size(174, 21);
            this.sgroup.TabIndex = 96;
            this.sgroup.SelectedIndexChanged += new EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = ImeMode.NoControl;
            this.label23.Location = new Point(180, 33);
            this.label23.Name = "label23";
            this.label23.Size = new Size(52, 13);
            this.label23.TabIndex = 98;
            this.label23.Text = "المجموعة";
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Bill_Items_GV.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.item_col,
            this.quantity_col,
            this.unit_col_,
            this.price_col,
            this.sum_col,
            this.netprice,
            this.edit_col,
            this.del});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Bill_Items_GV.DefaultCellStyle = cellStyle;
            this.Bill_Items_GV.Location = new Point(563, 110);
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Bill_Items_GV.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new Size(679, 195);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new DataGridViewCellEventHandler(this.purchasesGV_CellClick);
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
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 180;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col_
            // 
            this.unit_col_.HeaderText = "الـوحــدة";
            this.unit_col_.Name = "unit_col_";
            this.unit_col_.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "sumi";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "السعر الصافى";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // 
            // label38
            // 
            this.label38.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.BackColor = Color.Transparent;
            this.label38.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label38.Location = new Point(54, 592);
            this.label38.Name = "label38";
            this.label38.Size = new Size(93, 14);
            this.label38.TabIndex = 59;
            this.label38.Text = "بحث عن عميل ";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.sequenceid);
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.check_note);
            this.tabPage1.Controls.Add(this.cancelEdit);
            this.tabPage1.Controls.Add(this.label49);
            this.tabPage1.Controls.Add(this.order_no);
            this.tabPage1.Controls.Add(this.reserving_order);
            this.tabPage1.Controls.Add(this.reserving_panel);
            this.tabPage1.Controls.Add(this.BsaveDelivery);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.items_count);
            this.tabPage1.Controls.Add(this.branchid);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.branch);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.search_panel);
            this.tabPage1.Controls.Add(this.panel_total_account);
            this.tabPage1.Controls.Add(this.classing_panel);
            this.tabPage1.Controls.Add(this.Bill_Items_GV);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1255, 359);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "     تعديل الاوردر     ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // sequenceid
            // 
            this.sequenceid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sequenceid.AutoSize = true;
            this.sequenceid.BackColor = Color.Transparent;
            this.sequenceid.ImeMode = ImeMode.NoControl;
            this.sequenceid.Location = new Point(269, 18);
            this.sequenceid.Name = "sequenceid";
            this.sequenceid.Size = new Size(19, 13);
            this.sequenceid.TabIndex = 176;
            this.sequenceid.Text = "00";
            this.sequenceid.Visible = false;
            // 
            // label62
            // 
            this.label62.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label62.AutoSize = true;
            this.label62.BackColor = Color.Transparent;
            this.label62.ImeMode = ImeMode.NoControl;
            this.label62.Location = new Point(1070, 316);
            this.label62.Name = "label62";
            this.label62.Size = new Size(48, 13);
            this.label62.TabIndex = 123;
            this.label62.Text = "ملاحظات";
            // 
            // check_note
            // 
            this.check_note.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.check_note.Location = new Point(563, 313);
            this.check_note.MaxLength = 798;
            this.check_note.Multiline = true;
            this.check_note.Name = "check_note";
            this.check_note.Size = new Size(501, 40);
            this.check_note.TabIndex = 122;
            this.check_note.TextAlign = HorizontalAlignment.Center;
            // 
            // cancelEdit
            // 
            this.cancelEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancelEdit.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.cancelEdit.Location = new Point(31, 299);
            this.cancelEdit.Name = "cancelEdit";
            this.cancelEdit.Size = new Size(163, 35);
            this.cancelEdit.TabIndex = 108;
            this.cancelEdit.Text = "الغاء التعديل";
            this.cancelEdit.UseVisualStyleBackColor = true;
            this.cancelEdit.Click += new EventHandler(this.cancelEdit_Click);
            // 
            // tabsControl
            // 
            this.tabsControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabsControl.Controls.Add(this.tabPage1);
            this.tabsControl.Controls.Add(this.tabPage2);
            this.tabsControl.Location = new Point(46, 204);
            this.tabsControl.Name = "tabsControl";
            this.tabsControl.RightToLeft = RightToLeft.Yes;
            this.tabsControl.RightToLeftLayout = true;
            this.tabsControl.SelectedIndex = 0;
            this.tabsControl.Size = new Size(1263, 385);
            this.tabsControl.TabIndex = 54;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.reason);
            this.tabPage2.Controls.Add(this.CancelOrder);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(1255, 359);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "       إلـغـاء الاوردر         ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label50.AutoSize = true;
            this.label50.BackColor = Color.Transparent;
            this.label50.ImeMode = ImeMode.NoControl;
            this.label50.Location = new Point(975, 23);
            this.label50.Name = "label50";
            this.label50.Size = new Size(111, 13);
            this.label50.TabIndex = 112;
            this.label50.Text = "ادخل سبب إلغاء الاوردر";
            // 
            // reason
            // 
            this.reason.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.reason.ForeColor = Color.Black;
            this.reason.Location = new Point(55, 51);
            this.reason.MaxLength = 250;
            this.reason.Name = "reason";
            this.reason.Size = new Size(932, 20);
            this.reason.TabIndex = 110;
            this.reason.TextAlign = HorizontalAlignment.Center;
            // 
            // CancelOrder
            // 
            this.CancelOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CancelOrder.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.CancelOrder.Location = new Point(428, 129);
            this.CancelOrder.Name = "CancelOrder";
            this.CancelOrder.Size = new Size(163, 34);
            this.CancelOrder.TabIndex = 111;
            this.CancelOrder.Text = "الغاء الاوردر نهائياً";
            this.CancelOrder.UseVisualStyleBackColor = true;
            this.CancelOrder.Click += new EventHandler(this.CancelOrder_Click);
            // 
            // name
            // 
            this.name.Location = new Point(488, 8);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Size = new Size(178, 20);
            this.name.TabIndex = 1;
            this.name.TabStop = false;
            this.name.TextAlign = HorizontalAlignment.Center;
            // 
            // tel1
            // 
            this.tel1.Location = new Point(236, 8);
            this.tel1.Name = "tel1";
            this.tel1.ReadOnly = true;
            this.tel1.Size = new Size(178, 20);
            this.tel1.TabIndex = 3;
            this.tel1.TabStop = false;
            this.tel1.TextAlign = HorizontalAlignment.Center;
            // 
            // build_no
            // 
            this.build_no.Location = new Point(710, 89);
            this.build_no.Name = "build_no";
            this.build_no.ReadOnly = true;
            this.build_no.Size = new Size(138, 20);
            this.build_no.TabIndex = 2;
            this.build_no.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(365, 67);
            this.label14.Name = "label14";
            this.label14.Size = new Size(38, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "العنوان";
            // 
            // tel2
            // 
            this.tel2.Location = new Point(3, 8);
            this.tel2.Name = "tel2";
            this.tel2.ReadOnly = true;
            this.tel2.Size = new Size(178, 20);
            this.tel2.TabIndex = 2;
            this.tel2.TabStop = false;
            this.tel2.TextAlign = HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(856, 66);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 13);
            this.label19.TabIndex = 51;
            this.label19.Text = "كود العنوان";
            // 
            // code
            // 
            this.code.Location = new Point(741, 11);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new Size(107, 20);
            this.code.TabIndex = 0;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(854, 92);
            this.label13.Name = "label13";
            this.label13.Size = new Size(59, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "رقم المبنى";
            // 
            // flat_no
            // 
            this.flat_no.Location = new Point(462, 89);
            this.flat_no.Name = "flat_no";
            this.flat_no.ReadOnly = true;
            this.flat_no.Size = new Size(81, 20);
            this.flat_no.TabIndex = 4;
            this.flat_no.TextAlign = HorizontalAlignment.Center;
            // 
            // address_
            // 
            this.address_.Location = new Point(102, 64);
            this.address_.Name = "address_";
            this.address_.ReadOnly = true;
            this.address_.Size = new Size(257, 20);
            this.address_.TabIndex = 1;
            this.address_.TextAlign = HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(392, 92);
            this.label16.Name = "label16";
            this.label16.Size = new Size(64, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "علامة مميزة";
            // 
            // tel3
            // 
            this.tel3.Location = new Point(670, 37);
            this.tel3.Name = "tel3";
            this.tel3.ReadOnly = true;
            this.tel3.Size = new Size(178, 20);
            this.tel3.TabIndex = 4;
            this.tel3.TabStop = false;
            this.tel3.TextAlign = HorizontalAlignment.Center;
            // 
            // mark
            // 
            this.mark.Location = new Point(3, 89);
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            this.mark.Size = new Size(383, 20);
            this.mark.TabIndex = 5;
            this.mark.TextAlign = HorizontalAlignment.Center;
            // 
            // floor_no
            // 
            this.floor_no.Location = new Point(605, 89);
            this.floor_no.Name = "floor_no";
            this.floor_no.ReadOnly = true;
            this.floor_no.Size = new Size(61, 20);
            this.floor_no.TabIndex = 3;
            this.floor_no.TextAlign = HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(857, 118);
            this.label17.Name = "label17";
            this.label17.Size = new Size(48, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "ملاحظات";
            // 
            // address_note
            // 
            this.address_note.Location = new Point(3, 112);
            this.address_note.Name = "address_note";
            this.address_note.ReadOnly = true;
            this.address_note.Size = new Size(845, 20);
            this.address_note.TabIndex = 6;
            this.address_note.TextAlign = HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(616, 37);
            this.label18.Name = "label18";
            this.label18.Size = new Size(48, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "ملاحظات";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(677, 66);
            this.label15.Name = "label15";
            this.label15.Size = new Size(44, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "المنطقة";
            // 
            // address_code
            // 
            this.address_code.Location = new Point(748, 63);
            this.address_code.Name = "address_code";
            this.address_code.ReadOnly = true;
            this.address_code.Size = new Size(100, 20);
            this.address_code.TabIndex = 52;
            this.address_code.TabStop = false;
            this.address_code.Text = "Auto";
            this.address_code.TextAlign = HorizontalAlignment.Center;
            // 
            // cust_note
            // 
            this.cust_note.Location = new Point(3, 34);
            this.cust_note.Name = "cust_note";
            this.cust_note.ReadOnly = true;
            this.cust_note.Size = new Size(607, 20);
            this.cust_note.TabIndex = 5;
            this.cust_note.TabStop = false;
            this.cust_note.TextAlign = HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Tahoma", 9F, FontStyle.Bold | FontStyle.Underline);
            this.label20.ForeColor = Color.FromArgb(192, 0, 0);
            this.label20.Location = new Point(15, 63);
            this.label20.Name = "label20";
            this.label20.Size = new Size(71, 14);
            this.label20.TabIndex = 53;
            this.label20.Text = "عنوان جديد";
            this.label20.Click += new EventHandler(this.label20_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(860, 44);
            this.label39.Name = "label39";
            this.label39.Size = new Size(45, 13);
            this.label39.TabIndex = 54;
            this.label39.Text = "تليفون 3";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(187, 11);
            this.label40.Name = "label40";
            this.label40.Size = new Size(45, 13);
            this.label40.TabIndex = 55;
            this.label40.Text = "تليفون 2";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(423, 11);
            this.label41.Name = "label41";
            this.label41.Size = new Size(45, 13);
            this.label41.TabIndex = 56;
            this.label41.Text = "تليفون 1";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(677, 92);
            this.label42.Name = "label42";
            this.label42.Size = new Size(21, 13);
            this.label42.TabIndex = 57;
            this.label42.Text = "دور";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(549, 92);
            this.label43.Name = "label43";
            this.label43.Size = new Size(50, 13);
            this.label43.TabIndex = 58;
            this.label43.Text = "شقة رقم";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(677, 14);
            this.label44.Name = "label44";
            this.label44.Size = new Size(63, 13);
            this.label44.TabIndex = 59;
            this.label44.Text = "اسم العميل";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(849, 14);
            this.label45.Name = "label45";
            this.label45.Size = new Size(56, 13);
            this.label45.TabIndex = 60;
            this.label45.Text = "كود العميل";
            // 
            // cust_panel
            // 
            this.cust_panel.BackColor = Color.Transparent;
            this.cust_panel.Controls.Add(this.area_name);
            this.cust_panel.Controls.Add(this.label45);
            this.cust_panel.Controls.Add(this.label44);
            this.cust_panel.Controls.Add(this.label43);
            this.cust_panel.Controls.Add(this.label42);
            this.cust_panel.Controls.Add(this.label41);
            this.cust_panel.Controls.Add(this.label40);
            this.cust_panel.Controls.Add(this.label39);
            this.cust_panel.Controls.Add(this.label20);
            this.cust_panel.Controls.Add(this.cust_note);
            this.cust_panel.Controls.Add(this.address_code);
            this.cust_panel.Controls.Add(this.label15);
            this.cust_panel.Controls.Add(this.label18);
            this.cust_panel.Controls.Add(this.address_note);
            this.cust_panel.Controls.Add(this.label17);
            this.cust_panel.Controls.Add(this.floor_no);
            this.cust_panel.Controls.Add(this.mark);
            this.cust_panel.Controls.Add(this.tel3);
            this.cust_panel.Controls.Add(this.label16);
            this.cust_panel.Controls.Add(this.address_);
            this.cust_panel.Controls.Add(this.flat_no);
            this.cust_panel.Controls.Add(this.label13);
            this.cust_panel.Controls.Add(this.code);
            this.cust_panel.Controls.Add(this.label19);
            this.cust_panel.Controls.Add(this.tel2);
            this.cust_panel.Controls.Add(this.label14);
            this.cust_panel.Controls.Add(this.build_no);
            this.cust_panel.Controls.Add(this.tel1);
            this.cust_panel.Controls.Add(this.name);
            this.cust_panel.Location = new Point(42, 55);
            this.cust_panel.Name = "cust_panel";
            this.cust_panel.Size = new Size(920, 143);
            this.cust_panel.TabIndex = 54;
            // 
            // area_name
            // 
            this.area_name.Location = new Point(410, 63);
            this.area_name.Name = "area_name";
            this.area_name.ReadOnly = true;
            this.area_name.Size = new Size(257, 20);
            this.area_name.TabIndex = 61;
            this.area_name.TextAlign = HorizontalAlignment.Center;
            // 
            // label56
            // 
            this.label56.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label56.Location = new Point(393, 592);
            this.label56.Name = "label56";
            this.label56.Size = new Size(117, 14);
            this.label56.TabIndex = 65;
            this.label56.Text = "تعديل بيانات العميل";
            // 
            // label57
            // 
            this.label57.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label57.AutoSize = true;
            this.label57.BackColor = Color.Transparent;
            this.label57.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label57.Location = new Point(366, 592);
            this.label57.Name = "label57";
            this.label57.Size = new Size(21, 14);
            this.label57.TabIndex = 64;
            this.label57.Text = "F4";
            // 
            // EditCallCenterOrder
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1321, 615);
            this.ControlBox = false;
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.tabsControl);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.sav);
            this.Controls.Add(this.title);
            this.Controls.Add(this.cust_panel);
            this.KeyPreview = true;
            this.Name = "EditCallCenterOrder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعديل اوردر";
            this.TopMost = true;
            this.Load += new EventHandler(this.CallCenterScreen_Load);
            this.Paint += new PaintEventHandler(this.CallCenterScreen_Paint);
            this.KeyDown += new KeyEventHandler(this.CallCenterScreen_KeyDown);
            this.Resize += new EventHandler(this.CallCenterScreen_Resize);
            this.reserving_panel.ResumeLayout(false);
            this.reserving_panel.PerformLayout();
            this.tables_reservation_panel.ResumeLayout(false);
            this.tables_reservation_panel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabsControl.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.cust_panel.ResumeLayout(false);
            this.cust_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
