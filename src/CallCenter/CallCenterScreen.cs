/*
 * A call-center order-entry form for phone orders. On load it fills several pairs of combo boxes,
 * where a visible name list and a hidden id list are filled in the same order, and then either
 * calls Connect or passes the given caller id to mange_call. A customer is found or created
 * through modal dialogs, and the chosen address sets the area, the delivery cost and the branch.
 * An item is picked from the search list, its units are loaded, and quantity times price is shown
 * in sum. AddToBill appends a row to Bill_Items_GV and adds that sum to the running total in
 * first_total, and editing or deleting a row subtracts it again. The shared state is idlist (the
 * current item code), refill, the text of branchid and first_total, and function keys F1–F8 drive
 * most of the actions.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using Asterisk.NET.Manager;

namespace Sales_Stocks.CallCenter
{
    public partial class CallCenterScreen : Form
    {
        /// <summary>
        /// Designer controls. Each name/id combo pair (branch/branchid, mndob/mndobid,
        /// suggest/suggestid and so on) is filled in one loop, so index i in the name list matches
        /// index i in the id list.
        /// </summary>
        private Label title;
        private Label label8;
        private Label sav;
        private Panel cust_panel;
        private TextBox cust_note;
        private Label label18;
        private TextBox tel3;
        private Label label5;
        private TextBox tel2;
        private Label label4;
        private TextBox tel1;
        private Label label6;
        private TextBox Cu_name;
        private Label label7;
        private TextBox code;
        private Label label1;
        private TextBox address_code;
        private TextBox address_note;
        private Label label17;
        private Label label2;
        private TextBox floor_no;
        private TextBox mark;
        private Label label3;
        private Label label16;
        private TextBox address_;
        private TextBox flat_no;
        private Label label13;
        private Label label19;
        private Label label14;
        private TextBox build_no;
        private Label label15;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private TabControl tabsControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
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
        private TextBox substracted;
        private Label label28;
        private TextBox end_sum;
        private Label label29;
        private TextBox bill_sum;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private Label label38;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label45;
        private Label label44;
        private Label label37;
        private ComboBox branchid;
        private ComboBox branch;
        private TabPage tabPage5;
        private Panel reserving_panel;
        private DateTimePicker reserving_date;
        private Label label47;
        private DateTimePicker reserving_time;
        private Label label46;
        private CheckBox reserving_order;
        private System.Windows.Forms.Timer trunReserved;
        private Label label48;
        private Button getCustorders;
        private DataGridView orders_GV;
        private DataGridView dataGridView1;
        private Button showCustallorders;
        private TabControl tabControl1;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private DataGridView log_times;
        private DataGridViewTextBoxColumn note;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn stationname;
        private Label label49;
        private ComboBox suggestid;
        private ComboBox suggest;
        private Label label50;
        private TextBox suggestContent;
        private Button SuggestSend;
        private Label label51;
        private TextBox complaintcontent;
        private Button sendComplaiment;
        private Label label52;
        private ComboBox complaimentid;
        private ComboBox complaiment;
        private Label label53;
        private TextBox note_content;
        private Button sendnote;
        private Label label54;
        private ComboBox noteitemid;
        private ComboBox noteitems;
        private CheckBox table_reservation;
        private DataGridViewTextBoxColumn orderid_col;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn time_Col;
        private DataGridViewTextBoxColumn orderdate_col;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn area_col;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn servicecost_col;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewButtonColumn show_order_col;
        private DataGridViewButtonColumn edit_order_col;
        private Panel tables_reservation_panel;
        private Label label55;
        private ComboBox tables_id;
        private ComboBox tables_name;
        private Label section_label;
        private ComboBox sectionid;
        private ComboBox sectionname;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private TextBox check_note;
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
        private ComboBox unitid;
        private ComboBox unitname;
        private Label unit_label;
        private Label label63;
        private Label label64;
        private TabPage tabPage8;
        private DataGridView supp_acc_GV;
        private Button show_call_record;
        private TabPage tabPage9;
        private Button finish_order;
        private DataGridViewTextBoxColumn processno;
        private DataGridViewTextBoxColumn pdate;
        private DataGridViewTextBoxColumn cust_col;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn content;
        private Label showed_order;
        private Label label65;
        private Label label66;
        private TextBox note_on_order;
        private Button sendNotrOnOrder;
        private Label agent_no_act;
        private Button button1;
        private Label label67;
        private TextBox agent_no;
        private TextBox area_name;
        private System.Windows.Forms.Timer calls;
        private Panel panel1;
        private CheckBox branch_avlb_itms;
        private DataGridViewTextBoxColumn compoundid_col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn discount_col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn stock_col;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private DataGridViewTextBoxColumn unitnetprice;
        private DataGridViewTextBoxColumn itemcode;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridViewButtonColumn dataGridViewButtonColumn2;
        private Label label68;
        private ComboBox mndobid;
        private ComboBox mndob;
        private TextBox areacode;
        private Label Showed_sequenceid;
        private Button nextSequence;
        private Button preSequence;
        private Label branch_LableColored;
        private CheckBox tosub;

        /// <summary>
        /// Manager connection settings; they start as null, empty strings and zero in this class.
        /// </summary>
        private ManagerConnection manager = null;
        private string address = "";
        private int port = 0;
        private string user = "";
        private string password = "";
        private string ThisChanel = "";

        /// <summary>
        /// last_calls is handed to the last-calls popup when F6 is pressed.
        /// </summary>
        private Queue callsLog = new Queue();
        private Queue last_calls = new Queue();

        #region ..

        /// <summary>
        /// Static, so every open instance of this screen shares one value; F5 resets it to an empty
        /// string.
        /// </summary>
        public static string Current_Callerid;
        /// <summary>
        /// Set by the constructor; the Load handler uses it to choose between Connect and handling
        /// Second_callerid straight away.
        /// </summary>
        private bool connect = true;
        /// <summary>
        /// Holds the first constructor argument; it stays "" when no caller id is passed, and in
        /// non-connect mode that empty string is what mange_call receives.
        /// </summary>
        private string Second_callerid = "";
        private string uniqueid = "";

        #endregion

        /// <summary>
        /// Set when editing a row has rebound itemslist to a one-item data set; the next AddToBill
        /// calls fill("") to restore the full list and then clears the flag.
        /// </summary>
        private bool refill = false;
        private double maxDiscountPercent = 0d;
        private string pendingCallerId = "-1";
        private int od_showed = 0;
        private int od_showed_sequeceID = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because every field used afterwards is a control it
        /// creates. Only callerid[0] is read: it names the form, titles the window and becomes
        /// Second_callerid; extra arguments are ignored.
        /// </summary>
        public CallCenterScreen(bool Connect, params string[] callerid)
        {
            InitializeComponent();
            connect = Connect;
            if (callerid.Length > 0)
            {
                this.Name = "Call " + callerid[0];
                this.Text = "مكالمة " + callerid[0];
                Second_callerid = callerid[0];
            }
        }

        private void CallCenterScreen_Resize(object sender, EventArgs e)
        {
            // The gradient background depends on ClientSize, so the whole form is invalidated and
            // repainted on every resize.
            this.Invalidate();
            // Centers horizontally: for example, a width of 1200 and a title width of 300 give
            // Left = (1200 - 300) / 2 = 450.
            title.Left = (this.Width - title.Width) / 2;
            cust_panel.Left = (this.Width - cust_panel.Width) / 2;
        }

        private void CallCenterScreen_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float f = 0;
                float diff = 0.00F;
                // The brush runs from the bottom edge up to the top, and its red colors are
                // replaced by the blend set below. When the client height is 0, as when minimized,
                // both points coincide and the constructor throws, so the empty catch just skips
                // painting.
                LinearGradientBrush aa = new LinearGradientBrush(new System.Drawing.Point(0, this.ClientSize.Height),
                 new System.Drawing.Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                ColorBlend cb = new ColorBlend();

                cb.Colors = new Color[] { Sale_Stock.color1_cashier , Sale_Stock.color2_cashier, Sale_Stock.color3_cashier };
                // With f at 0, the first two colors both sit at position 0, so the visible fade
                // runs from the second color at the bottom to the third at the top.
                cb.Positions = new float[] { 0, f, 1 };
                aa.InterpolationColors = cb;
                e.Graphics.FillRectangle(aa, this.ClientRectangle);
                aa.Dispose();
                f = f + diff;
                if (f > 1.00 || f < 0.00f)
                    diff = -(diff);
            }
            catch
            {
            }
        }

        private void CallCenterScreen_Load(object sender, EventArgs e)
        {
            // Order of setup: maximize, load departments and the full item list, then branches,
            // mndob entries and the three service-item lists for categories 1, 2 and 3. Only after
            // all lists are filled does the call handling start.
            this.WindowState = FormWindowState.Maximized;
            filldeparts();
            fill("");
            barnchs barnch = new barnchs();
            Branch[] branchs = barnch.GetAllBranchs();
            foreach (Branch br in branchs)
            {
                branch.Items.Add(br.Branchtname);
                branchid.Items.Add(br.Branchid);
            }
            mndobins mndobs = new mndobins();
            Mndob[] mndob = mndobs.Getmndobins();
            foreach (Mndob bb in mndob)
            {
                this.mndob.Items.Add(bb.mndobName);
                this.mndobid.Items.Add(bb.mndobid);
            }
            callcenterdatas callexpenses = new callcenterdatas();
            // Category 1 fills the suggest combos, 2 the complaiment combos and 3 the noteitems
            // combos; each name list gets a matching id list.
            ServiceItem[] servicesitem = callexpenses.GetListExpenses(1);
            for (int i = 0; i < servicesitem.Length; i++)
            {
                suggest.Items.Add(servicesitem[i].serviceitem);
                suggestid.Items.Add(servicesitem[i].serviceitemid);
            }
            servicesitem = callexpenses.GetListExpenses(2);
            for (int i = 0; i < servicesitem.Length; i++)
            {
                complaiment.Items.Add(servicesitem[i].serviceitem);
                complaimentid.Items.Add(servicesitem[i].serviceitemid);
            }
            servicesitem = callexpenses.GetListExpenses(3);
            for (int i = 0; i < servicesitem.Length; i++)
            {
                noteitems.Items.Add(servicesitem[i].serviceitem);
                noteitemid.Items.Add(servicesitem[i].serviceitemid);
            }
            if (connect)
                Connect();
            else
            {
                // In non-connect mode the calls timer and panel1 are turned off, and the caller id
                // from the constructor is handled at once.
                calls.Enabled = false;
                panel1.Visible = false;
                mange_call(Second_callerid);
            }
        }

        /// <summary>
        /// Adds each department returned by GetCashierDeparts to sdepart, with its id at the same
        /// index in sdepartid.
        /// </summary>
        private void filldeparts()
        {
            departs d = new departs();
            Department[] department = d.GetCashierDeparts();
            foreach (Department dd in department)
            {
                sdepart.Items.Add(dd.departname);
                sdepartid.Items.Add(dd.departid);
            }
        }

        private void CallCenterScreen_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 and F2 form one if-chain and F3 onward a second one, so both chains are checked
            // for every key; because each branch tests a different key, a key still triggers only
            // one action.
            if (e.KeyCode == Keys.F1)
            {
                SelectCust();
            }
            else if (e.KeyCode == Keys.F2)
            {
                NewCustomer();
            }
            if (e.KeyCode == Keys.F3)
            {
                AddingAddress();
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 opens the data dialog for the customer whose code is shown and reloads that
                // customer afterwards. An empty or non-numeric code parses to 0 and does nothing.
                int custid = 0;
                int.TryParse(code.Text.ToString(), out custid);
                if (custid != 0)
                {
                    Delivery_Customer_Data c = new Delivery_Customer_Data(custid);
                    c.ShowDialog();
                    GetCustByID(custid);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                clearRequest();
                Current_Callerid = "";
            }
            else if (e.KeyCode == Keys.F6)
            {
                Popup_LastCalls popup_lastcall = new Popup_LastCalls(last_calls);
                popup_lastcall.ShowDialog();
            }
            else if (e.KeyCode == Keys.F7)
            {
                // Passes a random number from 0 to 946418, as text, to mange_call in place of a
                // caller id.
                Random rnd = new Random();
                int Next = rnd.Next(946419);
                mange_call(Next.ToString());

            }
            else if (e.KeyCode == Keys.F8)
            {
                this.Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                // Enter is handled by context: in quantity it adds the line; in search it drops
                // the item list down and tabs into it; in an item list with nothing selected it
                // goes back to search; otherwise it tabs on, except in check_note and
                // note_on_order, where the key is left alone.
                if (quantitytxt.Focused)
                {
                    AddToBill();
                }
                else if (searchitems.Focused)
                {
                    itemslist.DroppedDown = true;
                    SendKeys.Send("{tab}");
                    Cursor.Current = Cursors.Default;
                }
                else if (itemslist.Focused && (itemslist.SelectedIndex == -1 || itemslist.Text == ""))
                {
                    searchitems.Focus();
                }
                else if (!check_note.Focused && !note_on_order.Focused)
                    SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// After the dialog closes, the new customer id is read from the dialog's static custid,
        /// and only a positive id is loaded.
        /// </summary>
        private void NewCustomer()
        {
            Delivery_Customer_Data c = new Delivery_Customer_Data();
            c.ShowDialog();
            int custid = Delivery_Customer_Data.custid;
            if (custid > 0)
            {
                GetCustByID(custid);
            }
        }

        /// <summary>
        /// The select dialog reports its choice through a static custid; 0 means nothing was chosen
        /// and leaves the screen unchanged.
        /// </summary>
        private void SelectCust()
        {
            Delivery_Customer_Select c = new Delivery_Customer_Select();
            c.ShowDialog();
            int custid = Delivery_Customer_Select.custid;
            if (custid == 0)
            {
                return;
            }
            GetCustByID(custid);
        }

        /// <summary>
        /// Picks one address by how many the customer has. With none, it opens add-address for this
        /// customer. With several, the user picks one in a dialog, and the loop keeps the last
        /// address whose code matches; with no match, customer.address stays as GetCustomer
        /// returned it. With exactly one, that address is used.
        /// </summary>
        private void Get_Cust(int custid)
        {
            Delivry_Customers d = new Delivry_Customers();
            Delivry_Customer customer = d.GetCustomer(custid);
            if (customer.ALL_address.Length == 0)
            {
                code.Text = custid.ToString();
                AddingAddress();
            }
            else if (customer.ALL_address.Length > 1)
            {
                Delivery_Address_Select addsel = new Delivery_Address_Select(custid);
                addsel.ShowDialog();
                int addresscode = Delivery_Address_Select.addresscode;
                foreach (Delivery_Address xx in customer.ALL_address)
                {
                    if (xx.addresscode == addresscode)
                    {
                        customer.address = xx;
                    }
                }
            }
            else
            {
                customer.address = customer.ALL_address[0];
            }
            // BindCust runs in all three cases, including after add-address, using whatever
            // customer.address holds at this point.
            BindCust(customer);
        }

        private void BindCust(Delivry_Customer x)
        {//عرض اسم العميل
            code.Text = x.custid.ToString();
            Cu_name.Text = x.custname.ToString();
            tel1.Text = x.tel1.ToString();
            tel2.Text = x.tel2.ToString();
            tel3.Text = x.tel3.ToString();
            cust_note.Text = x.notes.ToString();
            // Address fields are only rebound for a positive address code, so a customer without a
            // chosen address leaves the previous address fields on screen.
            if (x.address.addresscode > 0)
                bindAddress(x.address);
        }

        /// <summary>
        /// Fills the address fields and looks up the area by the address's area code. That area
        /// supplies the area name, the delivery cost and the branch id.
        /// </summary>
        private void bindAddress(Delivery_Address xx)
        {
            address_code.Text = xx.addresscode.ToString();
            deliveryareas del = new deliveryareas();
            areacode.Text = xx.areacode.ToString();
            DeliveryArea areas = del.GetArea(xx.areacode);
            area_name.Text = areas.areaname;
            // For a table reservation the delivery cost from the area is not copied, so
            // servicecost keeps its current value.
            if (!table_reservation.Checked)
                servicecost.Text = areas.deliveryCost.ToString();
            // The branch comes from the address's area; AddToBill reads branchid.Text to check
            // item availability, so no item can be added until an address has been bound.
            branchid.Text = areas.branchid.ToString();
            address_.Text = xx.address.ToString();
            build_no.Text = xx.build_no.ToString();
            floor_no.Text = xx.floor.ToString();
            flat_no.Text = xx.flatno.ToString();
            mark.Text = xx.mark.ToString();
            address_note.Text = xx.notes.ToString();
        }

        /// <summary>
        /// Uses the customer code on screen; if it is empty or not a number it parses to 0 and no
        /// dialog opens.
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

        private void Add_Address(int custid)
        {
            // The second argument opens the customer dialog for adding an address. Afterwards its
            // static custid shows whether anything was saved: a positive id clears the address
            // fields and binds the address that GetAddress returns for that customer.
            Delivery_Customer_Data data = new Delivery_Customer_Data(custid, true);
            data.ShowDialog();
            int custidd = Delivery_Customer_Data.custid;
            if (custidd > 0)
            {
                clearAddress();
                Delivry_Customers d = new Delivry_Customers();
                Delivery_Address address = d.GetAddress(custidd);
                bindAddress(address);
            }
        }

        /// <summary>
        /// Key filter for numeric text boxes: digits and backspace (char 8) pass, a dot passes only
        /// if the text has none yet, and everything else, including a minus sign, is rejected. For
        /// example, typing "." into "12.5" is blocked. Pasted text is not checked.
        /// </summary>
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                string s = ((TextBox)sender).Text.ToString();
                foreach (char c in s)
                    if (c.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        private void price_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            calc();
        }

        /// <summary>
        /// Recomputes the line sum whenever quantity or price changes. Unparseable input counts as
        /// 0, and the product is rounded to 2 places with .NET's default to-even rule: 1.5 × 4.25 =
        /// 6.375 shows as 6.38.
        /// </summary>
        private void calc()
        {
            double quan = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quan);
            double pric = 0;
            double.TryParse(price.Text.ToString(), out pric);
            double summ = 0;
            summ = Math.Round(quan * pric, 2);
            sum.Text = summ.ToString();
        }

        /// <summary>
        /// idlist is the code of the item picked in itemslist, with 0 meaning none; units holds the
        /// unit list of that item.
        /// </summary>
        int idlist = 0;
        itemunit[] units = new itemunit[] { };

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when nothing is bound or selected, so ToString throws and
                // the catch leaves idlist at its previous value; the SelectedIndex test below
                // guards against using it then.
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch { }
            // A valid pick reloads that item's units into the parallel unitname/unitid combos and
            // clears the price. An item with unitstype 0 or a single unit locks the unit combo and
            // selects the first unit; otherwise the item's default unit id is selected.
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items item1 = new items();
                int id = idlist;
                item item = item1.GetItem(id);
                unitname.Items.Clear();
                unitid.Items.Clear();
                price.ResetText();
                this.units = item.units;
                foreach (itemunit i in units)
                {
                    unitname.Items.Add(i.unitname);
                    unitid.Items.Add(i.unitid);
                }
                if (item.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = item.dunitid.ToString();
                }
            }
            else
            {
                // No selection resets idlist to 0 and clears the entry fields, so AddToBill and
                // Addable never see a stale item code.
                idlist = 0;
                quantitytxt.ResetText();
                itemslist.ResetText();
                sum.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }
            // An empty list, for example after a search with no results, also clears the text,
            // sum, price and units.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                sum.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }
        }

        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        /// <summary>
        /// Checks run in this order: an item is selected; branchid.Text parses to a non-zero
        /// branch; the item is available in that branch; quantity and price are both non-zero; the
        /// line is not a duplicate. Each failed check shows a message and returns without changing
        /// the grid.
        /// </summary>
        private void AddToBill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return;
            }
            int branch = 0;
            int.TryParse(branchid.Text.ToString(), out branch);
            if (branch == 0)
            {
                MessageBox.Show("يرجى اختيار عميل وتحديد فرع أولاً");
                return;
            }
            if (!IsAvaliable(idlist, branch, itemslist.Text.ToString()))
                return;
            double quanti = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quanti);
            if (quanti == 0)
            {
                MessageBox.Show("ادخل الكمية");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return;
            }
            double pr = 0;
            double.TryParse(price.Text.ToString(), out pr);
            if (pr == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return;
            }
            items i = new items();
            double qint = 0;
            double.TryParse(quantitytxt.Text.ToString(), out qint);
            double pric = 0;
            double.TryParse(price.Text.ToString(), out pric);
            double summ = 0;
            // The row sum is taken from the sum box that calc filled, not recomputed from qint and
            // pric.
            double.TryParse(sum.Text.ToString(), out summ);
            if (!Addable())
            {
                MessageBox.Show("تم اضافةهذا الصنف من قبل");
                itemslist.Focus();
                return;
            }
            int co = Bill_Items_GV.Rows.Count;
            Bill_Items_GV.Rows.Add();
            Bill_Items_GV.Rows[co].Cells["itemcode_col"].Value = idlist.ToString();
            Bill_Items_GV.Rows[co].Cells["unit_col_"].Value = unitname.Text;
            Bill_Items_GV.Rows[co].Cells["unitid_col"].Value = unitid.Text;
            Bill_Items_GV.Rows[co].Cells["item_col"].Value = itemslist.Text.ToString();
            Bill_Items_GV.Rows[co].Cells["quantity_col"].Value = qint.ToString();
            Bill_Items_GV.Rows[co].Cells["price_col"].Value = pric.ToString();
            Bill_Items_GV.Rows[co].Cells["sum_col"].Value = summ.ToString();
            // netprice starts out equal to the unit price.
            Bill_Items_GV.Rows[co].Cells["netprice"].Value = pric.ToString();
            double fin_su = 0;
            double.TryParse(first_total.Text.ToString(), out fin_su);
            // Adds the line to the running total without rounding. For example, a total of 10 and
            // a line sum of 6.38 give 16.38.
            first_total.Text = (fin_su + summ).ToString();
            countItems();
            // nomode clears the entry fields for the next item, and refill then brings back the
            // full item list if an edit had narrowed it.
            nomode();
            if (refill)
            {
                fill("");
                refill = false;
            }
        }

        /// <summary>
        /// A line counts as a duplicate only when item code, quantity text and price text all match
        /// an existing row, so the same item at another quantity or price is allowed as a new row.
        /// The comparison is on text: rows hold the parsed number's ToString, so a typed "2.0" is
        /// compared with "2" and does not match.
        /// </summary>
        private bool Addable()
        {
            int xx = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < xx; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                    if (quantitytxt.Text.ToString() == Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString())
                        if (price.Text.ToString() == Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                            return false;
            }
            return true;
        }

        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
        }

        /// <summary>
        /// Wraps the branch availability check and shows the item name in the message when the item
        /// is not available in that branch.
        /// </summary>
        private bool IsAvaliable(int itmcode, int branchid, string i)
        {
            unavaliableitems usyst = new unavaliableitems();
            if (!usyst.IsAvaliable(itmcode, branchid))
            {
                MessageBox.Show("عفوا هذا الصنف غير متاح حاليا فى هذا الفرع\n" + i);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Setting SelectedIndex to -1 raises itemslist_SelectedIndexChanged, which also sets
        /// idlist to 0. searchitems is reset before it gets focus, so its TextChanged handler does
        /// not reload the list here.
        /// </summary>
        private void nomode()
        {
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            searchitems.ResetText();
            searchitems.Focus();
            sum.ResetText();
            price.ResetText();
            itemslist.SelectedIndex = -1;
        }

        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and row-header clicks (column -1) are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex < 0) return;
            // Edit moves the row back into the entry fields and removes it, so the user has to add
            // it again with AddToBill. Until then its sum is taken out of first_total.
            if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
            {
                string item_name = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                string itemcodee = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                itemslist.Text = item_name;
                int midjj = int.Parse(itemcodee.ToString());
                {
                    // If setting the text did not select this item, for example because the
                    // current search filtered it out, the list is rebound to a data set holding
                    // only that item code, and refill makes the next AddToBill restore the full
                    // list.
                    if (itemslist.SelectedIndex == -1 || midjj != idlist)
                    {
                        Console.Beep();
                        searchitems.ResetText();
                        items i = new items();
                        DataSet ds = i.GetSearchedItemDS(midjj);
                        itemslist.DataSource = ds.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = item_name.ToString();
                        refill = true;
                        idlist = midjj;
                    }
                }
                // Setting quantity and price raises their TextChanged handlers, so calc recomputes
                // sum from the restored values.
                unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                double sum_n = 0;
                double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out sum_n);
                double fin_su = 0;
                double.TryParse(first_total.Text.ToString(), out fin_su);
                // Subtracts the row's sum and rounds to 2 places: 16.38 - 6.38 gives 10.
                first_total.Text = Math.Round((fin_su - sum_n), 2).ToString();
                Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                countItems();
                itemslist.Focus();
            }
            else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
            {
                // Delete asks for Yes/No confirmation; only Yes subtracts the row sum from
                // first_total and removes the row.
                DialogResult aa = MessageBox.Show("هل تريد حذف هذاالصنف من الاوردر\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من الاوردر", MessageBoxButtons.YesNo);
                if (aa == DialogResult.Yes)
                {
                    double sum_n = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out sum_n);
                    double fin_su = 0;
                    double.TryParse(first_total.Text.ToString(), out fin_su);
                    first_total.Text = Math.Round((fin_su - sum_n), 2).ToString();
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                }
            }
        }

        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            // The list is reloaded only while the user is typing in the search box, so resets made
            // in code while it is not focused do not trigger a search.
            if (searchitems.Focused)
            {
                fill(searchitems.Text.ToString());
            }
            // An empty result clears the item text and price, so no old values stay in the entry
            // fields.
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                return;
            }
        }
    }
}
