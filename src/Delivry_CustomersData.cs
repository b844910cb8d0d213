/*
 * A Windows Forms screen for searching, viewing, adding and editing delivery customers, each with
 * up to three phone numbers and a list of addresses. On load, nomode puts the form in browse state
 * and filldata fills the branch and area lists. Searches run through databind into the results
 * grid. Entering or clicking a result row copies its customer code into the code box, and BindCust
 * then loads that customer and their addresses from it. editmode and nomode switch between editing
 * and browsing, and saves checks the inputs before sending one customer with one address. Several
 * pairs of combo boxes hold names and codes at matching indexes and are kept in step by their
 * SelectedIndexChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Sales_Stocks
{
    public class Delivry_CustomersData : Form
    {
        /// <summary>
        /// Results grid; its columns are bound by DataPropertyName to the table returned by
        /// SearchCustomers, and the handlers find cells by column Name, such as "custcode".
        /// </summary>
        private DataGridView dataGridView1;
        private Button save;
        private Button cancel;
        private Button add;
        /// <summary>
        /// Holds the customer fields; enabled only in edit state, so browsing shows data without
        /// letting it be typed over.
        /// </summary>
        private Panel cust_panel;
        private TextBox tel1;
        private Label label3;
        private TextBox name;
        private Label label2;
        private TextBox code;
        private Label label1;
        private TextBox mark;
        private Label label7;
        private TextBox floor_no;
        private Label label6;
        private TextBox tel3;
        private Label label5;
        private TextBox tel2;
        private Label label4;
        private Panel searching;
        private RadioButton custname;
        private RadioButton custtel;
        private TextBox searchtext;
        private Panel panel1;
        private Label title;
        private Label sav;
        private Label label8;
        private TextBox build_no;
        private Label label13;
        private TextBox address_;
        private Label label14;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label15;
        /// <summary>
        /// areacode is hidden and holds area codes at the same indexes as the names in areaname;
        /// saves reads the code from here, not from areaname.
        /// </summary>
        private ComboBox areacode;
        private ComboBox areaname;
        private TextBox cust_note;
        private Label label18;
        private TextBox address_note;
        private Label label17;
        private TextBox flat_no;
        private Label label16;
        /// <summary>
        /// Address grid for the bound customer; rows are added by hand in BindCust rather than
        /// through a data source.
        /// </summary>
        private DataGridView addresses;
        private TextBox address_code;
        private Label label19;
        private Panel address_panel;
        private Label label20;

        DataGridViewTextBoxColumn addresscode_col;
        private DataGridViewTextBoxColumn area_col;
        private DataGridViewTextBoxColumn address_col;
        private DataGridViewTextBoxColumn areacode_col;
        private DataGridViewButtonColumn deladdress_col;
        /// <summary>
        /// Flag loaded from and saved to the customer's i field; the grid's delete button reads the
        /// same flag to choose between delete and restore.
        /// </summary>
        private CheckBox ii;
        private Label label21;
        private Label result_Count;
        private RadioButton addressSearch;
        /// <summary>
        /// sareacode is hidden and parallels sareaname; databind parses its text as the area
        /// filter, where "0" stands for every area.
        /// </summary>
        private ComboBox sareacode;
        private Label label23;
        /// <summary>
        /// sbranchid is hidden and parallels sbranchname; index 0 is the all-branches entry with id
        /// "0".
        /// </summary>
        private ComboBox sbranchid;
        private ComboBox sbranchname;
        private ComboBox sareaname;
        private Label label22;
        private Button search_btn;
        private DataGridViewTextBoxColumn custcode;
        private DataGridViewTextBoxColumn groupname;
        private DataGridViewTextBoxColumn tel1_col;
        private DataGridViewTextBoxColumn tel2_col;
        private DataGridViewTextBoxColumn tel3_col;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn i;
        private DataGridViewTextBoxColumn sarea;
        private DataGridViewTextBoxColumn saddress_col;
        private DataGridViewButtonColumn edit;
        private DataGridViewButtonColumn del;
        private DataGridViewButtonColumn select;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event so the lists are filled
        /// once the form exists.
        /// </summary>
        public Delivry_CustomersData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the search branch lists and the edit area lists as parallel name/code pairs.
        /// Setting sbranchname to index 0 fires its handler, which sets sbranchid to index 0, whose
        /// handler then fills the search area lists with just the all-areas entry. The edit area
        /// lists are appended without clearing, so this runs once, from Load.
        /// </summary>
        private void filldata()
        {
            sbranchid.Items.Clear();
            sbranchname.Items.Clear();
            sbranchname.Items.Add("كـل الـفـروع");
            sbranchid.Items.Add("0");
            barnchs br = new barnchs();
            Branch[] fb = br.GetBranchs();
            foreach (Branch b in fb)
            {
                sbranchname.Items.Add(b.Branchtname);
                sbranchid.Items.Add(b.Branchid);
            }
            sbranchname.SelectedIndex = 0;

            deliveryareas da = new deliveryareas();
            DeliveryArea[] fa = da.GetAllAreas();
            foreach (DeliveryArea d in fa)
            {
                areaname.Items.Add(d.areaname);
                areacode.Items.Add(d.Areacode);
            }
        }
        /// <summary>
        /// nomode runs before filldata, so areacode.SelectedIndex = -1 is applied to a still empty
        /// list and cannot fire the area sync handlers.
        /// </summary>
        private void customersdata_Load(object sender, EventArgs e)
        {
            nomode();
            filldata();
            this.WindowState = FormWindowState.Maximized;

        }

        /// <summary>
        /// Dispatches on the clicked column's Name. Header clicks (row -1) and row-header clicks
        /// (column -1) are ignored, because they have no customer cell to read.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // editmode disables the results grid before binding, so no further row entry can
                // replace the customer being edited.
                if (dataGridView1.Columns[e.ColumnIndex].Name == "edit")
                {
                    int cid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                    editmode();
                    code.Text = cid.ToString();
                    BindCust();
                }
                else if (dataGridView1.Columns[e.ColumnIndex].Name == "del")
                {
                    Delivry_Customers c = new Delivry_Customers();
                    int cid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                    if (!c.GetCustomer(cid).i)
                    {
                        DialogResult ress = MessageBox.Show("هل تريد حذف العـمـيل", "حــذف العـمـيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ress == DialogResult.Yes)
                        {
                            c.DeleteCustomer(cid);
                            this.databind();
                        }

                    }
                    else
                    {
                        DialogResult ress = MessageBox.Show("هل تريد استعادة العـمـيل", "استعادة العـمـيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ress == DialogResult.Yes)
                        {
                            c.UndoDeleteCustomer(cid);
                            this.databind();
                        }
                    }
                }
                else if (dataGridView1.Columns[e.ColumnIndex].Name == "select")
                {
                    int cid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                    orders o = new orders();
                    o.CustID = cid;
                    this.Close();
                }
                else
                {
                    int cid = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                    code.Text = cid.ToString();
                    BindCust();
                }
            }
        }
        /// <summary>
        /// Loads the customer whose integer code is in code.Text; callers set code.Text first, and
        /// "Auto" would make int.Parse throw. For each stored address, one grid row gets its
        /// address code, area code and address text. The area name is read from areaname right
        /// after areacode.Text is assigned, relying on areacode_SelectedIndexChanged to move
        /// areaname to the matching index. The edit fields show the first address. With no
        /// addresses the loop never runs, so the fields keep the values set by clear_address.
        /// </summary>
        private void BindCust()
        {
            Delivry_Customers c = new Delivry_Customers();
            int cid = int.Parse(code.Text.ToString());
            Delivry_Customer customer = c.GetCustomer(cid);
            name.Text = customer.custname.ToString();
            tel1.Text = customer.tel1.ToString();
            tel2.Text = customer.tel2.ToString();
            tel3.Text = customer.tel3.ToString();
            cust_note.Text = customer.notes.ToString();
            ii.Checked = customer.i;
            clear_address();
            addresses.Rows.Clear();
            for (int i = 0; i < customer.ALL_address.Length; i++)
            {
                addresses.Rows.Add();
                addresses.Rows[i].Cells["addresscode_col"].Value = customer.ALL_address[i].addresscode.ToString();

                areacode.Text = customer.ALL_address[i].areacode.ToString();
                addresses.Rows[i].Cells["areacode_col"].Value = customer.ALL_address[i].areacode.ToString();
                addresses.Rows[i].Cells["area_col"].Value = areaname.Text.ToString();

                addresses.Rows[i].Cells["address_col"].Value = customer.ALL_address[i].address.ToString();

                address_code.Text = customer.ALL_address[0].addresscode.ToString();
                areacode.Text = customer.ALL_address[0].areacode.ToString();
                address_.Text = customer.ALL_address[0].address.ToString();
                build_no.Text = customer.ALL_address[0].build_no.ToString();
                floor_no.Text = customer.ALL_address[0].floor.ToString();
                flat_no.Text = customer.ALL_address[0].flatno.ToString();
                mark.Text = customer.ALL_address[0].mark.ToString();
                address_note.Text = customer.ALL_address[0].notes.ToString();
            }
        }
        /// <summary>
        /// Returns the address fields to a new-address state. "Auto" in address_code fails
        /// int.TryParse in saves, giving address code 0. Clearing areacode's index also clears
        /// areaname through the sync handler.
        /// </summary>
        private void clear_address()
        {
            address_code.Text = "Auto";
            areacode.SelectedIndex = -1;
            address_note.ResetText(); ;
            address_.ResetText(); ;
            build_no.ResetText(); ;
            floor_no.ResetText(); ;
            flat_no.ResetText(); ;
            mark.ResetText();
        }
        /// <summary>
        /// A branch or area text that does not parse leaves the filter at 0, which means no filter.
        /// The result count reads RowCount, which matches the table rows because AllowUserToAddRows
        /// is off and no placeholder row is added.
        /// </summary>
        private void databind()
        {
            DataSet ds = new DataSet();

            Delivry_Customers c = new Delivry_Customers();
            int i = 0;
            int.TryParse(sbranchid.Text, out i);
            int k = 0;
            int.TryParse(sareacode.Text, out k);

            ds = c.SearchCustomers(searchtext.Text, custname.Checked, addressSearch.Checked, custtel.Checked, i, k);
            dataGridView1.DataSource = ds.Tables[0];
            result_Count.Text = dataGridView1.RowCount.ToString();
        }
        /// <summary>
        /// Edit state: opens both field panels, shows save and cancel, and hides add and the search
        /// panel. Because add.Visible is false, the F1, F2 and F5 keys do nothing while editing.
        /// </summary>
        private void editmode()
        {
            cust_panel.Enabled = true;
            address_panel.Enabled = true;
            save.Visible = true;
            cancel.Visible = true;
            dataGridView1.Enabled = false;
            add.Visible = false;
            searching.Visible = false;

        }
        /// <summary>
        /// Browse state plus a full reset of the customer and address fields. "Auto" in code means
        /// the next save creates a new customer (custid 0).
        /// </summary>
        private void nomode()
        {
            save.Visible = false;
            cancel.Visible = false;
            dataGridView1.Enabled = true;
            add.Visible = true;
            cust_panel.Enabled = false;
            address_panel.Enabled = false;
            code.Text = "Auto";
            name.ResetText();
            tel1.ResetText();
            tel2.ResetText();
            tel3.ResetText();
            cust_note.ResetText();
            addresses.Rows.Clear();
            address_code.Text = "Auto";
            areacode.SelectedIndex = -1;
            address_.ResetText();
            build_no.ResetText();
            floor_no.ResetText();
            flat_no.ResetText();
            mark.ResetText();
            address_note.ResetText();
            searching.Visible = true;
        }

        /// <summary>
        /// nomode clears any loaded customer before editmode opens the panels, so the form starts
        /// blank for a new entry.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            nomode();
            editmode();
        }


        private void save_Click(object sender, EventArgs e)
        {
            saves();

        }
        /// <summary>
        /// Checks run in order: name, then first phone (not empty and not "."), then area, then
        /// phones repeated within the form, then phones used by another customer. Each failure
        /// shows a message and focuses the field. The non-empty guards stop two blank phones from
        /// counting as duplicates; for example, tel1 "0100" with tel2 and tel3 empty passes, while
        /// tel2 "0100" as well stops at the first check.
        /// </summary>
        private void saves()
        {
            // Phones are trimmed into the boxes themselves, so the stored text and the text the
            // user sees are the same.
            tel1.Text = tel1.Text.Trim();
            tel2.Text = tel2.Text.Trim();
            tel3.Text = tel3.Text.Trim();
            if (name.Text != "")
            {
                if (tel1.Text.ToString() != "" && tel1.Text.ToString() != ".")
                {
                    if (areaname.SelectedIndex != -1)
                    {
                        Delivry_Customer c = new Delivry_Customer();
                        if (code.Text == "Auto")
                        {
                            c.custid = 0;
                        }
                        else
                        {
                            c.custid = int.Parse(code.Text.ToString());
                        }
                        c.custname = name.Text.ToString();
                        c.tel1 = tel1.Text.ToString();
                        c.tel2 = tel2.Text.ToString();
                        c.tel3 = tel3.Text.ToString();
                        c.notes = cust_note.Text.ToString();
                        c.i = ii.Checked;

                        // The address goes with the customer. A failed parse, as with "Auto",
                        // leaves 0, so a new address is sent with code 0.
                        int.TryParse(address_code.Text.ToString(), out c.address.addresscode);
                        int.TryParse(areacode.Text.ToString(), out c.address.areacode);
                        c.address.address = address_.Text.ToString();
                        c.address.build_no = build_no.Text.ToString();
                        c.address.floor = floor_no.Text.ToString();
                        c.address.flatno = flat_no.Text.ToString();
                        c.address.mark = mark.Text.ToString();
                        c.address.notes = address_note.Text.ToString();

                        Delivry_Customers dc = new Delivry_Customers();
                        if (tel1.Text != "" && (c.tel1 == c.tel2 || c.tel1 == c.tel3))
                        {
                            MessageBox.Show("تليفون 1 مكرر لا يمكن الحفظ");
                            tel1.Focus();
                        }
                        else if (tel2.Text != "" && (c.tel2 == c.tel1 || c.tel2 == c.tel3))
                        {
                            MessageBox.Show("تليفون 2 مكرر لا يمكن الحفظ");
                            tel2.Focus();
                        }
                        else if (tel3.Text != "" && (c.tel3 == c.tel1 || c.tel3 == c.tel2))
                        {
                            MessageBox.Show("تليفون 3 مكرر لا يمكن الحفظ");
                            tel3.Focus();
                        }
                        else if (tel1.Text != "" && dc.ArepeatePhoneNO(c.custid, c.tel1))
                        {
                            MessageBox.Show("تليفون 1 مكرر لدى عميل اخر لا يمكن الحفظ");
                            tel1.Focus();
                        }
                        else if (tel2.Text != "" && dc.ArepeatePhoneNO(c.custid, c.tel2))
                        {
                            MessageBox.Show("تليفون 2 مكرر لدى عميل اخر لا يمكن الحفظ");
                            tel2.Focus();
                        }
                        else if (tel3.Text != "" && dc.ArepeatePhoneNO(c.custid, c.tel3))
                        {
                            MessageBox.Show("تليفون 3 مكرر لدى عميل اخر لا يمكن الحفظ");
                            tel3.Focus();
                        }
                        else
                        {
                            // After saving, nomode resets the form, which also sets code to
                            // "Auto". The returned id therefore has to be written back afterwards
                            // so BindCust can reload the saved customer in browse state.
                            this.Cursor = Cursors.WaitCursor;
                            int sid = dc.SendCustomer(c);
                            this.Cursor = Cursors.Default;
                            nomode();
                            databind();
                            code.Text = sid.ToString();
                            BindCust();
                        }
                    }
                    else
                    {
                        MessageBox.Show("اخـتر المنطقة");
                        areaname.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("ادخل رقــم التليـفـون");
                    tel1.Focus();
                }
            }
            else
            {
                MessageBox.Show("ادخل اسم العـميـل");
                name.Focus();
            }
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            nomode();
        }

        /// <summary>
        /// Shared KeyPress filter for the three phone boxes: digits and backspace pass, and every
        /// other typed character is swallowed.
        /// </summary>
        private void forno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == (int)Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void searchtext_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same digit filter, applied only while phone search is selected; name and address
        /// searches accept any key.
        /// </summary>
        private void searchtext_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (custtel.Checked)
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar == (int)Keys.Back)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Switching search modes also unchecks custname, so this fires whenever the mode moves to
        /// or from name search and clears text that may not suit the new mode.
        /// </summary>
        private void custname_CheckedChanged(object sender, EventArgs e)
        {
            searchtext.ResetText();
        }

        /// <summary>
        /// Recentres the title and repaints, so the gradient background is redrawn at the new size.
        /// </summary>
        private void customersdata_Resize(object sender, EventArgs e)
        {
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        /// <summary>
        /// Paints the client area with a vertical three-colour blend taken from Sale_Stock, running
        /// from the bottom edge (position 0) to the top (position 1). The catch keeps paint errors
        /// from escaping, such as when a zero-height client area gives the brush two equal points.
        /// </summary>
        private void delivery_customersdata_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float formh = 0;
                float step = 0;
                System.Drawing.Drawing2D.LinearGradientBrush LinearBrushtitle =
                        new System.Drawing.Drawing2D.LinearGradientBrush(
                        new System.Drawing.Point(0, this.ClientSize.Height),
                        new System.Drawing.Point(0, 0),
                 Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend bigblendtitle = new System.Drawing.Drawing2D.ColorBlend();
                bigblendtitle.Colors = new Color[3] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                bigblendtitle.Positions = new float[3] { 0.0f, formh, 1.0f };
                LinearBrushtitle.InterpolationColors = bigblendtitle;
                e.Graphics.FillRectangle(LinearBrushtitle, this.ClientRectangle);
                LinearBrushtitle.Dispose();
                formh += step; if (formh > 1.0f || formh < 0) step = -step;
            }
            catch { }
        }

        private void from_out_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on. The add, cancel and
        /// save visibility checks tie each shortcut to the state where its button is shown.
        /// </summary>
        private void delivery_customersdata_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (add.Visible)
                {
                    custtel.Checked = true;
                    searchtext.Focus();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (add.Visible)
                {
                    this.nomode();
                    this.editmode();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (cancel.Visible)
                {
                    this.nomode();
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (save.Visible)
                {
                    saves();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (add.Visible)
                {
                    custname.Checked = true;
                    searchtext.Focus();
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                Close();
            }
            else if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Mirrors the index onto the code list. Setting an index equal to the current one raises
        /// no event, so this handler and its partner do not loop.
        /// </summary>
        private void areaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            areacode.SelectedIndex = areaname.SelectedIndex;
        }

        private void areacode_SelectedIndexChanged(object sender, EventArgs e)
        {
            areaname.SelectedIndex = areacode.SelectedIndex;
        }

        /// <summary>
        /// Binds the customer as the current row changes, including by keyboard, so the details
        /// follow the selection.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int i = int.Parse(dataGridView1.Rows[e.RowIndex].Cells["custcode"].Value.ToString());
                code.Text = i.ToString();
                BindCust();
            }
        }

        /// <summary>
        /// The try covers a cell whose Value is null, where ToString would throw. Code 0 is
        /// skipped, so rows without a code leave the fields alone.
        /// </summary>
        private void addresses_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int i = 0;
                try
                {
                    int.TryParse(addresses.Rows[e.RowIndex].Cells["addresscode_col"].Value.ToString(), out i);
                }
                catch
                { }
                if (i != 0)
                {
                    address_code.Text = i.ToString();
                    BindAddress();
                }
            }
        }
        /// <summary>
        /// Reloads one address by its code into the edit fields, so the next save updates that
        /// address instead of adding one. Setting areacode.Text also moves areaname through the
        /// sync handler.
        /// </summary>
        private void BindAddress()
        {
            Delivry_Customers c = new Delivry_Customers();
            int cid = int.Parse(address_code.Text.ToString());
            Delivery_Address adr = c.GetAddress(cid);
            areacode.Text = adr.areacode.ToString();
            address_.Text = adr.address.ToString();
            build_no.Text = adr.build_no.ToString();
            floor_no.Text = adr.floor.ToString();
            flat_no.Text = adr.flatno.ToString();
            mark.Text = adr.mark.ToString();
            address_note.Text = adr.notes.ToString();

        }

        /// <summary>
        /// This label works as a new-address link: clearing the fields sets the address code back
        /// to "Auto" for the next save.
        /// </summary>
        private void label20_Click(object sender, EventArgs e)
        {
            clear_address();
        }

        /// <summary>
        /// Deletion is offered only when Deleteable_address allows it; otherwise a message is shown
        /// instead. After deleting, the fields are cleared and BindCust re-reads the customer from
        /// code.Text to rebuild the address grid.
        /// </summary>
        private void addresses_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (addresses.Columns[e.ColumnIndex].Name == "deladdress_col")
                {
                    int i = 0;
                    try
                    {
                        int.TryParse(addresses.Rows[e.RowIndex].Cells["addresscode_col"].Value.ToString(), out i);
                    }
                    catch
                    { }
                    if (i != 0)
                    {
                        Delivry_Customers cust = new Delivry_Customers();
                        if (cust.Deleteable_address(i))
                        {
                            DialogResult res = MessageBox.Show("هل تريد حذف العنوان بالتاكيد", "حــذف عنوان العـمـيل", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (res == DialogResult.Yes)
                            {
                                cust.Deleteaddress(i);
                                clear_address();
                                BindCust();
                            }
                        }
                        else
                        {
                            MessageBox.Show("لا يمكن حذف العنوان لوجود اوردرات توصيل على هذا العنوان");
                        }
                    }
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void sbranchname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sbranchid.SelectedIndex = sbranchname.SelectedIndex;
        }

        /// <summary>
        /// Index 0 is all branches, and -1 means nothing is selected. Both reset the area filter to
        /// the single all-areas entry. A real branch loads that branch's areas, with all-areas
        /// prepended at code "0". Setting sareaname to 0 then moves sareacode to "0", so databind
        /// searches every area of the branch.
        /// </summary>
        private void sbranchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sbranchid.SelectedIndex != -1 && sbranchid.SelectedIndex != 0)
            {
                int bid = 0;
                int.TryParse(sbranchid.Text, out bid);
                sareaname.Items.Clear();
                sareacode.Items.Clear();

                deliveryareas da = new deliveryareas();
                DeliveryArea[] fa = da.GetBranchAllAreas(bid, true);
                sareaname.Items.Add("كـل الـمـناطـق");
                sareacode.Items.Add("0");
                foreach (DeliveryArea d in fa)
                {
                    sareaname.Items.Add(d.areaname);
                    sareacode.Items.Add(d.Areacode);
                }
                sareaname.SelectedIndex = 0;

            }
            else
            {
                sareaname.Items.Clear();
                sareacode.Items.Clear();
                sareaname.Items.Add("كـل الـمـناطـق");
                sareacode.Items.Add("0");
                sareaname.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// One-way sync: sareacode has no handler of its own and only follows sareaname.
        /// </summary>
        private void sareaname_SelectedIndexChanged(object sender, EventArgs e)
        {
            sareacode.SelectedIndex = sareaname.SelectedIndex;
        }

        /// <summary>
        /// Address search swaps the phone columns for the area and address columns. All of them are
        /// bound by DataPropertyName, so the result table must supply whichever fields are visible.
        /// </summary>
        private void addressSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (addressSearch.Checked)
            {
                dataGridView1.Columns["tel1_col"].Visible = false;
                dataGridView1.Columns["tel2_col"].Visible = false;
                dataGridView1.Columns["tel3_col"].Visible = false;

                dataGridView1.Columns["sarea"].Visible = true;
                dataGridView1.Columns["saddress_col"].Visible = true;
            }
            else
            {
                dataGridView1.Columns["tel1_col"].Visible = true;
                dataGridView1.Columns["tel2_col"].Visible = true;
                dataGridView1.Columns["tel3_col"].Visible = true;

                dataGridView1.Columns["sarea"].Visible = false;
                dataGridView1.Columns["saddress_col"].Visible = false;
            }
        }

        private void search_btn_Click(object sender, EventArgs e)
        {
            this.databind();
        }


        /// <summary>
        /// components is disposed only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and lays out every control. The column Names "custcode", "edit", "del" and
        /// "select" are the keys that dataGridView1_CellClick tests; del and select start hidden.
        /// code and address_code start as "Auto" and are read-only, so only the handlers change
        /// them. KeyPreview is set so the form's KeyDown handler sees the function keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.custcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel1_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel2_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel3_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saddress_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.select = new System.Windows.Forms.DataGridViewButtonColumn();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.add = new System.Windows.Forms.Button();
            this.cust_panel = new System.Windows.Forms.Panel();
            this.ii = new System.Windows.Forms.CheckBox();
            this.cust_note = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tel3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tel2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tel1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mark = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.floor_no = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.searching = new System.Windows.Forms.Panel();
            this.search_btn = new System.Windows.Forms.Button();
            this.sareacode = new System.Windows.Forms.ComboBox();
            this.addressSearch = new System.Windows.Forms.RadioButton();
            this.custname = new System.Windows.Forms.RadioButton();
            this.sareaname = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.custtel = new System.Windows.Forms.RadioButton();
            this.searchtext = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.sbranchid = new System.Windows.Forms.ComboBox();
            this.sbranchname = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.address_panel = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.address_code = new System.Windows.Forms.TextBox();
            this.areacode = new System.Windows.Forms.ComboBox();
            this.areaname = new System.Windows.Forms.ComboBox();
            this.address_ = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.address_note = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.build_no = new System.Windows.Forms.TextBox();
            this.flat_no = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.addresses = new System.Windows.Forms.DataGridView();
            this.addresscode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areacode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deladdress_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.title = new System.Windows.Forms.Label();
            this.sav = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.result_Count = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.cust_panel.SuspendLayout();
            this.searching.SuspendLayout();
            this.panel1.SuspendLayout();
            this.address_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custcode,
            this.groupname,
            this.tel1_col,
            this.tel2_col,
            this.tel3_col,
            this.no,
            this.i,
            this.sarea,
            this.saddress_col,
            this.edit,
            this.del,
            this.select});
            this.dataGridView1.Location = new System.Drawing.Point(729, 111);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(367, 430);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // custcode
            // 
            this.custcode.DataPropertyName = "custid";
            this.custcode.HeaderText = "كود ";
            this.custcode.MinimumWidth = 20;
            this.custcode.Name = "custcode";
            this.custcode.ReadOnly = true;
            this.custcode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.custcode.Visible = false;
            this.custcode.Width = 60;
            // 
            // groupname
            // 
            this.groupname.DataPropertyName = "custname";
            this.groupname.HeaderText = "اسم العميل";
            this.groupname.MinimumWidth = 80;
            this.groupname.Name = "groupname";
            this.groupname.ReadOnly = true;
            this.groupname.Width = 150;
            // 
            // tel1_col
            // 
            this.tel1_col.DataPropertyName = "tel1";
            this.tel1_col.HeaderText = "تليفون 1";
            this.tel1_col.MinimumWidth = 40;
            this.tel1_col.Name = "tel1_col";
            this.tel1_col.ReadOnly = true;
            this.tel1_col.Width = 120;
            // 
            // tel2_col
            // 
            this.tel2_col.DataPropertyName = "tel2";
            this.tel2_col.HeaderText = "تليفون 2";
            this.tel2_col.MinimumWidth = 40;
            this.tel2_col.Name = "tel2_col";
            this.tel2_col.ReadOnly = true;
            // 
            // tel3_col
            // 
            this.tel3_col.DataPropertyName = "tel3";
            this.tel3_col.HeaderText = "تليفون 3";
            this.tel3_col.Name = "tel3_col";
            this.tel3_col.ReadOnly = true;
            // 
            // no
            // 
            this.no.DataPropertyName = "notes";
            this.no.HeaderText = "no";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Visible = false;
            // 
            // i
            // 
            this.i.DataPropertyName = "i";
            this.i.HeaderText = "i";
            this.i.Name = "i";
            this.i.ReadOnly = true;
            this.i.Visible = false;
            // 
            // sarea
            // 
            this.sarea.DataPropertyName = "areaname";
            this.sarea.HeaderText = "المنطقة";
            this.sarea.Name = "sarea";
            this.sarea.ReadOnly = true;
            this.sarea.Visible = false;
            // 
            // saddress_col
            // 
            this.saddress_col.DataPropertyName = "address";
            this.saddress_col.HeaderText = "الـعنوان";
            this.saddress_col.Name = "saddress_col";
            this.saddress_col.ReadOnly = true;
            this.saddress_col.Visible = false;
            this.saddress_col.Width = 200;
            // 
            // edit
            // 
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Text = "تـعـديـل";
            this.edit.UseColumnTextForButtonValue = true;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Visible = false;
            // 
            // select
            // 
            this.select.HeaderText = "";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Text = "اختيار";
            this.select.UseColumnTextForButtonValue = true;
            this.select.Visible = false;
            // 
            // save
            // 
            this.save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(180, 396);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(83, 40);
            this.save.TabIndex = 3;
            this.save.Text = "F4 حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Visible = false;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cancel.Location = new System.Drawing.Point(99, 395);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 40);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "F3 إلـغـاء";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Visible = false;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // add
            // 
            this.add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.add.Location = new System.Drawing.Point(18, 396);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 38);
            this.add.TabIndex = 0;
            this.add.Text = "F2 جــديــد";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // cust_panel
            // 
            this.cust_panel.Controls.Add(this.ii);
            this.cust_panel.Controls.Add(this.cust_note);
            this.cust_panel.Controls.Add(this.label18);
            this.cust_panel.Controls.Add(this.tel3);
            this.cust_panel.Controls.Add(this.label5);
            this.cust_panel.Controls.Add(this.tel2);
            this.cust_panel.Controls.Add(this.label4);
            this.cust_panel.Controls.Add(this.tel1);
            this.cust_panel.Controls.Add(this.label3);
            this.cust_panel.Controls.Add(this.name);
            this.cust_panel.Controls.Add(this.label2);
            this.cust_panel.Controls.Add(this.code);
            this.cust_panel.Controls.Add(this.label1);
            this.cust_panel.Location = new System.Drawing.Point(15, 9);
            this.cust_panel.Name = "cust_panel";
            this.cust_panel.Size = new System.Drawing.Size(640, 119);
            this.cust_panel.TabIndex = 1;
            // 
            // ii
            // 
            this.ii.AutoSize = true;
            this.ii.Location = new System.Drawing.Point(55, 7);
            this.ii.Name = "ii";
            this.ii.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ii.Size = new System.Drawing.Size(81, 17);
            this.ii.TabIndex = 50;
            this.ii.Text = "قائمة سوداء";
            this.ii.UseVisualStyleBackColor = true;
            // 
            // cust_note
            // 
            this.cust_note.Location = new System.Drawing.Point(55, 84);
            this.cust_note.Name = "cust_note";
            this.cust_note.Size = new System.Drawing.Size(501, 20);
            this.cust_note.TabIndex = 4;
            this.cust_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(562, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "ملاحظات";
            // 
            // tel3
            // 
            this.tel3.Location = new System.Drawing.Point(55, 58);
            this.tel3.Name = "tel3";
            this.tel3.Size = new System.Drawing.Size(221, 20);
            this.tel3.TabIndex = 3;
            this.tel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(282, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "تليفون 3";
            // 
            // tel2
            // 
            this.tel2.Location = new System.Drawing.Point(332, 59);
            this.tel2.Name = "tel2";
            this.tel2.Size = new System.Drawing.Size(221, 20);
            this.tel2.TabIndex = 2;
            this.tel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(561, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "تليفون 2";
            // 
            // tel1
            // 
            this.tel1.Location = new System.Drawing.Point(55, 29);
            this.tel1.Name = "tel1";
            this.tel1.Size = new System.Drawing.Size(222, 20);
            this.tel1.TabIndex = 1;
            this.tel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tel1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.forno_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "تليفون 1";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(332, 33);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(222, 20);
            this.name.TabIndex = 0;
            this.name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(560, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "اسم العميل";
            // 
            // code
            // 
            this.code.Location = new System.Drawing.Point(332, 7);
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Size = new System.Drawing.Size(222, 20);
            this.code.TabIndex = 0;
            this.code.TabStop = false;
            this.code.Text = "Auto";
            this.code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(562, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "كود العميل";
            // 
            // mark
            // 
            this.mark.Location = new System.Drawing.Point(1, 176);
            this.mark.Name = "mark";
            this.mark.Size = new System.Drawing.Size(257, 20);
            this.mark.TabIndex = 5;
            this.mark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(264, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "شقة رقم";
            // 
            // floor_no
            // 
            this.floor_no.Location = new System.Drawing.Point(1, 123);
            this.floor_no.Name = "floor_no";
            this.floor_no.Size = new System.Drawing.Size(257, 20);
            this.floor_no.TabIndex = 3;
            this.floor_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "الدور";
            // 
            // searching
            // 
            this.searching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searching.BackColor = System.Drawing.Color.Transparent;
            this.searching.Controls.Add(this.search_btn);
            this.searching.Controls.Add(this.sareacode);
            this.searching.Controls.Add(this.addressSearch);
            this.searching.Controls.Add(this.custname);
            this.searching.Controls.Add(this.sareaname);
            this.searching.Controls.Add(this.label22);
            this.searching.Controls.Add(this.custtel);
            this.searching.Controls.Add(this.searchtext);
            this.searching.Controls.Add(this.label23);
            this.searching.Controls.Add(this.sbranchid);
            this.searching.Controls.Add(this.sbranchname);
            this.searching.Location = new System.Drawing.Point(709, 9);
            this.searching.Name = "searching";
            this.searching.Size = new System.Drawing.Size(387, 100);
            this.searching.TabIndex = 1;
            // 
            // search_btn
            // 
            this.search_btn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.search_btn.Location = new System.Drawing.Point(3, 71);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(57, 23);
            this.search_btn.TabIndex = 74;
            this.search_btn.Text = "بحث";
            this.search_btn.UseVisualStyleBackColor = true;
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // sareacode
            // 
            this.sareacode.FormattingEnabled = true;
            this.sareacode.Location = new System.Drawing.Point(74, 30);
            this.sareacode.Name = "sareacode";
            this.sareacode.Size = new System.Drawing.Size(19, 21);
            this.sareacode.TabIndex = 72;
            this.sareacode.Visible = false;
            // 
            // addressSearch
            // 
            this.addressSearch.AutoSize = true;
            this.addressSearch.Location = new System.Drawing.Point(64, 56);
            this.addressSearch.Name = "addressSearch";
            this.addressSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addressSearch.Size = new System.Drawing.Size(85, 17);
            this.addressSearch.TabIndex = 6;
            this.addressSearch.Text = "بحث بالـعنوان";
            this.addressSearch.UseVisualStyleBackColor = true;
            this.addressSearch.CheckedChanged += new System.EventHandler(this.addressSearch_CheckedChanged);
            // 
            // custname
            // 
            this.custname.AutoSize = true;
            this.custname.Checked = true;
            this.custname.Location = new System.Drawing.Point(274, 58);
            this.custname.Name = "custname";
            this.custname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custname.Size = new System.Drawing.Size(80, 17);
            this.custname.TabIndex = 2;
            this.custname.TabStop = true;
            this.custname.Text = "بحث بالاسم";
            this.custname.UseVisualStyleBackColor = true;
            this.custname.CheckedChanged += new System.EventHandler(this.custname_CheckedChanged);
            // 
            // sareaname
            // 
            this.sareaname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.sareaname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sareaname.FormattingEnabled = true;
            this.sareaname.Location = new System.Drawing.Point(71, 30);
            this.sareaname.Name = "sareaname";
            this.sareaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sareaname.Size = new System.Drawing.Size(254, 21);
            this.sareaname.TabIndex = 71;
            this.sareaname.SelectedIndexChanged += new System.EventHandler(this.sareaname_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(331, 33);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 73;
            this.label22.Text = "المنطقة";
            // 
            // custtel
            // 
            this.custtel.AutoSize = true;
            this.custtel.Location = new System.Drawing.Point(147, 56);
            this.custtel.Name = "custtel";
            this.custtel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custtel.Size = new System.Drawing.Size(120, 17);
            this.custtel.TabIndex = 0;
            this.custtel.Text = "بحث بارقام التليفونات";
            this.custtel.UseVisualStyleBackColor = true;
            // 
            // searchtext
            // 
            this.searchtext.Location = new System.Drawing.Point(64, 76);
            this.searchtext.Name = "searchtext";
            this.searchtext.Size = new System.Drawing.Size(297, 20);
            this.searchtext.TabIndex = 1;
            this.searchtext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchtext.TextChanged += new System.EventHandler(this.searchtext_TextChanged);
            this.searchtext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchtext_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(331, 4);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 70;
            this.label23.Text = "فــرع";
            // 
            // sbranchid
            // 
            this.sbranchid.FormattingEnabled = true;
            this.sbranchid.Location = new System.Drawing.Point(81, 1);
            this.sbranchid.Name = "sbranchid";
            this.sbranchid.Size = new System.Drawing.Size(19, 21);
            this.sbranchid.TabIndex = 69;
            this.sbranchid.Visible = false;
            this.sbranchid.SelectedIndexChanged += new System.EventHandler(this.sbranchid_SelectedIndexChanged);
            // 
            // sbranchname
            // 
            this.sbranchname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sbranchname.FormattingEnabled = true;
            this.sbranchname.Location = new System.Drawing.Point(73, 3);
            this.sbranchname.Name = "sbranchname";
            this.sbranchname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbranchname.Size = new System.Drawing.Size(252, 21);
            this.sbranchname.TabIndex = 68;
            this.sbranchname.SelectedIndexChanged += new System.EventHandler(this.sbranchname_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.address_panel);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.cancel);
            this.panel1.Controls.Add(this.add);
            this.panel1.Controls.Add(this.cust_panel);
            this.panel1.Controls.Add(this.addresses);
            this.panel1.Location = new System.Drawing.Point(33, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 459);
            this.panel1.TabIndex = 0;
            // 
            // address_panel
            // 
            this.address_panel.Controls.Add(this.label20);
            this.address_panel.Controls.Add(this.address_code);
            this.address_panel.Controls.Add(this.areacode);
            this.address_panel.Controls.Add(this.areaname);
            this.address_panel.Controls.Add(this.floor_no);
            this.address_panel.Controls.Add(this.address_);
            this.address_panel.Controls.Add(this.label19);
            this.address_panel.Controls.Add(this.label7);
            this.address_panel.Controls.Add(this.label6);
            this.address_panel.Controls.Add(this.label13);
            this.address_panel.Controls.Add(this.address_note);
            this.address_panel.Controls.Add(this.label14);
            this.address_panel.Controls.Add(this.label17);
            this.address_panel.Controls.Add(this.mark);
            this.address_panel.Controls.Add(this.build_no);
            this.address_panel.Controls.Add(this.flat_no);
            this.address_panel.Controls.Add(this.label15);
            this.address_panel.Controls.Add(this.label16);
            this.address_panel.Location = new System.Drawing.Point(12, 134);
            this.address_panel.Name = "address_panel";
            this.address_panel.Size = new System.Drawing.Size(330, 255);
            this.address_panel.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.Location = new System.Drawing.Point(10, 2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 14);
            this.label20.TabIndex = 53;
            this.label20.Text = "عنوان جديد";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // address_code
            // 
            this.address_code.Location = new System.Drawing.Point(158, 2);
            this.address_code.Name = "address_code";
            this.address_code.ReadOnly = true;
            this.address_code.Size = new System.Drawing.Size(100, 20);
            this.address_code.TabIndex = 52;
            this.address_code.TabStop = false;
            this.address_code.Text = "Auto";
            this.address_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // areacode
            // 
            this.areacode.FormattingEnabled = true;
            this.areacode.Location = new System.Drawing.Point(6, 28);
            this.areacode.Name = "areacode";
            this.areacode.Size = new System.Drawing.Size(19, 21);
            this.areacode.TabIndex = 22;
            this.areacode.Visible = false;
            this.areacode.SelectedIndexChanged += new System.EventHandler(this.areacode_SelectedIndexChanged);
            // 
            // areaname
            // 
            this.areaname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.areaname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.areaname.FormattingEnabled = true;
            this.areaname.Location = new System.Drawing.Point(3, 28);
            this.areaname.Name = "areaname";
            this.areaname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.areaname.Size = new System.Drawing.Size(256, 21);
            this.areaname.TabIndex = 0;
            this.areaname.SelectedIndexChanged += new System.EventHandler(this.areaname_SelectedIndexChanged);
            // 
            // address_
            // 
            this.address_.Location = new System.Drawing.Point(3, 55);
            this.address_.Multiline = true;
            this.address_.Name = "address_";
            this.address_.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.address_.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.address_.Size = new System.Drawing.Size(257, 36);
            this.address_.TabIndex = 1;
            this.address_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(266, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 51;
            this.label19.Text = "كود العنوان";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(266, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "رقم المبنى";
            // 
            // address_note
            // 
            this.address_note.Location = new System.Drawing.Point(3, 202);
            this.address_note.Name = "address_note";
            this.address_note.Size = new System.Drawing.Size(257, 20);
            this.address_note.TabIndex = 6;
            this.address_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(266, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "العنوان";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(266, 209);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 27;
            this.label17.Text = "ملاحظات";
            // 
            // build_no
            // 
            this.build_no.Location = new System.Drawing.Point(3, 97);
            this.build_no.Name = "build_no";
            this.build_no.Size = new System.Drawing.Size(257, 20);
            this.build_no.TabIndex = 2;
            this.build_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // flat_no
            // 
            this.flat_no.Location = new System.Drawing.Point(1, 149);
            this.flat_no.Name = "flat_no";
            this.flat_no.Size = new System.Drawing.Size(257, 20);
            this.flat_no.TabIndex = 4;
            this.flat_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(270, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "المنطقة";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(263, 182);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "علامة مميزة";
            // 
            // addresses
            // 
            this.addresses.AllowUserToAddRows = false;
            this.addresses.AllowUserToDeleteRows = false;
            this.addresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addresses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.addresscode_col,
            this.area_col,
            this.address_col,
            this.areacode_col,
            this.deladdress_col});
            this.addresses.Location = new System.Drawing.Point(347, 134);
            this.addresses.Name = "addresses";
            this.addresses.ReadOnly = true;
            this.addresses.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addresses.RowHeadersWidth = 5;
            this.addresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.addresses.Size = new System.Drawing.Size(329, 248);
            this.addresses.TabIndex = 5;
            this.addresses.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.addresses_CellClick);
            this.addresses.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.addresses_CellEnter);
            // 
            // addresscode_col
            // 
            this.addresscode_col.HeaderText = "كود ";
            this.addresscode_col.MinimumWidth = 20;
            this.addresscode_col.Name = "addresscode_col";
            this.addresscode_col.ReadOnly = true;
            this.addresscode_col.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.addresscode_col.Visible = false;
            this.addresscode_col.Width = 60;
            // 
            // area_col
            // 
            this.area_col.HeaderText = "المنطقة";
            this.area_col.Name = "area_col";
            this.area_col.ReadOnly = true;
            // 
            // address_col
            // 
            this.address_col.HeaderText = "العنوان";
            this.address_col.MinimumWidth = 80;
            this.address_col.Name = "address_col";
            this.address_col.ReadOnly = true;
            this.address_col.Width = 150;
            // 
            // areacode_col
            // 
            this.areacode_col.HeaderText = "كود منطقة";
            this.areacode_col.MinimumWidth = 40;
            this.areacode_col.Name = "areacode_col";
            this.areacode_col.ReadOnly = true;
            this.areacode_col.Visible = false;
            this.areacode_col.Width = 120;
            // 
            // deladdress_col
            // 
            this.deladdress_col.HeaderText = "";
            this.deladdress_col.Name = "deladdress_col";
            this.deladdress_col.ReadOnly = true;
            this.deladdress_col.Text = "حذف";
            this.deladdress_col.UseColumnTextForButtonValue = true;
            this.deladdress_col.Width = 70;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.Black;
            this.title.Location = new System.Drawing.Point(372, 9);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(331, 43);
            this.title.TabIndex = 43;
            this.title.Text = "بـيـانـات عـمـلاء الـديـلـفرى";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sav
            // 
            this.sav.AutoSize = true;
            this.sav.BackColor = System.Drawing.Color.Transparent;
            this.sav.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sav.Location = new System.Drawing.Point(12, 9);
            this.sav.Name = "sav";
            this.sav.Size = new System.Drawing.Size(21, 14);
            this.sav.TabIndex = 44;
            this.sav.Text = "F1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(39, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 14);
            this.label8.TabIndex = 45;
            this.label8.Text = "بـحـث بارقام التليفونات";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(39, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 14);
            this.label9.TabIndex = 47;
            this.label9.Text = "بـحـث بالاســـــــم";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(12, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 14);
            this.label10.TabIndex = 46;
            this.label10.Text = "F5";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(39, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 14);
            this.label11.TabIndex = 49;
            this.label11.Text = "خـــــــــروج";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(12, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "F8";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(1028, 550);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 14);
            this.label21.TabIndex = 63;
            this.label21.Text = "عدد النتائج";
            // 
            // result_Count
            // 
            this.result_Count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.result_Count.AutoSize = true;
            this.result_Count.BackColor = System.Drawing.Color.Transparent;
            this.result_Count.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.result_Count.Location = new System.Drawing.Point(982, 550);
            this.result_Count.Name = "result_Count";
            this.result_Count.Size = new System.Drawing.Size(15, 14);
            this.result_Count.TabIndex = 62;
            this.result_Count.Text = "0";
            // 
            // Delivry_CustomersData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1120, 576);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.result_Count);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.searching);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sav);
            this.Controls.Add(this.title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.Name = "Delivry_CustomersData";
            this.Text = "عملاء الديلفرى";
            this.Load += new System.EventHandler(this.customersdata_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.delivery_customersdata_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.delivery_customersdata_KeyDown);
            this.Resize += new System.EventHandler(this.customersdata_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.cust_panel.ResumeLayout(false);
            this.cust_panel.PerformLayout();
            this.searching.ResumeLayout(false);
            this.searching.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.address_panel.ResumeLayout(false);
            this.address_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addresses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
